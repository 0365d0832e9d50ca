using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh engine and scene for a test, with its own folder for PlayerPrefs and saves.</summary>
public static class Play
{
    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static Host Start(string folder = null)
    {
        return new Host(folder ?? NewFolder());
    }

    /// <summary>From a fresh start, waits for the intro's "press a key" and presses one.</summary>
    public static void PastIntro(Host host)
    {
        Assert.True(host.WaitUntil(() => host.Scene.Menu.UIIntroObjs[3].activeInHierarchy, 15f), "the intro never asked for a key");
        host.Tap("space");
    }
}
