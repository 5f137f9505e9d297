/*
 * Loads two audio clips from an asset bundle next to the plugin assembly into static fields, then
 * applies the LockPicker patches that read those fields. If the bundle fails to load, an error is
 * logged and no patches are applied.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace LockPickingLawyer
{
    [BepInPlugin(PluginInfo.guid, PluginInfo.name, PluginInfo.version)]
    public class LockPickingLawyerPlugin : BaseUnityPlugin
    {
        private static LockPickingLawyerPlugin instance;

        private ManualLogSource logSource;
        private Harmony harmony;

        public static AudioClip lockPickingAudio;
        public static AudioClip finishPickingAudio;

        private void Awake()
        {
            if (instance == null)
                instance = this;

            this.logSource = BepInEx.Logging.Logger.CreateLogSource(PluginInfo.guid);
            this.harmony = new Harmony(PluginInfo.guid);

            // The bundle path is built from the plugin DLL's own folder, so it does not depend on
            // the game's working directory.
            AssetBundle bundle = AssetBundle.LoadFromFile(Path.Combine(Path.GetDirectoryName(Assembly.GetAssembly(typeof(LockPickingLawyerPlugin)).Location), "telnevan_lockpickinglawyer"));
            if (bundle == null)
            {
                logSource.LogError("Failed to load asset bundle.");
                return;
            }

            lockPickingAudio = bundle.LoadAsset<AudioClip>("Assets/mods/lockpickinglawyer/LockPickerPicking.ogg");
            finishPickingAudio = bundle.LoadAsset<AudioClip>("Assets/mods/lockpickinglawyer/LockPickerFinish.ogg");

            // Patching comes last so the clips are already set before any patched Start runs.
            harmony.PatchAll(typeof(Patches.LockPickerPatch));
        }
    }
}
