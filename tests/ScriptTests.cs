/*
 * Drives the scripts through Engine.Run in half-second slices of 32 frames and asserts their
 * effects, first on objects, a toggle count and a Y rotation, then on the scene recorded and the
 * menu's quit. Time.time, SceneManager.loaded and Engine's started set are static, so each fact
 * checks its state from wherever the clock stands.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the stand-in's clock and scene are static.
public class ScriptTests
{
    [Fact]
    public void ScriptsActAtStartEachFrameAndAfterTheirSeconds()
    {
        var toAppear = new GameObject();
        var toDisappear = new GameObject();
        toDisappear.SetActive(false);
        var appear = new AppearAfterSecs { ObjectToAppear = toAppear, Seconds = 1 };
        var disappear = new DisppearAfterSecs { ObjectToDisppear = toDisappear, Seconds = 1 };
        var rotator = new Rotator();
        var toggle = new Toggle { ToggleNumber = 5 };
        Engine.Run(0.5f, appear, disappear, rotator, toggle);
        Assert.Equal((false, true, 1), (toAppear.activeSelf, toDisappear.activeSelf, toggle.ToggleNumber));
        Engine.Run(0.5f, appear, disappear, rotator, toggle);
        Assert.Equal((true, false, 8f), (toAppear.activeSelf, toDisappear.activeSelf, rotator.transform.eulerAngles.y));
    }

    [Fact]
    public void ScenesLoadWhenDueAndTheMenuQuits()
    {
        var timer = new AutomaticNextSceneTimer { Seconds = 1, SceneLoadingAfterSeconds = "Next" };
        var button = new LoadToDesktop { Seconds = 1, SceneLoadingAfterSeconds = "Desktop" };
        var menu = new MenuManager();
        var quits = 0;
        Application.quitting += () => quits++;
        Engine.Run(0.5f, timer, button);
        // Because loaded is static, this only rules out Next rather than expecting null.
        Assert.NotEqual("Next", SceneManager.loaded);
        button.LoadSceneAfterSecs();
        Engine.Run(0.5f, timer, button);
        Assert.Equal("Next", SceneManager.loaded);
        Engine.Run(0.5f, timer, button);
        // The press came at 0.5 s with Seconds 1, so Desktop is expected by 1.5 s, after Next at 1
        // s.
        Assert.Equal("Desktop", SceneManager.loaded);
        menu.LoadLevel("Level1");
        menu.Quit();
        // quits counts only this fact's own handler, so one Quit gives 1.
        Assert.Equal(("Level1", 1), (SceneManager.loaded, quits));
    }
}
