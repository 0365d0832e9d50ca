using System;
using System.IO;
using System.Linq;
using UnityEngine;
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

    /// <summary>A fresh game in play on the street, in that language (on that folder, if given).</summary>
    public static Host InPlay(int language, string folder = null)
    {
        Host host = Start(folder);
        host.Scene.Lang.LangIndex = language;
        host.Play();
        return host;
    }

    /// <summary>Clicks answer n once the answers unlock.</summary>
    public static void Answer(Host host, int n)
    {
        Assert.True(host.WaitUntil(() => host.Scene.Decisions.Boton1.interactable, 8f), "the answers never unlocked");
        Assert.True(host.Click("Respuesta" + n));
    }

    /// <summary>The player out of any conversation, free to move, with the cursor locked to the view.</summary>
    public static bool Free(Host host) { return !host.Scene.Master.Interactuando && host.Scene.Movement.canMove && Cursor.lockState == CursorLockMode.Locked; }

    /// <summary>From a fresh start, waits for the intro's "press a key" and presses one.</summary>
    public static void PastIntro(Host host)
    {
        Assert.True(host.WaitUntil(() => host.Scene.Menu.UIIntroObjs[3].activeInHierarchy, 15f), "the intro never asked for a key");
        host.Tap("space");
    }

    /// <summary>A fresh engine on the folder with a language (and tutorials on or off) stored, started up to the title menu's signs.</summary>
    public static Host AtMenu(string folder, int idioma, int tutos = 1)
    {
        Engine.Reset(folder);
        PlayerPrefs.SetInt("idioma", idioma);
        PlayerPrefs.SetInt("tutos", tutos);
        PlayerPrefs.Save();
        return AtMenu(folder);
    }

    /// <summary>A new start on the folder as its PlayerPrefs and saves stand, past the intro, up to the title menu's signs.</summary>
    public static Host AtMenu(string folder)
    {
        Host host = Start(folder);
        PastIntro(host);
        Assert.True(host.WaitUntil(() => host.Scene.Menu.Botones.All(b => b.activeSelf), 5f), "the menu's signs never came up");
        return host;
    }
}
