/*
 * Checks through clicks and waits in a live scene that what the game saves comes back when it is
 * loaded from the title menu. Each save test makes a folder with Play.NewFolder and plays into it.
 * It then opens Play.AtMenu on that same folder, so the menu and the load read what was just
 * written. The menu scene starts as a new game until Cargar Partida is clicked. Every test ends by
 * requiring Engine.Errors to be empty, so a logged error fails it even when every other assert
 * passed.
 */
using UnityEngine;
using Xunit;

/// <summary>Saving at the book and the days' own saves, loading from the title menu, and the menu's notices.</summary>
public class SaveTests
{
    const int Spanish = 0, English = 1;

    /// <summary>
    /// Reads the text of the object's TextMeshProUGUI. An object without that component makes this
    /// throw rather than return an empty string.
    /// </summary>
    static string Shown(GameObject go) { return go.GetComponent<TMPro.TextMeshProUGUI>().text; }

    [Fact]
    public void WhatTheBookSavesLoadGameBringsBackIntoTheGame()
    {
        string folder = Play.NewFolder();
        // 200 covers the 120R$ room bought just below and leaves the 80 that is checked after
        // loading.
        Host host = ShopsTests.Street(200, English, folder);
        Scene s = host.Scene;

        // A room bought, an item taken, a night slept into day 4 and that day's shift over with
        // Park spoken to (as the day leaves it), a rainy night, and what the talks leave.
        ShopsTests.Use(host, "ComputadoraMuebles");
        Assert.True(host.Click("ComprarProducto2"));
        host.Wait(3.2f);
        ShopsTests.PickUp(host, s.Libreta.gameObject);
        Assert.Same(s.Libreta.gameObject, s.Inventory.Slot1);
        // Day 3 with sleeping allowed lets the click on the bed carry the game into day 4.
        s.Dias.Dia = 3;
        s.Dias.puedeDormir = true;
        Assert.True(host.Aim("Cama"));
        host.Tap("mouse");
        // The night is over once the day reads 4 and the player can move again. If that takes
        // longer than 5 seconds, the test fails with "no night".
        Assert.True(host.WaitUntil(() => s.Dias.Dia == 4 && s.Movement.canMove, 5f), "no night");
        Assert.True(host.WaitUntil(() => s.Dias.diaProgreso == 2, 5f), "no objective for the day");
        // The day's progress and talk flags are set directly instead of played, so the load can be
        // compared against exact values.
        s.Dias.diaProgreso = 5;
        s.Dias.habloParkD4 = true;
        s.Dias.relacionDaniel = 2;
        s.Dias.conocioPark = true;
        s.Master.estaLloviendo = true;
        s.Master.rain.Play();
        host.Frame();
        // Once Park counts as spoken to, his day-4 object is hidden after one frame, and the load
        // must keep it hidden.
        Assert.False(s.Dias.ParkD4.activeSelf);

        Assert.True(host.Aim("LibroGuardado"));
        host.Tap("mouse");
        // Answer 1 accepts saving: the notice reads "Saving..." at once and CheckSave then reports
        // a save.
        Play.Answer(host, 1);
        Assert.Equal("Saving...", Shown(s.Save.GuardandoObj));
        Assert.True(s.Save.CheckSave());
        // The position and the objective text are taken now, to be compared with what the load
        // restores.
        Vector3 saved = s.Player.transform.position;
        string objective = Shown(s["ObjetivoTexto"]);
        Assert.NotEqual("", objective);

        // Back at the title menu everything is as a new game has it, until the game is loaded.
        host = Play.AtMenu(folder, English);
        s = host.Scene;
        Assert.Equal(0, s.Dias.Dia);
        Assert.Equal(0, s.Money.Dinero);
        Assert.False(s.Master.estaLloviendo);
        Assert.Null(s.Inventory.Slot1);
        Assert.True(s["CuartoViejo"].activeSelf);
        Assert.True(host.Click("Cargar Partida"));
        Assert.Equal("Loading...", Shown(s.Save.GuardandoObj));
        // The player gets control back within 4 seconds. The notice still reads "Loading..." after
        // that and the dialogue box is empty, so the load leaves no line behind.
        Assert.True(host.WaitUntil(() => s.Movement.canMove, 4f), "the load never gave the player control");
        Assert.Equal("Loading...", Shown(s.Save.GuardandoObj));
        Assert.Equal("", s.Dialog.dialogText.text);
        Assert.Equal(objective, Shown(s["ObjetivoTexto"]));
        Assert.Equal(80, s.Money.Dinero);
        Assert.Equal("80R$", s.Money.DineroText.text);
        Assert.Equal(4, s.Dias.Dia);
        Assert.True(s.Dias.DiaActivo);
        Assert.Equal(5, s.Dias.diaProgreso);
        Assert.True(s.Dias.habloParkD4);
        Assert.False(s.Dias.ParkD4.activeSelf);
        Assert.Equal(2, s.Dias.relacionDaniel);
        Assert.True(s.Dias.conocioPark);
        Assert.Same(s.Libreta.gameObject, s.Inventory.Slot1);
        // The notebook is back in the first slot but inactive: it is held in the slot, not in
        // hand.
        Assert.False(s.Libreta.gameObject.activeSelf);
        Assert.True(s.Muebles.comproCuarto);
        Assert.True(s["CuartoNuevo"].activeSelf);
        Assert.False(s["CuartoViejo"].activeSelf);
        Assert.Equal(saved, s.Player.transform.position);
        Assert.True(s.Master.rain.isPlaying);
        // After loading, the menu camera is off and every pedestrian and car spawner may spawn
        // again.
        Assert.False(s.MenuCam.activeSelf);
        Assert.All(s.Menu.spawnersPeatones, p => Assert.True(p.PuedeSpawnear));
        Assert.All(s.Menu.spawnersCarros, c => Assert.True(c.PuedeSpawnear));

        // The notebook comes back to hand from its slot.
        host.Wheel(1);
        // One wheel step is enough: the notebook turns active and is parented to the inventory's
        // InvPoint.
        Assert.True(s.Libreta.gameObject.activeSelf);
        Assert.Same(s.Inventory.InvPoint, s.Libreta.transform.parent);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void NotNowSavesNothingAndTheBookWaitsTwoSecondsBeforeAskingAgain()
    {
        Host host = ShopsTests.Street(0, English);
        Scene s = host.Scene;
        Assert.True(host.Aim("LibroGuardado"));
        // A red crosshair marks the book as usable. The white one seen after declining marks the
        // wait before it can be used again.
        Assert.Equal("RedCross", s.Raycast.Crosshair.sprite.name);
        host.Tap("mouse");
        Assert.Equal("Should I save my progress?", s.Dialog.sentence);
        // Answer 2 declines: no save is written and the player is freed at once.
        Play.Answer(host, 2);
        Assert.False(s.Save.CheckSave());
        Assert.True(Play.Free(host));

        Assert.Equal("WhiteCross", s.Raycast.Crosshair.sprite.name);
        // A click while the cross is white starts no interaction. After 2 seconds the cross is red
        // again and a click does start one.
        host.Tap("mouse");
        Assert.False(s.Master.Interactuando);
        host.Wait(2f);
        Assert.Equal("RedCross", s.Raycast.Crosshair.sprite.name);
        host.Tap("mouse");
        Assert.True(s.Master.Interactuando);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void InTheCellTheDaySavesByItselfAndLoadingPutsThePlayerBackInTheCondominium()
    {
        string folder = Play.NewFolder();
        Host host = ShopsTests.Street(0, Spanish, folder);
        Scene s = host.Scene;
        // Day 8's escape, as its cutscene leaves the player in the cell.
        Assert.True(s.CondoShortcut("cell"));
        s.Dias.Dia = 8;
        s.Dias.diaProgreso = 50;
        s.Dias.DiaActivo = true;
        // Once the tutorial title shows, a one-second wait and a click come before the save. The
        // save must then appear within 2 seconds and set guardoPartidaCelda.
        Assert.True(host.WaitUntil(() => s.Tuto.Titulo.enabled, 3f), "no tutorial in the cell");
        host.Wait(1f);
        host.Tap("mouse");
        Assert.True(host.WaitUntil(() => s.Save.CheckSave(), 2f), "no save in the cell");
        Assert.True(s.Dias.guardoPartidaCelda);
        // The game was played in Spanish, so the notice reads Guardando.... The menu below is
        // opened in English on the same folder.
        Assert.Equal("Guardando...", Shown(s.Save.GuardandoObj));
        Vector3 cell = s.Player.transform.position;

        host = Play.AtMenu(folder, English);
        s = host.Scene;
        // At the menu the condominium stays hidden; only the load switches it on.
        Assert.False(s["Condominio"].activeSelf);
        Assert.True(host.Click("Cargar Partida"));
        Assert.True(host.WaitUntil(() => s.Movement.canMove, 4f), "the load never gave the player control");
        Assert.True(s["Condominio"].activeInHierarchy);
        // For the cell, the load restores several things together: location 2 as an interior, the
        // cell position, progress 50, the started condominium, the removed building obstacle and
        // black fog.
        Assert.Equal(2, s.Master.dondeEsta);
        Assert.True(s.Master.estaInterior);
        Assert.Equal(cell, s.Player.transform.position);
        Assert.Equal(50, s.Dias.diaProgreso);
        Assert.True(s.Condo.ComenzoJuego);
        Assert.False(s["ObstaculoEdificio"].activeSelf);
        Assert.Equal(Color.black, RenderSettings.fogColor);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheMenuSaysThereIsNoSaveToLoadOrThatANewGameWillDeleteIt()
    {
        Host host = Play.AtMenu(Play.NewFolder(), English);
        Scene s = host.Scene;
        // The asserts below read Textos[7] as the new-game warning and Textos[8] as the no-save
        // notice.
        TMPro.TMP_Text aviso = s.Menu.Textos[7], sinPartida = s.Menu.Textos[8];
        Assert.True(host.Hover("Cargar Partida"));
        Assert.True(sinPartida.enabled);
        Assert.Equal("← You don't have any saved games to load", sinPartida.text);
        // With no save, clicking load does nothing: 1.5 seconds later the player is still off and
        // the menu canvas still shown.
        Assert.True(host.Click("Cargar Partida"));
        host.Wait(1.5f);
        Assert.False(s.Player.activeSelf);
        Assert.True(s.Menu.MenuCanvas.activeSelf);
        Assert.True(host.Hover("Nueva Partida"));
        Assert.False(sinPartida.enabled);
        Assert.False(aviso.enabled);

        // Writing one key into TerminalSave.es3 is enough for the menu to count a save as present.
        ES3.Save("x", 1, "TerminalSave.es3");
        // Hovering over nothing first makes the next hover on Nueva Partida a fresh entry, and
        // that entry brings up the warning.
        Assert.True(host.Hover(""));
        Assert.True(host.Hover("Nueva Partida"));
        Assert.True(aviso.enabled);
        Assert.Equal("← You already have a saved game, if you start a new one, it will be deleted", aviso.text);
        // Moving to Cargar Partida hides the warning, and with a save present the no-save notice
        // stays hidden as well.
        Assert.True(host.Hover("Cargar Partida"));
        Assert.False(aviso.enabled);
        Assert.False(sinPartida.enabled);
        Assert.Empty(Engine.Errors);
    }
}
