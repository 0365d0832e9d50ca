/*
 * Each test brings the game into play, drives it through the host's input calls (Face, Tap, Hold,
 * Release, Wait, Click) and then checks the scene's state. InPlay starts the game and runs one
 * frame. It then switches the player, its canvas and its particles on and the menu camera, menu
 * canvas and menu off, and enables camera movement. ClickOn aims at a named object and taps the
 * mouse, which is how the tests reach the doors, notes, money, TV, radio and the apartment door.
 * Only the pedestrian test starts with Play.InPlay(1) instead. Every test ends by asserting that
 * Engine.Errors is empty, so any error the engine records fails it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Around the city: doors and travel, notes, money on the ground, the TV, the debug overlay, and the city that runs by itself.</summary>
public class CityTests
{
    /// <summary>A fresh game with the player in play, as the game's code leaves it after a load.</summary>
    static Host InPlay()
    {
        Host host = Play.Start();
        host.Frame();
        Scene s = host.Scene;
        s.Player.SetActive(true);
        s.PlayerCanvas.SetActive(true);
        s.PlayerParticulas.SetActive(true);
        s.MenuCam.SetActive(false);
        s.Menu.MenuCanvas.SetActive(false);
        s.Menu.gameObject.SetActive(false);
        s.Master.ActivarCamaraMovimiento();
        // A second frame runs with the new active states in place, so a test's first input comes
        // after the switched-on objects have had an update.
        host.Frame();
        return host;
    }

    /// <summary>Puts the player before a scene object (at a height over its base) looking at it, and clicks.</summary>
    static void ClickOn(Host host, string name, float height = 1f)
    {
        // The height is added to the object's y only. For example, a door at y 0 with the default
        // 1 is aimed at y 1, and a note on a table at y 0.8 with height 0.02 is aimed at y 0.82.
        host.Scene.Face(host.Scene[name].transform.position + new Vector3(0f, height, 0f));
        // Frames run between turning and clicking, so the click happens with the player already
        // facing the object.
        host.Wait(0.1f);
        host.Tap("mouse");
    }

    [Fact]
    public void DoorsOpenAndCloseOnAClickAndALockedOneSaysSo()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        var door = s.Get<normalDoorScript>("PuertaTienda");
        ClickOn(host, "PuertaTienda");
        Assert.True(door.Abierta);
        Assert.Equal("Abrir", door.doorAnim.CurrentState(0));
        // While the door is open, the IK rig's right-hand target is parented to the door's own
        // HandTarget child.
        Assert.Same(door.transform.Find("HandTarget"), s.IK.RHandTarget.parent);
        host.Wait(0.8f);
        // The second tap has no new Face call, so it lands on the same door and the test expects
        // that to close it.
        host.Tap("mouse");
        Assert.False(door.Abierta);
        Assert.Equal("Cerrar", door.doorAnim.CurrentState(0));

        host.Wait(0.8f);
        // Three door scripts are covered (normalDoorScript, PuertaBasicaScript,
        // normalDoorScriptIndirect), and each is expected to report Abierta and play "Abrir" on
        // its animator.
        ClickOn(host, "PuertaBasica");
        Assert.True(s.Get<PuertaBasicaScript>("PuertaBasica").Abierta);
        Assert.Equal("Abrir", s.Get<Animator>("PuertaBasica").CurrentState(0));

        host.Wait(0.8f);
        ClickOn(host, "PuertaBaño");
        Assert.True(s.Get<normalDoorScriptIndirect>("PuertaBaño").Abierta);
        Assert.Equal("Abrir", s.Get<Animator>("PuertaBaño").CurrentState(0));

        host.Wait(0.8f);
        // PuertaDeposito uses the same normalDoorScript as the shop door but is expected to stay
        // shut in "Cerrada" and to show the locked message instead.
        ClickOn(host, "PuertaDeposito");
        Assert.False(s.Get<normalDoorScript>("PuertaDeposito").Abierta);
        Assert.Equal("Cerrada", s.Get<Animator>("PuertaDeposito").CurrentState(0));
        Assert.Equal("This door is locked", s.Raycast.InfoText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ANoteOpensAsAPictureThenPagesThroughItsTextAndCloses()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        ClickOn(host, "CartaAsia", 0.02f);
        // The first click shows only the note's picture, with the text hidden, and it blocks
        // movement while leyendoNota is set.
        Assert.True(s.Notas.Nota.gameObject.activeSelf);
        Assert.Equal("CartaAsia", s.Notas.Nota.sprite.name);
        Assert.False(s.Notas.TextoNota.gameObject.activeSelf);
        Assert.True(s.Master.leyendoNota);
        Assert.False(s.Movement.canMove);

        // ClickNota switches from the picture to the text, starting on the first page.
        Assert.True(host.Click("ClickNota"));
        Assert.Equal("Dear Talvator: I am writing to you from Hong Kong.", s.Notas.TextoNota.text);
        Assert.True(host.Click("PaginaSiguiente"));
        Assert.Equal("Everything is the same here. Take care.", s.Notas.TextoNota.text);
        // Paging wraps around this two-page note: "next" from page 2 returns to page 1, and
        // "previous" from page 1 goes to page 2.
        Assert.True(host.Click("PaginaSiguiente"));
        Assert.Equal("Dear Talvator: I am writing to you from Hong Kong.", s.Notas.TextoNota.text);
        Assert.True(host.Click("PaginaAnterior"));
        Assert.Equal("Everything is the same here. Take care.", s.Notas.TextoNota.text);
        // Reading the note sets achievement slot 5.
        Assert.True(s.Logros.Logros[5]);

        // A second ClickNota closes the note and gives back both movement and interaction.
        Assert.True(host.Click("ClickNota"));
        Assert.False(s.Notas.Nota.gameObject.activeSelf);
        Assert.False(s.Master.leyendoNota);
        Assert.True(s.Movement.canMove);
        Assert.True(s.Raycast.PuedeInteractuar);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ANoteWithMoneyPaysItOnce()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        // The same note is read and closed twice, and the balance stays at 50 after the second
        // pass, so its money is paid only on the first reading.
        for (int i = 0; i < 2; i++)
        {
            ClickOn(host, "SobreDinero", 0.02f);
            Assert.True(host.Click("ClickNota"));
            Assert.Equal("For whoever finds it. Good luck.", s.Notas.TextoNota.text);
            // Botones is expected inactive here, because this note has only one page.
            Assert.False(s.Notas.Botones.activeSelf);
            Assert.True(host.Click("ClickNota"));
            Assert.Equal(50, s.Money.Dinero);
        }
        Assert.Equal(50, s.Logros.dineroTotalGanado);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void MoneyOnTheGroundIsPickedUpWithThePopupAndCountsAsEarned()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        ClickOn(host, "DineroSuelo", 0.02f);
        // By 0.4 s the money is credited, shown as "20R$" and counted as earned. Exactly one
        // NuevoDineroAnimScript exists, and it sits under NuevoDineroPoint.
        host.Wait(0.4f);
        Assert.Equal(20, s.Money.Dinero);
        Assert.Equal("20R$", s.Money.DineroText.text);
        Assert.Equal(20, s.Logros.dineroTotalGanado);
        Assert.Same(s.Money.NuevoDineroPoint, Assert.Single(Engine.FindAll<NuevoDineroAnimScript>()).transform.parent);
        // By 0.8 s in total, the ground money object has been deactivated.
        host.Wait(0.4f);
        Assert.False(s["DineroSuelo"].activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheTVTurnsOnWithItsAchievementAndOff()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        var tv = s.Get<TVScript>("TV");
        ClickOn(host, "TV");
        // The TV shows interference first (checked at 0.5 s). By 1.2 s it has switched to the
        // programme and set achievement slot 16.
        host.Wait(0.5f);
        Assert.True(tv.Interferencia.activeSelf);
        host.Wait(0.7f);
        Assert.False(tv.Interferencia.activeSelf);
        Assert.True(tv.Programa.activeSelf);
        Assert.True(s.Logros.Logros[16]);
        // A tap with no new aim turns it off, and by 0.5 s later the programme is hidden.
        host.Tap("mouse");
        host.Wait(0.5f);
        Assert.False(tv.encendido);
        Assert.False(tv.Programa.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WalkingIntoTheShopIsInsideAndOutAgainOutside()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        host.Scene.Face(s["PuertaTienda"].transform.position + new Vector3(0f, 1f, 0f), 2f);
        host.Wait(0.2f);
        // Outside, the fog particle system emits, and the volume read here is the baseline for the
        // indoor check.
        Assert.True(s.Master.fog.isEmitting);
        float outside = s.Master.sonidos.audioPlayer.volume;
        host.Hold("w");
        host.Wait(2f);
        host.Release("w");
        // Two seconds of holding w carries the player through the shop door. Indoors the fog stops
        // emitting and the player's volume halves (for example 0.8 becomes 0.4), compared to three
        // decimals.
        Assert.True(s.Master.estaInterior);
        Assert.False(s.Master.fog.isEmitting);
        Assert.Equal(outside / 2f, s.Master.sonidos.audioPlayer.volume, 3);
        // Walking back out for two seconds restores the fog and the full volume.
        host.Hold("s");
        host.Wait(2f);
        host.Release("s");
        Assert.False(s.Master.estaInterior);
        Assert.True(s.Master.fog.isEmitting);
        Assert.Equal(outside, s.Master.sonidos.audioPlayer.volume, 3);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheShopsPackerHidesItsThingsFarFromThePlayerAndShowsThemNear()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        GameObject shelf = s["EstanteTienda1"];
        host.Wait(1f);
        // After a second at the start position, the packer reports Empacados and the shelf is
        // inactive in the hierarchy.
        Assert.True(s.TiendaPacker.Empacados);
        Assert.False(shelf.activeInHierarchy);
        s.Face(s["PuertaTienda"].transform.position + new Vector3(0f, 1f, 0f), 3f);
        host.Wait(1f);
        // Once the player stands near the shop door, the packer unpacks. The shelf becomes active
        // and sits at the scene root with no parent.
        Assert.False(s.TiendaPacker.Empacados);
        Assert.True(shelf.activeInHierarchy);
        Assert.Null(shelf.transform.parent);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheApartmentDoorTakesThePlayerToWorkAndTheBusStopBringsHerHomeEachOnlyWhenItMay()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        s.Master.Teleport(s["CasaPoint"].transform);
        host.Wait(0.2f);
        ClickOn(host, "PuertaApartamento");
        // Before the test prepares the market and sets PuedeIr, the apartment door only shows a
        // refusal, and the player keeps moving.
        Assert.Equal("You can't go to the city right now", s.Raycast.InfoText.text);
        Assert.True(s.Movement.canMove);

        // The test prepares the market for work and sets PuedeIr before the second tap, which
        // starts the trip.
        s.Market.PrepararParaTrabajo();
        s.PuertaApartamento.PuedeIr = true;
        host.Wait(0.2f);
        host.Tap("mouse");
        // Movement is locked during the trip. By 1.6 s the outfit is the work one, the player is
        // at BusPoint, dondeEsta is 0 and the apartment is hidden. Movement returns by 4.2 s.
        Assert.False(s.Movement.canMove);
        host.Wait(1.6f);
        Assert.True(s.Master.AtuendoTrabajo.activeSelf);
        Assert.False(s.Master.AtuendoCasual.activeSelf);
        Assert.Equal(s["BusPoint"].transform.position, s.Player.transform.position);
        Assert.Equal(0, s.Master.dondeEsta);
        Assert.False(s["Apartamento"].activeInHierarchy);
        host.Wait(2.6f);
        Assert.True(s.Movement.canMove);

        ClickOn(host, "ParadaBus");
        // The bus stop likewise refuses until puedeIrse is set.
        Assert.Equal("You can't go home yet", s.Raycast.InfoText.text);
        s.BusStop.puedeIrse = true;
        host.Wait(0.2f);
        host.Tap("mouse");
        host.Wait(4.2f);
        // Only x and z are compared with the home point, to one decimal, so the player's height
        // there is not checked.
        Assert.Equal(s["CasaPoint"].transform.position.x, s.Player.transform.position.x, 1);
        Assert.Equal(s["CasaPoint"].transform.position.z, s.Player.transform.position.z, 1);
        Assert.Equal(1, s.Master.dondeEsta);
        Assert.True(s.Master.estaInterior);
        Assert.True(s.Master.AtuendoCasual.activeSelf);
        Assert.True(s["Apartamento"].activeInHierarchy);
        // Arriving home sets dondeEsta to 1 and the interior flag, switches to the casual outfit
        // and shows the apartment. It also leaves the shop packer packed.
        Assert.True(s.TiendaPacker.Empacados);
        Assert.True(s.Movement.canMove);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CtrlF1ShowsTheStatsAndCtrlF2TheLog()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        host.Hold("ctrl");
        // Ctrl stays held through every function-key tap here. F1 toggles the stats text
        // component, and F2 toggles the drawn log.
        host.Tap("f1");
        Assert.True(s.DebugOverlay.text.enabled);
        // The pattern fixes the version tag and the FPS figure but accepts any RAM figure.
        Assert.Matches(@"^.+ \(Alpha 0.1.0\)<br>FPS: 59<br>RAM: \d+MB<br>", s.DebugOverlay.text.text);
        host.Tap("f1");
        Assert.False(s.DebugOverlay.text.enabled);
        // The stats go through the text component, so nothing is drawn with immediate-mode GUI.
        Assert.Empty(GUI.Drawn);
        Debug.Log("estamos en el dia: 0 y el diaprogreso es: 0");
        host.Tap("f2");
        // The log is drawn as one GUI item: "..." on its own line, then the logged message.
        Assert.Equal("...\nestamos en el dia: 0 y el diaprogreso es: 0", Assert.Single(GUI.Drawn));
        host.Tap("f2");
        host.Release("ctrl");
        Assert.Empty(GUI.Drawn);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheCityDrawsItsParkedCarsPeopleAndOnePosterAtTheStart()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        // At the start, some parked cars are shown and some are hidden.
        Assert.Contains(s.Ciudad.Carros, c => c.activeSelf);
        Assert.Contains(s.Ciudad.Carros, c => !c.activeSelf);
        var posters = s.Ciudad.billboards[0].billboards.Select(b => b.GetComponent<MeshRenderer>().sharedMaterial.shader.name).ToArray();
        // The first two billboards of group 0 share the same material shader name, so they show
        // the same poster.
        Assert.Equal(posters[0], posters[1]);
        Assert.True(RenderSettings.fog);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PedestriansAndCarsComeOutOncePlayingAndWalkTheirRoutes()
    {
        Host host = Play.InPlay(1);
        Scene s = host.Scene;
        // Only copies made at run time carry the "(Clone)" suffix, so any pedestrian placed in the
        // scene is skipped.
        NPCWandererScript Walker() { return Engine.FindAll<NPCWandererScript>().FirstOrDefault(w => w.name.EndsWith("(Clone)")); }
        CarroWandererScript Car() { return Engine.FindAll<CarroWandererScript>().FirstOrDefault(); }
        Assert.True(host.WaitUntil(() => Walker() != null, 30f));
        NPCWandererScript walker = Walker();
        // The dialogue component is found by its type-name prefix. Its dialogScript field is read
        // by reflection and must be the scene's Dialog.
        MonoBehaviour talk = walker.GetComponents<MonoBehaviour>().Single(m => m.GetType().Name.StartsWith("NPC3Dials"));
        Assert.Same(s.Dialog, talk.GetType().GetField("dialogScript").GetValue(talk));
        Assert.Equal("InteractNPC", walker.tag);
        Assert.Equal(1.75f, walker.GetComponent<UnityEngine.AI.NavMeshAgent>().speed);
        // Caminando is 1 on spawn and 2 after four seconds, so the walker has moved on along its
        // route.
        Assert.Equal(1, walker.Caminando);
        host.Wait(4f);
        Assert.Equal(2, walker.Caminando);

        Assert.True(host.WaitUntil(() => Car() != null, 30f));
        CarroWandererScript car = Car();
        // The car must use one of the three car colours.
        Assert.Contains(car.GetComponent<MeshRenderer>().sharedMaterial.shader.name, new[] { "CarroRojo", "CarroAzul", "CarroBlanco" });
        host.Wait(2f);
        Assert.True(car.Camino > 1);
        Assert.True(car.carroSonido.isPlaying);
        // Unity-style == null holds for a destroyed object, so by this point the walker must have
        // been destroyed at its route's end.
        Assert.True(walker == null, "the pedestrian did not go away at the end of its route");
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RainStartsWithItsSoundAndStops()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        // Lluvia is called up to 100 times until it reports rain, so the test doesn't rely on any
        // single call starting it.
        for (int i = 0; i < 100 && !s.Master.estaLloviendo; i++) s.Master.Lluvia();
        Assert.True(s.Master.estaLloviendo);
        Assert.True(s.Master.rain.isPlaying);
        Assert.True(s.Master.sonidos.Lluvia.isPlaying);
        host.Wait(1f);
        // The rain sound fades in: it is between 0.2 and 0.4 after 1 s, and it settles near 0.6 by
        // 2.5 s.
        Assert.InRange(s.Master.sonidos.Lluvia.volume, 0.2f, 0.4f);
        host.Wait(1.5f);
        Assert.InRange(s.Master.sonidos.Lluvia.volume, 0.6f, 0.61f);
        // The same repeated calling stops the rain.
        for (int i = 0; i < 100 && s.Master.estaLloviendo; i++) s.Master.Lluvia();
        Assert.False(s.Master.estaLloviendo);
        // The rain particles stop emitting at once, and the sound has stopped by 2.5 s later.
        Assert.False(s.Master.rain.isEmitting);
        host.Wait(2.5f);
        Assert.False(s.Master.sonidos.Lluvia.isPlaying);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheRadioWorksWhileTheMarketIsOpenItsChoicesSwitchAndStepTheSongsAndItMovesOnByItself()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        ClickOn(host, "Radio", 0.1f);
        // Before the market is prepared, clicking the radio gives no info text and no dialogue
        // about it.
        Assert.Equal("", s.Raycast.InfoText.text);
        Assert.DoesNotContain("radio", s.Dialog.dialogText.text);

        s.Market.PrepararParaTrabajo();
        host.Tap("mouse");
        host.Wait(2.5f);
        // After the tap, the dialogue needs about 2.5 s before the question and its answer buttons
        // are checked.
        Assert.Contains("Should I turn on the radio?", s.Dialog.dialogText.text);
        Assert.Equal("Turn on", s.Decisions.Texto1.text);
        // When the radio is off, answer 1 turns it on with Radio1, and the player can move
        // afterwards.
        Assert.True(host.Click("Respuesta1"));
        Assert.True(s.Radio.Encendido);
        Assert.Equal("Radio1", s.Radio.emisor.clip.name);
        Assert.True(s.Radio.emisor.isPlaying);
        Assert.True(s.Movement.canMove);

        host.Wait(0.8f);
        host.Tap("mouse");
        host.Wait(2.5f);
        Assert.Contains("Should I turn off the radio?", s.Dialog.dialogText.text);
        // When the radio is on, answer 2 steps to the next song. After about 10 s the radio moves
        // on by itself to Radio3.
        Assert.True(host.Click("Respuesta2"));
        Assert.Equal("Radio2", s.Radio.emisor.clip.name);
        host.Wait(10.2f);
        Assert.Equal("Radio3", s.Radio.emisor.clip.name);

        host.Tap("mouse");
        host.Wait(2.5f);
        // Answer 3 steps back to the previous song, and answer 1 turns the radio off.
        Assert.True(host.Click("Respuesta3"));
        Assert.Equal("Radio2", s.Radio.emisor.clip.name);
        host.Wait(0.8f);
        host.Tap("mouse");
        host.Wait(2.5f);
        Assert.True(host.Click("Respuesta1"));
        Assert.False(s.Radio.Encendido);
        Assert.False(s.Radio.emisor.isPlaying);
        Assert.Empty(Engine.Errors);
    }
}
