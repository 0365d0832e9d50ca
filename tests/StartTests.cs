/*
 * Checks the title menu's first screen. With no language stored, it shows the language buttons and
 * hides the menu buttons, and choosing Spanish makes play prompts appear in Spanish. With idioma
 * already stored as 0 in PlayerPrefs, the menu buttons come up straight away with Spanish labels.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstRunAsksForALanguageThenTheMenuComesUpAndPlayIsInThatLanguage()
    {
        Host host = Play.Start();
        Play.PastIntro(host);
        host.Wait(2f);
        // The ten language buttons after the first two in BotonesIdioma are all shown.
        Assert.True(host.Scene.Menu.BotonesIdioma.Skip(2).Take(10).All(b => b.activeSelf));
        Assert.DoesNotContain(host.Scene.Menu.Botones, b => b.activeSelf);

        // Spanish is clicked only once its image accepts raycasts, which must happen within 2
        // seconds.
        Assert.True(host.WaitUntil(() => host.Scene["Spanish"].GetComponent<UnityEngine.UI.Image>().raycastTarget, 2f));
        Assert.True(host.Click("Spanish"));
        host.Play();
        Assert.True(host.Aim("Libreta"));
        host.Wait(0.1f);
        Assert.Equal("Presiona <sprite=3> para recoger Libreta", host.Scene.Raycast.InfoText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithALanguageStoredTheMenuButtonsComeUp()
    {
        string folder = Play.NewFolder();
        Engine.Reset(folder);
        PlayerPrefs.SetInt("idioma", 0);
        PlayerPrefs.Save();

        Host host = Play.Start(folder);
        Play.PastIntro(host);
        host.Wait(2f);
        Assert.All(host.Scene.Menu.Botones, b => Assert.True(b.activeSelf));
        Assert.DoesNotContain(host.Scene.Menu.BotonesIdioma, b => b.activeSelf);
        Assert.Equal("Nueva Partida", host.Scene.Menu.Textos[0].text);
        Assert.Empty(Engine.Errors);
    }
}
