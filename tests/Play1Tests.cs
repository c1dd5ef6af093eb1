/*
 * Tests Play1, whose board is five groups of four buttons that scroll down and wrap back to the
 * top. The runs start on the default song and mode, and PlayFirstFour brings the board to the
 * first two-tile step. From there each test checks scoring, which notes are played, and each way a
 * run ends: a wrong tile, a skipped tile, a late second tile and a black tile that falls off the
 * bottom. Each ending is checked through KetThuc, ButtonBiBlink and the blink sprites.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class Play1Tests : HostTest
{
    /// <summary>
    /// Song 1, hard: taps the four starting tiles and lets the board scroll until group 1-4 has
    /// come back on top with step 4, "ep", two tiles.
    /// </summary>
    static Scene PlayFirstFour()
    {
        Scene scene = Start("Play1");
        // The starting blacks are tapped bottom group first, and the 0.4 s wait lets group 1-4
        // wrap to the top.
        foreach (int button in new[] { 6, 11, 14, 20 })
        {
            scene.Run("Button" + button + "Click");
        }
        scene.Run("wait 0.4");
        return scene;
    }

    [Fact]
    public void TappingTheBlackTilesScoresPlaysEachStepAndTheBoardBringsTheNextSteps()
    {
        Scene scene = PlayFirstFour();
        Play1Script play = (Play1Script)scene.script;
        Assert.Equal(4, play.CrScore);
        // Steps "u", "o", "p" and "0".
        Assert.Equal(new[] { "g29.wav", "g32.wav", "g34.wav", "g17.wav" }, AndroidNativeAudio.played);
        // Button 5 below 320 and group 1-4 above group 17-20 show that the first group has wrapped
        // above the last.
        Assert.True(Scene.Y(5) < 720 - 400);
        Assert.True(Scene.Y(1) > Scene.Y(17));
        List<int> step = Blacks(1, 4);
        Assert.Equal(2, step.Count);
        AndroidNativeAudio.played.Clear();
        scene.Run("Button" + step[0] + "Click");
        // The first tile of the two-tile step moves neither BienChay from 4 nor the step on; the
        // second tile moves BienChay to 5, and each tile scores 1, so 4 + 2 = 6.
        Assert.Equal(4, play.BienChay);
        scene.Run("Button" + step[1] + "Click");
        Assert.Equal(6, play.CrScore);
        Assert.Equal(5, play.BienChay);
        Assert.False(play.KetThuc);
        Assert.Equal(new[] { "g22.wav", "g34.wav" }, AndroidNativeAudio.played);
    }

    [Fact]
    public void AWrongTileEndsTheRunThenTheGameOverCanvasDiamondsBestAndOneAd()
    {
        PlayerPrefs.SetInt("Diamonds", 10);
        Scene scene = Start("Play1");
        Play1Script play = (Play1Script)scene.script;
        scene.Run("Button6Click");
        AndroidNativeAudio.played.Clear();
        scene.Run("Button5Click");
        Assert.True(play.KetThuc);
        Assert.Equal(new[] { "g11.wav", "g21.wav", "g31.wav" }, AndroidNativeAudio.played);
        Assert.Equal(new HashSet<string> { "Red", "White" }, Blinks(scene, "Button5"));
        // Diamonds grow by the run's score (10 + 1), and a best of 0 is beaten by 1, so the text
        // reads "NEW BEST SCORE" and sounds[3] plays.
        Assert.Equal(11, PlayerPrefs.GetInt("Diamonds"));
        Assert.Equal(1, PlayerPrefs.GetInt("HighScorePlay1"));
        Assert.Equal("NEW BEST SCORE", Scene.TextOf("EasyGO"));
        Assert.Equal(1, scene.sounds[3].playCount);
        AssertGameOverWithOneAd(scene);

        // The replay shows the best of the run before and keeps it against an equal score.
        scene.Run("RePlayClick");
        scene = new Scene("Play1");
        Assert.Equal("BEST SCORE: 1", Scene.TextOf("EasyGO"));
        scene.Run("Button6Click");
        scene.Run("Button5Click");
        Assert.Equal("BEST SCORE: 1", Scene.TextOf("EasyGO"));
        // An equal score is not a new best, so sounds[2] plays instead of sounds[3].
        Assert.Equal(1, scene.sounds[2].playCount);
        Assert.Equal(0, scene.sounds[3].playCount);
    }

    [Fact]
    public void CharToNumGivesEachNoteTwoDigitsAndUnknownCharacters99()
    {
        Play1Script play = (Play1Script)Start("Play1").script;
        // CharToNum gives a character's index in this string as two digits: '1' gives "00" and 'u'
        // gives "28", and the played file is that index plus one, so 'u' plays g29.wav; the soft
        // hyphen is not in the string and gives "99".
        string notes = "1!2@34$5%6^78*9(0qQwWeErtTyYuiIoOpPasSdDfgGhHjJklLzZxcCvVbBnmM?";
        for (int i = 0; i < notes.Length; i++)
        {
            Assert.Equal(i.ToString("00"), play.CharToNum(notes[i]));
        }
        Assert.Equal("99", play.CharToNum('\u00AD'));
    }

    [Fact]
    public void ATapAboveABlackTileOfAnotherGroupEndsTheRunAndBlinksTheSkippedTile()
    {
        Scene scene = Start("Play1");
        Play1Script play = (Play1Script)scene.script;
        scene.Run("Button6Click");
        // Tapping 14 while 11 is the next black ends the run and blinks 11 in red and black.
        scene.Run("Button14Click");
        Assert.True(play.KetThuc);
        Assert.Equal("Button11", play.ButtonBiBlink);
        Assert.Equal(new HashSet<string> { "Red", "Black" }, Blinks(scene, "Button11"));
    }

    [Fact]
    public void TheSecondTileOfATwoTileStepLateBy02SecondsEndsTheRun()
    {
        Scene scene = PlayFirstFour();
        Play1Script play = (Play1Script)scene.script;
        List<int> step = Blacks(1, 4);
        scene.Run("Button" + step[0] + "Click");
        Assert.False(play.KetThuc);
        // A 0.2 s wait after the first tile ends the run with the second tile blinking, and the
        // score of 5 counts the first tap.
        scene.Run("wait 0.2");
        Assert.True(play.KetThuc);
        Assert.Equal("Button" + step[1], play.ButtonBiBlink);
        Assert.Equal(5, play.CrScore);
    }

    [Fact]
    public void ABlackTileLetFallOffTheBottomEndsTheRunWithItsGroupBackOnTheBottomRow()
    {
        Scene scene = PlayFirstFour();
        Play1Script play = (Play1Script)scene.script;
        List<int> step = Blacks(1, 4);
        // Waiting 2 s lets a black fall off the bottom: Speed becomes 0, group 1-4 stops at Y 240
        // and group 5-8 sits 455 to 480 above it.
        scene.Run("wait 2");
        Assert.True(play.KetThuc);
        Assert.Equal(0, play.Speed);
        Assert.Contains(play.ButtonBiBlink, step.Select(b => "Button" + b));
        Assert.All(new[] { 1, 2, 3, 4 }, b => Assert.Equal(240, Scene.Y(b)));
        Assert.InRange(Scene.Y(5) - Scene.Y(1), 455f, 480f);
        Assert.Equal(new HashSet<string> { "Red", "Black" }, Blinks(scene, play.ButtonBiBlink));
    }
}
