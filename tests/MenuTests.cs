/*
 * Drives the title menu as a player would, through the Play helpers and Host clicks, and checks
 * both what the menu shows and what it stores. Several tests reuse one folder across a Close and a
 * new start, so the PlayerPrefs and ES3 data written in the first run are what the second run
 * reads back. SignsUp is the shared wait for the menu's buttons to return after a panel closes,
 * and every test ends by requiring that the engine logged no errors.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The title menu's jobs: language, options, stats, info, links and quit, clicked as a player does.</summary>
public class MenuTests
{
    /// <summary>
    /// Language indexes as stored under the "idioma" pref by Play.AtMenu and compared with
    /// LangIndex.
    /// </summary>
    const int Spanish = 0, English = 1, Italian = 3;

    /// <summary>
    /// True once every title menu button is active within the given seconds; the buttons come back
    /// only after a delay once a panel closes.
    /// </summary>
    static bool SignsUp(Host host, float seconds)
    {
        return host.WaitUntil(() => host.Scene.Menu.Botones.All(b => b.activeSelf), seconds);
    }

    [Fact]
    public void APickedLanguageRewritesTheMenuAndSurvivesARestart()
    {
        string folder = Play.NewFolder();
        Host host = Play.AtMenu(folder, Spanish);
        Assert.True(host.Click("Cambiar Idioma"));
        Image italian = host.Scene["Italian"].GetComponent<Image>();
        // The picker appears after a delay, and opening it must already have hidden every menu
        // button.
        Assert.True(host.WaitUntil(() => italian.gameObject.activeSelf, 2f));
        Assert.DoesNotContain(host.Scene.Menu.Botones, b => b.activeSelf);
        // While the language buttons fade in they are not yet raycast targets, so this click must
        // be refused; the next wait lets them become clickable.
        Assert.False(host.Click("Italian"), "a language was picked while the buttons were fading in");
        Assert.True(host.WaitUntil(() => italian.raycastTarget, 2f));

        Assert.True(host.Click("Italian"));
        // The pick applies at once: LangIndex becomes 3, the first menu text is rewritten in
        // Italian and the picker closes.
        Assert.Equal(Italian, host.Scene.Lang.LangIndex);
        Assert.Equal("Nuova partita", host.Scene.Menu.Textos[0].text);
        Assert.False(italian.gameObject.activeSelf);
        Assert.True(SignsUp(host, 1.5f));
        host.Close();

        // The one-argument AtMenu stores no language, so the Italian seen after the restart can
        // only come from the prefs written in the first run.
        host = Play.AtMenu(folder);
        Assert.Equal(Italian, host.Scene.Lang.LangIndex);
        Assert.Equal("Nuova partita", host.Scene.Menu.Textos[0].text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void OptionsShowTheStoredValuesApplyEachControlAndARestartReadsThemBack()
    {
        string folder = Play.NewFolder();
        Host host = Play.AtMenu(folder, English);
        Assert.True(host.Click("Opciones"));
        OpcionesScript options = host.Scene.Options;
        Assert.True(host.WaitUntil(() => options.isActiveAndEnabled, 2f));
        Assert.Equal("Game Options", options.textos[0].text);
        // Defaults in a fresh folder: both volumes 1, sensitivity 50, brightness 0.5, the first
        // three toggles on, window mode and low graphics off, resolution option 1.
        Assert.Equal(new[] { 1f, 1f, 50f, 0.5f }, new[] { options.volumenSlider.value, options.volumenMusicaSlider.value, options.sensibilidadSlider.value, options.brilloSlider.value });
        Assert.Equal(new[] { true, true, true, false, false }, new[] { options.activarTutoriales.isOn, options.activarLogros.isOn, options.activarFPS.isOn, options.activarVentana.isOn, options.activarGraficosBajos.isOn });
        Assert.Equal(1, options.dropResolucion.value);

        // Toggles take 0 or 1 and the resolution dropdown takes option index 2; a failed Set
        // reports the control's name.
        foreach (var (control, value) in new[] { ("Volumen", 0.5f), ("VolumenMusica", 0.25f), ("Sensibilidad", 80f), ("Brillo", 1f), ("Tutoriales", 0f),
            ("ActivarLogros", 0f), ("LimitarFPS", 0f), ("ModoVentana", 1f), ("GraficosBajos", 1f), ("Resolucion", 2f) })
            Assert.True(host.Set(control, value), control);
        AssertApplied(host);
        Assert.True(host.Click("Volver Opciones"));
        Assert.False(options.gameObject.activeSelf);
        Assert.True(SignsUp(host, 1.5f));
        host.Close();

        // Start does not pass the intro, so AssertApplied here shows the stored settings already
        // take effect at startup, before the menu is reached.
        host = Play.Start(folder);
        AssertApplied(host);
        Play.PastIntro(host);
        Assert.True(SignsUp(host, 2f));
        Assert.True(host.Click("Opciones"));
        options = host.Scene.Options;
        Assert.True(host.WaitUntil(() => options.isActiveAndEnabled, 2f));
        Assert.Equal(new[] { 0.5f, 0.25f, 80f, 1f }, new[] { options.volumenSlider.value, options.volumenMusicaSlider.value, options.sensibilidadSlider.value, options.brilloSlider.value });
        Assert.Equal(new[] { false, false, false, true, true }, new[] { options.activarTutoriales.isOn, options.activarLogros.isOn, options.activarFPS.isOn, options.activarVentana.isOn, options.activarGraficosBajos.isOn });
        Assert.Equal(2, options.dropResolucion.value);
        Assert.Equal(200, host.Scene["NieblaCiudad"].GetComponent<ParticleSystem>().main.maxParticles);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>The settings chosen in OptionsShowTheStoredValues..., in effect.</summary>
    static void AssertApplied(Host host)
    {
        PrefsManager prefs = host.Scene.Prefs;
        // Volume 0.5 reaches the listener, sensitivity 80 the mouse script, brightness 1 selects
        // the BrilloAlto colour, and both toggles off store 0.
        Assert.Equal(0.5f, AudioListener.volume);
        Assert.Equal(0.2f, host.Scene["MusicaMenu"].GetComponent<AudioSource>().volume, 4);
        Assert.Equal(80f, host.Scene.Mouse.mouseSensitivity);
        Assert.Equal(prefs.BrilloAlto, RenderSettings.ambientLight);
        Assert.Equal((0, 0), (prefs.QuiereTutorial, prefs.QuiereLogro));
        // With the FPS limit off the frame rate is left at -1; resolution option 2 with window
        // mode on gives 1366 by 768 windowed.
        Assert.Equal(-1, Application.targetFrameRate);
        Assert.Equal((1366, 768, false), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.Equal(1, QualitySettings.qualityLevel);
        var fog = host.Scene["NieblaCiudad"].GetComponent<ParticleSystem>();
        Assert.Equal((200, 6f), (fog.main.maxParticles, fog.emission.rateOverTime.constant));
    }

    static CajitaLogroScript[] Boxes(RectTransform box)
    {
        // Child order is kept, so box 3 belongs to achievement 3; a container with no children
        // gives an empty array.
        return Enumerable.Range(0, box.childCount).Select(i => box.GetChild(i).GetComponent<CajitaLogroScript>()).ToArray();
    }

    [Fact]
    public void StatsShowABoxPerAchievementAndEndingEarnedOrNotAndComeBackWithoutDuplicates()
    {
        string folder = Play.NewFolder();
        // The engine is reset onto the folder before the saves so that achievement 3, ending 1 and
        // 150 money earned are in place when the menu reads them.
        Engine.Reset(folder);
        ES3.Save("logro3", true, "Logros.es3");
        ES3.Save("final1", true, "Logros.es3");
        ES3.Save("dineroGanado", 150, "Logros.es3");
        Host host = Play.AtMenu(folder, Spanish);
        EstadisticasScript stats = host.Scene.Stats;
        LogrosController logros = host.Scene.Logros;

        Assert.True(host.Click("Tus Estadisticas"));
        Assert.True(host.WaitUntil(() => stats.isActiveAndEnabled, 2f));
        CajitaLogroScript[] boxes = Boxes(stats.CajaLogros);
        Assert.Equal(27, boxes.Length);
        Assert.Equal(3, Boxes(stats.CajaFinales).Length);
        // An earned entry shows its description and its own sprite; a locked one keeps its title
        // but hides the description behind question marks.
        Assert.Equal((logros.LogrosTit[3], logros.LogrosDesc[3], "Logro3"), (boxes[3].Titulo.text, boxes[3].Descripcion.text, boxes[3].Imagen.sprite.name));
        Assert.Equal((logros.LogrosTit[0], "??????", "LogroBloqueado"), (boxes[0].Titulo.text, boxes[0].Descripcion.text, boxes[0].Imagen.sprite.name));
        // The counts follow from the saves: one of 27 achievements and one of 3 endings.
        Assert.Equal("Has desbloqueado 1 logros de 27", stats.Textos[2].text);
        Assert.Equal("Has desbloqueado 1 finales de 3", stats.Textos[3].text);
        Assert.Equal("Has ganado un total de 150 reales", stats.Textos[5].text);

        Assert.True(host.Click("Volver Stats"));
        Assert.True(SignsUp(host, 1.5f));
        // Closing the panel removes the boxes, so reopening builds 27 again rather than 54.
        Assert.Empty(Boxes(stats.CajaLogros));
        Assert.True(host.Click("Tus Estadisticas"));
        Assert.True(host.WaitUntil(() => stats.isActiveAndEnabled, 2f));
        Assert.Equal(27, Boxes(stats.CajaLogros).Length);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void InfoShowsItsTextsInTheLanguageAndGoesBack()
    {
        Host host = Play.AtMenu(Play.NewFolder(), English);
        Assert.True(host.Click("Informacion"));
        InformacionScript info = host.Scene.Info;
        Assert.True(host.WaitUntil(() => info.isActiveAndEnabled, 2f));
        Assert.DoesNotContain(host.Scene.Menu.Botones, b => b.activeSelf);
        Assert.Equal("Credits", info.Textos[0].text);
        Assert.StartsWith("-RowanP", info.Textos[1].text);
        Assert.Equal("Back", info.Textos[8].text);

        Assert.True(host.Click("Volver Info"));
        Assert.False(info.gameObject.activeSelf);
        Assert.True(SignsUp(host, 1.5f));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EachLinkOpensItsAddress()
    {
        Host host = Play.AtMenu(Play.NewFolder(), English);
        Assert.True(host.Click("Informacion"));
        Assert.True(host.WaitUntil(() => host.Scene.Info.isActiveAndEnabled, 2f));
        foreach (string link in new[] { "Enlace Redes", "Enlace Youtube", "Enlace Steam" }) Assert.True(host.Click(link), link);
        Assert.Equal(new[] { "https://x.com/", "https://www.youtube.com/", "https://store.steampowered.com/" }, Engine.OpenedUrls);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ExitEndsTheGameAndWritesThePrefs()
    {
        string folder = Play.NewFolder();
        Host host = Play.AtMenu(folder, Spanish);
        // The prefs file is deleted first, so its presence after the click can only come from
        // quitting, which writes the stored language 0 back out.
        File.Delete(Path.Combine(folder, "PlayerPrefs.txt"));
        Assert.True(host.Click("Salir"));
        Assert.True(host.Quit);
        Assert.Contains("idioma\t0", File.ReadAllLines(Path.Combine(folder, "PlayerPrefs.txt")));
        Assert.Empty(Engine.Errors);
    }
}
