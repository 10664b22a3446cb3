/*
 * Runs the example's Main on scripted input lines and checks what it printed. Run points the
 * console's input and output at in-memory text before each call and returns the captured output.
 * The scene list, clock and play flag are static, so each run relies on Main resetting them and
 * loading the menu afresh.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// Each test plays the game through the example, as its user does; one class, so they run in turn.
public class Jobs {
    static string Run(params string[] lines) {
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Program.Main();
        return output.ToString();
    }

    /// <summary>
    /// This counts non-overlapping occurrences: "abab" split on "ab" gives three pieces, so the
    /// count is 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Fact]
    public void MenuLightsUpAndStartsOrQuits() {
        Assert.Contains("Color (0, 1, 0, 1)\nColor (1, 1, 1, 1)\nLoadLevel 1\n",
            Run("send start OnMouseEnter", "send start OnMouseExit", "send start OnMouseUp"));
        Assert.EndsWith("Quit\n", Run("send exit OnMouseUp"));
    }

    [Fact]
    public void CapsuleIsDestroyedWithEffectAndSound() {
        // The second trigger fails because the capsule is already gone from the scene, so only the
        // "? " echo follows.
        Assert.EndsWith("Destroy kapsula3\nInstantiate efekt at (70, 0.5, -130)\nPlay ring at (70, 0.5, -130)\n? send kapsula3 OnTriggerEnter\n",
            Run("send start OnMouseUp", "send kapsula3 OnTriggerEnter", "send kapsula3 OnTriggerEnter"));
    }

    [Fact]
    public void HudLogsClockAndDrawsBoxes() {
        Assert.EndsWith("LoadLevel 1\n1\nBox (1, 11, 140, 25)  Zniszczonych kapsuł \nBox (41, 51, 50, 25) 0\nBox (400, 11, 140, 25) Czas : 1 s \n",
            Run("send start OnMouseUp", "frame 1"));
    }

    [Fact]
    public void PointsStopAtElevenWithCongratulationsThenTimeFreezes() {
        // The game is started from the menu first, then each capsule is triggered and followed by
        // a one-second frame.
        var o = Run(Enumerable.Range(1, 12).Select(n => $"send kapsula{n} OnTriggerEnter\nframe 1").Prepend("send start OnMouseUp").ToArray());
        Assert.Equal(2, Count(o, "Gratulacje"));
        Assert.Equal(2, Count(o, ") 11\nBox (400, 11, 140, 25) Czas : 11 s "));
    }

    [Fact]
    public void CarRespawnsOnFallAndRAndQuitsOnEscape() {
        var o = Run("send start OnMouseUp", "move car 0 -5 0", "frame 0.1", "frame 0.1 r", "move car 0 -6 0", "frame 0.1", "frame 0.1 escape");
        Assert.Contains("Instantiate car at (70, 0.5, -160)\nDestroy car\n", o);
        Assert.Equal(2, Count(o, "LoadLevel 1"));
        Assert.Contains("Quit", o);
    }
}
