/*
 * Tests Play2, whose board shifts down instead of scrolling. Row 5-8 is the row to play; clearing
 * it moves every row down by four button numbers, brings a new top row at 13-16, and plays the
 * row's notes. ClearRow taps the active row and waits for the shift. The tests cover the two-tile
 * step, a wrong tile, and a finished song, whose score is its time per row, where lower is better.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Play2Tests : HostTest
{
    /// <summary>
    /// Taps the black tiles of the active row, then runs frames until the row has shifted down.
    /// </summary>
    static void ClearRow(Scene scene)
    {
        foreach (int button in Blacks(5, 8))
        {
            scene.Run("Button" + button + "Click");
        }
        // The 0.05 s wait gives the frames the shift needs before the next row is read.
        scene.Run("wait 0.05");
    }

    [Fact]
    public void ClearingARowPlaysItsNotesShiftsTheBoardDownAndBringsANewTopRow()
    {
        Scene scene = Start("Play2");
        Play2Script play = (Play2Script)scene.script;
        List<int> next = Blacks(9, 12);
        scene.Run("Button6Click");
        scene.Run("wait 0.05");
        // The cleared tile at 6 moves down to 2 and shows Blue, and the next row's blacks move
        // from b to b - 4.
        Assert.Equal("Blue", Scene.SpriteOf("Button2"));
        Assert.Equal(next.ConvertAll(b => b - 4), Blacks(5, 8));
        Assert.Single(Blacks(13, 16));
        Assert.Equal(new[] { "g29.wav" }, AndroidNativeAudio.played);
        ClearRow(scene);
        // The first tap and the three ClearRow calls clear steps 0 to 3, which leaves step 4
        // active.
        ClearRow(scene);
        ClearRow(scene);
        // Step 4, "ep", needs two tiles within 0.2 s.
        List<int> step = Blacks(5, 8);
        Assert.Equal(2, step.Count);
        AndroidNativeAudio.played.Clear();
        scene.Run("Button" + step[0] + "Click");
        Assert.Equal(4, play.BienChay);
        scene.Run("Button" + step[1] + "Click");
        scene.Run("wait 0.05");
        Assert.Equal(5, play.BienChay);
        Assert.False(play.KetThuc);
        Assert.Equal(new[] { "g22.wav", "g34.wav" }, AndroidNativeAudio.played);
    }

    [Fact]
    public void AWrongTileEndsTheRunShowingTheShareOfTheSongThenTheGameOverCanvasAndOneAd()
    {
        PlayerPrefs.SetInt("Diamonds", 10);
        Scene scene = Start("Play2", 8);
        Play2Script play = (Play2Script)scene.script;
        ClearRow(scene);
        ClearRow(scene);
        // Picks 5 unless 5 is the row's first black, in which case it picks 6.
        int white = Blacks(5, 8)[0] == 5 ? 6 : 5;
        AndroidNativeAudio.played.Clear();
        scene.Run("Button" + white + "Click");
        Assert.True(play.KetThuc);
        // 2 rows of 193.
        Assert.Equal("1%", Scene.TextOf("ScoreGO"));
        // About 1.04 percent of the song (2 × 100 / 193) is shown as "1%".
        Assert.Equal(new[] { "g11.wav", "g21.wav", "g31.wav" }, AndroidNativeAudio.played);
        Assert.Equal(1, scene.sounds[2].playCount);
        Assert.Equal(new HashSet<string> { "Red", "White" }, Blinks(scene, "Button" + white));
        // Diamonds grow by the run's score.
        Assert.Equal(10 + play.CrScore, PlayerPrefs.GetInt("Diamonds"));
        AssertGameOverWithOneAd(scene);
        Assert.False(Scene.IsOn("CanvasNen"));
    }

    [Fact]
    public void AFinishedSongScoresItsTimePerRowAndKeepsTheLowestAsTheBest()
    {
        Scene scene = Start("Play2", 8);
        Play2Script play = (Play2Script)scene.script;
        // Before any finish, the best reads "---".
        Assert.Equal("BEST SCORE: ---", Scene.TextOf("EasyGO"));
        while (!play.KetThuc)
        {
            // A two-tile row never takes neighbouring columns.
            List<int> top = Blacks(13, 16);
            if (top.Count == 2) Assert.True(top[1] - top[0] >= 2);
            ClearRow(scene);
        }
        Assert.Equal(193, play.BienChay);
        // Song 8 is the shortest, so the length factor is 1 + 0.1.
        Assert.Equal((int)(play.TongTG / 193 * 1000f / (1f + 0.1f * 193 / 193)), play.CrScore);
        Assert.Equal("NEW BEST SCORE", Scene.TextOf("EasyGO"));
        int best = PlayerPrefs.GetInt("HighScorePlay2");
        Assert.Equal(best.ToString(), Scene.TextOf("ScoreGO"));
        Assert.Equal(1, scene.sounds[3].playCount);

        // A slower finish keeps the best and plays the finish sound.
        scene.Run("RePlayClick");
        scene = new Scene("Play2");
        play = (Play2Script)scene.script;
        Assert.Equal("BEST SCORE: " + best, Scene.TextOf("EasyGO"));
        while (!play.KetThuc)
        {
            ClearRow(scene);
            scene.Run("wait 0.05");
        }
        // The second run adds a 0.05 s wait per row, so its CrScore is higher, which is worse; the
        // best stays unchanged and sounds[1] plays.
        Assert.True(play.CrScore > best);
        Assert.Equal("BEST SCORE: " + best, Scene.TextOf("EasyGO"));
        Assert.Equal(best, PlayerPrefs.GetInt("HighScorePlay2"));
        Assert.Equal(1, scene.sounds[1].playCount);
    }
}
