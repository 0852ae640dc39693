/*
 * Runs the whole example with clicks fed through standard input and checks the lines it prints.
 * Run redirects Console for the whole process and does not restore it.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class HomeScreenTests
{
    static string[] Run(string clicks)
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(clicks));
        Program.Main();
        // Splitting on '\n' with RemoveEmptyEntries gives one entry for each printed line.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void BannerShowsAtStart()
    {
        Assert.Equal(new[] { "banner" }, Run(""));
    }

    [Fact]
    public void SoundButtonsToggleTheirOwnSoundAndIcon()
    {
        Assert.Equal(new[] { "banner", "Sound0 plays", "Icon0 shows Paus", "Sound1 plays", "Icon1 shows Paus", "Sound1 stops", "Icon1 shows Plays" },
            Run("sound 0\nsound 1\nsound 1\n"));
    }

    [Fact]
    public void PanelsOpenAndCloseWithClicks()
    {
        Assert.Equal(new[] { "banner", "Panel shown", "HomePanel hidden", "open plays", "Panel hidden", "HomePanel shown", "close plays" },
            Run("open\nclose\n"));
    }

    [Fact]
    public void EveryTwentiethCloseShowsClicker()
    {
        string output = string.Join("\n", Run(string.Concat(Enumerable.Repeat("close\n", 40))));
        // Splitting at "clicker shown" gives three parts. Counting "close plays" in each gives 20,
        // 20 and 0, so the clicker appears right after the 20th and the 40th close.
        Assert.Equal(new[] { 20, 20, 0 }, output.Split("clicker shown").Select(part => part.Split("close plays").Length - 1));
    }

    [Fact]
    public void RewardLinkOpensAfterTheVideo()
    {
        // The stub client finishes the video at once, so the link opens right after "rewarded
        // video".
        Assert.Equal(new[] { "banner", "rewarded video", "opens https://example.com/a" }, Run("reward https://example.com/a\n"));
    }

    [Fact]
    public void DirectLinkOpens()
    {
        Assert.Equal(new[] { "banner", "opens https://example.com/b" }, Run("link https://example.com/b\n"));
    }
}
