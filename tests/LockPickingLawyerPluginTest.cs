/*
 * Runs the plugin's Awake first with the asset bundle file moved aside and then with it restored,
 * starting a fresh LockPicker each time. Without the file, Awake must log the load failure and the
 * picker must keep its own clips; with it, both clips must carry the bundle's asset paths.
 */
using System;
using System.IO;
using System.Linq;
using LockPickingLawyer;
using UnityEngine;
using Xunit;

public class LockPickingLawyerPluginTest
{
    [Fact]
    public void PatchesLockPickersOnlyWhenTheBundleLoads()
    {
        string bundle = AppContext.BaseDirectory + "telnevan_lockpickinglawyer";
        StringWriter error = new StringWriter();
        Console.SetError(error);
        // Hides the bundle so that LoadFromFile finds no file.
        File.Move(bundle, bundle + ".away", true);
        new LockPickingLawyerPlugin().SendMessage("Awake");
        File.Move(bundle + ".away", bundle);
        Assert.Contains("Failed to load asset bundle.", error.ToString());
        Assert.Equal(new[] { "own", "own" }, StartedPickerClips());

        new LockPickingLawyerPlugin().SendMessage("Awake");
        Assert.Equal(new[] { "Assets/mods/lockpickinglawyer/LockPickerPicking.ogg", "Assets/mods/lockpickinglawyer/LockPickerFinish.ogg" }, StartedPickerClips());
    }

    private static string[] StartedPickerClips()
    {
        LockPicker picker = new LockPicker { finishPickingLockClips = new[] { new AudioClip { name = "own" } } };
        picker.AddComponent<AudioSource>().clip = new AudioClip { name = "own" };
        picker.SendMessage("Start");
        // Puts the picking clip first and the finish clips after it, which is the order of the
        // expected arrays.
        return picker.finishPickingLockClips.Prepend(picker.GetComponent<AudioSource>().clip).Select(clip => clip.name).ToArray();
    }
}
