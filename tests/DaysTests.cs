/*
 * Covers the new-game path from the menu through the intro to day 0, then tutorial panels, credits
 * and death. InDayZero clicks New Game, presses the skip button as soon as Click succeeds, and
 * waits for an active day with movement. Later tests change fields on the shared controllers and
 * wait on the visible outcome, including scene reloads counted by Engine.ScenesLoaded.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The new game with its intro, day 0, the tutorial panels, the credits, death and retry.</summary>
public class DaysTests
{
    /// <summary>Nueva Partida, then the skip button as soon as it shows: day 0 with the player's control back.</summary>
    static Host InDayZero(int idioma = 0, int tutos = 1)
    {
        // A fresh save folder each time; idioma 0 is the language whose Spanish lines the tests
        // expect, and tutos 1 leaves tutorials on.
        Host host = Play.AtMenu(Play.NewFolder(), idioma, tutos);
        Scene s = host.Scene;
        Assert.True(host.Click("Nueva Partida"));
        // WaitUntil keeps retrying Click, so the skip is pressed the moment the button appears.
        Assert.True(host.WaitUntil(() => host.Click("BotonSaltar"), 10f), "no skip button");
        Assert.True(host.WaitUntil(() => s.Dias.DiaActivo && s.Movement.canMove, 10f), "day 0 never started");
        return host;
    }

    static string Said(Scene s) { return s.Dialog.dialogText.text; }

    [Fact]
    public void NewGameDeletesTheSavePlaysTheIntroAndTheSkipStartsDayZeroInTheApartment()
    {
        Host host = Play.AtMenu(Play.NewFolder(), 0);
        Scene s = host.Scene;
        // A save is written first so that CheckSave returning false proves New Game deleted it.
        ES3.Save("x", 1, "TerminalSave.es3");
        Assert.True(host.Click("Nueva Partida"));
        Assert.True(host.WaitUntil(() => s.StartCutscene.BotonSaltar.activeInHierarchy, 10f));
        Assert.False(s.Save.CheckSave());
        Assert.False(s.Menu.MenuCanvas.activeSelf);
        Assert.Contains("Desde septiembre no se habla de otra cosa", Said(s));

        // The first conversation line stays until the box clears; a click clears it and the next one comes.
        string first = s.StartCutscene.Dialogos[5], second = s.StartCutscene.Dialogos[6];
        // Up to 40 s for the line at index 5; a second later it is still shown, so it waits for a
        // click.
        Assert.True(host.WaitUntil(() => Said(s).EndsWith(first), 40f));
        host.Wait(1f);
        Assert.EndsWith(first, Said(s));
        host.Tap("mouse");
        // A tap moves on to the line at index 6 within a second.
        Assert.True(host.WaitUntil(() => s.Dialog.sentence == second, 1f));

        Assert.True(host.Click("BotonSaltar"));
        // After skipping, day 0 is active in the apartment with casual clothes, the main camera
        // back and the dialogue box empty.
        Assert.True(host.WaitUntil(() => s.Dias.DiaActivo && s.Movement.canMove, 10f));
        Assert.Equal(0, s.Dias.Dia);
        Assert.Equal(s.StartCutscene.PlayerApartPos.position, s.Player.transform.position);
        Assert.True(s.Master.AtuendoCasual.activeSelf);
        Assert.False(s.StartCutscene.CutCam.activeSelf);
        Assert.True(s.MainCam.GetComponent<Camera>().enabled);
        Assert.False(s.StartCutscene.BotonSaltar.activeSelf);
        Assert.Equal("", Said(s));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DayZeroShowsTheHintWaitsForTheLandlordThenSetsTheObjectiveAndTheMonologue()
    {
        Host host = InDayZero();
        Scene s = host.Scene;
        // The movement hint appears within 4 s, and sleep is not yet allowed.
        Assert.True(host.WaitUntil(() => s.Tutorial.softTutoTexto.text == "Movimiento e Interaccion", 4f));
        Assert.False(s.Dias.puedeDormir);

        // Switched off before his talk ends, the landlord comes back.
        s.Casero.gameObject.SetActive(false);
        // One frame after being switched off the landlord is active again, with diaProgreso still
        // 1.
        host.Frame();
        Assert.True(s.Casero.gameObject.activeInHierarchy);
        Assert.Equal(1, s.Dias.diaProgreso);

        host.Tap("mouse");
        // Three answers, waiting up to 10 s for each Respuesta1 to be clickable.
        for (int i = 0; i < 3; i++) Assert.True(host.WaitUntil(() => host.Click("Respuesta1"), 10f));
        Assert.True(s.Casero.interaccionFinalizada);
        // Within 30 s the day ends, the landlord is gone, sleep is allowed, and the objective and
        // monologue are set.
        Assert.True(host.WaitUntil(() => !s.Dias.DiaActivo, 30f));
        Assert.False(s.Casero.gameObject.activeInHierarchy);
        Assert.True(s.Dias.puedeDormir);
        Assert.Contains("Explora tu apartamento y ve a dormir", s.Objetivo.GetComponentInChildren<TMPro.TextMeshProUGUI>().text);
        Assert.Equal("Muy bien, necesito descansar, mañana es mi primer dia de trabajo en el supermercado", s.Dialog.sentence);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ATutorialPanelStopsTimeUntilAClickAfterASecond()
    {
        Host host = InDayZero();
        Scene s = host.Scene;
        // Energy at 0.25 raises the energy panel, which sets timeScale to 0 and stops movement.
        s.Energy.Energia = 0.25f;
        host.Frame();
        Assert.True(s.Tuto.Titulo.enabled);
        Assert.Equal("La Energia", s.Tuto.Titulo.text);
        Assert.Equal(0f, Time.timeScale);
        Assert.False(s.Movement.canMove);

        // A click right away leaves the panel up; after a second, a click closes it and restores
        // time and movement.
        host.Tap("mouse");
        Assert.True(s.Tuto.Titulo.enabled);
        host.Wait(1f);
        host.Tap("mouse");
        host.Frame();
        Assert.False(s.Tuto.Titulo.enabled);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(s.Movement.canMove);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithTutorialsOffNeitherThePanelNorTheHintShows()
    {
        // With tutos 0 the landlord still shows after 3.5 s but no hint does, and low energy
        // raises no panel.
        Host host = InDayZero(tutos: 0);
        Scene s = host.Scene;
        host.Wait(3.5f);
        Assert.True(s.Dias.Casero.activeInHierarchy);
        Assert.Equal("", s.Tutorial.softTutoTexto.text);
        s.Energy.Energia = 0.25f;
        host.Frame();
        Assert.False(s.Tuto.Titulo.enabled);
        Assert.Equal(1f, Time.timeScale);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheCreditsShowTheEndingInTheLanguageThenContinueSavesTheEpilogueAndReloads()
    {
        // idioma 1 gives English text; EndingIndex 1 is expected to show Second Neutral Ending
        // with every image named Final1_.
        Host host = InDayZero(idioma: 1);
        Scene s = host.Scene;
        s.Dias.EndingIndex = 1;
        s.Dias.Creditos();
        Assert.True(s.Dias.CreditsCam.activeSelf);
        Assert.True(host.WaitUntil(() => s.Dias.ContinuarCreds.isActiveAndEnabled && s.Dias.ContinuarCreds.interactable, 60f));
        Assert.Contains("Second Neutral Ending", s.Dias.creditsTexto.text);
        Assert.All(s.Dias.creditsImages, i => Assert.StartsWith("Final1_", i.sprite.name));
        Assert.Equal("Continue", s.Dias.ContinuarCredsText.text);

        // Continue reloads the scene once; the save then holds day 9 with diaProgreso 0.
        Assert.True(host.Click("ContinuarCreditos"));
        Assert.True(host.WaitUntil(() => Engine.ScenesLoaded == 1, 10f));
        Assert.True(host.Scene.Save.CheckSave());
        ES3AutoSaveMgr.Current.Load();
        Assert.Equal(9, host.Scene.Dias.Dia);
        Assert.Equal(0, host.Scene.Dias.diaProgreso);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DyingShowsTheDeathScreenAndRetryReloadsIntoTheSaveInsteadOfTheMenu()
    {
        Host host = InDayZero();
        Scene s = host.Scene;
        // Each hit waits for the stun to clear; the first two leave the player alive and the third
        // sets muerto with timeScale at 0.2.
        s.Health.Daño();
        Assert.False(s.Health.muerto);
        Assert.True(host.WaitUntil(() => !s.Health.aturdido, 6f));
        s.Health.Daño();
        Assert.True(host.WaitUntil(() => !s.Health.aturdido, 6f));
        s.Health.Daño();
        Assert.True(s.Health.muerto);
        Assert.Equal(0.2f, Time.timeScale);
        host.Frame();
        Assert.All(s.Health.UIMoriste, g => Assert.True(g.activeSelf));

        // Retry reloads within a second of being clickable; the new scene runs at normal time,
        // resets the Reintentar pref to 0, skips the menu and intro, and shows the loading label.
        Assert.True(host.WaitUntil(() => host.Click("Reintentar"), 20f));
        Assert.True(host.WaitUntil(() => Engine.ScenesLoaded == 1, 1f));
        host.Wait(0.5f);
        Scene again = host.Scene;
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, PlayerPrefs.GetInt("Reintentar"));
        Assert.False(again.MenuCam.activeSelf);
        Assert.DoesNotContain(again.Menu.UIIntroObjs, g => g.activeSelf);
        Assert.Equal("Cargando...", again.Save.GuardandoObj.GetComponent<TMPro.TextMeshProUGUI>().text);
        Assert.Empty(Engine.Errors);
    }
}
