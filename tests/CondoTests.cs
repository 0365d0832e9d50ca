/*
 * Plays the condominium sequence through a Host that aims, clicks, holds keys and advances time,
 * then checks scene state, prompts and achievements after each step. Most tests start from Cell,
 * which jumps straight into the cell through CondoShortcut, and use Take to put one item in hand
 * before aiming at a fixture. Each wait is sized to outlast the timed step that the next assertion
 * reads, so a longer game-side delay makes that assertion fail. Every test ends by requiring that
 * the engine logged no errors.
 */
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>The condominium: getting in and out, its puzzles, Helena, the kidnapper; and the tool chores in the city.</summary>
public class CondoTests
{
    /// <summary>
    /// Language index handed to Play.InPlay; every expected prompt below is an English string, so
    /// another value breaks the text assertions.
    /// </summary>
    const int English = 1;

    /// <summary>The player in the condominium's cell, as the days' cutscene leaves him, with the run set.</summary>
    static Host Cell()
    {
        // Starts a game and jumps to the cell, then gives the scene 0.1 s before ComenzoJuego has
        // to read true.
        Host host = Play.InPlay(English);
        Assert.True(host.Scene.CondoShortcut("cell"));
        host.Wait(0.1f);
        Assert.True(host.Scene.Condo.ComenzoJuego);
        return host;
    }

    /// <summary>Aims at the item, clicks, waits out the pick-up, and takes it in hand.</summary>
    static void Take(Host host, GameObject item)
    {
        // Aim returns whether the item could be targeted; the item's name becomes the failure
        // message.
        Assert.True(host.Aim(item.name), item.name);
        host.Tap("mouse");
        // The 0.8 s wait outlasts the pick-up, and Wheel(1) then scrolls to the picked item so
        // that currentObj is that same object.
        host.Wait(0.8f);
        host.Wheel(1);
        Assert.Same(item, host.Scene.Inventory.currentObj);
    }

    /// <summary>
    /// The raycast's info text, the string that each prompt assertion compares against.
    /// </summary>
    static string Prompt(Host host) { return host.Scene.Raycast.InfoText.text; }

    [Fact]
    public void TheEntranceTakesThePlayerInOnlyOnceOpenAndTheLiftOutLeavingHelenaGrantsAchievement20()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        Color fog = RenderSettings.fogColor;
        // First try, before the entrance is opened: three seconds later entroCondominio is still
        // false.
        host.Aim("EntradaCondominio");
        host.Tap("mouse");
        host.Wait(3f);
        Assert.False(s.Condo.entroCondominio);

        // Opening through the shortcut is what lets the same click work; the crosshair shows
        // RedCross while aimed at the entrance.
        s.CondoShortcut("open");
        host.Aim("EntradaCondominio");
        Assert.Equal("RedCross", s.Raycast.Crosshair.sprite.name);
        host.Tap("mouse");
        // Entering takes control away until the 3 s transition ends, and the player lands on
        // entradaPoint.
        Assert.False(s.Movement.canMove);
        host.Wait(3f);
        Assert.True(s.Condo.entroCondominio);
        Assert.True(s.Movement.canMove);
        // dondeEsta reads 2 while inside and is expected back at 0 once the player is out.
        Assert.Equal(2, s.Master.dondeEsta);
        Assert.True(s["Condominio"].activeInHierarchy);
        Assert.Equal(s.Condo.entradaPoint.position, s.Player.transform.position);
        Assert.False(s["ObstaculoEdificio"].activeSelf);
        // Fog turns black inside; the colour captured before entering must come back after
        // leaving.
        Assert.Equal(Color.black, RenderSettings.fogColor);

        // With SetJuego called but the lift still shut, the exit click does nothing: dondeEsta
        // stays 2.
        s.Condo.SetJuego();
        host.Aim("SalidaCondominio");
        host.Tap("mouse");
        host.Wait(3f);
        Assert.Equal(2, s.Master.dondeEsta);

        // Only after AbrioElevador does the exit take the player out to salidaPoint.
        s.Condo.AbrioElevador();
        host.Aim("SalidaCondominio");
        host.Tap("mouse");
        host.Wait(3f);
        Assert.True(s.Condo.salioCondominio);
        Assert.Equal(0, s.Master.dondeEsta);
        Assert.Equal(s.Condo.salidaPoint.position, s.Player.transform.position);
        Assert.Equal(fog, RenderSettings.fogColor);
        Assert.False(s["Condominio"].activeInHierarchy);
        Assert.False(s["Secuestrador"].activeInHierarchy);
        Assert.True(s["ObstaculoEdificio"].activeSelf);
        // Leaving sets health to 5 and grants achievement 20, which must also appear in Steam's
        // unlocked list as ACH_NoAcuerda.
        Assert.Equal(5, s.Health.Salud);
        Assert.True(s.Logros.Logros[20]);
        Assert.Contains("ACH_NoAcuerda", SteamUserStats.UnlockedAchievements);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheRockKnocksTheCellsBarLooseAndThenThePlayerGetsOut()
    {
        Host host = Cell();
        Scene s = host.Scene;
        RocaCeldaScript bar = s.Condo.RocaScript;
        Take(host, s.Condo.RocaObj);
        host.Aim("RocaCelda");
        Assert.Equal("Press <sprite=3> to hit the piece of metal", Prompt(host));
        // Up to 30 hits, 1.3 s apart so each strike finishes before the next; the loop stops as
        // soon as Salud reaches 0. With the 4 health points the wrong-item test expects, about
        // four hits are needed.
        for (int i = 0; i < 30 && bar.Salud > 0; i++)
        {
            host.Tap("mouse");
            host.Wait(1.3f);
        }
        Assert.Equal(0, bar.Salud);
        // At zero the metal block is unparented and made non-kinematic, so physics drops it, and
        // the prompt switches to the escape action.
        Assert.Null(bar.MetalBlock.transform.parent);
        Assert.False(bar.MetalBlock.GetComponent<Rigidbody>().isKinematic);
        Assert.Equal("Press <sprite=3> to escape", Prompt(host));
        host.Tap("mouse");
        // 2.6 s covers the escape, after which the player stands at PlayerTPPoint with movement
        // restored.
        host.Wait(2.6f);
        Assert.Equal(bar.PlayerTPPoint.position, s.Player.transform.position);
        Assert.True(s.Movement.canMove);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheOldKeyOpensTheOldDoorAndWidensTheKidnappersSearch()
    {
        Host host = Cell();
        Scene s = host.Scene;
        Take(host, s.Condo.llaveAntigua);
        host.Aim("PuertaAntigua");
        Assert.Equal("Press <sprite=3> to open the door", Prompt(host));
        host.Tap("mouse");
        // Using the key consumes it: the key object is hidden and Slot1 emptied in the same frame
        // as the click.
        Assert.False(s.Condo.llaveAntigua.activeSelf);
        Assert.Null(s.Inventory.Slot1);
        Assert.Equal("PuertaAntiguaAbierta", s.Condo.puertascript.anim.CurrentState(0));
        // Opening the old door leaves the kidnapper with four search points; the forklift test
        // expects the same count.
        Assert.Equal(4, s.Secuestrador.searchPoints.Count);
        // The door's obstacle stays on right after the click and is off 3.1 s later.
        Assert.True(s.Condo.puertascript.Obstaculo.activeSelf);
        host.Wait(3.1f);
        Assert.False(s.Condo.puertascript.Obstaculo.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DieselHeldInFillsTheForkliftThenItStartsAndMovesOutOfTheWay()
    {
        Host host = Cell();
        Scene s = host.Scene;
        ForklifkScript fork = s.Condo.forkScript;
        Take(host, s.Condo.Diesel);
        host.Aim("Forklift");
        Assert.Equal("Press <sprite=3> to fill the tank", Prompt(host));
        // Holding the click fills the tank: after 1 s the prompt starts with Filling and the
        // diesel particles play; 1 + 2.2 = 3.2 s of holding in all.
        host.Hold("mouse");
        host.Wait(1f);
        Assert.StartsWith("Filling", Prompt(host));
        Assert.True(fork.DieselParticles.isPlaying);
        host.Wait(2.2f);
        host.Release("mouse");
        // One frame after release lets the prompt change to the start action.
        host.Frame();
        Assert.Equal("Press <sprite=3> to turn on the forklift", Prompt(host));
        host.Tap("mouse");
        // Starting plays ForkliftMover, and 5.1 s later its obstacle is gone.
        Assert.Equal("ForkliftMover", fork.anim.CurrentState(0));
        host.Wait(5.1f);
        Assert.False(fork.Obstaculo.activeSelf);
        Assert.Equal(4, s.Secuestrador.searchPoints.Count);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheCrowbarBreaksEachOfTheThreePlanksAndTheLastOneClearsThePassage()
    {
        Host host = Cell();
        Scene s = host.Scene;
        Take(host, s.Condo.Palanca);
        foreach (TablaScript plank in s.Condo.Tablas)
        {
            Assert.True(plank.Obstaculo.activeSelf);
            host.Aim(plank.name);
            Assert.Equal("Press <sprite=3> repeatedly to break the table", Prompt(host));
            // Up to 20 taps per plank, stopping once tablaRota is set; a broken plank turns
            // non-kinematic.
            for (int i = 0; i < 20 && !plank.tablaRota; i++) host.Tap("mouse");
            Assert.True(plank.tablaRota);
            Assert.False(plank.GetComponent<Rigidbody>().isKinematic);
        }
        // Each plank's obstacle was on before its own breaking; after all three break, the one
        // read through the first plank is off.
        Assert.False(s.Condo.Tablas[0].Obstaculo.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheValveIsPutInPlaceThenTurnedUntilTheLiftOpens()
    {
        Host host = Cell();
        Scene s = host.Scene;
        ValvulaScript valve = s.Condo.valvScript;
        Take(host, s.Condo.Valvula);
        host.Aim("ValvulaElevador");
        Assert.Equal("Press <sprite=3> to place the valve", Prompt(host));
        // Placing the valve sets tieneValvula and hides the valve item; the frame after lets the
        // prompt switch to rotating.
        host.Tap("mouse");
        Assert.True(valve.tieneValvula);
        Assert.False(s.Condo.Valvula.activeSelf);
        host.Frame();
        Assert.Equal("Press <sprite=3> to rotate the valve", Prompt(host));
        // The first 3 s hold leaves giradoPorcentaje between 0.4 and 0.5 a second after release,
        // with the lift still shut.
        host.Hold("mouse");
        host.Wait(3f);
        host.Release("mouse");
        host.Wait(1f);
        Assert.False(s.Condo.puedeSalir);
        Assert.InRange(valve.giradoPorcentaje, 0.4f, 0.5f);
        // A second hold of 3.8 s, 6.8 s in all, completes the turn: puedeSalir becomes true and
        // the valve stops accepting interaction.
        host.Hold("mouse");
        host.Wait(3.8f);
        host.Release("mouse");
        Assert.True(s.Condo.puedeSalir);
        Assert.False(valve.puedeInteractuar);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheKeysFreeHelenaWhoThanksThePlayerAndHerAchievementFollows()
    {
        Host host = Cell();
        Scene s = host.Scene;
        Take(host, s.Condo.HelenaLlaves);
        host.Aim("CeldaHelena");
        Assert.Equal("Press <sprite=3> to open the cell", Prompt(host));
        // Opening the cell freezes the player; the thank-you line is up at 3.3 s.
        host.Tap("mouse");
        Assert.False(s.Movement.canMove);
        host.Wait(3.3f);
        Assert.Equal("<color=#FFFFFF>Thank you so much! Thank you! Thank you! Thank you! I will never forget you, thank you!", s.Dialog.dialogText.text);
        host.Wait(1.5f);
        // At 4.8 s Helena is gone and salvoHelena set, but the achievement is still off; by 5.9 s
        // control is back and it is granted.
        Assert.False(s["HelenaSecuestrada"].activeSelf);
        Assert.True(s.Dias.salvoHelena);
        Assert.False(s.Logros.Logros[LogrosController.Logro.HelenaLiberada]);
        host.Wait(1.1f);
        Assert.True(s.Movement.canMove);
        Assert.True(s.Logros.Logros[LogrosController.Logro.HelenaLiberada]);
        Assert.Contains("ACH_GoodHeart", SteamUserStats.UnlockedAchievements);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheWrongItemOrNoneLeavesEachPuzzleAsItWasAndTheForkliftOnlyFailsToStartNoisily()
    {
        Host host = Cell();
        Scene s = host.Scene;
        // Empty-handed, no fixture shows a prompt, and the click is expected to change nothing.
        foreach (string fixture in new[] { "RocaCelda", "PuertaAntigua", "Tabla1", "ValvulaElevador" })
        {
            host.Aim(fixture);
            Assert.Equal("", Prompt(host));
            host.Tap("mouse");
        }
        // The lamp is the wrong tool for each fixture: no prompt carries a sprite action, and each
        // click gets 1.5 s to act.
        Take(host, s.Condo.Lampara);
        foreach (string fixture in new[] { "RocaCelda", "PuertaAntigua", "Tabla1", "ValvulaElevador", "CeldaHelena" })
        {
            host.Aim(fixture);
            Assert.DoesNotContain("<sprite", Prompt(host));
            host.Tap("mouse");
            host.Wait(1.5f);
        }
        // Every puzzle is as it started: rock at 4, door obstacle on, first plank whole, no valve,
        // Helena still held, lamp still in hand.
        Assert.Equal(4, s.Condo.RocaScript.Salud);
        Assert.True(s.Condo.puertascript.Obstaculo.activeSelf);
        Assert.False(s.Condo.Tablas[0].tablaRota);
        Assert.False(s.Condo.valvScript.tieneValvula);
        Assert.False(s.Dias.salvoHelena);
        Assert.True(s["HelenaSecuestrada"].activeSelf);
        Assert.Same(s.Condo.Lampara, s.Inventory.currentObj);

        host.Aim("Forklift");
        // The forklift offers its start action even without diesel; the click plays NoArranca and
        // its obstacle is still on 5.5 s later.
        Assert.Equal("Press <sprite=3> to turn on the forklift", Prompt(host));
        host.Tap("mouse");
        Assert.True(s.Condo.forkScript.NoArranca.isPlaying);
        host.Wait(5.5f);
        Assert.True(s.Condo.forkScript.Obstaculo.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    /// <summary>Out of the cell (as escaping leaves him), the player walks into the kidnapper's trigger.</summary>
    static void WakeTheKidnapper(Host host)
    {
        Scene s = host.Scene;
        // From the escape point, 1.2 s of walking forward crosses the trigger, after which Estado
        // must read 1.
        s.Master.Teleport(s.Condo.RocaScript.PlayerTPPoint);
        host.Hold("w");
        host.Wait(1.2f);
        host.Release("w");
        Assert.Equal(1, s.Secuestrador.Estado);
    }

    /// <summary>Puts the player at this far before (or, negative, behind) the kidnapper, facing him.</summary>
    static void StandBefore(Host host, float metres)
    {
        Transform k = host.Scene.Secuestrador.transform;
        // k.forward times metres puts the player in front for positive values and behind for
        // negative ones; LookAt turns him toward the kidnapper and 0.3 s lets the kidnapper react.
        host.Scene.Player.transform.position = k.position + k.forward * metres;
        host.Scene.Player.transform.LookAt(k.position);
        host.Wait(0.3f);
    }

    [Fact]
    public void WokenByItsTriggerTheKidnapperSearchesItsPointsThenSeesChasesAndHurtsThePlayer()
    {
        Host host = Cell();
        Scene s = host.Scene;
        SecuestradorScript k = s.Secuestrador;
        Assert.Equal(0, k.Estado);
        WakeTheKidnapper(host);
        // The activator is switched off once crossed.
        Assert.False(s.Condo.SecuestradorActivador.activeSelf);
        Vector3 start = k.transform.position;
        // After 6.6 s his target is one of PuntosParte1; a second later he must be more than 1 m
        // closer to it than where he started, and walking.
        host.Wait(6.6f);
        Assert.Contains(k.currentSearching, s.Condo.PuntosParte1);
        host.Wait(1f);
        Assert.True(Vector3.Distance(k.transform.position, k.currentSearching.position) < Vector3.Distance(start, k.currentSearching.position) - 1f);
        Assert.True(k.GetComponent<Animator>().GetBool("Walking"));

        // Five metres in front puts Estado at 2 and starts the jumpscare; within 4 s a hit drops
        // Salud below 3, landing at exactly 2 with the player stunned and frozen.
        StandBefore(host, 5f);
        Assert.Equal(2, k.Estado);
        Assert.True(s.Health.Jumpscared);
        Assert.True(host.WaitUntil(() => s.Health.Salud < 3, 4f), "the kidnapper never hit the player");
        Assert.Equal(2, s.Health.Salud);
        Assert.True(s.Health.aturdido);
        Assert.False(s.Movement.canMove);
        Assert.Equal("NuevoDaño", s.Health.DañoAnim.CurrentState(0));
        Assert.Equal("Attack", k.GetComponent<Animator>().CurrentState(0));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheKidnapperMissesThePlayerBehindHimButHearsTheNoiseTrapAndFindsHimThere()
    {
        Host host = Cell();
        Scene s = host.Scene;
        SecuestradorScript k = s.Secuestrador;
        WakeTheKidnapper(host);
        // Five metres behind him leaves Estado at 1.
        StandBefore(host, -5f);
        Assert.Equal(1, k.Estado);

        Transform trap = s["RuidoColision"].transform;
        // Placed 2.5 m short of the trap along -z with identity rotation, so walking forward moves
        // the player along +z into it.
        s.Player.transform.position = trap.position + new Vector3(0f, 0f, -2.5f);
        s.Player.transform.rotation = Quaternion.identity;
        host.Hold("w");
        // Within 2 s the trap becomes his target and his NavMeshAgent destination, its sound
        // plays, and one second later Estado reaches 2.
        Assert.True(host.WaitUntil(() => k.currentSearching == trap, 2f), "the kidnapper never heard the trap");
        host.Release("w");
        Assert.Equal(trap.position, k.GetComponent<UnityEngine.AI.NavMeshAgent>().destination);
        Assert.True(trap.GetComponent<AudioSource>().isPlaying);
        Assert.Equal(1, k.Estado);
        host.Wait(1f);
        Assert.Equal(2, k.Estado);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DayThreesKidnapperRunsAtThePlayerAndHisBatStunsHim()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        // Day 3's kidnapper stuns within 3 s, leaving Salud at 3 and the black screen fully
        // opaque; the player is still stunned 6 s later.
        host.Face("SecuestradorD3");
        host.Show("SecuestradorD3");
        Assert.True(host.WaitUntil(() => s.Health.aturdido, 3f), "the bat never stunned the player");
        Assert.Equal(3, s.Health.Salud);
        Assert.False(s.Movement.canMove);
        Assert.Equal(1f, s.Blackscreen.GetComponent<UnityEngine.UI.Image>().color.a);
        host.Wait(6f);
        Assert.True(s.Health.aturdido);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void Day8sKidnappingAtTheTillClosesTheStoreAndItsKidnapperStunsThePlayer()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        SecuestroScript secuestro = s.Dias.secuestro;
        // The store is readied for work and the player set 1 m from the kidnapping spot along z
        // before Secuestro is called directly.
        s.Market.PrepararParaTrabajo();
        host.Show("Secuestro");
        s.Player.transform.position = secuestro.transform.position + new Vector3(0f, 0f, 1f);
        host.Frame();
        secuestro.Secuestro();
        host.Frame();
        Assert.True(secuestro.comenzoSecuestro);
        // The kidnapping closes the store: manager light off, power-cut sound, obstacle on, first
        // door locked and in its Cerrar state.
        Assert.False(s.Market.Abierto);
        Assert.False(s.Market.LuzGerente.activeSelf);
        Assert.True(secuestro.LuzCortada.isPlaying);
        Assert.True(secuestro.Obstaculos[0].activeSelf);
        Assert.False(secuestro.PuertasMercado[0].SePuedeAbrir);
        Assert.Equal("Cerrar", secuestro.PuertasMercado[0].doorAnim.CurrentState(0));
        // The kidnapper appears after 3 s and stuns within 5 s; 4.6 s later he, the obstacle and
        // the door lock are all undone.
        host.Wait(3f);
        Assert.True(secuestro.Secuestrador.activeSelf);
        Assert.True(host.WaitUntil(() => s.Health.aturdido, 5f), "the kidnapper never stunned the player");
        host.Wait(4.6f);
        Assert.False(secuestro.Secuestrador.activeSelf);
        Assert.False(secuestro.Obstaculos[0].activeSelf);
        Assert.True(secuestro.PuertasMercado[0].SePuedeAbrir);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ReadingTheFolderInTheOfficeShutsTheDoorAndTheKidnapperBehindStunsThePlayer()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        // Entering after opening; 2.6 s covers the transition before the office door is opened.
        s.CondoShortcut("open");
        host.Aim("EntradaCondominio");
        host.Tap("mouse");
        host.Wait(2.6f);
        GameObject folder = s.Condo.Carpeta;
        Assert.True(folder.activeSelf);
        host.Aim("PuertaOficina");
        host.Tap("mouse");
        Assert.True(s.Condo.puertaOficina.Abierta);
        host.Wait(0.8f);

        host.Aim(folder.name);
        // Facing is captured before reading so the turn-around can be checked.
        float facing = s.Player.transform.eulerAngles.y;
        NotaScript nota = folder.GetComponent<NotaScript>();
        host.Tap("mouse");
        // The first ClickNota shows the folder text and the second closes it, followed by the
        // player's line.
        Assert.True(host.Click("ClickNota"));
        Assert.StartsWith("Shipments", nota.notac.TextoNota.text);
        Assert.True(host.Click("ClickNota"));
        host.Wait(1f);
        Assert.StartsWith("<color=#FFFFFF>This folder", s.Dialog.dialogText.text);
        Assert.False(folder.GetComponent<MeshRenderer>().enabled);
        host.Wait(1f);
        Assert.False(s.Condo.puertaOficina.Abierta);
        Assert.Equal("Cerrar", s.Condo.puertaOficina.doorAnim.CurrentState(0));
        host.Wait(1.8f);
        Assert.True(s["SecuestradorCarpeta"].activeSelf);
        Assert.Equal("Attack", s["SecuestradorCarpeta"].GetComponent<Animator>().CurrentState(0));
        host.Wait(1f);
        Assert.True(s.Health.aturdido);
        // The player ends facing the other way, compared to one decimal place; % 360 handles the
        // wrap, for example 270 + 180 = 450 becomes 90.
        Assert.Equal((facing + 180f) % 360f, s.Player.transform.eulerAngles.y, 1);
        Assert.False(s["SecuestradorCarpeta"].activeSelf);
        Assert.False(folder.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithTheShovelHeldFiveSecondsOfDiggingClearTheSpotWhichWithoutItAsksForATool()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        // Without the shovel the spot only asks for a tool.
        host.Aim("TierraCavar");
        Assert.Equal("You need something to dig this", Prompt(host));
        Take(host, s["Pala"]);
        host.Aim("TierraCavar");
        Assert.Equal("Press <sprite=3> to dig this land", Prompt(host));
        // After 2.5 s of holding, the prompt starts with Digging and the spot is still there; at
        // 5.1 s in all it is gone.
        host.Hold("mouse");
        host.Wait(2.5f);
        Assert.StartsWith("Digging", Prompt(host));
        Assert.True(s.Cavar.cavarParticulas.isPlaying);
        Assert.True(s["TierraCavar"].activeSelf);
        host.Wait(2.6f);
        host.Release("mouse");
        Assert.False(s["TierraCavar"].activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void WithThePliersAboutThirtyClicksCutTheWireWhichWithoutThemAsksForATool()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        host.Aim("Alambre");
        Assert.Equal("You need something to cut these wires", Prompt(host));
        Take(host, s["Alicate"]);
        host.Aim("Alambre");
        Assert.Equal("Press <sprite=3> repeatedly to cut these wires", Prompt(host));
        int clicks = 0;
        // Collider turning off marks the cut; the 40-click cap stops the loop if it never does,
        // and the count must land between 29 and 33.
        for (; clicks < 40 && s.Alambre.GetComponent<Collider>().enabled; clicks++) host.Tap("mouse");
        Assert.InRange(clicks, 29, 33);
        Assert.Equal("AlambreRoto", s.Alambre.GetComponent<Renderer>().sharedMaterial.name);
        Assert.Empty(Engine.Errors);
    }
}
