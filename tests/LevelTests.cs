/*
 * Plays the parking levels to their end by a park trigger, an obstacle collision or the countdown.
 * It then checks the saved progress, the end menu's textures, the time scale and the audio, and
 * the buttons that leave the level. Parking saves at once, while either end menu appears on the
 * 25th frame after the event. Each leaving button loads another scene and restores time scale 1.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests
{
    /// <summary>
    /// Levels 1, 3, 10 to 14 and 20 to 30, eighteen in all. Range(20, 11) yields 20 through 30.
    /// </summary>
    public static IEnumerable<object[]> ParkLevels =>
        new[] { 1, 3, 10, 11, 12, 13, 14 }.Concat(Enumerable.Range(20, 11)).Select(n => new object[] { n });

    /// <summary>
    /// Pairs each level with both obstacle names, giving 36 cases. level[0] unwraps the int from
    /// its one-element row.
    /// </summary>
    public static IEnumerable<object[]> Crashes =>
        ParkLevels.SelectMany(level => new[] { "cone", "barricade" }.Select(name => new[] { level[0], name }));

    /// <summary>
    /// Both menus share home, level, cycle and arkaplan. They differ in the headline and in next
    /// against nexttrans.
    /// </summary>
    private static readonly string[] SuccessMenu = { "successful", "home", "level", "cycle", "next", "arkaplan" };
    private static readonly string[] FailureMenu = { "tryagain", "home", "level", "cycle", "nexttrans", "arkaplan" };

    [Theory]
    [MemberData(nameof(ParkLevels))]
    public void ParkingSavesAtOnceAndShowsTheSuccessMenuHalfASecondLater(int level)
    {
        // The trigger stores SavedLevel<n> = n before any further frame runs.
        var game = new Game().Do("load TestScene" + level, "frames 1", "trigger Park");
        Assert.Equal(level, PlayerPrefs.GetInt("SavedLevel" + level));
        // After 24 frames nothing shows yet and time still runs.
        game.Do("frames 24");
        Assert.False(Game.Shows("successful"));
        Assert.Equal(1, Time.timeScale);

        // The 25th frame brings the menu, stops the audio, sets time scale 0, and enables pause
        // but not pause1.
        game.Do("frames 1");
        Assert.All(SuccessMenu, texture => Assert.True(Game.Shows(texture)));
        Assert.False(Game.Shows("tryagain"));
        Assert.False(Game.Find<AudioSource>().isPlaying);
        Assert.Equal(0, Time.timeScale);
        Assert.True(Game.Find<pause>().enabled);
        Assert.False(Game.Find<pause1>().enabled);
    }

    [Theory]
    [MemberData(nameof(Crashes))]
    public void ACrashShowsTheFailureMenuHalfASecondLater(int level, string obstacle)
    {
        // A crash saves nothing, and its menu enables pause1 instead of pause.
        var game = new Game().Do("load TestScene" + level, "frames 1", "collide " + obstacle, "frames 24");
        Assert.False(Game.Shows("tryagain"));

        game.Do("frames 1");
        Assert.All(FailureMenu, texture => Assert.True(Game.Shows(texture)));
        Assert.False(Game.Shows("next"));
        Assert.False(Game.Find<AudioSource>().isPlaying);
        Assert.True(Game.Find<pause1>().enabled);
        Assert.False(Game.Find<pause>().enabled);
        Assert.Empty(PlayerPrefs.values);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void OtherObjectsEndNoLevel()
    {
        // Names match exactly, so park, Cone and wall end nothing. After 30 frames there is still
        // no menu, nothing saved, and time is running.
        new Game().Do("load TestScene1", "frames 1", "trigger park", "collide Cone", "collide wall", "frames 30");
        Assert.False(Game.Shows("successful") || Game.Shows("tryagain"));
        Assert.Empty(PlayerPrefs.values);
        Assert.Equal(1, Time.timeScale);
    }

    [Theory]
    [InlineData("trigger Park", "next", "TestScene4")]
    [InlineData("collide cone", "cycle", "TestScene3")]
    [InlineData("collide cone", "home", "0Start")]
    [InlineData("collide cone", "level", "LevelScene")]
    [InlineData("frames 2925", "home", "0Start")]
    public void TheMenusButtonsLeaveWithTimeRunning(string end, string button, string scene)
    {
        // The last row ends by the countdown: 1 + 2925 + 25 frames passes the 2950 frames at which
        // the failure menu appears.
        new Game().Do("load TestScene3", "frames 1", end, "frames 25", "touch 0 " + button + " Began", "frames 1");
        Assert.Equal(scene, Game.Scene);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void TheFailureMenuHasNoNext()
    {
        // Next is hidden on the failure menu, so touching it keeps the scene loaded and time
        // stopped.
        new Game().Do("load TestScene3", "frames 1", "collide cone", "frames 25", "touch 0 next Began", "frames 1");
        Assert.Equal("TestScene3", Game.Scene);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void TheCountdownEndsAtOneSecondLeftAndCycleStartsItOver()
    {
        // After 100 frames the clock reads 0:58.
        var game = new Game().Do("load TestScene2", "frames 100");
        Assert.Equal("0:58", Game.Find<GUIText>("sayac").text);

        // At 2949 frames the clock reads 0:01 and the menu is still hidden.
        game.Do("frames 2849");
        Assert.Equal("0:01", Game.Find<GUIText>("sayac").text);
        Assert.False(Game.Shows("tryagain"));

        // At frame 2950 the clock reads 0:00 and the failure menu opens with time stopped.
        game.Do("frames 1");
        Assert.Equal("0:00", Game.Find<GUIText>("sayac").text);
        Assert.All(FailureMenu, texture => Assert.True(Game.Shows(texture)));
        Assert.Equal(0, Time.timeScale);

        // Cycle reloads the scene and restarts the clock, so 100 frames later it reads 0:58 again
        // with no menu.
        game.Do("touch 0 cycle Began", "frames 1", "touch 0 1 1 Ended", "frames 100");
        Assert.Equal("TestScene2", Game.Scene);
        Assert.Equal("0:58", Game.Find<GUIText>("sayac").text);
        Assert.False(Game.Shows("tryagain"));
    }
}
