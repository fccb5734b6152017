// Plays the host's part: sets the scripts' fields as a scene would, runs frames, presses buttons.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

var appear = new AppearAfterSecs { ObjectToAppear = new GameObject(), Seconds = 2 };
var disappear = new DisppearAfterSecs { ObjectToDisppear = new GameObject(), Seconds = 3 };
var timer = new AutomaticNextSceneTimer { Seconds = 1, SceneLoadingAfterSeconds = "Intro" };
var button = new LoadToDesktop { Seconds = 2, SceneLoadingAfterSeconds = "Desktop" };
var rotator = new Rotator();
var toggle = new Toggle();

void RunSecond()
{
    // Each call advances the shared clock by 64 frames of 1/64 s; Start runs for each script only
    // on the first call, since Engine remembers which scripts it has started.
    Engine.Run(1, appear, disappear, timer, button, rotator, toggle);
    Console.WriteLine($"{Time.time}s: appear {appear.ObjectToAppear.activeSelf}, disappear {disappear.ObjectToDisppear.activeSelf}, "
        + $"scene {SceneManager.loaded}, rotator {rotator.transform.eulerAngles.y}°, toggle {toggle.ToggleNumber}");
}

RunSecond();
RunSecond();
Console.WriteLine("button pressed");
// The press comes between the second and third RunSecond calls, at a clock of 2 s, so the last two
// printed lines show what follows it.
button.LoadSceneAfterSecs();
RunSecond();
RunSecond();
var menu = new MenuManager();
// The handler is subscribed before Quit, which raises quitting at once and prints the scene that
// LoadLevel left.
Application.quitting += () => Console.WriteLine($"quit, scene {SceneManager.loaded}");
menu.LoadLevel("Level1");
menu.Quit();
