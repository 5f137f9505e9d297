// Host stand-ins: the Unity engine (SendMessage calls Awake and Start), BepInEx and its Harmony's PatchAll(Type), the game's LockPicker.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class AudioClip : Object
    {
    }

    public class Component : Object
    {
        private List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(component => component is T) as T;

        /// <summary>
        /// Reflects on this object only and throws on a missing method; Unity reaches all scripts
        /// on the GameObject without throwing.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
    }

    public class MonoBehaviour : Component
    {
    }

    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle() : null;

        /// <summary>
        /// Any name yields an asset bearing it; Unity returns null for a missing one.
        /// </summary>
        public T LoadAsset<T>(string name) where T : Object, new() => new T { name = name };
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string sourceName)
    {
        public void LogError(object data) => Console.Error.WriteLine(sourceName + ": " + data);
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        public static void PatchAll(this Harmony harmony, Type type) => harmony.CreateClassProcessor(type).Patch();
    }
}

public class LockPicker : MonoBehaviour
{
    public AudioClip[] finishPickingLockClips;

    private void Start()
    {
    }
}
