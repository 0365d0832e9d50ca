using System;
using System.Linq;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

public class MarketTests
{
    // ---- helpers ----

    /// <summary>A fresh game in Spanish with the player in play, as the game leaves it after a load.</summary>
    static Host InPlay(Action<Scene> inspector = null)
    {
        string folder = Play.NewFolder();
        Engine.Reset(folder);
        PlayerPrefs.SetInt("idioma", 0);
        PlayerPrefs.SetInt("tutos", 0);
        PlayerPrefs.Save();
        Host host = Play.Start(folder);
        inspector?.Invoke(host.Scene);
        host.Frame();
        Scene s = host.Scene;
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
        BoxCollider box = target.GetComponent<BoxCollider>();
        Vector3 at = box != null ? target.transform.TransformPoint(box.center) : target.transform.position;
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
        for (int i = 0; i < 5 && host.Scene.Inventory.currentObj != null; i++) host.Wheel(1);
        Click(host, item);
        Assert.True(item.transform.parent == host.Scene.Inventory.InvPoint, item.name + " was not picked up");
        host.Wait(0.8f);
        for (int i = 0; i < 5 && host.Scene.Inventory.currentObj != item; i++) host.Wheel(1);
        Assert.Same(item, host.Scene.Inventory.currentObj);
    }

    static string Errors() { return string.Join("\n", Engine.Errors); }

    /// <summary>The shift opened as the day opens it, with the player clocked in.</summary>
    static MarketController Working(Host host)
    {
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
        NPCClienteScript c = market.Clientes[market.Clientes.Count - 1].GetComponent<NPCClienteScript>();
        Assert.True(host.WaitUntil(() => c.EntregandoProductos && c.CanastaActual != null && !c.CanastaActual.activeSelf, 70f), "the customer never handed the products over");
        return c;
    }

    /// <summary>Each product: taken from the counter, charged at the laser, put in the bag.</summary>
    static void RingUp(Host host, NPCClienteScript c)
    {
        foreach (GameObject p in c.Productos.ToArray())
        {
            Take(host, p);
            Click(host, host.Scene["LaserMercado"]);
            Click(host, host.Scene.Market.BolsaVenta);
        }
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
        if (c.FormaDePago == 1)
        {
            Click(host, host.Scene["CajaRegistradora"]);
            Assert.False(paid.activeSelf);
            Assert.Equal(market.Dinero[market.ventaTotal < 20 ? 0 : market.ventaTotal < 50 ? 1 : 2].name + "(Clone)", market.Cambio.name);
            Assert.Equal("Abrir", host.Scene.Get<Animator>("CajaRegistradora").CurrentState(0));
            Take(host, market.Cambio);
            host.Frame();
            Assert.Equal("Cerrar", host.Scene.Get<Animator>("CajaRegistradora").CurrentState(0));
            return market.Cambio;
        }
        Click(host, host.Scene["Maquininha"]);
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

    [Fact]
    public void ACustomerIsRungUpPaysTakesTheBagAndLeaves()
    {
        Host host = InPlay(s => s.Market.spawnearClientes = false);
        MarketController market = Working(host);
        NPCClienteScript c = CustomerAtTheTill(host);
        Assert.Same(c.gameObject, market.ClientePagando);
        Assert.True(market.BolsaVenta.activeSelf);
        Assert.InRange(c.Productos.Count, 2, 4);
        Assert.All(c.Productos, p => Assert.Contains(p.transform.position, market.CajeroPoints.Select(t => t.position)));

        int total = 0;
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
            Assert.False(p.activeSelf);
        }
        Assert.Equal(total, market.ventaTotal);
        Assert.False(market.BolsaVenta.activeSelf);
        GameObject bag = market.ProductosEnBolsa;
        Assert.NotNull(bag);

        GameObject back = TakePayment(host, c);
        Hand(host, c);
        Assert.True(c.CambioEntregado);
        Assert.False(back.activeSelf);
        Take(host, bag);
        Hand(host, c);
        Assert.True(c.BolsaEntregada);
        Assert.NotNull(c.BolsaActual);
        Assert.Equal(6, c.caminando);
        Assert.Empty(market.Clientes);
        Assert.Null(market.ClientePagando);
        Assert.StartsWith("Muchas Gracias por su compra!", host.Scene.Cajero.Gracias.text);
        Assert.True(host.WaitUntil(() => c == null, 30f), "the customer never left");
        Assert.True(Engine.Errors.Count == 0, Errors());
    }

    [Fact]
    public void ClockingInStartsTheShiftWhichEndsAfterItsTime()
    {
        Host host = InPlay(s => { s.Market.minutosTrabajo = 12; s.Market.clientesSpawnRate = 2f; });
        MarketController market = host.Scene.Market;
        market.PrepararParaTrabajo();
        host.Wait(1f);
        Assert.True(market.Abierto);
        Assert.All(market.Luces, l => Assert.True(l.activeSelf));
        Assert.True(market.TrabajoTriggerer.activeSelf);
        string board = host.Scene.MarketTareas.TextoTareas.text;
        Assert.StartsWith("<align=center><b>TAREAS PENDIENTES", board);
        Assert.Equal(3, board.Split("<br>-").Length - 1);
        Assert.True(new[] { market.Tarea1, market.Tarea2, market.Tarea3 }.All(t => t.activeSelf));

        ClockIn(host);
        Assert.False(market.TrabajoTriggerer.activeSelf);
        Assert.Contains("Bienvenida", host.Scene.Cajero.Gracias.text);
        Assert.True(host.Scene.Cajero.Pantalla.activeSelf);
        Assert.True(host.WaitUntil(() => market.Clientes.Count > 0, 3f), "no customer came");
        Assert.NotNull(market.Clientes[0].GetComponent<NPCClienteScript>());

        host.Scene.Player.transform.position = host.Scene.MarketClock.transform.position + new Vector3(0f, -1.8f, -1.5f);
        host.Scene.Face(host.Scene.MarketClock.transform.position);
        host.Tap("mouse");
        Assert.True(host.WaitUntil(() => host.Scene.Dialog.dialogText.text.Contains("Faltan 1 minutos"), 2f), host.Scene.Dialog.dialogText.text);

        Assert.True(host.WaitUntil(() => market.TerminoTrabajo, 12f), "the shift never ended");
        Assert.False(market.estaTrabajando);
        int people = market.Clientes.Count;
        host.Wait(4f);
        Assert.Equal(people, market.Clientes.Count);
        Assert.True(Engine.Errors.Count == 0, Errors());
    }
}
