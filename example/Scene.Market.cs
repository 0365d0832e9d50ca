using TMPro;
using UnityEngine;

/// <summary>
/// The supermarket, east of the street: MarketController with MarketTareasScript, the lights, the
/// sliding doors, the inside (MercadoInteriorEnabler), the clock-in trigger, the clock, the board
/// (chores and faults), the fuse box, the till (screen, laser, bag, register, card machine), the
/// customers' basket, shelves and points, the customer models and the things they hand over
/// (products, notes, cards, bags, as prefabs), and the nine chores with their objects and tools
/// (MarketChores in Scene.MarketChores.cs).
/// </summary>
public sealed partial class Scene
{
    public MarketController Market;
    public MarketTareasScript MarketTareas;
    public CajeroScript Cajero;
    public MarketClockScript MarketClock;
    public MercadoFusibleScript Fusible;

    /// <summary>Where the store stands; every position below is counted from here.</summary>
    public static readonly Vector3 MarketPos = new Vector3(60f, 0f, -40f);

    GameObject mercado;

    void BuildMarket()
    {
        mercado = Obj("Mercado");
        mercado.transform.position = MarketPos;
        GameObject floor = MkAt("PisoMercado", mercado, new Vector3(0f, -0.5f, 0f));
        floor.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(floor, b => b.size = new Vector3(40f, 1f, 40f));

        GameObject control = MkAt("MercadoController", mercado, Vector3.zero);
        Market = Add<MarketController>(control, m =>
        {
            m.Salario = 40; m.minutosTrabajo = 480; m.clientesSpawnRate = 20f; m.spawnearClientes = true;
            m.MusicaAmbientalMercado = new[] { Clip("MusicaMercado1", 120f), Clip("MusicaMercado2", 120f) };
            m.PisadasSound = Clip("PisadasCliente", 0.5f);
            m.PlasticoSound = Clip("Plastico", 0.6f);
            m.MonedasSound = Clip("Monedas", 0.8f);
        });
        MarketTareas = Add<MarketTareasScript>(control, t =>
        {
            t.TareasStrings1 = new string[9]; t.TareasStrings2 = new string[9]; t.TareasStrings3 = new string[9];
            t.LuzTareasMat = MkMat("LuzTareas");
        });
        Market.MusicaMercado = MkSound(Obj("MusicaMercado", control), "MusicaMercado1", 120f, true);
        Market.TerminoSound = MkSound(Obj("SonidoTermino", control), "TerminoTrabajo", 2f);
        Market.BasketSound = MkSound(Obj("SonidoCanasta", control), "Canasta", 0.5f);
        Market.TalvatorHey = MkSound(Obj("SonidoHey", control), "TalvatorHey", 1f);
        Market.LadronAtrapado = MkSound(Obj("SonidoLadron", control), "LadronAtrapado", 1f);

        Market.Luces = new GameObject[3];
        for (int i = 0; i < 3; i++) { Market.Luces[i] = MkAt("LuzMercado" + (i + 1), mercado, new Vector3(-5f + 5f * i, 3.5f, 0f), false); Add<Light>(Market.Luces[i]); }
        Market.LuzMat = MkMat("LuzMercado");
        Market.LuzGerente = MkAt("LuzGerente", mercado, new Vector3(8f, 3.5f, 8f), false);
        Add<Light>(Market.LuzGerente);
        Market.LuzGerenteMat = MkMat("LuzGerente");

        BuildMarketRooms();
        BuildMarketTill();
        BuildMarketCustomers();
        BuildMarketChores();
        Common(Market);
        Common(MarketTareas);
    }

    /// <summary>The references to parts built after the market (the radio, the tutorials), as the scene wires them.</summary>
    void WireMarket()
    {
        Common(Market);
    }

    /// <summary>The doors, the inside, the staff room (clock-in trigger, clock, board, fuse box).</summary>
    void BuildMarketRooms()
    {
        GameObject doors = MkAt("PuertaCorrediza", mercado, new Vector3(0f, 0f, -10f));
        MkSound(doors, "PuertaAbriendo", 1f);
        var door = Add<PuertaCorredizaScript>(doors, d => { d.market = Market; d.abriendo = Clip("PuertaAbriendo", 1f); d.cerrando = Clip("PuertaCerrando", 1f); });
        door.Puerta1 = MkAt("Puerta1", doors, new Vector3(-0.75f, 1.2f, -10f)).transform;
        door.Puerta2 = MkAt("Puerta2", doors, new Vector3(0.75f, 1.2f, -10f)).transform;
        door.Puerta1Cerrada = door.Puerta1.position;
        door.Puerta2Cerrada = door.Puerta2.position;
        door.Puerta1Abierta = door.Puerta1.position + new Vector3(-1.3f, 0f, 0f);
        door.Puerta2Abierta = door.Puerta2.position + new Vector3(1.3f, 0f, 0f);
        GameObject detector = MkAt("DetectorPuerta", doors, new Vector3(0f, 1.2f, -10f));
        Add<BoxCollider>(detector, b => { b.isTrigger = true; b.size = new Vector3(3f, 2.4f, 4f); });
        door.detector = Add<PlayerNPCCollisionDetector>(detector);
        Market.puertaCorrediza = door;

        GameObject inside = MkAt("MercadoInteriorEnabler", mercado, new Vector3(0f, 1.5f, 0f));
        Add<BoxCollider>(inside, b => { b.isTrigger = true; b.size = new Vector3(20f, 3f, 19f); });
        Add<InteriorEnabler>(inside, i => i.Player = Player);

        GameObject trigger = MkAt("TrabajoTriggerer", mercado, new Vector3(8f, 1f, 8f), false);
        Add<BoxCollider>(trigger, b => { b.isTrigger = true; b.size = new Vector3(1.5f, 2f, 1.5f); });
        Add<TrabajoTriggererScript>(trigger, t => t.market = Market);
        Market.TrabajoTriggerer = trigger;

        GameObject clock = MkThing("RelojMercado", mercado, new Vector3(8f, 1.8f, 9.8f), new Vector3(0.5f, 0.5f, 0.1f));
        MarketClock = Common(Add<MarketClockScript>(clock, c => c.market = Market));
        MarketClock.Manilla1 = Obj("Manilla", clock).transform;

        GameObject board = MkAt("PizarraMercado", mercado, new Vector3(5.5f, 1.8f, 9.9f));
        MarketTareas.TextoTareas = Add<TextMeshPro>(Obj("TextoTareas", board));
        Market.TextoFaltas = Add<TextMeshPro>(Obj("TextoFaltas", board));
        Market.LuzFaltasMat = MkMat("LuzFaltas");
        MarketTareas.NuevaTareaSound = MkSound(Obj("SonidoNuevaTarea", board), "NuevaTarea", 1f);
        MarketTareas.TareaCompletaSound = MkSound(Obj("SonidoTareaCompleta", board), "TareaCompleta", 1f);
        Market.FaltaSound = MkSound(Obj("SonidoFalta", board), "Falta", 1f);

        GameObject fuse = MkThing("Fusible", mercado, new Vector3(9.8f, 1.5f, 6f), new Vector3(0.1f, 0.5f, 0.4f));
        MkSound(fuse, "Fusible", 1f);
        Fusible = Add<MercadoFusibleScript>(fuse, f => f.market = Market);
    }

    /// <summary>The till: counter, the points where the products land, screen, laser, bag, register with its change point, card machine.</summary>
    void BuildMarketTill()
    {
        GameObject till = MkAt("CajaMercado", mercado, new Vector3(4f, 0f, -6f));
        GameObject counter = MkAt("Mostrador", till, new Vector3(4f, 0.5f, -6f));
        Add<BoxCollider>(counter, b => b.size = new Vector3(3.2f, 1f, 0.6f));
        Market.CajeroPoints = new Transform[3];
        for (int i = 0; i < 3; i++) Market.CajeroPoints[i] = MkAt("PuntoCajero" + (i + 1), till, new Vector3(3.6f + 0.4f * i, 1.12f, -6f)).transform;
        Market.WaypointPagando = MkWaypoint("WaypointPagando", new Vector3(4f, 0f, -5.1f), new Vector3(0f, 0f, -1f));

        GameObject screen = MkAt("PantallaCaja", till, new Vector3(4f, 1.6f, -5.8f));
        Cajero = Common(Add<CajeroScript>(screen, c => c.market = Market));
        Cajero.Pantalla = Obj("Pantalla", screen, false);
        Cajero.Producto = Add<TextMeshPro>(Obj("PantallaProducto", Cajero.Pantalla));
        Cajero.Precio = Add<TextMeshPro>(Obj("PantallaPrecio", Cajero.Pantalla));
        Cajero.Total = Add<TextMeshPro>(Obj("PantallaTotal", Cajero.Pantalla));
        Cajero.Gracias = Add<TextMeshPro>(Obj("PantallaGracias", Cajero.Pantalla));
        Cajero.compraterminada = MkSound(screen, "CompraTerminada", 1f);
        Cajero.Startup = MkSound(Obj("SonidoPantalla", screen), "Startup", 1.5f);

        GameObject laser = MkThing("LaserMercado", till, new Vector3(4.9f, 1.12f, -6.15f), new Vector3(0.25f, 0.25f, 0.25f));
        Common(Add<MarketLaserScript>(laser, l => l.market = Market)).beep = MkSound(laser, "Beep", 0.3f);

        GameObject bag = MkThing("BolsaVenta", till, new Vector3(3.1f, 1.12f, -6.15f), new Vector3(0.3f, 0.3f, 0.3f), "InteractNoHands", false);
        Common(Add<BolsaVentaScript>(bag, b => b.market = Market)).SonidoPapel = MkSound(bag, "Papel", 0.5f);
        Market.BolsaVenta = bag;

        GameObject register = MkThing("CajaRegistradora", till, new Vector3(5.4f, 1.2f, -6f), new Vector3(0.4f, 0.4f, 0.4f));
        Add<Animator>(register, a => a.defaultState = "Cerrada");
        MkSound(register, "CajaRegistradora", 0.8f);
        Add<CajaRegistradoraScript>(register, c => c.market = Market).CambioPoint = MkAt("PuntoCambio", register, new Vector3(5.4f, 1.1f, -6.45f)).transform;

        GameObject machine = MkThing("Maquininha", till, new Vector3(2.6f, 1.1f, -6.15f), new Vector3(0.2f, 0.1f, 0.25f));
        MkSound(machine, "Aprobado", 0.5f);
        var maq = Add<MaquininhaScript>(machine, m => m.market = Market);
        maq.Aguarde = Obj("Aguarde", machine, false);
        Add<TextMeshPro>(maq.Aguarde, t => t.text = "AGUARDE...");
        maq.Aprovado = Obj("Aprovado", machine, false);
        Add<TextMeshPro>(maq.Aprovado, t => t.text = "APROVADO");
        maq.TarjetaPoint = MkAt("PuntoTarjeta", machine, new Vector3(2.6f, 1.25f, -6.15f)).transform;
    }

    /// <summary>
    /// Where the customers come in and go (spawns, exits), the basket, the four shelf points (the
    /// thieves' too), the customer models (nine slots as the spawner counts them) and what they
    /// carry and hand over.
    /// </summary>
    void BuildMarketCustomers()
    {
        Market.ClientesSpawns = new[] { MkAt("SpawnCliente1", mercado, new Vector3(-1f, 0f, -14f)).transform, MkAt("SpawnCliente2", mercado, new Vector3(1f, 0f, -14f)).transform };
        Market.WaypointsIda = new[] { MkAt("SalidaCliente1", mercado, new Vector3(-3f, 0f, -16f)).transform, MkAt("SalidaCliente2", mercado, new Vector3(3f, 0f, -16f)).transform };
        Market.BasketWaypoint = MkWaypoint("WaypointCanasta", new Vector3(-3f, 0f, -7f), new Vector3(-1f, 0f, 0f));

        GameObject[] food =
        {
            MkProduct("Leche", "ProductoBotella", 5, false, "Leche", "Milk"),
            MkProduct("Pan", "Producto", 3, false, "Pan", "Bread"),
            MkProduct("Arroz", "ProductoBig", 8, true, "Arroz", "Rice"),
            MkProduct("Chocolate", "ProductoPequeño", 2, false, "Chocolate", "Chocolate"),
            MkProduct("Cereal", "ProductoBig", 7, true, "Cereal", "Cereal"),
            MkProduct("Jugo", "ProductoBotella", 4, false, "Jugo", "Juice"),
        };
        Market.Waypoints = new GameObject[4];
        for (int i = 0; i < 4; i++)
        {
            float side = i < 2 ? -1f : 1f;
            GameObject point = MkWaypoint("Estante" + (i + 1), new Vector3(5f * side, 0f, -1f + 2f * (i % 2)), new Vector3(side, 0f, 0f));
            var shelf = Add<MarketWaypointScript>(point, w => w.Productos = new[] { food[(i * 2) % 6], food[(i * 2 + 1) % 6], food[(i + 4) % 6] });
            shelf.frente = point.transform.Find("Frente");
            Market.Waypoints[i] = point;
        }
        Market.WaypointsRobables = Market.Waypoints;

        GameObject[] models = { MkCustomer("ClienteA", false), MkCustomer("ClienteB", true), MkCustomer("ClienteC", false) };
        Market.NPCS = new GameObject[9];
        for (int i = 0; i < 9; i++) Market.NPCS[i] = models[i % 3];

        GameObject basket = Obj("Canasta");
        Obj("ProductPoint", basket).transform.localPosition = new Vector3(0f, 0.1f, 0f);
        Market.Canasta = Engine.Prefab(basket);
        Market.BolsaConProductosPrefab = Engine.Prefab(Obj("BolsaConProductos"));
        Market.ProductoRobadoPuntoMano = Engine.Prefab(Obj("PuntoProductoRobado"));

        GameObject bagged = MkPickable("ProductosEnBolsa", "ObjetoGrande", 0.4f, "Bolsa de productos", "Bag of products");
        Add<AudioSource>(bagged, a => { a.playOnAwake = false; a.clip = Clip("Plastico", 0.6f); });
        Set(Market, "ProductosEnBolsaPrefab", Engine.Prefab(bagged));

        Market.Dinero = new GameObject[5];
        string[] money = { "Monedas", "Billete10", "Billete20", "Billete50", "Billete100" };
        for (int i = 0; i < 5; i++) Market.Dinero[i] = Engine.Prefab(MkPickable(money[i], "Dinero", 0.2f, "Dinero", "Money"));
        Market.Tarjeta = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            GameObject card = MkPickable("Tarjeta" + (i + 1), "Dinero", 0.15f, "Tarjeta", "Card");
            Add<TarjetaScript>(card);
            Market.Tarjeta[i] = Engine.Prefab(card);
        }
    }

    // ---- building helpers (the market's) ----

    /// <summary>An object at a place counted from the store's middle.</summary>
    GameObject MkAt(string name, GameObject parent, Vector3 at, bool active = true)
    {
        GameObject go = Obj(name, parent, active);
        go.transform.position = MarketPos + at;
        return go;
    }

    /// <summary>Something the player aims at: on the Interact layer, a box collider, the tag the raycast answers.</summary>
    GameObject MkThing(string name, GameObject parent, Vector3 at, Vector3 size, string tag = "InteractNoHands", bool active = true)
    {
        GameObject go = MkAt(name, parent, at, active);
        go.tag = tag;
        go.layer = InteractLayer;
        Add<BoxCollider>(go, b => b.size = size);
        return go;
    }

    /// <summary>A point people walk to, with its "Frente" a metre the way they turn to face.</summary>
    GameObject MkWaypoint(string name, Vector3 at, Vector3 facing)
    {
        GameObject point = MkAt(name, mercado, at);
        Obj("Frente", point).transform.localPosition = facing + new Vector3(0f, 1.5f, 0f);
        return point;
    }

    static AudioSource MkSound(GameObject go, string clip, float seconds, bool loop = false)
    {
        return Add<AudioSource>(go, a => { a.playOnAwake = false; a.loop = loop; a.clip = Clip(clip, seconds); });
    }

    static Material MkMat(string name)
    {
        return new Material(new Shader("Standard")) { name = name };
    }

    /// <summary>A loose thing the player picks up (not yet a prefab): InteractObj, collider, Rigidbody, ObjetoScript.</summary>
    GameObject MkPickable(string name, string heldTag, float size, string spa, string eng)
    {
        return Pickable(name, null, Vector3.zero, new Vector3(size, size, size), false, heldTag, spa, eng).gameObject;
    }

    /// <summary>
    /// A product as the shelves hold it (a prefab): its model is scaled as the customers' scripts
    /// expect (80, or 70 when big), its collider off until it lands on the counter.
    /// </summary>
    GameObject MkProduct(string name, string heldTag, int price, bool big, string spa, string eng)
    {
        float scale = big ? 70f : 80f;
        GameObject go = MkPickable(name, heldTag, 0.24f / scale, spa, eng);
        go.tag = "Untagged";
        go.transform.localScale = new Vector3(scale, scale, scale);
        go.GetComponent<BoxCollider>().enabled = false;
        go.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        var product = Add<ProductoScript>(go, p => { p.precio = price; p.productoGrande = big; });
        Set(product, "nombreSPA", spa);
        Set(product, "nombreENG", eng);
        return Engine.Prefab(go);
    }

    /// <summary>A customer model (a prefab): the rig at the root or under EditedNpc, "Frente", an Animator, a collider on the Interact layer and a kinematic body.</summary>
    GameObject MkCustomer(string name, bool edited)
    {
        GameObject npc = Obj(name);
        npc.tag = "InteractNPC";
        npc.layer = InteractLayer;
        Add<BoxCollider>(npc, b => { b.center = new Vector3(0f, 0.9f, 0f); b.size = new Vector3(0.6f, 1.8f, 0.6f); });
        Add<Rigidbody>(npc, r => r.isKinematic = true);
        Add<Animator>(npc, a => a.defaultState = "Idle1");
        Rig(edited ? Obj("EditedNpc", npc) : npc);
        Obj("Frente", npc).transform.localPosition = new Vector3(0f, 1.5f, 1f);
        return Engine.Prefab(npc);
    }
}
