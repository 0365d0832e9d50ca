/*
 * Checks the in-play pause driven by the escape key and the pause panel's buttons. Paused requires
 * both the black overlay and the button panel, and Blurred reads the depth-of-field setting of the
 * master volume's profile. The tests check time scale, audio pause, cursor state and what is saved
 * on leaving for the title menu.
 */
using System.IO;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using Xunit;

/// <summary>The pause in play: the pause key, options from the pause, and back to the title menu.</summary>
public class PauseTests
{
    /// <summary>
    /// False when the profile has no depth-of-field setting as well as when that setting is
    /// inactive.
    /// </summary>
    static bool Blurred(Host host) { return host.Scene.Master.volume.profile.TryGetSettings(out DepthOfField blur) && blur.active; }

    static bool Paused(Host host) { return host.Scene.Pausa.blackPausa.activeSelf && host.Scene.Pausa.Botones.activeSelf; }

    [Fact]
    public void ThePauseKeyStopsTimeAndSoundAndShowsThePanelAndAgainResumes()
    {
        Host host = Play.InPlay(0);
        host.Tap("escape");
        Assert.True(Paused(host));
        Assert.Equal((0f, true), (Time.timeScale, AudioListener.pause));
        Assert.Equal((true, CursorLockMode.None), (Cursor.visible, Cursor.lockState));
        Assert.True(Blurred(host));
        Assert.Equal("Volver al Menu", host.Scene.Pausa.Textos[2].text);
        // With time scale 0, a second of waiting leaves Time.time unchanged.
        float time = Time.time;
        host.Wait(1f);
        Assert.Equal(time, Time.time);

        host.Tap("escape");
        Assert.False(Paused(host));
        Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
        Assert.Equal((false, CursorLockMode.Locked), (Cursor.visible, Cursor.lockState));
        Assert.False(Blurred(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void NoPauseWhileTheGameForbidsItAndResumingInAConversationLeavesTheCursorFree()
    {
        Host host = Play.InPlay(0);
        // While puedePausar is false, escape is ignored and time keeps running.
        host.Scene.Pausa.puedePausar = false;
        host.Tap("escape");
        Assert.False(Paused(host));
        Assert.Equal(1f, Time.timeScale);

        host.Scene.Pausa.puedePausar = true;
        Assert.True(host.Face("NPC2Dials30"));
        host.Tap("mouse");
        Assert.True(host.Scene.Master.Interactuando);
        host.Tap("escape");
        Assert.True(Paused(host));
        // Resuming during a conversation restores time but leaves the cursor visible and unlocked.
        host.Tap("escape");
        Assert.Equal((1f, true, CursorLockMode.None), (Time.timeScale, Cursor.visible, Cursor.lockState));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void OptionsFromThePauseApplyAndGoBackToThePause()
    {
        Host host = Play.InPlay(0);
        host.Tap("escape");
        Assert.True(host.Click("Opciones Pausa"));
        OpcionesScript options = host.Scene.Options;
        Assert.True(options.isActiveAndEnabled);
        Assert.False(Paused(host));
        // InPlay(0) stores Spanish, so the options title comes in Spanish.
        Assert.Equal("Opciones del Juego", options.textos[0].text);

        Assert.True(host.Set("Sensibilidad", 20f));
        Assert.Equal(20f, host.Scene.Mouse.mouseSensitivity);
        Assert.True(host.Click("Volver Opciones"));
        Assert.False(options.gameObject.activeSelf);
        Assert.True(Paused(host));
        Assert.Equal(0f, Time.timeScale);
        // The new sensitivity is written to the prefs file at once, under the key "sensible".
        Assert.Contains("sensible\t20", File.ReadAllLines(Path.Combine(Engine.DataPath, "PlayerPrefs.txt")));

        Assert.True(host.Click("Opciones Pausa"));
        // Escape with options open closes them and resumes play directly instead of returning to
        // the pause panel.
        host.Tap("escape");
        Assert.False(options.gameObject.activeSelf);
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BackToTheMenuSavesTheAchievementsAndTheOwnedAppsAndTheTitleMenuComesUpAgain()
    {
        Host host = Play.InPlay(0);
        host.Scene.Logros.Logros[5] = true;
        host.Tap("escape");
        Assert.True(host.Click("Volver al Menu"));

        // Leaving loads one scene, restores time and sound, saves achievement 5 under "logro5" and
        // writes the apps file, and the achievement is still set afterwards.
        Assert.Equal(1, Engine.ScenesLoaded);
        Assert.Equal((1f, false), (Time.timeScale, AudioListener.pause));
        Assert.True(ES3.Load("logro5", "Logros.es3", false));
        Assert.True(ES3.FileExists("DP.es3"));
        Assert.True(host.Scene.Logros.Logros[5]);
        Play.PastIntro(host);
        Assert.True(host.WaitUntil(() => host.Scene.Menu.Botones[0].activeSelf, 2f));
        Assert.False(host.Scene.Player.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
