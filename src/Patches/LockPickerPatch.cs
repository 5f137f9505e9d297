/*
 * After each LockPicker's Start, swaps its finishing clips for one plugin clip and its AudioSource
 * clip for the picking clip.
 */
using HarmonyLib;
using UnityEngine;

namespace LockPickingLawyer.Patches
{
    [HarmonyPatch(typeof(LockPicker))]
    internal class LockPickerPatch
    {
        [HarmonyPatch("Start"), HarmonyPostfix]
        public static void StartPatch(ref LockPicker __instance)
        {
            __instance.finishPickingLockClips = new AudioClip[] { LockPickingLawyerPlugin.finishPickingAudio };
            __instance.GetComponent<AudioSource>().clip = LockPickingLawyerPlugin.lockPickingAudio;
        }
    }
}
