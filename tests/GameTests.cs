/*
 * End-to-end tests that drive the game the way play/ does: each test loads a scene by build index,
 * feeds Play.Run text commands, then checks which objects Find can see, their texts, PlayerPrefs
 * and the captured console output. The build list, the live objects, Time.timeScale and the saved
 * prefs are static or on disk, so they carry over from test to test. Tests that depend on a pref
 * set it first.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each job played as a player plays it: load the scene from play/'s build list, then its commands.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Collects every console line of this test's run, so the analytics, ad and sound lines can be
    /// searched. xUnit builds a new instance for each test, so it starts empty.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    /// <summary>
    /// Play.Start fills the build list only while it is empty, so later tests reuse the same list.
    /// Each call destroys the objects that are not kept and rebuilds the scene.
    /// </summary>
    void Start(int index, params string[] commands)
    {
        Console.SetOut(output);
        Play.Start(index);
        foreach (var command in commands)
            Play.Run(command);
    }

    static bool Shown(string name)
    {
        // Find skips anything inactive in the hierarchy, so a child whose own flag is set but
        // whose parent is hidden counts as not shown.
        return GameObject.Find(name) != null;
    }

    static string TextOf(string name)
    {
        // Throws if the object is hidden or has no Text, which fails the test.
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    [Fact]
    public void SplashesShowTheirPicturesThenTheMenuKeepingTheMusic()
    {
        // Play.Start steps once with zero seconds, then "wait 1.4" runs 14 frames of 0.1 s. The
        // next "wait 0.1" reaches 1.5 s, where the Invoke margin lets a 1.5 s delay fall due.
        Start(0, "wait 1.4");
        Assert.False(Shown("three"));
        Play.Run("wait 0.1");
        Assert.True(Shown("three"));
        Assert.False(Shown("one"));
        Play.Run("wait 0.5");
        Assert.True(Shown("one") && Shown("two"));
        Play.Run("wait 4");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        Play.Run("wait 3.1");
        Assert.Equal("Main Menu", SceneManager.GetActiveScene().name);
        // Engine.LoadScene drops every root that is not kept, so Music is still shown only if it
        // was marked with DontDestroyOnLoad.
        Assert.True(Shown("Music"));
    }

    [Theory]
    [InlineData("ShowInappPanel", "showInapp")]
    [InlineData("ShowStoryPanel", "showStory")]
    [InlineData("ShowLevelsPanel", "showLevels")]
    [InlineData("ShowGunsPanel", "showGun")]
    [InlineData("ShowLevelsInfo", "showLevelInfo")]
    public void EachHintShowsItsOwnPanelTheFirstTimeOnly(string method, string panel)
    {
        // Prefs outlast runs in PlayerPrefs.txt, so resetting this pref makes the first tap count
        // as the first time.
        PlayerPrefs.SetInt(method, 0);
        Start(2, "tap " + method);
        // Filtering on a parent leaves only the children of Tutorial, so exactly this one panel
        // may be visible.
        Assert.Equal(new[] { panel }, Engine.Objects.Where(o => o.activeInHierarchy && o.transform.parent != null).Select(o => o.name));
        // Reloading the menu rebuilds the panels hidden, but the pref written by the first tap is
        // still saved.
        Start(2, "tap " + method);
        Assert.False(Shown(panel));
    }

    [Fact]
    public void LevelStartsWithItsTimeBriefingAndStartEvent()
    {
        Start(5);
        // Index 5 is "Level 2", because level n sits at index n + 3 after the two splashes, the
        // menu and "Unused".
        Assert.Contains("analytics: Start World_01:Story_01:Current Level is  2", output.ToString());
        Assert.Equal("100", TextOf("levelTimeText"));
        Assert.Equal("Shoot Enemies with your selected Gun.", TextOf("infoText"));
        Play.Run("wait 3.4");
        Assert.True(Shown("infoDia"));
        Play.Run("wait 0.1");
        Assert.False(Shown("infoDia"));
    }

    [Theory]
    [InlineData(13, "analytics: Start World_01:Story_01:Current Level is  10")]
    [InlineData(14, "analytics: Start World_01:Story_02:Current Level is  11")]
    public void StoryGroupsTheLevelsByTens(int index, string startEvent)
    {
        // Index 13 is Level 10 and index 14 is Level 11, which falls in the second story.
        Start(index);
        Assert.Contains(startEvent, output.ToString());
    }

    [Fact]
    public void IndexPastTheLastLevelTakesTheLastBranchAndSendsNoStartEvent()
    {
        // "Unused" builds nothing; loading it makes sure the list holds its 44 entries before a
        // 45th, reusing the level builder, is appended. The count check keeps a repeat run from
        // appending it twice.
        Start(3);
        if (Engine.Scenes.Count == 44)
            Engine.Scenes.Add(("Level 41", Engine.Scenes[4].build));
        Start(44);
        Assert.Equal("150", TextOf("levelTimeText"));
        Assert.Equal("Clear all Area from enemies", TextOf("infoText"));
        Assert.DoesNotContain("analytics", output.ToString());
    }

    [Fact]
    public void TimeRunningOutShowsTheLoseDialog()
    {
        // Index 8 is Level 5. After 0.5 s the timer reads 59, and 59.5 s more brings the total to
        // 60.
        Start(8, "wait 0.5");
        Assert.Equal("59", TextOf("levelTimeText"));
        Play.Run("wait 59.5");
        Assert.True(Shown("dia_failed"));
        Assert.False(Shown("HudSystem"));
        Assert.Equal(0, Time.timeScale);
        // With a time scale of 0, every frame adds no scaled time, so the Fail event must still
        // appear only once.
        Play.Run("wait 0.5");
        Assert.Single(output.ToString().Split('\n'), l => l.StartsWith("analytics: Fail World_01:Story_01:Current Level is  5"));
    }

    [Fact]
    public void KillingEveryEnemyWinsTheLevel()
    {
        PlayerPrefs.SetInt("Cash", 0);
        PlayerPrefs.SetInt("LockLevels", 0);
        // "kill" deactivates the first active object tagged Enemy, so three kills clear all three.
        Start(5, "kill", "kill", "kill", "wait 1.5");
        Assert.True(Shown("dia_success"));
        Assert.False(Shown("HudSystem") || Shown("btn_pause"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(130, PlayerPrefs.GetInt("Cash"));
        Assert.Equal(2, PlayerPrefs.GetInt("LockLevels"));
        Assert.Contains("analytics: Complete World_01:Story_01:Current Level is  2", output.ToString());
        Play.Run("key Escape");
        // With the time scale held at 0, no Invoke falls due, so 100 waited seconds must not bring
        // up the lose dialog.
        Play.Run("wait 100");
        Assert.Equal(0, Time.timeScale);
        Assert.False(Shown("dia_failed"));
    }

    [Fact]
    public void WinWaitsForTheLastEnemyAndNeverLowersTheUnlockCount()
    {
        // Starting above this level's count checks that a win only raises the saved count.
        PlayerPrefs.SetInt("LockLevels", 10);
        Start(5, "kill", "kill", "wait 1.5");
        Assert.False(Shown("dia_success"));
        Play.Run("kill");
        Play.Run("wait 1.5");
        Assert.True(Shown("dia_success"));
        Assert.Equal(10, PlayerPrefs.GetInt("LockLevels"));
    }

    [Fact]
    public void PauseResumeBackKeyAndFadePanel()
    {
        // "tap" invokes the first behaviour's public parameterless method of that name, then steps
        // one frame.
        Start(5, "tap Btn_Paused");
        Assert.True(Shown("dia_pause"));
        Assert.False(Shown("HudSystem"));
        Assert.Equal(0, Time.timeScale);
        Play.Run("tap Btn_Resume");
        Assert.False(Shown("dia_pause"));
        Assert.True(Shown("HudSystem"));
        Assert.Equal(1, Time.timeScale);
        Play.Run("tap Btn_Paused");
        Play.Run("key Escape");
        Assert.Equal(1, Time.timeScale);
        Assert.False(Shown("dia_pause"));
        Assert.True(Shown("HudSystem"));
        Play.Run("tap ShowFadePanel");
        Assert.True(Shown("fadePanel"));
    }

    [Theory]
    [InlineData("Btn_MainMenu")]
    [InlineData("Btn_Restart")]
    [InlineData("Btn_Next")]
    [InlineData("BtnLevels")]
    public void LeavingALevelShowsAnAdAndTheLoadingBarThenTheMenu(string button)
    {
        Start(5, "tap Btn_Paused", "tap " + button);
        var fill = GameObject.Find("fillImage").GetComponent<Image>();
        Assert.Contains("ad: video", output.ToString());
        Assert.True(Shown("loadingScreenBG"));
        Assert.Equal(1, Time.timeScale);
        // Step raises progress 0.3 a frame, holds it at 0.9, then loads on the next frame; the
        // tap's frame plus three waited frames reach the menu.
        Play.Run("wait 0.3");
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
        Assert.Equal(1, fill.fillAmount);
    }

    [Fact]
    public void CashPickUpFliesTheDollarThenPaysTen()
    {
        PlayerPrefs.SetInt("Cash", 5);
        Start(5, "tap GiveCash");
        var dollar = GameObject.Find("dollarImage").transform;
        float x = dollar.position.x;
        Play.Run("wait 1");
        // dollarImage starts at (100, 0, 0), so the dollar must have moved left and up.
        Assert.True(dollar.position.x < x && dollar.position.y > 0);
        Assert.Equal(5, PlayerPrefs.GetInt("Cash"));
        Play.Run("wait 1");
        Assert.Equal("10", TextOf("cashText"));
        Assert.Equal(15, PlayerPrefs.GetInt("Cash"));
        Assert.False(Shown("dollarImage"));
        Assert.Equal(100, dollar.position.x);
    }

    [Fact]
    public void RandomSoundEffectPlaysTheSoundItDrew()
    {
        Start(5, "tap soundeffectFun");
        // Multiline mode with a backreference requires a line holding a number, directly followed
        // by the sound line for the same index; the optional \r allows Windows line endings.
        Assert.Matches(@"(?m)^(\d+)\r?\nsound: Sound \1\r?$", output.ToString());
    }

    [Fact]
    public void OnlyFleshInTheZoneIsReported()
    {
        // The Zone gets OnTriggerEnter with the named object's Collider. Enemy 1 is tagged Enemy
        // and Player is tagged Flesh.
        Start(5, "enter Enemy 1");
        Assert.DoesNotContain("player is in", output.ToString());
        Play.Run("enter Player");
        Assert.Contains("player is in", output.ToString());
    }
}
