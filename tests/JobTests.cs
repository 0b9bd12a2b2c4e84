/*
 * Each test builds a fresh player, feeds keys through Scene.Frame and checks the line it prints.
 * Input, Cursor and the GameObject name table are static, so a new player's camera replaces the
 * old one in GameObject.Find, and the cursor's visibility can carry over from one test to the
 * next.
 */
using UnityEngine;
using Xunit;

// One class: the tests share statics.
public class JobTests
{
    GameObject player = Scene.Build();

    /// <summary>
    /// Runs count frames, at least one, and returns only the last frame's line.
    /// </summary>
    string Frames(string keys, int count = 1)
    {
        while (--count > 0) Scene.Frame(player, keys);
        return Scene.Frame(player, keys);
    }

    [Fact]
    public void WalksRelativeToTheCamera()
    {
        GameObject.Find("camera").transform.rotation = Quaternion.Euler(0, 90, 0);
        Assert.Equal("at (6.00, 0.00, 0.00) facing 90 isrunning, cursor hidden", Frames("UpArrow", 50));
    }

    [Fact]
    public void JumpsOnlyFromTheGround()
    {
        Assert.Contains("1.45, 0.00) facing 0 isjumping,", Frames("space", 27));
        Assert.Contains("0.00, 0.00) facing 0,", Frames("", 31));
        // isGrounded changes only inside Move, so it still reads true right after this teleport;
        // the empty frame runs before space is pressed.
        player.transform.position = new(0, 2, 0);
        Assert.DoesNotContain("isjumping", Frames("") + Frames("space"));
    }

    [Fact]
    public void YayStopsTheWalkUntilTwo()
    {
        Assert.Contains("0.00, 0.12) facing 0 isrunning,", Frames("1 w"));
        Assert.Contains("0.00, 0.12) facing 0 yay,", Frames("1"));
        Assert.Contains("0.00, 0.12) facing 0 isrunning yay,", Frames("w", 10));
        Frames("2");
        Assert.Contains("0.00, 0.24) facing 0 isrunning,", Frames("w"));
    }

    [Fact]
    public void CursorHidesAgainAfterFiveSeconds()
    {
        var log = new System.IO.StringWriter();
        System.Console.SetOut(log);
        Cursor.visible = true;
        Assert.EndsWith("hidden", Frames(""));
        Frames("LeftAlt");
        Assert.EndsWith("shown", Frames("", 249));
        Assert.Contains("4.99", log.ToString());
        Assert.EndsWith("hidden", Frames(""));
    }
}
