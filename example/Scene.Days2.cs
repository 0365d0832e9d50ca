using System.Reflection;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// The days after day 0: the people and things DiasControllers places on days 1 to 6 and the
/// epilogue (under the names of its fields, off until their day), the spheres that take them away
/// unseen, the police visits of days 3 and 6, Daniel's death in the market's back room, the city's
/// events (EventosController) and the cutscenes of the kidnappings (CutscenesController, days 7
/// and 8). Day 7's people, the kidnapping of day 8 and the condominium are built by their own parts.
/// </summary>
public sealed partial class Scene
{
    public EventosController Eventos;
    public CutscenesController Cutscenes;

    /// <summary>Where the day's people stand on the street: a row south of the player's start.</summary>
    static Vector3 Street(float x) { return PlayerStart + new Vector3(-20f + x, 0f, -28f); }
    /// <summary>A place inside the supermarket (the market's own coordinates).</summary>
    static Vector3 InMarket(float x, float z) { return MarketPos + new Vector3(x, 0f, z); }
    /// <summary>Before the church, where Maria is found on day 3 (the day's kidnapper waits behind); the way on is closed there.</summary>
    static Vector3 Iglesia { get { return PlayerStart + new Vector3(10f, 0f, -12f); } }
    /// <summary>The police station, where the player reports on days 3 and 6.</summary>
    static readonly Vector3 Comisaria = CityPos + new Vector3(24f, 0f, -30f);

    void BuildDays2()
    {
        BuildDay1();
        BuildDay2();
        BuildDay3();
        BuildDay4();
        BuildDay5();
        BuildDay6();
        BuildEpilogue();
        BuildEvents();
        BuildCutscenes();
        Dias.TrabajoTriggerer = Market.TrabajoTriggerer;
        Dias.gritoMujer = Clip("GritoMujer", 3f);
    }

    /// <summary>A day's person, off until the day brings them, with the dialog script T.</summary>
    GameObject Person<T>(string name, Vector3 at, float facing = 180f) where T : MonoBehaviour
    {
        return Npc<T>(name, at, facing, false).gameObject;
    }

    /// <summary>A day's person who walks (to the player, then away to a point of its own).</summary>
    GameObject Walking<T>(string name, Vector3 at, float facing = 180f) where T : MonoBehaviour
    {
        T script = Walker<T>(name, at, facing, 1.2f);
        FieldInfo away = typeof(T).GetField("irseLejosPoint");
        if (away != null) away.SetValue(script, Point(name + "Irse", at + new Vector3(0f, 0f, 30f)));
        return script.gameObject;
    }

    /// <summary>Someone the day shows who has nothing to say: a body with its animation.</summary>
    GameObject Figure(string name, Vector3 at, float facing = 180f, GameObject parent = null)
    {
        GameObject go = Obj(name, parent, false);
        go.transform.position = at;
        go.transform.rotation = Quaternion.Euler(0f, facing, 0f);
        Add<Animator>(go, a => a.defaultState = "Idle");
        Add<BoxCollider>(go, b => { b.center = new Vector3(0f, 0.9f, 0f); b.size = new Vector3(0.6f, 1.8f, 0.6f); });
        Rig(go);
        return go;
    }

    /// <summary>A solid block across a way, off until the day closes it.</summary>
    GameObject Block(string name, Vector3 at, Vector3 size)
    {
        GameObject go = Obj(name, null, false);
        go.transform.position = at;
        Add<BoxCollider>(go, b => { b.center = new Vector3(0f, size.y / 2f, 0f); b.size = size; });
        return go;
    }

    /// <summary>A trigger the player walks into, off until the day arms it.</summary>
    GameObject Trigger(string name, Vector3 at, GameObject parent = null)
    {
        GameObject go = Obj(name, parent, parent != null);
        go.transform.position = at;
        go.layer = LayerMask.NameToLayer("Ignore Raycast");
        Add<BoxCollider>(go, b => { b.isTrigger = true; b.center = new Vector3(0f, 1f, 0f); b.size = new Vector3(3f, 2f, 3f); });
        return go;
    }

    /// <summary>Gives a person built elsewhere as a bare object (with its script) the body and wiring of Npc.</summary>
    T Dress<T>(GameObject go, Vector3 at, float facing = 180f) where T : MonoBehaviour
    {
        Body(go, at, facing);
        T script = Common(go.GetComponent<T>());
        Defaults(script);
        return script;
    }

    void BuildDay1()
    {
        Dias.ParkD1 = Person<ParkDia1Dial>("ParkD1", Street(0f));
        Dias.ArgentinoD1 = Walking<ArgentinoDia1Dial>("ArgentinoD1", InMarket(-2f, -14f), 0f);
        Dias.LoreCV = Note("LoreCV", InMarket(8.5f, 8.5f) + new Vector3(0f, 0.8f, 0f),
            new[] { "Curriculum: Talvator Alves." }, new[] { "Resume: Talvator Alves." }).gameObject;
        Dias.LoreCV.SetActive(false);
    }

    void BuildDay2()
    {
        Dias.MariaD2 = Person<MariaDia2Dial>("MariaD2", InMarket(-4f, -4f));
        // The manager busy in his office through the shift; after it he comes to talk.
        Dias.PrimerGerenteD2 = Figure("PrimerGerenteD2", InMarket(8f, 9f));
        Dias.SegundoGerenteD2 = Person<GerenteDia2Dial>("SegundoGerenteD2", InMarket(2f, -12f));
        Dias.PrimerParkD2 = Walking<ParkDia2Dial1>("PrimerParkD2", InMarket(0f, -14f), 0f);
        Dias.SegundoParkD2 = Person<ParkDia2Dial2>("SegundoParkD2", InMarket(4f, -17f));
        Dias.TVD2 = Person<TVDia2Dial>("TVD2", Street(4f));
        Dias.VagabundoD2 = Figure("VagabundoD2", Street(8f));
        Dias.Protesta = Obj("Protesta", null, false);
        Dias.Protesta.transform.position = InMarket(0f, -22f);
        Add<AudioSource>(Dias.Protesta, a => { a.loop = true; a.clip = Clip("Protesta", 20f); });
        for (int i = 0; i < 3; i++) Figure("Manifestante" + i, InMarket(-2f + 2f * i, -22f), 0f, Dias.Protesta).SetActive(true);
    }

    void BuildDay3()
    {
        Dias.PrimerDanielD3 = Person<DanielDia3Dial>("PrimerDanielD3", Street(12f));
        Dias.BolsoDanielD3 = Obj("BolsoDanielD3", null, false);
        Dias.BolsoDanielD3.transform.position = Street(12.6f);
        Add<BoxCollider>(Dias.BolsoDanielD3, b => b.size = new Vector3(0.4f, 0.3f, 0.3f));
        Dias.SegundoDanielD3 = Person<DanielDia3Dial>("SegundoDanielD3", InMarket(-5f, -8f));
        Dias.HelenaD3 = Walking<HelenaDia3Dial>("HelenaD3", InMarket(2f, -14f), 0f);
        var maria = Walker<MariaDia3Dial>("MariaSalvadaD3", InMarket(-2f, -15f), 0f, 1.2f);
        maria.irseLejosPoint = Point("MariaSalvadaD3Irse", InMarket(-2f, -40f));
        maria.SentarsePoint = Point("MariaSalvadaD3Sentarse", InMarket(-6f, -10f));
        Dias.MariaSalvadaD3 = maria.gameObject;
        Dias.ParkD3 = Person<ParkDia3Dial>("ParkD3", InMarket(5f, -12f));
        Dias.EsferaParkD3 = Esfera(Dias.ParkD3);
        Dias.MagoD3 = Figure("MagoD3", FeriaPos + new Vector3(-6f, 0f, 4f));
        Add<MagoScript>(Dias.MagoD3, m =>
        {
            m.AuraHand1 = new GameObject[0]; m.AuraHand2 = new GameObject[0]; m.Kamehameha = new GameObject[0];
            m.ExplosionHand1 = new ParticleSystem[0]; m.ExplosionHand2 = new ParticleSystem[0];
        });
        Dias.MagoEsferaD3 = Esfera(Dias.MagoD3);
        Dias.IglesiaBlockerD3 = Block("IglesiaBlockerD3", Iglesia + new Vector3(0f, 0f, -6f), new Vector3(6f, 3f, 0.5f));

        // The body of Maria where the scream came from, by the church, and the kidnapper there.
        Dress<MariaMuertaDia3Dial>(Dias.MariaMuertaD3, Iglesia);
        Dias.SecuestradorD3.GetComponentInChildren<BateAturdidor>(true).levantarse = true;

        // The police: walking into the station brings the player home, where an officer asks.
        GameObject aviso = Dias.AvisoPoliciaD3 = Trigger("AvisoPoliciaD3", Comisaria);
        GameObject officer = Person<PoliciaDia3Dial>("PoliciaD3", ApartPos + new Vector3(-1.5f, 0f, 1.5f), 135f);
        officer.transform.SetParent(this["Apartamento"].transform, true);
        Add<ScriptDia3Policia>(aviso, p => { p.master = Master; p.dias = Dias; p.bus = BusStop; p.Policia = officer; });
    }

    void BuildDay4()
    {
        Dress<VagabundoDia4Dial>(Dias.VagabundoD4, Street(16f));
        Dias.GerenteD4 = Person<GerenteDia4Dial>("GerenteD4", InMarket(8f, 9f));
        Dias.MatteoD4 = Walking<MatteoDia4Dial>("MatteoD4", InMarket(-1f, -14f), 0f);
        Dias.MariaD4 = Person<MariaDia4Dial>("MariaD4", Street(20f));
        Dias.PrimerDanielD4 = Person<DanielDia4Dial>("PrimerDanielD4", Street(24f));
        Dias.SegundoDanielD4 = Person<DanielDia4Dial>("SegundoDanielD4", InMarket(-5f, -8f));
        Dias.MatteoPreparacion = Person<MatteoPreparoDial>("MatteoPreparacion", Street(28f));
        // His partner walks beside him and says nothing.
        GameObject second = Dias.PoliciaD4x2 = Figure("PoliciaD4x2", InMarket(1f, -15f), 0f);
        Add<NavMeshAgent>(second, n => { n.speed = 1.5f; n.angularSpeed = 500f; n.radius = 0.3f; n.height = 1.7f; });
        Add<NavMeshRutaScript>(second, r => { r.walkType = 1; r.stopDistance = 1.8f; });
        Dias.PoliciaD4x1 = Walking<PoliciaInvDia4Dial>("PoliciaD4x1", InMarket(0f, -15f), 0f);
        Dias.PoliciaD4x1.GetComponent<PoliciaInvDia4Dial>().Policia2 = second;
        Dias.PoliciaIglesiaBlocker = Block("PoliciaIglesiaBlocker", Iglesia + new Vector3(0f, 0f, -6f), new Vector3(6f, 3f, 0.5f));
        Dias.HelenaEscandaloD4 = Figure("HelenaEscandaloD4", Street(32f));
        Add<AudioSource>(Dias.HelenaEscandaloD4, a => { a.loop = true; a.clip = Clip("HelenaEscandalo", 15f); });
        Dias.ParkD4 = Person<ParkDia4Dial>("ParkD4", InMarket(5f, -12f));
        Dias.EsferaParkD4 = Esfera(Dias.ParkD4);
    }

    void BuildDay5()
    {
        Dias.SegundoDanielD5 = Person<DanielDia5Dial2>("SegundoDanielD5", InMarket(-3f, -17f));
        Dias.GerenteD5 = Person<GerenteDia5Dial>("GerenteD5", InMarket(8f, 9f));
        Dias.ParkD5 = Person<ParkDia5Dial>("ParkD5", InMarket(5f, -12f));
        Dias.EsferaParkD5 = Esfera(Dias.ParkD5);
        Dias.VagabundoD5 = Person<VagabundoDia5Dial>("VagabundoD5", Street(16f));
        Dias.EsferaVagabundoD5 = Esfera(Dias.VagabundoD5);
        Dias.AltVagabundoD5Pos = InMarket(-6f, -18f);
        Dias.HelenaD5 = Figure("HelenaD5", Street(32f));
    }

    void BuildDay6()
    {
        Dias.HelenaD6 = Walking<HelenaDia6Dial>("HelenaD6", InMarket(2f, -14f), 0f);
        // In his office until a tenth of the shift, when he comes out to warn the player.
        Dias.primerGerenteD6 = Figure("PrimerGerenteD6", InMarket(8f, 9f));
        Dias.segundoGerenteD6 = Walking<GerenteDia6Dial>("SegundoGerenteD6", InMarket(6f, 4f));
        Dias.MatteoD6 = Walking<MatteoDia6Dial>("MatteoD6", InMarket(-1f, -14f), 0f);
        Dias.VagabundoD6 = Person<VagabundoDia6Dial>("VagabundoD6", InMarket(-6f, -18f));
        Dias.EsferaVagabundoD6 = Esfera(Dias.VagabundoD6);
        Dias.ParkD6 = Person<ParkDia6Dial>("ParkD6", InMarket(4f, -17f));
        Dias.MariaD6 = Person<MariaDia6Dial>("MariaD6", InMarket(-4f, -17f));
        Dias.Zumba = Obj("Zumba", null, false);
        Dias.Zumba.transform.position = Street(40f);
        Add<AudioSource>(Dias.Zumba, a => { a.loop = true; a.clip = Clip("MusicaZumba", 60f); });
        for (int i = 0; i < 3; i++) Figure("Bailarina" + i, Street(38f + 2f * i), 180f, Dias.Zumba).SetActive(true);

        // Daniel's note on the till's desk, as the day finds him alive (one for each fate of Maria).
        Dias.DanielNotaMariaViva = Note("DanielNotaMariaViva", InMarket(4.5f, -6f) + new Vector3(0f, 1f, 0f),
            new[] { "Talvator: hoy no vengo. Cuida a Maria. Daniel." }, new[] { "Talvator: I'm not coming today. Look after Maria. Daniel." }).gameObject;
        Dias.DanielNotaMariaMuerta = Note("DanielNotaMariaMuerta", InMarket(4.5f, -6f) + new Vector3(0f, 1f, 0f),
            new[] { "Talvator: hoy no vengo. No puedo. Daniel." }, new[] { "Talvator: I'm not coming today. I can't. Daniel." }).gameObject;
        Dias.DanielNotaMariaViva.SetActive(false);
        Dias.DanielNotaMariaMuerta.SetActive(false);

        // The back room: walking in throws Daniel's body out of the locker and lets the kidnapper in.
        GameObject room = Dias.DanielMuerteTriggerer = Obj("DanielMuerteTriggerer", null, false);
        room.transform.position = InMarket(6f, 12f);
        GameObject trigger = Trigger("DanielTrigger", InMarket(6f, 12f), room);
        Add<AudioSource>(trigger, a => a.playOnAwake = false);
        var death = Add<DanielTriggerScript>(trigger, d => { d.Player = Player; d.SonidoCasillero = Clip("Casillero", 1f); d.SonidoPuerta = Clip("PuertaTrasera", 1f); });
        death.DanielMuerto = Obj("DanielMuerto", room, false, typeof(Rigidbody));
        death.DanielMuerto.transform.position = InMarket(8f, 13f);
        death.DanielThrowDir = Point("DanielThrowDir", InMarket(8f, 13f));
        death.DanielThrowDir.rotation = Quaternion.Euler(0f, -90f, 0f);
        death.puertaCasilleroAnim = Add<Animator>(Obj("PuertaCasillero", room));
        GameObject back = death.PuertaTrasera = Obj("PuertaTrasera", room);
        back.transform.position = InMarket(6f, 16f);
        back.tag = "InteractObj";
        back.layer = InteractLayer;
        Add<BoxCollider>(back, b => { b.center = new Vector3(0f, 1.05f, 0f); b.size = new Vector3(1f, 2.1f, 0.1f); });
        Add<Animator>(back, a => a.defaultState = "Cerrada");
        Add<AudioSource>(back, a => { a.playOnAwake = false; a.clip = Clip("Puerta", 0.8f); });
        Obj("HandTarget", back).transform.localPosition = new Vector3(0.4f, 1f, -0.1f);
        Common(Add<normalDoorScript>(back));
        GameObject kidnapper = Obj("SecuestradorD6", null, false);
        kidnapper.transform.position = InMarket(6f, 17f);
        Dias.secuestradorD6 = Kidnapper(kidnapper, 99, true);
        kidnapper.GetComponentInChildren<BateAturdidor>(true).levantarse = true;
        death.Secuestrador = kidnapper;
        death.Bloqueos = new[] { Block("BloqueoTrasero", InMarket(6f, 8f), new Vector3(3f, 2.5f, 0.3f)) };

        // The police: walking into the station sits the player before three officers, then home.
        GameObject police = Dias.PoliciaTriggererD6 = Trigger("PoliciaTriggererD6", Comisaria);
        var interview = Add<ScriptDia6Policia>(police, p => { p.dias = Dias; p.master = Master; p.black = Blackscreen; p.bus = BusStop; });
        interview.newPlayerTransform = Point("SillaComisaria", Comisaria + new Vector3(0f, 0f, 6f));
        interview.pol1 = Npc<PolDia6Dial1>("PoliciaD6x1", Comisaria + new Vector3(-1f, 0f, 7.5f), 180f, false);
        interview.pol2 = Npc<PolDia6Dial2>("PoliciaD6x2", Comisaria + new Vector3(0f, 0f, 7.5f), 180f, false);
        interview.pol3 = Npc<PolDia6Dial3>("PoliciaD6x3", Comisaria + new Vector3(1f, 0f, 7.5f), 180f, false);
        interview.PoliciasEstorbos = new[] { Figure("PoliciaEstorbo", Comisaria + new Vector3(3f, 0f, 0f)) };
        interview.PoliciasEstorbos[0].SetActive(true);
    }

    void BuildEpilogue()
    {
        Dias.NuevaGerente = Person<NuevaGerenteDial>("NuevaGerente", InMarket(8f, 9f));
        Dias.HelenaArrepentida = Walking<HelenaArrepentidaDial>("HelenaArrepentida", InMarket(2f, -14f), 0f);
        Dias.PrimerDanielFinal = Person<DanielFinalDial>("PrimerDanielFinal", Street(24f));
        Dias.SegundoDanielFinal = Person<DanielFinalDial>("SegundoDanielFinal", InMarket(-5f, -8f));
        Dias.VagabundoFinal = Person<VagabundoFinalDial>("VagabundoFinal", Street(16f));
        Dias.TVFinal = Person<TVDialFinal>("TVFinal", Street(4f));
        Dias.ArgentinoFinal = Walking<ArgentinoDialFinal>("ArgentinoFinal", InMarket(-2f, -14f), 0f);
        Dias.MamaDanielFinal = Walking<MamaDanielFinalDial>("MamaDanielFinal", InMarket(-3f, -15f), 0f);
        Dias.MatteoFinal = Person<MatteoFinalDial>("MatteoFinal", Street(28f));

        // Maria's letter on the apartment's table, built bare with the world.
        GameObject letter = Dias.NotaMariaFinal;
        letter.transform.SetParent(this["Apartamento"].transform, false);
        letter.transform.position = ApartPos + new Vector3(-2f, 0.8f, 2f);
        letter.tag = "InteractNoHands";
        letter.layer = InteractLayer;
        Add<BoxCollider>(letter, b => { b.center = new Vector3(0f, 0.025f, 0f); b.size = new Vector3(0.3f, 0.05f, 0.4f); });
        NotaScript carta = Common(letter.GetComponent<NotaScript>());
        carta.Imagen = Sprite("NotaMariaFinal");
        carta.Paginas = 1;
        carta.Español = new string[10];
        carta.Ingles = new string[10];
        for (int i = 0; i < 10; i++) carta.Español[i] = carta.Ingles[i] = "";
        carta.Español[0] = "Talvator: gracias por todo. Maria.";
        carta.Ingles[0] = "Talvator: thank you for everything. Maria.";
        carta.Portugues = carta.Italiano = carta.Frances = carta.Aleman = carta.Ruso = carta.Chino = carta.Japones = carta.Coreano = carta.Ingles;
    }

    /// <summary>The city's chance events (one day in five): a murder scene closing a street, the cars held back.</summary>
    void BuildEvents()
    {
        Eventos = Add<EventosController>(Obj("Eventos"));
        GameObject murder = Obj("EventoAsesinato", Eventos.gameObject, false);
        murder.transform.position = CityPos + new Vector3(-20f, 0f, 10f);
        Figure("PoliciaAsesinato", CityPos + new Vector3(-19f, 0f, 10f), 90f, murder).SetActive(true);
        Figure("VictimaAsesinato", CityPos + new Vector3(-21f, 0f, 10f), 0f, murder).SetActive(true);
        GameObject parked = Obj("CarroAparcadoAsesinato");
        parked.transform.position = CityPos + new Vector3(-20f, 0f, 14f);
        Add<AsesinatoEventoScript>(murder, a => { a.spawners = new[] { CarroSpawner }; a.Obstaculos = new[] { parked }; });
        Eventos.EventosObj = new[] { murder };
        Dias.eventos = Eventos;
    }

    /// <summary>
    /// The kidnappings' cutscenes in the condominium (packed with it): day 8's (ending 0), the folder's
    /// on day 7 (ending 2) and Matteo's (ending 1), each with its camera, Talvator held and the man
    /// who talks.
    /// </summary>
    void BuildCutscenes()
    {
        GameObject condominio = this["Condominio"];
        var c = Cutscenes = Add<CutscenesController>(Obj("Cutscenes"));
        c.Player = Player;
        c.lang = Lang;
        c.dialog = Dialog;
        c.black = Blackscreen;
        c.condoPacker = CondominioPacker;
        c.condoCtrl = Condo;
        c.pausa = Pausa;

        Vector3 at = CondoAt(62f, 21.6f, 40f);
        c.CamCut0 = Obj("CamCut0", condominio, true, typeof(Camera), typeof(Animator));
        c.CamCut0.transform.position = at + new Vector3(0f, 1.7f, -3f);
        c.CamCut1 = Obj("CamCut1", condominio, true, typeof(Camera), typeof(Animator));
        c.CamCut1.transform.position = at + new Vector3(0f, 1.7f, -3f);
        c.CamCut2 = Obj("CamCut2", condominio, true, typeof(Camera), typeof(Animator));
        c.CamCut2.transform.position = at + new Vector3(6f, 1.7f, -3f);
        foreach (GameObject cam in new[] { c.CamCut0, c.CamCut1, c.CamCut2 }) cam.GetComponent<Camera>().enabled = false;

        c.TalvatorSecuestradaCut0 = Actor("TalvatorSecuestradaCut0", at, condominio, out c.talvatorHeadIK0);
        c.SecuestradorCut0 = Talker<GerenteCut0Dial>("SecuestradorCut0", at + new Vector3(0f, 0f, 1f), condominio);
        c.TalvatorCut1 = Actor("TalvatorCut1", at, condominio, out c.talvatorHeadIK1);
        c.SecuestradorCut1 = Talker<GerenteCut1Dial>("SecuestradorCut1", at + new Vector3(0f, 0f, 1f), condominio);
        c.secMascara1 = Obj("SecMascara1", c.SecuestradorCut1);
        c.secMascara2 = Obj("SecMascara2", c.SecuestradorCut1, false);
        c.TalvatorCut2 = Actor("TalvatorCut2", at + new Vector3(6f, 0f, 0f), condominio, out c.talvatorHeadIK2);
        c.SecuestradorCut2 = Actor("SecuestradorCut2", at + new Vector3(6f, 0f, 1f), condominio, out _);
        c.MatteoCut2 = Actor("MatteoCut2", at + new Vector3(7f, 0f, 1f), condominio, out _);
        LookAtIK look = Add<LookAtIK>(c.MatteoCut2, l => l.solver.IKPositionWeight = 0.8f);
        look.solver.target = Obj("MatteoCut2Mira", c.MatteoCut2).transform;
        look.solver.target.localPosition = new Vector3(0f, 1.5f, 1f);
        Dias.cutscenes = c;
    }

    /// <summary>A cutscene's body, off until its cutscene: Animator, full-body IK and a head effector.</summary>
    GameObject Actor(string name, Vector3 at, GameObject parent, out FBBIKHeadEffector head)
    {
        GameObject go = Obj(name, parent, false);
        go.transform.position = at;
        Add<Animator>(go, a => a.defaultState = "Idle");
        Rig(go);
        Add<FullBodyBipedIK>(go);
        head = Add<FBBIKHeadEffector>(Obj(name + "Cabeza", go));
        return go;
    }

    /// <summary>A cutscene's man who talks (the dialog script T started by the cutscene).</summary>
    GameObject Talker<T>(string name, Vector3 at, GameObject parent) where T : MonoBehaviour
    {
        GameObject go = Actor(name, at, parent, out _);
        go.transform.rotation = Quaternion.Euler(0f, 180f, 0f);
        Obj("Frente", go).transform.localPosition = new Vector3(0f, 1.5f, 1f);
        Add<LookAtIK>(go, l => l.solver.IKPositionWeight = 0f);
        Defaults(Common(Add<T>(go)));
        return go;
    }
}
