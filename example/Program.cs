/*
 * Runs the plugin's Awake, then starts a LockPicker that holds its own clips and prints the
 * resulting picking and finish clip names, which shows whether the plugin replaced them.
 */
using System;
using LockPickingLawyer;
using UnityEngine;

new LockPickingLawyerPlugin().SendMessage("Awake");
LockPicker picker = new LockPicker { finishPickingLockClips = new[] { new AudioClip { name = "own 1" }, new AudioClip { name = "own 2" } } };
picker.AddComponent<AudioSource>().clip = new AudioClip { name = "own picking" };
picker.SendMessage("Start");
Console.WriteLine("Picking: " + picker.GetComponent<AudioSource>().clip.name);
foreach (AudioClip clip in picker.finishPickingLockClips)
    Console.WriteLine("Finish: " + clip.name);
