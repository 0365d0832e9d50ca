/*
 * Plays the supermarket job end to end through a Host, using simulated keys, mouse and wheel.
 * Helpers build each step from the one before: InPlay starts a game with the player active, Aim
 * places and turns the player toward an object, Take and Select put an item in hand, and Working
 * opens the shift and clocks in. Most tests narrow the chore pools and turn off customer spawning
 * first, then spawn customers or thieves themselves, so each run follows a known path. The
 * assertions check chore completion tags, board and fault texts, money, and that the engine logged
 * no errors.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MarketTests
{
    // ---- helpers ----

    /// <summary>A fresh game in Spanish with the player in play, as the game leaves it after a load.</summary>
    static Host InPlay(Action<Scene> inspector = null)
    {
        // Each game gets its own save folder, so no state carries over from another test.
        string folder = Play.NewFolder();
        Engine.Reset(folder);
        // The language and tutorial prefs are saved before Start, so the game already reads them
        // on its first frame.
        PlayerPrefs.SetInt("idioma", 0);
        PlayerPrefs.SetInt("tutos", 0);
        PlayerPrefs.Save();
        Host host = Play.Start(folder);
        // The inspector runs before the first frame, so any fields it changes are in place when
        // the scene starts.
        inspector?.Invoke(host.Scene);
        host.Frame();
        Scene s = host.Scene;
        // Hides the menu camera and menu, then enables the player, its canvas and camera movement,
        // which is the state this helper's doc calls "after a load".
        s.MenuCam.SetActive(false);
        s.Menu.MenuCanvas.SetActive(false);
        s.Menu.gameObject.SetActive(false);
        s.Player.SetActive(true);
        s.PlayerCanvas.SetActive(true);
        s.Master.ActivarCamaraMovimiento();
        host.Frame();
        return host;
    }

    /// <summary>The player walks into the clock-in trigger from a step away.</summary>
    static void ClockIn(Host host)
    {
        GameObject trigger = host.Scene.Market.TrabajoTriggerer;
        // Starts one unit below and two units behind the trigger, then walks forward with w for at
        // most three seconds until the shift starts.
        host.Scene.Player.transform.position = trigger.transform.position + new Vector3(0f, -1f, -2f);
        host.Scene.Face(trigger.transform.position);
        host.Hold("w");
        Assert.True(host.WaitUntil(() => host.Scene.Market.estaTrabajando, 3f), "the shift never started");
        host.Release("w");
        host.Frame();
    }

    /// <summary>Puts the player a step before a thing, on the side facing the street (behind the till), looking at its collider's middle.</summary>
    static void Aim(Host host, GameObject target, float distance = 1.2f)
    {
        Vector3 at = Host.Middle(target);
        // The height is taken from Scene.MarketPos, not from the target, and the player stands
        // distance units toward -z from the target's middle.
        host.Scene.Player.transform.position = new Vector3(at.x, Scene.MarketPos.y, at.z - distance);
        host.Scene.Face(at, distance);
        host.Frame();
    }

    /// <summary>Aims at a thing and clicks it.</summary>
    static void Click(Host host, GameObject target)
    {
        Aim(host, target);
        host.Tap("mouse");
    }

    /// <summary>Picks a thing up and takes it in hand (the wheel to its slot).</summary>
    static void Take(Host host, GameObject item)
    {
        // Turns the wheel, at most five times, until the current slot is empty, so the pickup does
        // not replace what is already in hand.
        for (int i = 0; i < 5 && host.Scene.Inventory.currentObj != null; i++) host.Wheel(1);
        Click(host, item);
        // A picked-up item is parented to the inventory's InvPoint.
        Assert.True(item.transform.parent == host.Scene.Inventory.InvPoint, item.name + " was not picked up");
        // Waits before selecting, then turns to the item's slot.
        host.Wait(0.8f);
        Select(host, item);
    }

    /// <summary>Turns the wheel until the thing is in hand.</summary>
    static void Select(Host host, GameObject item)
    {
        for (int i = 0; i < 5 && host.Scene.Inventory.currentObj != item; i++) host.Wheel(1);
        // Fails if five turns of the wheel never reached the item.
        Assert.Same(item, host.Scene.Inventory.currentObj);
    }

    /// <summary>
    /// Joins the logged engine errors into one message, so a failed error check shows them.
    /// </summary>
    static string Errors() { return string.Join("\n", Engine.Errors); }

    /// <summary>The shift opened as the day opens it, with the player clocked in.</summary>
    static MarketController Working(Host host)
    {
        // Opens the shift the way the day opens it, waits one second, then clocks in.
        host.Scene.Market.PrepararParaTrabajo();
        host.Wait(1f);
        ClockIn(host);
        return host.Scene.Market;
    }

    /// <summary>A customer from the spawner's call, once the products are on the counter.</summary>
    static NPCClienteScript CustomerAtTheTill(Host host)
    {
        MarketController market = host.Scene.Market;
        market.SpawnearCliente();
        // The customer just spawned is the last entry in Clientes.
        NPCClienteScript c = market.Clientes[market.Clientes.Count - 1].GetComponent<NPCClienteScript>();
        // Waits until the customer is handing products over and its basket exists but is hidden;
        // this can take up to 70 seconds of walking and shopping.
        Assert.True(host.WaitUntil(() => c.EntregandoProductos && c.CanastaActual != null && !c.CanastaActual.activeSelf, 70f), "the customer never handed the products over");
        return c;
    }

    /// <summary>
    /// Takes the customer's payment as it comes (the customer tosses a coin between cash and card):
    /// cash goes in the register, which gives the change to hand back; a card goes on the machine
    /// until it is approved, and goes back. Returns what is handed back.
    /// </summary>
    static GameObject TakePayment(Host host, NPCClienteScript c)
    {
        MarketController market = host.Scene.Market;
        Assert.True(host.WaitUntil(() => c.DineroTarjeta != null, 3f), "the customer never paid");
        GameObject paid = c.DineroTarjeta;
        Take(host, paid);
        // FormaDePago 1 is the cash path; any other value goes to the card machine.
        if (c.FormaDePago == 1)
        {
            Click(host, host.Scene["CajaRegistradora"]);
            Assert.False(paid.activeSelf);
            // Which change object the register gives depends on the sale total: under 20 gives
            // Dinero[0], under 50 gives Dinero[1], anything else gives Dinero[2]. For example, a
            // total of 35 expects the clone of Dinero[1].
            Assert.Equal(market.Dinero[market.ventaTotal < 20 ? 0 : market.ventaTotal < 50 ? 1 : 2].name + "(Clone)", market.Cambio.name);
            Assert.Equal("Abrir", host.Scene.Get<Animator>("CajaRegistradora").CurrentState(0));
            Take(host, market.Cambio);
            host.Frame();
            // Taking the change closes the register again.
            Assert.Equal("Cerrar", host.Scene.Get<Animator>("CajaRegistradora").CurrentState(0));
            return market.Cambio;
        }
        Click(host, host.Scene["Maquininha"]);
        // The machine first shows the waiting screen, then the approved screen within eight
        // seconds, and only after that is the card marked as charged.
        Assert.True(host.Scene["Aguarde"].activeSelf);
        Assert.True(host.WaitUntil(() => host.Scene["Aprovado"].activeSelf, 8f), "the card was never approved");
        Assert.True(paid.GetComponent<TarjetaScript>().Cobrada);
        Take(host, paid);
        return paid;
    }

    /// <summary>Aims at the customer across the counter and clicks, with what is in hand.</summary>
    static void Hand(Host host, NPCClienteScript c)
    {
        Aim(host, c.gameObject);
        host.Tap("mouse");
    }

    /// <summary>The Inspector's chore pools narrowed to one chore each (in the test's scene), so the shift picks these three.</summary>
    static void Chores(Scene s, Component first, Component second, Component third)
    {
        // Spawning is turned off so that no customer gets in the way of the chores.
        s.Market.spawnearClientes = false;
        // Each pool is filled with nine copies of one chore, so whatever the shift picks from a
        // pool is that chore.
        s.MarketTareas.Tareas1 = Enumerable.Repeat(first.gameObject, 9).ToArray();
        s.MarketTareas.Tareas2 = Enumerable.Repeat(second.gameObject, 9).ToArray();
        s.MarketTareas.Tareas3 = Enumerable.Repeat(third.gameObject, 9).ToArray();
    }

    /// <summary>Holds the click while stepping left and right (work that needs the player walking), until done.</summary>
    static void WorkWalking(Host host, Func<bool> done, float max)
    {
        host.Hold("mouse");
        // Each step lasts 0.3 seconds, so max bounds the number of steps: 12 seconds allows 40
        // steps. Steps alternate between a and d so the player keeps moving on the spot.
        for (int i = 0; i * 0.3f < max && !done(); i++)
        {
            string key = i % 2 == 0 ? "a" : "d";
            host.Hold(key);
            host.Wait(0.3f);
            host.Release(key);
        }
        host.Release("mouse");
        host.Frame();
    }

    /// <summary>Clicks again and again (work done by pressing), until done.</summary>
    static void Pump(Host host, Func<bool> done, int max = 60)
    {
        // Taps the mouse at most max times, stopping early once done.
        for (int i = 0; i < max && !done(); i++) host.Tap("mouse");
        host.Frame();
    }

    /// <summary>Holds the click (work done by holding) until done.</summary>
    static void HoldClick(Host host, Func<bool> done, float max)
    {
        host.Hold("mouse");
        host.WaitUntil(done, max);
        host.Release("mouse");
        host.Frame();
    }

    /// <summary>
    /// A finished chore is tagged TareaCompleta; a reset chore is Untagged.
    /// </summary>
    static bool Done(Component chore) { return chore.CompareTag("TareaCompleta"); }

    /// <summary>The board: each of the shift's three chores struck through.</summary>
    static void AllStruck(Host host)
    {
        host.Frame();
        MarketController market = host.Scene.Market;
        foreach (string line in new[] { market.TareaString1, market.TareaString2, market.TareaString3 })
            Assert.Contains("<s>-" + line + "</s>", host.Scene.MarketTareas.TextoTareas.text);
        Assert.True(host.Scene.MarketTareas.TerminoTareas);
    }

    /// <summary>A thief from the spawner's call.</summary>
    static NPCLadronScript Thief(Host host)
    {
        MarketController market = host.Scene.Market;
        market.SpawnearLadron();
        // The thief just spawned is the last entry in Clientes.
        return market.Clientes[market.Clientes.Count - 1].GetComponent<NPCLadronScript>();
    }

    /// <summary>The soap, the toilet and the insects, the quick chores, done.</summary>
    static void QuickChoresDone(Host host)
    {
        Scene s = host.Scene;
        Take(host, s.TareaJabon.JabonObj);
        Aim(host, s.TareaJabon.dispensadorScript.gameObject);
        Pump(host, () => Done(s.TareaJabon));
        Take(host, s.TareaPoceta.PlungerObj);
        Aim(host, s.TareaPoceta.PocetaCube);
        Pump(host, () => Done(s.TareaPoceta));
        Take(host, s.TareaInsectos.Insecticida);
        Aim(host, s.TareaInsectos.Insectos);
        HoldClick(host, () => Done(s.TareaInsectos), 4f);
        // These three chores match the pools set by the fuse-box tests, so the board ends with
        // every chore done.
        AllStruck(host);
    }

    static string FuseSays(Host host)
    {
        // Returns the hint shown while aiming at the fuse box, which states whether the market can
        // be closed.
        Aim(host, host.Scene.Fusible.gameObject);
        return host.Scene.Raycast.InfoText.text;
    }

    // ---- the jobs ----

    [Fact]
    public void ClockingInStartsTheShiftWhichEndsAfterItsTime()
    {
        // A three-minute shift with a spawn rate of 2 seconds, so a customer arrives quickly and
        // the shift ends within the test.
        Host host = InPlay(s => { s.Market.minutosTrabajo = 3; s.Market.clientesSpawnRate = 2f; });
        MarketController market = host.Scene.Market;
        market.PrepararParaTrabajo();
        host.Wait(1f);
        Assert.True(market.Abierto);
        Assert.All(market.Luces, l => Assert.True(l.activeSelf));
        Assert.True(market.TrabajoTriggerer.activeSelf);
        string board = host.Scene.MarketTareas.TextoTareas.text;
        Assert.StartsWith("<align=center><b>TAREAS PENDIENTES", board);
        // The board lists three chores: three "<br>-" separators give four pieces when split.
        Assert.Equal(3, board.Split("<br>-").Length - 1);
        Assert.True(new[] { market.Tarea1, market.Tarea2, market.Tarea3 }.All(t => t.activeSelf));

        ClockIn(host);
        Assert.False(market.TrabajoTriggerer.activeSelf);
        Assert.Contains("Bienvenida", host.Scene.Cajero.Gracias.text);
        Assert.True(host.Scene.Cajero.Pantalla.activeSelf);
        Assert.True(host.WaitUntil(() => market.Clientes.Count > 0, 3f), "no customer came");
        Assert.NotNull(market.Clientes[0].GetComponent<NPCClienteScript>());

        Click(host, host.Scene.MarketClock.gameObject);
        // The clock's dialog reports the minutes that remain.
        Assert.True(host.WaitUntil(() => host.Scene.Dialog.dialogText.text.Contains("Faltan 1 minutos"), 2f), host.Scene.Dialog.dialogText.text);

        Assert.True(host.WaitUntil(() => market.TerminoTrabajo, 2f), "the shift never ended");
        Assert.False(market.estaTrabajando);
        int customers = Engine.FindAll<NPCClienteScript>().Length;
        host.Wait(2f);
        // Once the shift has ended, no new customers appear during the next two seconds.
        Assert.Equal(customers, Engine.FindAll<NPCClienteScript>().Length);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ACustomerIsRungUpPaysTakesTheBagAndLeaves()
    {
        Host host = InPlay(s => s.Market.spawnearClientes = false);
        MarketController market = Working(host);
        NPCClienteScript c = CustomerAtTheTill(host);
        Assert.Same(c.gameObject, market.ClientePagando);
        Assert.True(market.BolsaVenta.activeSelf);
        Assert.InRange(c.Productos.Count, 2, 4);
        // Each product sits on one of the cashier's points.
        Assert.All(c.Productos, p => Assert.Contains(p.transform.position, market.CajeroPoints.Select(t => t.position)));

        // The expected total adds each price as its product is scanned. For example, prices 5 then
        // 8 show "Total a pagar: 5R$" and then "Total a pagar: 13R$".
        int total = 0;
        // Iterates over a copy of the product list.
        foreach (GameObject p in c.Productos.ToArray())
        {
            ProductoScript product = p.GetComponent<ProductoScript>();
            total += product.precio;
            Take(host, p);
            Click(host, host.Scene["LaserMercado"]);
            Assert.True(product.pagado);
            Assert.Equal(product.nombre, host.Scene.Cajero.Producto.text);
            Assert.Equal("Coste: " + product.precio + "R$", host.Scene.Cajero.Precio.text);
            Assert.Equal("Total a pagar: " + total + "R$", host.Scene.Cajero.Total.text);
            Click(host, market.BolsaVenta);
            Assert.True(product.embolsado);
            // Bagging a product hides it. After the last product the open bag is hidden and the
            // filled bag appears in ProductosEnBolsa.
            Assert.False(p.activeSelf);
        }
        Assert.Equal(total, market.ventaTotal);
        Assert.False(market.BolsaVenta.activeSelf);
        GameObject bag = market.ProductosEnBolsa;
        Assert.NotNull(bag);

        GameObject back = TakePayment(host, c);
        // The change or card is handed back first and the bag second; each hand-over sets its own
        // flag on the customer.
        Hand(host, c);
        Assert.True(c.CambioEntregado);
        Assert.False(back.activeSelf);
        Take(host, bag);
        Hand(host, c);
        Assert.True(c.BolsaEntregada);
        Assert.NotNull(c.BolsaActual);
        // Once the bag is handed over, the customer is no longer counted in the market or at the
        // till, and its walking stage is the one the test expects.
        Assert.Equal(6, c.caminando);
        Assert.Empty(market.Clientes);
        Assert.Null(market.ClientePagando);
        Assert.StartsWith("Muchas Gracias por su compra!", host.Scene.Cajero.Gracias.text);
        // The customer must reach one of the WaypointsIda points, within 0.1 units, inside 15
        // seconds.
        Assert.True(host.WaitUntil(() => market.WaypointsIda.Any(t => Vector3.Distance(t.position, c.transform.position) < 0.1f), 15f), "the customer never walked out");
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ChoresRestockSweepAndHangPosters()
    {
        Host host = InPlay(s => Chores(s, s.TareaCajas, s.TareaBarrer, s.TareaCarteles));
        Scene s = host.Scene;
        Working(host);
        Assert.Contains("-" + s.Market.TareaString1, s.MarketTareas.TextoTareas.text);
        // At the start no chore line is struck through.
        Assert.DoesNotContain("<s>", s.MarketTareas.TextoTareas.text);

        Take(host, s.TareaCajas.Caja);
        // Holding the box lights the aura on its target spot.
        Assert.True(s.TareaCajas.Caja.GetComponent<CajaTareaObjScript>().AuraObjetivo.activeSelf);
        Aim(host, s.TareaCajas.CajaObjetivo);
        HoldClick(host, () => Done(s.TareaCajas), 5f);
        Assert.True(Done(s.TareaCajas));
        Assert.False(s.TareaCajas.Caja.activeSelf);
        // Restocking shows every product's mesh on the shelf.
        Assert.All(s.TareaCajas.ProductosObj, p => Assert.True(p.GetComponent<MeshRenderer>().enabled));

        Take(host, s.TareaBarrer.Escoba);
        Aim(host, s.TareaBarrer.Sucio);
        WorkWalking(host, () => Done(s.TareaBarrer), 12f);
        Assert.True(Done(s.TareaBarrer));
        Assert.False(s.TareaBarrer.Sucio.activeSelf);

        foreach (var (poster, spot) in new[] { (s.TareaCarteles.Cartel1, s.TareaCarteles.CartelObjetivo1), (s.TareaCarteles.Cartel2, s.TareaCarteles.CartelObjetivo2) })
        {
            Take(host, poster);
            Aim(host, spot);
            // Each poster is held against its spot until the poster is hidden, which makes the
            // spot's mesh visible.
            HoldClick(host, () => !poster.activeSelf, 4f);
            Assert.True(spot.GetComponent<MeshRenderer>().enabled);
        }
        Assert.True(Done(s.TareaCarteles));
        AllStruck(host);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ChoresMopTakeOutTheTrashAndSprayTheInsects()
    {
        Host host = InPlay(s => Chores(s, s.TareaCharco, s.TareaBasuras, s.TareaInsectos));
        Scene s = host.Scene;
        Working(host);

        TrapeadorScript mop = s.TareaCharco.Trapeador.GetComponent<TrapeadorScript>();
        Take(host, mop.gameObject);
        // Mops while walking until the puddle is done or the mop is fully wet. A wet mop lights
        // the bucket's aura, and clicking the bucket sets the wetness back to 0. The loop is
        // capped at four wrings, and the test expects exactly two wrings before the puddle is
        // gone.
        int wrung = 0;
        while (!Done(s.TareaCharco) && wrung < 4)
        {
            Aim(host, s.TareaCharco.Charco);
            WorkWalking(host, () => Done(s.TareaCharco) || mop.Mojado >= 1f, 8f);
            if (Done(s.TareaCharco)) break;
            Assert.True(mop.CuboAura.activeSelf);
            Click(host, s.TareaCharco.Cubeta);
            Assert.Equal(0f, mop.Mojado);
            wrung++;
        }
        Assert.True(Done(s.TareaCharco));
        Assert.Equal(2, wrung);
        Assert.False(s.TareaCharco.Charco.activeSelf);

        // Each of the three bags is carried to the bin and hidden; all three complete the chore.
        foreach (GameObject bag in new[] { s.TareaBasuras.Basura1, s.TareaBasuras.Basura2, s.TareaBasuras.Basura3 })
        {
            Take(host, bag);
            Click(host, s.TareaBasuras.Basurero);
            Assert.False(bag.activeSelf);
        }
        Assert.True(Done(s.TareaBasuras));

        Take(host, s.TareaInsectos.Insecticida);
        Aim(host, s.TareaInsectos.Insectos);
        HoldClick(host, () => Done(s.TareaInsectos), 4f);
        Assert.True(Done(s.TareaInsectos));
        Assert.False(s.TareaInsectos.Insectos.activeSelf);
        AllStruck(host);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ABagThrownBeforeTheChoresAreSetAgainDoesNotCountForTheNextShift()
    {
        Host host = InPlay(s => Chores(s, s.TareaCharco, s.TareaBasuras, s.TareaInsectos));
        Scene s = host.Scene;
        Working(host);
        // One bag goes in the bin during the first shift.
        Take(host, s.TareaBasuras.Basura1);
        Click(host, s.TareaBasuras.Basurero);

        // The next shift: the chores reset and set again, then started as clocking in starts them.
        s.Market.PrepararParaTrabajo();
        host.Wait(1f);
        // ComenzarTareas starts the new chores the way clocking in would.
        s.Market.ComenzarTareas();
        foreach (GameObject bag in new[] { s.TareaBasuras.Basura2, s.TareaBasuras.Basura3 })
        {
            Take(host, bag);
            Click(host, s.TareaBasuras.Basurero);
        }
        // The two new bags alone do not complete the chore, so the bag thrown before the reset no
        // longer counts; throwing it again is needed.
        Assert.False(Done(s.TareaBasuras));
        Take(host, s.TareaBasuras.Basura1);
        Click(host, s.TareaBasuras.Basurero);
        Assert.True(Done(s.TareaBasuras));
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ChoresRefillTheSoapUnblockTheToiletAndCleanTheFridgeGlass()
    {
        Host host = InPlay(s => Chores(s, s.TareaJabon, s.TareaPoceta, s.TareaSpray));
        Scene s = host.Scene;
        Working(host);

        Take(host, s.TareaJabon.JabonObj);
        Aim(host, s.TareaJabon.dispensadorScript.gameObject);
        Pump(host, () => Done(s.TareaJabon));
        Assert.True(Done(s.TareaJabon));
        // A filled dispenser has its soap at unit scale.
        Assert.Equal(Vector3.one, s.TareaJabon.dispensadorScript.JabonDispensador.transform.localScale);

        Take(host, s.TareaPoceta.PlungerObj);
        Aim(host, s.TareaPoceta.PocetaCube);
        Pump(host, () => Done(s.TareaPoceta));
        Assert.True(Done(s.TareaPoceta));
        Assert.False(s.TareaPoceta.PocetaCube.activeSelf);

        // mugreEscogida selects which glass is dirty; its material starts fully opaque and
        // cleaning brings the alpha to 0.
        SprayMugreScript dirty = s.TareaSpray.Mugres[s.TareaSpray.mugreEscogida];
        Assert.Equal(1f, dirty.Mugre.GetComponent<MeshRenderer>().sharedMaterial.color.a);
        Take(host, s.TareaSpray.sprayObj);
        Aim(host, dirty.gameObject);
        Pump(host, () => Done(s.TareaSpray));
        Assert.True(Done(s.TareaSpray));
        Assert.Equal(0f, dirty.Mugre.GetComponent<MeshRenderer>().sharedMaterial.color.a);
        AllStruck(host);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void AThiefCaughtInTheStoreDropsWhatHeTookAndRunsOff()
    {
        Host host = InPlay(s => Chores(s, s.TareaCajas, s.TareaBarrer, s.TareaCarteles));
        MarketController market = Working(host);
        NPCLadronScript thief = Thief(host);
        Assert.True(host.WaitUntil(() => thief.ProductoRobado != null, 30f), "the thief never took anything");
        GameObject loot = thief.ProductoRobado;
        Aim(host, thief.gameObject);
        // While aiming at the thief the crosshair shows the RedCross sprite.
        Assert.Equal("RedCross", host.Scene.Raycast.Crosshair.sprite.name);
        host.Tap("mouse");
        Assert.True(thief.Espantado);
        Assert.True(market.TalvatorHey.isPlaying);
        // Scaring the thief drops the stolen product: it is unparented and its physics turned back
        // on.
        Assert.Null(loot.transform.parent);
        Assert.False(loot.GetComponent<Rigidbody>().isKinematic);
        Assert.True(host.WaitUntil(() => market.Clientes.Count == 0, 10f), "the thief never ran off");
        // A scared thief leaves without counting as an escape, so the market records no fault.
        Assert.False(thief.escapoSupermercado);
        Assert.Empty(market.Clientes);
        Assert.Equal(0, market.Faltas);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ClosingAfterTheShiftPaysTheWageLessFivePerFaultAndClearsTheFaults()
    {
        Host host = InPlay(s => { Chores(s, s.TareaJabon, s.TareaPoceta, s.TareaInsectos); s.Market.minutosTrabajo = 3; });
        Scene s = host.Scene;
        MarketController market = Working(host);
        // Two theft faults before the shift ends.
        market.AñadirFalta(market.faltaRobo);
        market.AñadirFalta(market.faltaRobo);
        Assert.True(host.WaitUntil(() => market.TerminoTrabajo, 4f));
        QuickChoresDone(host);
        // With the shift over, every chore done and no customer inside, the fuse box offers to
        // close the market.
        Assert.Equal(s.Input.InteractGeneric + "para cerrar el supermercado", FuseSays(host));
        Assert.Equal("RedCross", s.Raycast.Crosshair.sprite.name);
        int money = s.Money.Dinero;
        host.Tap("mouse");
        Assert.False(market.Abierto);
        Assert.All(market.Luces, l => Assert.False(l.activeSelf));
        Assert.False(s.Cajero.Pantalla.activeSelf);
        Assert.False(market.MusicaMercado.isPlaying);
        host.Wait(1.1f);
        // The wage is 40 less 5 per fault, so two faults pay 30, credited about a second after
        // closing.
        Assert.Equal(money + 40 - 2 * 5, s.Money.Dinero);
        Assert.Equal(0, market.Faltas);
        host.Wait(1f);
        market.PrepararParaTrabajo();
        host.Frame();
        // After the next opening, the fault board shows only its heading followed by empty lines.
        Assert.Equal("<align=center><b>FALTAS COMETIDAS<align=left></b><br><br><br><br><br>", market.TextoFaltas.text);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    // ---- the rules they rest on ----

    [Fact]
    public void ACustomerWhoStepsInThePuddleAndMeetsTheInsectsMakesTwoFaults()
    {
        Host host = InPlay(s => Chores(s, s.TareaCharco, s.TareaBasuras, s.TareaInsectos));
        MarketController market = Working(host);
        market.SpawnearCliente();
        // With the puddle and the insects both left in place, one customer causes two faults,
        // listed in that order.
        Assert.True(host.WaitUntil(() => market.Faltas == 2, 10f), "faults: " + market.Faltas);
        host.Frame();
        Assert.Contains("<br>-Un cliente piso un charco de agua<br>-Un cliente se encontro con insectos dentro del supermercado<br>", market.TextoFaltas.text);
        market.SpawnearCliente();
        // A second customer adds no fault within eight seconds.
        host.Wait(8f);
        Assert.Equal(2, market.Faltas);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ACustomerLeftWaitingAMinuteGivesUpAndIsAFault()
    {
        Host host = InPlay(s => Chores(s, s.TareaCajas, s.TareaBarrer, s.TareaCarteles));
        MarketController market = Working(host);
        NPCClienteScript c = CustomerAtTheTill(host);
        GameObject[] products = c.Productos.ToArray();
        Take(host, products[0]);
        // Only one product is scanned, and then the customer is left waiting.
        Click(host, host.Scene["LaserMercado"]);
        // The customer gives up within 61 seconds.
        Assert.True(host.WaitUntil(() => c.seCanso, 61f), "the customer kept waiting");
        host.Frame();
        Assert.Equal(1, market.Faltas);
        Assert.Contains("<br>-Un cliente se canso de esperar y se fue<br>", market.TextoFaltas.text);
        Assert.Empty(market.Clientes);
        Assert.Null(market.ClientePagando);
        Assert.False(market.BolsaVenta.activeSelf);
        // The unscanned products are gone: for Unity objects, == null is true once destroyed. The
        // held product is removed from the inventory and the till's total is hidden.
        Assert.All(products, p => Assert.True(p == null));
        Assert.Null(host.Scene.Inventory.Slot1);
        Assert.False(host.Scene.Cajero.Total.enabled);
        Assert.Equal(6, c.caminando);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void FaultsAreFiveAtMostTheFourthGrantsAnAchievementAndNoneCountsDuringAConversation()
    {
        Host host = InPlay(s => s.Market.spawnearClientes = false);
        MarketController market = Working(host);
        // With camera movement turned off, as during a conversation, a fault is not counted.
        host.Scene.Master.DesactivarCamaraMovimiento();
        market.AñadirFalta("en una conversacion");
        host.Scene.Master.ActivarCamaraMovimiento();
        Assert.Equal(0, market.Faltas);
        // Six faults are added one by one. Achievement 24 is earned from the fourth on, and only
        // five are kept, both in the count and on the board.
        for (int i = 1; i <= 6; i++)
        {
            market.AñadirFalta("falta " + i);
            Assert.Equal(i >= 4, host.Scene.Logros.Logros[24]);
        }
        host.Frame();
        Assert.Equal(5, market.Faltas);
        Assert.Equal("<align=center><b>FALTAS COMETIDAS<align=left></b><br>-falta 1<br>-falta 2<br>-falta 3<br>-falta 4<br>-falta 5", market.TextoFaltas.text);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void AThiefWhoGetsOutWithAProductIsAFault()
    {
        Host host = InPlay(s => Chores(s, s.TareaCajas, s.TareaBarrer, s.TareaCarteles));
        MarketController market = Working(host);
        NPCLadronScript thief = Thief(host);
        // A thief left alone leaves with a product within 40 seconds and adds one fault.
        Assert.True(host.WaitUntil(() => market.Clientes.Count == 0, 40f), "the thief never left");
        host.Frame();
        Assert.Equal(1, market.Faltas);
        Assert.Contains("<br>-Un ladron se robo un producto del supermercado<br>", market.TextoFaltas.text);
        Assert.Empty(market.Clientes);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void TheFuseBoxRefusesDuringTheShiftWithChoresLeftAndWithCustomersInside()
    {
        Host host = InPlay(s => { Chores(s, s.TareaJabon, s.TareaPoceta, s.TareaInsectos); s.Market.minutosTrabajo = 3; });
        MarketController market = Working(host);
        // The three refusals are shown in order: during the shift, with chores left, and with a
        // customer inside.
        Assert.Equal("Todavia no puedes cerrar el supermercado", FuseSays(host));
        Assert.True(host.WaitUntil(() => market.TerminoTrabajo, 4f));
        Assert.Equal("Termina las tareas antes de irte", FuseSays(host));
        market.SpawnearCliente();
        Assert.Equal("Termina de atender a los clientes que quedan", FuseSays(host));
        // Clicking while refused leaves the market open.
        host.Tap("mouse");
        Assert.True(market.Abierto);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void TheNextShiftResetsAHalfDonePuddleChore()
    {
        Host host = InPlay(s => Chores(s, s.TareaCharco, s.TareaBasuras, s.TareaInsectos));
        Scene s = host.Scene;
        Working(host);
        // The puddle chore's position before the shift is kept, to check it is restored.
        GameObject mop = s.TareaCharco.Trapeador, bucket = s.TareaCharco.Cubeta;
        Vector3 mopHome = s.TareaCharco.TrapOriginalPos;
        Take(host, mop);
        // Both mop and bucket are in the inventory, and the mop is in hand while mopping.
        Take(host, bucket);
        Select(host, mop);
        Aim(host, s.TareaCharco.Charco);
        // With done always false, this only mops for about a second (four steps), leaving the
        // chore half done.
        WorkWalking(host, () => false, 1f);
        Assert.True(s.TareaCharco.Charco.GetComponent<CharcoObjScript>().ProgresoTrapeado > 0f);

        s.Market.PrepararParaTrabajo();
        host.Wait(1f);
        Assert.True(Engine.Errors.Count == 0, Errors());
        // Opening again empties the inventory, puts the mop back at its home position, shows the
        // puddle again, keeps the same puddle chore as Tarea1 and clears its completion tag.
        Assert.Null(s.Inventory.Slot1);
        Assert.False(mop.GetComponent<ObjetoScript>().EnInventario);
        Assert.False(bucket.GetComponent<ObjetoScriptIndirect>().EnInventario);
        Assert.Equal(mopHome, mop.transform.position);
        Assert.True(s.TareaCharco.Charco.activeInHierarchy);
        Assert.Same(s.TareaCharco.gameObject, s.Market.Tarea1);
        Assert.Equal("Untagged", s.TareaCharco.tag);
    }
}
