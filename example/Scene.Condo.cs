using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// The condominium: CondominioController on the condominium's packer, its entrance on a street of
/// its own and the lift out, the cell with the metal bar, the puzzles (old door, forklift, planks,
/// valve) with their items, Helena in her cell, the office with the folder's ambush, and the
/// kidnapper with its trigger, search points and noise trap. The kidnapper of day 3 (SecuestradorD3)
/// is rigged the same way, and so is the one of day 8's kidnapping at the supermarket. Beside the entrance, the tool chores: a spot to dig with a shovel and a
/// wire to cut with pliers.
/// </summary>
public sealed partial class Scene
{
    public CondominioController Condo;
    public SecuestradorScript Secuestrador;
    public CavarScript Cavar;
    public WireCutScript Alambre;

    /// <summary>Where the level's coordinates start (CondominioController places the items in them): its floor, y 21.6 there, is at y 0.</summary>
    public static readonly Vector3 CondoOrigin = new Vector3(400f, -21.6f, 400f);
    /// <summary>The street of the condominium's entrance and of the tool chores.</summary>
    public static readonly Vector3 CondoStreet = new Vector3(150f, 0f, -100f);

    public static Vector3 CondoAt(float x, float y, float z) { return CondoOrigin + new Vector3(x, y, z); }

    void BuildCondo()
    {
        GameObject condominio = this["Condominio"];
        condominio.SetActive(false);
        GameObject objetos = Obj("ObjetosCondominio", condominio);
        objetos.transform.position = CondoOrigin;
        GameObject floor = Obj("SueloCondominio", condominio);
        floor.transform.position = CondoAt(80f, 21.1f, 65f);
        floor.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(floor, b => b.size = new Vector3(60f, 1f, 70f));

        GameObject street = Obj("CalleCondominio");
        street.transform.position = CondoStreet + new Vector3(0f, -0.5f, 0f);
        street.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(street, b => b.size = new Vector3(30f, 1f, 30f));

        GameObject packer = CondominioPacker.gameObject;
        Add<AudioSource>(packer, a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("AmbienteCondominio", 30f); });
        var c = Condo = Add<CondominioController>(packer);
        c.dias = Dias;
        c.Player = Player;
        c.black = Blackscreen;
        c.logro = Logros;
        c.ObjetosParentObj = objetos;
        c.EdificiosObstaculos = new[] { CondoThing("ObstaculoEdificio", CondoStreet + new Vector3(0f, 0f, 8f), new Vector3(6f, 3f, 1f), null, null) };
        c.entradaPoint = CondoPoint("CondominioEntrada", CondoAt(70f, 21.6f, 34f), 0f, condominio);
        c.salidaPoint = CondoPoint("CondominioSalida", CondoStreet + new Vector3(0f, 0f, 3f), 180f, null);
        Dias.TalvatorCeldaPoint = CondoPoint("TalvatorCeldaPoint", CondoAt(61f, 21.6f, 56f), 0f, condominio);

        // The way in (on the street) and out (the lift, once its valve has turned).
        GameObject entrance = CondoThing("EntradaCondominio", CondoStreet + new Vector3(0f, 0f, 5f), new Vector3(2f, 2.5f, 0.3f), null);
        CondoSound(entrance, "PuertaCondominio", 1.5f);
        Common(Add<CondominioEntradaScript>(entrance)).conControl = c;
        GameObject exit = CondoThing("SalidaCondominio", CondoAt(106f, 21.6f, 66f), new Vector3(1.5f, 2.2f, 0.3f), condominio);
        CondoSound(exit, "Ascensor", 2f);
        Common(Add<CondominioSalidaScript>(exit)).conControl = c;

        // The cell: the rock knocks its metal bar loose, then the player gets out.
        c.RocaObj = CondoItem("Roca", "ProductoBig", "Roca", "Rock", CondoAt(60.409f, 21.811f, 58.226f), objetos).gameObject;
        c.Lampara = CondoItem("Lampara", "Lampara", "Lampara", "Lamp", CondoAt(64.29f, 21.61f, 53.84f), objetos).gameObject;
        GameObject bar = CondoThing("RocaCelda", CondoAt(61f, 21.6f, 59.5f), new Vector3(1.2f, 2.2f, 0.2f), condominio);
        Add<Animator>(bar);
        CondoSound(bar, "GolpeMetal", 0.6f);
        GameObject block = Obj("BloqueMetal", bar);
        block.transform.localPosition = new Vector3(0f, 1f, 0f);
        Add<Rigidbody>(block, r => r.isKinematic = true);
        c.RocaScript = Common(Add<RocaCeldaScript>(bar, r => { r.puedeInteractuar = true; r.Salud = 4; r.Roca = c.RocaObj; r.MetalBlock = block; }));
        c.RocaScript.PlayerTPPoint = CondoPoint("FueraCelda", CondoAt(61f, 21.6f, 61.5f), 0f, condominio);

        // The old door, opened with the old key.
        c.llaveAntigua = CondoItem("LlaveAntigua", "ProductoPequeño", "Llave antigua", "Old key", CondoAt(93.436f, 22.631f, 45.292f), objetos).gameObject;
        GameObject door = CondoThing("PuertaAntigua", CondoAt(66f, 21.6f, 66f), new Vector3(1.2f, 2.2f, 0.2f), condominio);
        Add<Animator>(door, a => a.defaultState = "PuertaAntiguaCerrada");
        CondoSound(door, "PuertaAntigua", 2f);
        c.puertascript = Common(Add<PuertaAntiguaScript>(door, p => { p.puedeInteractuar = true; p.LlaveAntigua = c.llaveAntigua; }));
        c.puertascript.Obstaculo = CondoThing("ObstaculoPuertaAntigua", CondoAt(66f, 21.6f, 66.3f), new Vector3(1.2f, 2.2f, 0.2f), condominio, null);
        c.puertascript.RuidoPoint = CondoPoint("RuidoPuertaAntigua", CondoAt(66f, 21.6f, 67f), 0f, condominio);

        // The forklift, filled with diesel and started.
        c.Diesel = CondoItem("Diesel", "ProductoBig", "Diesel", "Diesel", CondoAt(77.158f, 22.403f, 42.317f), objetos).gameObject;
        GameObject fork = CondoThing("Forklift", CondoAt(80f, 21.6f, 50f), new Vector3(1.2f, 2f, 1.6f), condominio);
        Add<Animator>(fork, a => a.defaultState = "ForkliftNormal");
        c.forkScript = Common(Add<ForklifkScript>(fork, f => { f.puedeInteractuar = true; f.Diesel = c.Diesel; }));
        c.forkScript.NoArranca = CondoSound(Obj("ForkliftNoArranca", fork), "NoArranca", 1.5f);
        c.forkScript.Sonido = CondoSound(Obj("ForkliftMotor", fork), "Motor", 5f);
        c.forkScript.DieselSound = CondoSound(Obj("DieselSonido", fork), "Llenando", 1f);
        c.forkScript.DieselParticles = Add<ParticleSystem>(Obj("DieselParticulas", fork), p => p.playOnAwake = false);
        c.forkScript.Obstaculo = CondoThing("ObstaculoForklift", CondoAt(80f, 21.6f, 52.5f), new Vector3(3f, 2.2f, 0.5f), condominio, null);
        c.forkScript.ruidoPoint = fork.transform;

        // Three planks across a passage, broken with the crowbar.
        c.Palanca = CondoItem("Palanca", "Palanca", "Palanca", "Crowbar", CondoAt(92.572f, 22.426f, 88.379f), objetos).gameObject;
        GameObject planksGone = CondoThing("ObstaculoTablas", CondoAt(90f, 21.6f, 84.4f), new Vector3(1.6f, 2.2f, 0.2f), condominio, null);
        c.Tablas = new TablaScript[3];
        for (int i = 0; i < 3; i++)
        {
            GameObject plank = CondoThing("Tabla" + (i + 1), CondoAt(90f, 22.1f + 0.5f * i, 84f), new Vector3(1.5f, 0.25f, 0.1f), condominio);
            plank.GetComponent<BoxCollider>().center = Vector3.zero;
            Add<Rigidbody>(plank, r => r.isKinematic = true);
            CondoSound(plank, "Madera", 0.5f);
            Add<ParticleSystem>(plank, p => p.playOnAwake = false);
            c.Tablas[i] = Common(Add<TablaScript>(plank, t => { t.puedeInteractuar = true; t.Palanca = c.Palanca; t.Obstaculo = planksGone; t.direccionLanzar = new Vector3(0f, 0f, 1f); }));
            c.Tablas[i].RuidoPoint = plank.transform;
        }
        for (int i = 0; i < 3; i++) c.Tablas[i].OtrasTablas = new[] { c.Tablas[(i + 1) % 3].gameObject, c.Tablas[(i + 2) % 3].gameObject };

        // The lift's valve: put in place, then turned.
        c.Valvula = CondoItem("Valvula", "ProductoBig", "Valvula", "Valve", CondoAt(101.994f, 22.57f, 58.036f), objetos).gameObject;
        GameObject valve = CondoThing("ValvulaElevador", CondoAt(103f, 22.4f, 66f), new Vector3(0.5f, 0.5f, 0.2f), condominio);
        Add<Animator>(valve, a => a.defaultState = "ValvulaCerrada");
        CondoSound(valve, "Valvula", 1f);
        c.valvScript = Common(Add<ValvulaScript>(valve, v => { v.puedeInteractuar = true; v.Valvula = c.Valvula; }));

        // Helena behind her cell's door, freed with the keys.
        c.HelenaLlaves = CondoItem("LlavesHelena", "ProductoPequeño", "Llaves", "Keys", CondoAt(69.845f, 21.6642f, 78.682f), objetos).gameObject;
        HelenaSecuestradaDial helena = Npc<HelenaSecuestradaDial>("HelenaSecuestrada", CondoAt(85f, 21.6f, 73.5f), 180f, true, condominio);
        GameObject cell = CondoThing("CeldaHelena", CondoAt(85f, 21.6f, 72f), new Vector3(2f, 2.2f, 0.2f), condominio);
        c.helenaScript = Common(Add<HelenaSecuestradaScript>(cell, h => { h.puedeInteractuar = true; h.helenaDial = helena; h.Llaves = c.HelenaLlaves; }));
        c.helenaScript.AbriendoSound = CondoSound(cell, "AbriendoCelda", 3f);

        // The office, shut until the day's folder is there; reading the folder springs the ambush.
        GameObject office = CondoThing("PuertaOficina", CondoAt(95f, 21.6f, 50f), new Vector3(1f, 2.1f, 0.1f), condominio);
        Add<Animator>(office, a => a.defaultState = "Cerrada");
        CondoSound(office, "Puerta", 0.8f);
        Obj("HandTarget", office).transform.localPosition = new Vector3(0.4f, 1f, -0.1f);
        c.puertaOficina = Common(Add<normalDoorScript>(office));
        GameObject folder = CondoThing("CarpetaSecuestrador", CondoAt(95f, 22.4f, 53f), new Vector3(0.3f, 0.1f, 0.4f), condominio);
        Add<MeshRenderer>(folder);
        CondoSound(folder, "Golpe", 1f);
        Obj("Shine", folder);
        NotaScript nota = Add<NotaScript>(folder, n => { n.Imagen = Sprite("Carpeta"); n.Paginas = 1; });
        foreach (string lang in new[] { "Español", "Ingles", "Portugues", "Italiano", "Frances", "Aleman", "Ruso", "Chino", "Japones", "Coreano" })
            Set(nota, lang, new string[10]);
        nota.Español[0] = "Envios: camion 3, martes. Mercancia: 2 mujeres.";
        nota.Ingles[0] = "Shipments: truck 3, Tuesday. Goods: 2 women.";
        GameObject ambusher = Obj("SecuestradorCarpeta", condominio, false, typeof(Animator));
        CondoSound(ambusher, "SecuestradorGrito", 1.5f);
        Add<CarpetaSecuestradorScript>(folder, f => { f.lang = Lang; f.puertaOficina = c.puertaOficina; f.Player = Player; f.SecuestradorCarpeta = ambusher; f.dialog = Dialog; });
        c.Carpeta = folder;

        // The kidnapper, its trigger, the points it searches as the way opens, and a noise trap.
        GameObject kidnapper = Obj("Secuestrador", condominio, false);
        kidnapper.transform.position = CondoAt(75f, 21.6f, 72f);
        kidnapper.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        Secuestrador = Kidnapper(kidnapper, 0, false);
        c.Secuestrador = kidnapper;
        GameObject trigger = CondoThing("SecuestradorActivador", CondoAt(61f, 21.6f, 64f), new Vector3(3f, 2f, 1.5f), condominio, null, true);
        Add<SecuestradorActivadorScript>(trigger, t => t.condo = c);
        c.SecuestradorActivador = trigger;
        c.PuntosParte1 = new[] { CondoPoint("BusquedaA1", CondoAt(70f, 21.6f, 62f), 0f, condominio), CondoPoint("BusquedaA2", CondoAt(78f, 21.6f, 66f), 0f, condominio) };
        c.PuntosParte2 = new[] { CondoPoint("BusquedaB1", CondoAt(80f, 21.6f, 76f), 0f, condominio), CondoPoint("BusquedaB2", CondoAt(90f, 21.6f, 60f), 0f, condominio) };
        c.PuntosParte3 = new[] { CondoPoint("BusquedaC1", CondoAt(95f, 21.6f, 86f), 0f, condominio), CondoPoint("BusquedaC2", CondoAt(100f, 21.6f, 70f), 0f, condominio) };
        GameObject trap = CondoThing("RuidoColision", CondoAt(70f, 21.6f, 70f), new Vector3(2f, 2f, 2f), condominio, null, true);
        CondoSound(trap, "Latas", 1f);
        Add<RuidoColisionScript>(trap, r => { r.secuestrador = Secuestrador; r.ruidoLocation = trap.transform; });

        c.DialogBoxs = new DialogBoxScript[0];
        c.DialogObjs = new ObjDialogScript[0];
        c.Cartas = new GameObject[9];
        for (int i = 0; i < 9; i++) c.Cartas[i] = Obj("CartaCondominio" + i, condominio, false);

        // The kidnapper of day 3, after Maria is found: he runs at the player and stuns him.
        GameObject d3 = this["SecuestradorD3"];
        d3.transform.position = PlayerStart + new Vector3(10f, 0f, -15f);
        Kidnapper(d3, 99, true);

        BuildKidnapping();
        BuildTools();
    }

    /// <summary>
    /// Day 8 at the supermarket: by the till, where the player works, the kidnapping (off until the
    /// day turns it on), with the power cut's sound, a block across the way out, the staff room's door
    /// and the kidnapper who comes in and stuns the player.
    /// </summary>
    void BuildKidnapping()
    {
        GameObject at = Obj("Secuestro", null, false);
        at.transform.position = MarketPos + new Vector3(4f, 0f, -7f);
        SecuestroScript secuestro = Add<SecuestroScript>(at, k => { k.Player = Player; k.market = Market; });
        secuestro.LuzCortada = CondoSound(at, "LuzCortada", 2f);
        secuestro.Obstaculos = new[] { CondoThing("ObstaculoSecuestro", MarketPos + new Vector3(0f, 0f, -9f), new Vector3(3f, 2.5f, 0.3f), null, null) };
        secuestro.Obstaculos[0].SetActive(false);
        GameObject door = CondoThing("PuertaPersonalMercado", MarketPos + new Vector3(6f, 0f, 6f), new Vector3(1f, 2.1f, 0.1f), null);
        Add<Animator>(door, a => a.defaultState = "Abierta");
        CondoSound(door, "Puerta", 0.8f);
        Obj("HandTarget", door).transform.localPosition = new Vector3(0.4f, 1f, -0.1f);
        secuestro.PuertasMercado = new[] { Common(Add<normalDoorScript>(door, d => { d.SePuedeAbrir = true; d.Abierta = true; })) };
        GameObject kidnapper = Obj("SecuestradorMercado", null, false);
        kidnapper.transform.position = MarketPos + new Vector3(0f, 0f, -8f);
        Kidnapper(kidnapper, 99, true);
        secuestro.Secuestrador = kidnapper;
        Dias.secuestro = secuestro;
    }

    /// <summary>The tool chores beside the condominium's entrance, each tool lying by its job.</summary>
    void BuildTools()
    {
        CondoItem("Pala", "Pala", "Pala", "Shovel", CondoStreet + new Vector3(-8f, 0.8f, -3f), null);
        GameObject dirt = CondoThing("TierraCavar", CondoStreet + new Vector3(-8f, 0f, 0f), new Vector3(1f, 0.2f, 1f), null);
        Cavar = Common(Add<CavarScript>(dirt));
        Cavar.cavarSonido = CondoSound(dirt, "Cavar", 1f);
        Cavar.cavarParticulas = Add<ParticleSystem>(Obj("TierraParticulas", dirt), p => p.playOnAwake = false);

        CondoItem("Alicate", "Alicate", "Alicate", "Pliers", CondoStreet + new Vector3(8f, 0.8f, -3f), null);
        GameObject wire = CondoThing("Alambre", CondoStreet + new Vector3(8f, 0f, 0f), new Vector3(2f, 1.5f, 0.1f), null);
        Add<MeshRenderer>(wire, r => r.sharedMaterial = new Material(new Shader("Standard")) { name = "Alambre" });
        Alambre = Common(Add<WireCutScript>(wire, w => w.WireBroken = new Material(new Shader("Standard")) { name = "AlambreRoto" }));
        Alambre.cortaSonido = CondoSound(wire, "Cortar", 0.3f);
    }

    /// <summary>Wires the condominium's parts to the scene's shared parts built after it (the note reader, the pause).</summary>
    void WireCondo()
    {
        Common(Condo.Carpeta.GetComponent<NotaScript>());
        Common(Health);
    }

    /// <summary>
    /// The host's "condo" line, for what only the days (7 and 8) do: "open" opens the entrance as day
    /// 7 does (and once the player is in, puts the folder in the office); "cell" leaves the player in the cell as the days' cutscene does (the condominium
    /// unpacked, the player inside; a frame later in the cell, the run set). Says whether it knew the word.
    /// </summary>
    public bool CondoShortcut(string what)
    {
        if (what == "open")
        {
            Condo.puedeEntrar = true;
            Condo.puedeSalir = false;
            Condo.StartCoroutine(OnceInside());
            return true;
        }
        if (what != "cell") return false;
        CondominioPacker.Desempacar();
        Master.dondeEsta = 2;
        Master.estaInterior = true;
        Condo.entroCondominio = true;
        Condo.SetAmbient();
        Condo.StartCoroutine(IntoTheCell());
        return true;
    }

    /// <summary>Day 7, once the player is in: the folder in the office.</summary>
    System.Collections.IEnumerator OnceInside()
    {
        while (!Condo.entroCondominio && Master.dondeEsta != 2) yield return null;
        Condo.PrepararDocumento();
    }

    System.Collections.IEnumerator IntoTheCell()
    {
        yield return null;
        Master.Teleport(Dias.TalvatorCeldaPoint);
        Condo.SetJuego();
    }

    /// <summary>
    /// Makes a kidnapper of an object with SecuestradorScript (or adds it): Animator, NavMeshAgent,
    /// LookAtIK, his eyes (a camera that draws nothing, looking ahead), the point that tells whether
    /// the player is behind him, the mesh the player sees, the jumpscare sounds, and his bat (a
    /// trigger, off until he swings), which stuns or hurts.
    /// </summary>
    public SecuestradorScript Kidnapper(GameObject go, int estado, bool stuns)
    {
        Add<Animator>(go, a => a.defaultState = "Idle");
        Add<NavMeshAgent>(go, n => { n.speed = 0f; n.stoppingDistance = 0.7f; });
        Add<LookAtIK>(go);
        GameObject eyes = Obj(go.name + "Vista", go);
        eyes.transform.localPosition = new Vector3(0f, 1.6f, 0.15f);
        Add<Camera>(eyes, cam => cam.enabled = false);
        GameObject checker = Obj(go.name + "PosChecker", go);
        checker.transform.localPosition = new Vector3(0f, 1.6f, 0f);
        GameObject bat = Obj(go.name + "Bate", go);
        bat.transform.localPosition = new Vector3(0.2f, 1.2f, 0.6f);
        bat.layer = LayerMask.NameToLayer("Ignore Raycast");
        Add<BoxCollider>(bat, b => { b.isTrigger = true; b.size = new Vector3(0.2f, 0.3f, 1f); b.enabled = false; });
        SecuestradorScript s = go.GetComponent<SecuestradorScript>() ?? Add<SecuestradorScript>(go);
        s.Estado = estado;
        s.Objetivo = Player;
        s.ObjetivoHead = Master.cabezaTalvator;
        s.ObjPosChecker = checker.transform;
        s.secuestradorBall = Add<MeshRenderer>(Obj(go.name + "Cuerpo", go));
        s.currentWeapon = bat;
        s.playerH = Health;
        s.JumpscareSoundStart = CondoSound(Obj(go.name + "SustoInicio", go), "SustoInicio", 2f);
        s.JumpscareSoundLoop = CondoSound(Obj(go.name + "SustoBucle", go), "SustoBucle", 10f);
        s.JumpscareSoundLoop.loop = true;
        if (stuns) Add<BateAturdidor>(bat, b => { b.playerH = Health; b.secuestrador = s; });
        else Add<BateDaño>(bat, b => { b.playerH = Health; b.secuestrador = s; });
        return s;
    }

    /// <summary>
    /// A thing at a place with a box collider standing on its base: by default one the player's ray
    /// reaches (Interact layer, the tag given); with no tag, a solid block; as a trigger, on the layer
    /// rays ignore.
    /// </summary>
    GameObject CondoThing(string name, Vector3 position, Vector3 size, GameObject parent, string tag = "InteractNoHands", bool trigger = false)
    {
        GameObject go = Obj(name, parent);
        go.transform.position = position;
        if (tag != null) { go.tag = tag; go.layer = InteractLayer; }
        if (trigger) go.layer = LayerMask.NameToLayer("Ignore Raycast");
        Add<BoxCollider>(go, b => { b.center = new Vector3(0f, size.y / 2f, 0f); b.size = size; b.isTrigger = trigger; });
        return go;
    }

    /// <summary>An item the player can pick up, lying still (kinematic) where it is put.</summary>
    ObjetoScript CondoItem(string name, string heldTag, string spa, string eng, Vector3 position, GameObject parent)
    {
        return Common(Pickable(name, parent, position, new Vector3(0.25f, 0.2f, 0.25f), true, heldTag, spa, eng));
    }

    Transform CondoPoint(string name, Vector3 position, float facing, GameObject parent)
    {
        GameObject go = Obj(name, parent);
        go.transform.position = position;
        go.transform.rotation = Quaternion.Euler(0f, facing, 0f);
        return go.transform;
    }

    static AudioSource CondoSound(GameObject go, string clip, float seconds)
    {
        return Add<AudioSource>(go, a => { a.playOnAwake = false; a.clip = Clip(clip, seconds); });
    }
}
