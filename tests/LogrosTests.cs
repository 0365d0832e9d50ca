/*
 * Drives the game through a Host to check how achievements and endings are earned: by clicking in
 * play, by calling the controller directly, or by typing codes on the statistics screen. Each test
 * reads back the pop-up text in the current language, the local earned flags, and the Steam state
 * exposed by SteamUserStats, SteamClient and SteamApps. Tests that close the host and start again
 * on the same folder check that earned flags and reward letters persist across a restart. Every
 * test ends by requiring that the engine logged no errors.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>Achievements and endings, the Steam connection, the codes screen and the owned-app rewards.</summary>
public class LogrosTests
{
    /// <summary>
    /// App id that the reward test marks as owned; owning it is what shows ChacaraCarta.
    /// </summary>
    const uint Chacara = 2147640;

    /// <summary>A new start on the folder, in Spanish, on the title menu's statistics screen.</summary>
    static Host AtStats(string folder)
    {
        // Language index 0 is used, so the button texts clicked below are the Spanish ones.
        Host host = Play.AtMenu(folder, 0);
        Assert.True(host.Click("Tus Estadisticas"));
        // Allows up to two seconds for the statistics screen to become active.
        Assert.True(host.WaitUntil(() => host.Scene.Stats.isActiveAndEnabled, 2f));
        return host;
    }

    static string[] PopUp(LogrosController l)
    {
        // Title, name, description and image name, in that order; the sprite name is null when no
        // image was set, which the pop-ups-off test expects.
        return new[] { l.NuevoTituloText.text, l.NuevoLogroText.text, l.NuevaDescripcionText.text, l.LogroImage.sprite?.name };
    }

    /// <summary>
    /// Sorted so the assertions do not depend on the order in which achievements were unlocked.
    /// </summary>
    static string[] Unlocked() { return SteamUserStats.UnlockedAchievements.OrderBy(a => a).ToArray(); }

    [Fact]
    public void AClickedAchievementAndAnEndingPopUpInTheLanguageUnlockOnSteamAndDoNotPopUpAgain()
    {
        Host host = Play.InPlay(1);
        LogrosController logros = host.Scene.Logros;
        // CuadroLogro is the in-world object whose click grants achievement 15.
        Assert.True(host.Face("CuadroLogro"));
        host.Tap("mouse");
        Assert.Equal(new[] { "New Achievement!", "Man of Culture", "Refined tastes of a refined man", "Logro15" }, PopUp(logros));
        Assert.True(logros.Logros[15]);
        Assert.True(logros.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(new[] { "ACH_ManCulture" }, Unlocked());
        // One unlock leads to exactly one request to store stats on Steam.
        Assert.Equal(1, SteamUserStats.StoresRequested);

        host.Wait(2.5f);
        // Switches to language 0 and repeats achievement 15, which is already earned. The title
        // keeps its English text and no sound is playing, so repeating an earned achievement shows
        // no new pop-up.
        host.Scene.Lang.LangIndex = 0;
        logros.NuevoLogro(15);
        Assert.Equal("New Achievement!", logros.NuevoTituloText.text);
        Assert.False(logros.GetComponent<AudioSource>().isPlaying);

        // An ending earned with language 0 pops up in Spanish and adds ACH_Final1 next to the
        // earlier unlock.
        logros.NuevoFinal(1);
        Assert.Equal(new[] { "Nuevo Final!", "El Segundo Final Neutral", "Un secreto parcialmente revelado, y una rata expuesta", "Final1" }, PopUp(logros));
        Assert.True(logros.Finales[1]);
        Assert.Equal(new[] { "ACH_Final1", "ACH_ManCulture" }, Unlocked());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithPopUpsOffAnAchievementShowsNothingAndStaysUnearnedHereButUnlocksOnSteam()
    {
        Host host = Play.InPlay(0);
        // QuiereLogro 0 turns pop-ups off. The local flag for achievement 15 then stays false, yet
        // Steam still unlocks it.
        host.Scene.Prefs.QuiereLogro = 0;
        Assert.True(host.Face("CuadroLogro"));
        host.Tap("mouse");
        LogrosController logros = host.Scene.Logros;
        Assert.Equal(new[] { "", "", "", null }, PopUp(logros));
        Assert.False(logros.Logros[15]);
        Assert.Equal(new[] { "ACH_ManCulture" }, Unlocked());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SteamConnectsAtTheStartPumpsItsCallbacksEachFrameAndShutsDownOnQuit()
    {
        Host host = Play.Start();
        host.Frame();
        Assert.True(host.Scene.Steam.Conectado);
        // After the first frame the Steam client is valid and reports app id 480.
        Assert.Equal((true, 480u), (SteamClient.IsValid, SteamClient.AppId.Value));
        int pumped = SteamClient.CallbacksRun;
        host.Wait(0.5f);
        // Half a second of host time is expected to run the callbacks exactly 30 more times, one
        // run per frame.
        Assert.Equal(pumped + 30, SteamClient.CallbacksRun);
        host.Close();
        Assert.False(SteamClient.IsValid);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AKnownCodeGrantsItsAchievementOrEndingAndSteamsAnUnknownOneIsRefusedAndTheStatsKeepThemAfterARestart()
    {
        string folder = Play.NewFolder();
        Host host = AtStats(folder);
        Assert.True(host.Click("Codigos Especiales"));
        Assert.True(host.Scene.Codes.isActiveAndEnabled);
        Assert.Equal(0f, Time.timeScale);
        LogrosController logros = host.Scene.Logros;

        // hear and fbue are known codes and zzzz is not; each code is typed into the field and
        // then redeemed.
        foreach (string code in new[] { "hear", "fbue", "zzzz" })
        {
            Assert.True(host.Type("CampoCodigo", code));
            Assert.True(host.Click("Canjear Codigo"));
        }
        Assert.Equal((true, true), (logros.Logros[4], logros.Finales[2]));
        // Exactly two flags are set across achievements and endings together, so the unknown code
        // granted nothing.
        Assert.Equal(2, logros.Logros.Concat(logros.Finales).Count(f => f));
        // The refused code is still in the input field.
        Assert.Equal("zzzz", host.Scene.Codes.field.text);
        Assert.Equal(new[] { "ACH_Final2", "ACH_GoodHeart" }, Unlocked());

        Assert.True(host.Click("Volver Codigos"));
        // The codes screen runs with timeScale 0, and leaving it restores 1.
        Assert.Equal(1f, Time.timeScale);
        Assert.False(host.Scene.Codes.gameObject.activeSelf);
        // Achievements and endings are counted separately: one of 27 achievements here and one of
        // 3 endings below. There is one box per achievement.
        Assert.Equal("Has desbloqueado 1 logros de 27", host.Scene.Stats.Textos[2].text);
        Assert.Equal(27, host.Scene.Stats.CajaLogros.childCount);
        host.Close();

        host = AtStats(folder);
        // On a fresh start on the same folder, box 4 shows the earned description and image, so
        // the code's grant was saved.
        var box = host.Scene.Stats.CajaLogros.GetChild(4).GetComponent<CajitaLogroScript>();
        Assert.Equal(("Al hacer el bien, jamás le falta premio", "Logro4"), (box.Descripcion.text, box.Imagen.sprite.name));
        Assert.Equal("Has desbloqueado 1 finales de 3", host.Scene.Stats.Textos[3].text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void NoRewardLetterWhileTheOtherAppsAreNotOwnedAndAnOwnedOnesLetterShowsOnceAcrossARestart()
    {
        string folder = Play.NewFolder();
        Host host = Play.InPlay(0, folder);
        ChacaraAndCrimeChecker chacri = host.Scene.Chacri;
        chacri.CheckJuegos();
        // With no other app owned, neither letter shows and the bell does not ring.
        Assert.Equal((false, false, false), (chacri.ChacaraCarta.activeSelf, chacri.CrimeCarta.activeSelf, chacri.Cascabel.isPlaying));

        SteamApps.MarkOwnedForTest(Chacara);
        chacri.CheckJuegos();
        // Owning only the marked app shows its letter, plays the bell and sets its reward flag;
        // the other app's letter stays hidden.
        Assert.Equal((true, false, true), (chacri.ChacaraCarta.activeSelf, chacri.CrimeCarta.activeSelf, chacri.Cascabel.isPlaying));
        Assert.Equal((true, false), (chacri.recompensoChacara, chacri.recompensoCrime));
        host.Close();

        host = Play.InPlay(0, folder);
        SteamApps.MarkOwnedForTest(Chacara);
        chacri = host.Scene.Chacri;
        // After the restart the reward flag is already true, so the next check shows no letter
        // even though the app is still owned.
        Assert.True(chacri.recompensoChacara);
        chacri.CheckJuegos();
        Assert.Equal((false, false), (chacri.ChacaraCarta.activeSelf, chacri.Cascabel.isPlaying));
        Assert.Empty(Engine.Errors);
    }
}
