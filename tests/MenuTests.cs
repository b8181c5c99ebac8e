/*
 * Checks the start menu and the level select by touching named GUI textures and reading the loaded
 * scene, the quit flag and which lock textures show. A fresh Game starts in 0Start. Level unlocks
 * come from SavedLevel keys set in PlayerPrefs before LevelScene loads.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void PlayLoadsTheLevelSelectAndExitQuits()
    {
        // Each button gets its own fresh Game, because play leaves the start scene.
        new Game().Do("touch 0 playButton Began", "frames 1");
        Assert.Equal("LevelScene", Game.Scene);

        new Game().Do("touch 0 exitButton Began", "frames 1");
        Assert.True(Player.quit);
    }

    [Fact]
    public void ALiftedFingerPressesNoButton()
    {
        // Only Began touches press buttons: Ended and Canceled leave 0Start loaded and quit unset.
        new Game().Do("touch 0 playButton Ended", "frames 1", "touch 1 exitButton Canceled", "frames 1");
        Assert.Equal("0Start", Game.Scene);
        Assert.False(Player.quit);
    }

    [Fact]
    public void TheLevelSelectOpensLevelsFromSavedProgress()
    {
        // With nothing saved only level 1 is open, and touching level 2's locked texture stays in
        // LevelScene.
        var game = new Game().Do("load LevelScene", "frames 1");
        Assert.True(Game.Shows("level1Unlocked"));
        Assert.True(Game.Shows("level2Locked"));
        Assert.False(Game.Shows("level2Unlocked"));
        game.Do("touch 0 level2Locked Began", "frames 1");
        Assert.Equal("LevelScene", Game.Scene);

        // Saving level 1 opens level 2 once LevelScene reloads. The Ended touch lifts finger 0
        // first.
        PlayerPrefs.SetInt("SavedLevel1", 1);
        game.Do("touch 0 1 1 Ended", "load LevelScene", "frames 1");
        Assert.True(Game.Shows("level2Unlocked"));
        Assert.False(Game.Shows("level2Locked"));
        game.Do("touch 0 level2Unlocked Began", "frames 1");
        Assert.Equal("TestScene2", Game.Scene);
    }

    [Fact]
    public void EachSavedLevelOpensTheNextAndItsButtonLoadsIt()
    {
        var game = new Game();
        // SavedLevel1 to 29 are set, and all 30 buttons must open. So level n opens from
        // SavedLevel n-1, with level 1 open from the start.
        for (int n = 1; n < 30; n++)
            PlayerPrefs.SetInt("SavedLevel" + n, n);
        for (int n = 1; n <= 30; n++)
        {
            game.Do("load LevelScene", "frames 1");
            Assert.True(Game.Shows("level" + n + "Unlocked"));
            Assert.False(Game.Shows("level" + n + "Locked"));
            game.Do("touch 0 level" + n + "Unlocked Began", "frames 1", "touch 0 1 1 Ended");
            Assert.Equal("TestScene" + n, Game.Scene);
        }
    }

    [Fact]
    public void TheFourButtonSelectLoadsItsLevel()
    {
        new Game().Do("load LevelScene", "touch 0 startlevel.level3 Began", "frames 1");
        Assert.Equal("TestScene3", Game.Scene);
    }

    [Fact]
    public void AKnifeValueOverFiveHidesTheLockMark()
    {
        var game = new Game();
        // A value of 5 keeps the unlocked texture shown and 6 hides it, so only values over 5 hide
        // it.
        PlayerPrefs.SetInt("inventoryKnife15", 5);
        game.Do("load LevelScene");
        Assert.True(Game.Shows("unlocked"));
        PlayerPrefs.SetInt("inventoryKnife15", 6);
        game.Do("load LevelScene");
        Assert.False(Game.Shows("unlocked"));
    }

    [Fact]
    public void TheLevelMarksShowLevelTwoOnParking()
    {
        // levels.level2 shows right after trigger Park, with no frame run in between.
        var game = new Game().Do("load LevelScene", "frames 1");
        Assert.True(Game.Shows("levels.level1"));
        Assert.False(Game.Shows("levels.level2"));
        game.Do("trigger Park");
        Assert.True(Game.Shows("levels.level2"));
    }
}
