using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;

/// <summary>
/// Around the city: the apartment's door and the bus stop that take the player between home and
/// the street, the shop with its doors, its inside (InteriorEnabler) and its packer, the notes and
/// the note reader, money on the ground, the TV, the radio in the market's staff room, the debug
/// overlay, and the city that runs by itself (CiudadController's draws, the spawners' routes and
/// prefabs).
/// </summary>
public sealed partial class Scene
{
    public NotaController Notas;
    public PuertaApartamentoScript PuertaApartamento;
    public BusStopScript BusStop;
    public CiudadController Ciudad;
    public DebugScript DebugOverlay;
    public RadioScript Radio;
    public ObjectPacker TiendaPacker;

    /// <summary>The city block the spawners walk and drive (beside the street of the start).</summary>
    public static readonly Vector3 CityPos = new Vector3(-110f, 0f, 40f);
    /// <summary>Where the bus leaves the player coming from home, by the bus stop.</summary>
    public static readonly Vector3 BusStopPos = new Vector3(-56f, 0f, 48f);

    void BuildCity()
    {
        GameObject street = Obj("CalleCiudad");
        street.transform.position = CityPos + new Vector3(0f, -0.5f, 0f);
        street.layer = LayerMask.NameToLayer("Concreto");
        // A little wider than 40 m, so that it meets the start street (CalleInicio) to the east.
        Add<BoxCollider>(street, b => b.size = new Vector3(40.6f, 1f, 40f));

        BuildNoteReader();
        BuildHomeAndBus();
        BuildShop();
        BuildStreetThings();
        BuildCityLife();
        BuildDebug();
        BuildRadio();

        Dias.puertaApart = PuertaApartamento;
        Dias.busStop = BusStop;
        Dias.ciudad = Ciudad;
        Dias.Packers = new[] { TiendaPacker };
        Health.nota = Notas;
    }

    /// <summary>An object the player's ray can hit: on the Interact layer, tagged, with a box collider.</summary>
    GameObject Interactable(string name, Vector3 position, Vector3 size, GameObject parent = null, string tag = "InteractNoHands")
    {
        GameObject go = Obj(name, parent);
        go.transform.position = position;
        go.tag = tag;
        go.layer = InteractLayer;
        Add<BoxCollider>(go, b => { b.center = new Vector3(0f, size.y / 2f, 0f); b.size = size; });
        return go;
    }

    static AudioSource Sound(GameObject go, string clip, float seconds = 1f)
    {
        return Add<AudioSource>(go, a => { a.playOnAwake = false; a.clip = Clip(clip, seconds); });
    }

    /// <summary>A door that opens and closes by its Animator's states, with the hand's target before its handle.</summary>
    GameObject Door(string name, Vector3 position, GameObject parent = null)
    {
        GameObject door = Interactable(name, position, new Vector3(1f, 2.1f, 0.1f), parent);
        Add<Animator>(door, a => a.defaultState = "Cerrada");
        Sound(door, "Puerta", 0.8f);
        Obj("HandTarget", door).transform.localPosition = new Vector3(0.4f, 1f, -0.1f);
        return door;
    }

    // ---- notes ----

    /// <summary>The note reader on the player's canvas: the picture (a click turns it to the text, then closes it) and the page buttons.</summary>
    void BuildNoteReader()
    {
        GameObject reader = UI("Notas", PlayerCanvas);
        Add<Animator>(reader);
        Notas = Add<NotaController>(reader, n => n.master = Master);
        Notas.Sonido1 = Sound(reader, "NotaAbrir", 0.5f);
        Notas.Sonido2 = Add<AudioSource>(Obj("SonidoPagina", reader), a => { a.playOnAwake = false; a.clip = Clip("NotaPagina", 0.4f); });
        Notas.Nota = Add<Image>(UI("NotaImagen", reader, false));
        Notas.TextoNota = Text("NotaTexto", reader, "", false);
        Notas.firstSelect = Button("ClickNota", reader, Notas, "ClickNota", null, false).gameObject;
        Notas.Botones = UI("BotonesNota", reader, false);
        Button("PaginaSiguiente", Notas.Botones, Notas, "ProximaPagina", 1);
        Button("PaginaAnterior", Notas.Botones, Notas, "ProximaPagina", -1);
    }

    /// <summary>A note with its pages in Spanish and English (each language ten slots, as the script reads them).</summary>
    NotaScript Note(string name, Vector3 position, string[] español, string[] ingles, GameObject parent = null)
    {
        GameObject go = Interactable(name, position, new Vector3(0.3f, 0.05f, 0.4f), parent);
        NotaScript nota = Common(Add<NotaScript>(go));
        nota.Imagen = Sprite(name);
        nota.Paginas = español.Length;
        string[] Pages(string[] p) { var all = new string[10]; for (int i = 0; i < 10; i++) all[i] = i < p.Length ? p[i] : ""; return all; }
        nota.Español = Pages(español);
        nota.Ingles = Pages(ingles);
        nota.Portugues = nota.Italiano = nota.Frances = nota.Aleman = nota.Ruso = nota.Chino = nota.Japones = nota.Coreano = Pages(ingles);
        return nota;
    }

    // ---- home, the bus stop and the apartment ----

    void BuildHomeAndBus()
    {
        GameObject apart = this["Apartamento"];

        GameObject casa = Obj("CasaPoint");
        casa.transform.position = new Vector3(0f, 0f, -3.8f);
        GameObject busPoint = Obj("BusPoint");
        busPoint.transform.position = BusStopPos + new Vector3(0f, 0f, -1.5f);
        busPoint.transform.rotation = Quaternion.Euler(0f, 180f, 0f);

        GameObject door = Interactable("PuertaApartamento", new Vector3(0f, 0f, -4.8f), new Vector3(1f, 2.1f, 0.1f));
        Sound(door, "PuertaApartamento", 1.5f);
        PuertaApartamento = Add<PuertaApartamentoScript>(door, p => { p.ApartamentoPacker = ApartamentoPacker; p.BusPoint = busPoint.transform; });
        Common(PuertaApartamento);

        GameObject stop = Interactable("ParadaBus", BusStopPos, new Vector3(2f, 2.5f, 0.3f));
        Sound(stop, "Bus", 3f);
        BusStop = Add<BusStopScript>(stop, b => { b.ApartamentoPacker = ApartamentoPacker; b.CasaPoint = casa.transform; });
        Common(BusStop);

        GameObject tv = Interactable("TV", new Vector3(-4f, 0f, 3f), new Vector3(1.2f, 1.4f, 0.3f), apart);
        TVScript tele = Common(Add<TVScript>(tv, t => { t.puedeInteractuar = true; t.quiereLogro = true; t.logroID = 16; }));
        tele.handPoint = Obj("TVHandPoint", tv).transform;
        tele.handPoint.localPosition = new Vector3(0.5f, 0.8f, -0.2f);
        tele.Interferencia = Obj("TVInterferencia", tv, false);
        tele.Programa = Obj("TVPrograma", tv, false);
        Sound(tele.Programa, "ProgramaTV", 30f).playOnAwake = true;

        NotaScript carta = Note("CartaAsia", new Vector3(4f, 0.8f, 4f),
            new[] { "Querida Talvator: te escribo desde Hong Kong.", "Aqui todo sigue igual. Cuidate mucho." },
            new[] { "Dear Talvator: I am writing to you from Hong Kong.", "Everything is the same here. Take care." }, apart);
        Add<LogroNotaScript>(carta.gameObject, l => { l.input = Input; l.logro = Logros; l.logroID = 5; });
    }

    // ---- the shop: its doors, its inside and its packer ----

    void BuildShop()
    {
        Vector3 shop = CityPos + new Vector3(0f, 0f, 12f);
        GameObject door = Door("PuertaTienda", shop + new Vector3(0f, 0f, -4f));
        Common(Add<normalDoorScript>(door, d => d.SePuedeAbrir = true));
        GameObject locked = Door("PuertaDeposito", shop + new Vector3(-3f, 0f, 3f));
        Common(Add<normalDoorScript>(locked));

        GameObject inside = Obj("InteriorTienda");
        inside.transform.position = shop;
        Add<BoxCollider>(inside, b => { b.isTrigger = true; b.center = new Vector3(0f, 1.5f, 0f); b.size = new Vector3(8f, 3f, 7f); });
        Add<InteriorEnabler>(inside, i => i.Player = Player);

        GameObject basic = Obj("PuertaBasica");
        basic.transform.position = shop + new Vector3(3f, 0f, 3f);
        basic.tag = "InteractNoHands";
        basic.layer = InteractLayer;
        Add<BoxCollider>(basic, b => { b.center = new Vector3(0f, 1.05f, 0f); b.size = new Vector3(1f, 2.1f, 0.1f); });
        Add<Animator>(basic, a => a.defaultState = "Cerrada");
        Add<PuertaBasicaScript>(basic, p => p.SePuedeAbrir = true);

        // The restroom's door, driven through its dirt patch (clean here, so a click goes to the door).
        GameObject bath = Door("PuertaBaño", shop + new Vector3(0f, 0f, 3.4f));
        Common(Add<normalDoorScriptIndirect>(bath, d => d.SePuedeAbrir = true));
        GameObject mugre = Obj("Mugre", bath);
        Add<MeshRenderer>(mugre, r => r.sharedMaterial = new Material(new Shader("Standard")));
        Common(Add<SprayMugreScript>(bath, s => s.Mugre = mugre));

        TiendaPacker = Add<ObjectPacker>(Obj("TiendaPacker"), p => { p.Player = Player; p.distanciaEmpacado = 30f; });
        TiendaPacker.transform.position = shop;
        for (int i = 0; i < 2; i++) Add<MeshRenderer>(Obj("EstanteTienda" + (i + 1), TiendaPacker.gameObject)).transform.position = shop + new Vector3(-2f + 4f * i, 0f, 1f);
        PuertaApartamento.Packers = new[] { TiendaPacker };
        BusStop.Packers = new[] { TiendaPacker };
    }

    // ---- on the street: money, a note with money, the parked cars, the billboards ----

    void BuildStreetThings()
    {
        GameObject money = Interactable("DineroSuelo", CityPos + new Vector3(-6f, 0f, 0f), new Vector3(0.2f, 0.05f, 0.1f), null, "InteractHands");
        Add<MeshRenderer>(money);
        Common(Add<RecogerDineroScript>(money, r => r.cantidadDinero = 20));

        NotaScript sobre = Note("SobreDinero", CityPos + new Vector3(6f, 0.8f, 0f),
            new[] { "Para quien lo encuentre. Buena suerte." }, new[] { "For whoever finds it. Good luck." });
        Common(Add<NotaLeidaDinero>(sobre.gameObject, n => n.cantidad = 50));
    }

    // ---- the city by itself ----

    void BuildCityLife()
    {
        GameObject ciudad = Obj("Ciudad");
        Ciudad = Add<CiudadController>(ciudad, c => { c.activarFog = true; c.SortearCarrosStart = true; c.SortearNpcsStart = true; });
        Ciudad.PuertasFeria = FeriaPuertas;
        Ciudad.NpcsFeriaPersistentes = FeriaPersistentes;
        Ciudad.FeriaSound = Feria.MusicaFeria;
        var parked = new GameObject[6];
        for (int i = 0; i < parked.Length; i++)
        {
            parked[i] = Obj("CarroEstacionado" + (i + 1));
            parked[i].transform.position = CityPos + new Vector3(-15f, 0f, -10f + 4f * i);
            Add<MeshRenderer>(parked[i]);
        }
        Ciudad.Carros = parked;
        Ciudad.NpcsNegocios = new[] { Npc<NPC2Dials26>("NpcNegocio1", CityPos + new Vector3(4f, 0f, 6f), 180f).gameObject, Npc<NPC2Dials28>("NpcNegocio2", CityPos + new Vector3(-4f, 0f, 6f), 180f).gameObject };
        Ciudad.NpcsParque = new[] { Npc<NPC2Dials30>("NpcParque1", CityPos + new Vector3(12f, 0f, -4f), 90f).gameObject, Npc<NPC2Dials31>("NpcParque2", CityPos + new Vector3(12f, 0f, -8f), 90f).gameObject };
        Ciudad.NpcsVagabundos = new[] { Npc<NPC2Dials33>("NpcVagabundo1", CityPos + new Vector3(15f, 0f, 10f), 270f).gameObject };
        var posters = new[] { new Material(new Shader("Poster1")), new Material(new Shader("Poster2")), new Material(new Shader("Poster3")) };
        var carteles = new GameObject[2];
        for (int i = 0; i < carteles.Length; i++)
        {
            carteles[i] = Obj("Cartel" + (i + 1));
            carteles[i].transform.position = CityPos + new Vector3(-8f + 16f * i, 4f, 18f);
            Add<MeshRenderer>(carteles[i]);
        }
        Ciudad.billboards = new[] { Add<BillboardScript>(Obj("CartelesCiudad"), b => { b.billboards = carteles; b.posters = posters; }) };

        // The pedestrians: three routes of six points along the block, people of three kinds.
        PeatonSpawner.transform.position = CityPos + new Vector3(-18f, 0f, -14f);
        PeatonSpawner.Pisadas = Clip("Pisadas", 0.6f);
        PeatonSpawner.Ruta1 = Route("RutaPeatones1_", -14f, 6, new Vector3(6f, 0f, 0f));
        PeatonSpawner.Ruta2 = Route("RutaPeatones2_", -12f, 6, new Vector3(6f, 0f, 1f));
        PeatonSpawner.Ruta3 = Route("RutaPeatones3_", -16f, 6, new Vector3(6f, 0f, -0.5f));
        PeatonSpawner.Hombres = new[] { Person("Hombre1"), Person("Hombre2") };
        PeatonSpawner.Mujeres = new[] { Person("Mujer1"), Person("Mujer2") };
        PeatonSpawner.Viejos = new[] { Person("Viejo1") };

        // The cars: two routes of ten points around the block, one kind of car in three colours.
        Add<NavMeshAgent>(CarroSpawner.gameObject, n => n.enabled = false);
        CarroSpawner.transform.position = CityPos + new Vector3(-18f, 0f, -18f);
        CarroSpawner.Ruta1 = Route("RutaCarros1_", -18f, 10, new Vector3(4f, 0f, 0f));
        CarroSpawner.Ruta2 = Route("RutaCarros2_", -18f, 10, new Vector3(3.5f, 0f, 0.5f));
        CarroSpawner.CarroMat1 = new Material(new Shader("CarroRojo"));
        CarroSpawner.CarroMat2 = new Material(new Shader("CarroAzul"));
        CarroSpawner.CarroMat3 = new Material(new Shader("CarroBlanco"));
        CarroSpawner.Carros = new[] { Car("Carro") };
    }

    /// <summary>Points from the block's west side going east by the step, the first one step away from the spawners.</summary>
    Transform[] Route(string name, float z, int points, Vector3 step)
    {
        var route = new Transform[points];
        for (int i = 0; i < points; i++)
        {
            route[i] = Obj(name + (i + 1)).transform;
            route[i].position = CityPos + new Vector3(-18f, 0f, z) + step * (i + 1);
        }
        return route;
    }

    /// <summary>A pedestrian's prefab: a person (rig, idle Animator, look-at IK, collider on the Interact layer); the spawner adds its agent, steps, walk and talk.</summary>
    GameObject Person(string name)
    {
        GameObject p = Obj(name);
        Figure(p);
        return Engine.Prefab(p);
    }

    /// <summary>A car's prefab: the agent on the root, the body (wanderer, Animator, mesh, engine and horn) under it, the front sensor that stops it.</summary>
    GameObject Car(string name)
    {
        GameObject car = Obj(name);
        Add<NavMeshAgent>(car, n => { n.speed = 8f; n.stoppingDistance = 0f; });
        GameObject body = Obj(name + "Cuerpo", car);
        Add<Animator>(body, a => a.defaultState = "Andar");
        Add<MeshRenderer>(body);
        var wander = Add<CarroWandererScript>(body);
        wander.carroSonido = Add<AudioSource>(body, a => { a.clip = Clip("Motor", 4f); a.loop = true; });
        wander.sonidoBocina = Add<AudioSource>(Obj("Bocina", body), a => { a.playOnAwake = false; a.clip = Clip("Bocina", 1f); a.loop = true; });
        GameObject sensor = Obj("SensorFrente", body);
        sensor.transform.localPosition = new Vector3(0f, 0.8f, 3f);
        Add<BoxCollider>(sensor, b => { b.isTrigger = true; b.size = new Vector3(2f, 1.5f, 2f); });
        Add<CarroObstaculoScript>(sensor);
        return Engine.Prefab(car);
    }

    // ---- the radio in the market's staff room ----

    void BuildRadio()
    {
        GameObject radio = Interactable("Radio", MarketPos + new Vector3(3f, 0.9f, 9.5f), new Vector3(0.4f, 0.25f, 0.2f));
        Radio = Common(Add<RadioScript>(radio));
        Radio.emisor = Add<AudioSource>(radio, a => a.playOnAwake = false);
        Radio.Musica1 = Clip("Radio1", 10f);
        Radio.Musica2 = Clip("Radio2", 10f);
        Radio.Musica3 = Clip("Radio3", 10f);
        Radio.Musica4 = Clip("Radio4", 10f);
        Radio.Musica5 = Clip("Radio5", 10f);
    }

    // ---- the debug overlay ----

    void BuildDebug()
    {
        GameObject canvas = UI("DebugCanvas");
        DebugOverlay = Add<DebugScript>(canvas);
        DebugOverlay.text = Text("DebugTexto", canvas);
        DebugOverlay.text.enabled = false;
    }
}
