using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The fair, north-east of the player's start: its gate, three booths in a row (balls, rings, shooting), each with
/// its seller, a counter with what the player throws or shoots, the player's spot before it, the
/// scorers or the animals 5-6 m ahead and a wall behind them; FeriaMinijuegosScript with the fair's
/// music; the football court beside it (ManoDeDiosScript's goal); and on the player's canvas the minigames'
/// score, points pop-up and countdown (the club's dance battles use the same score and pop-up).
/// Closed as the scene starts: CiudadController.AbrirFeria switches the gate off and the sellers on
/// (FeriaPuertas, FeriaPersistentes; MusicaFeria is the fair's sound).
/// </summary>
public sealed partial class Scene
{
    public FeriaMinijuegosScript Feria;
    public PuntuacionScript Puntuacion;
    public PuntosPopupScript PuntosPopup;
    public GameObject[] FeriaPuertas;
    public GameObject[] FeriaPersistentes;

    public ObjetoLanzableScript Balon;

    public static Vector3 FeriaPos { get { return PlayerStart + new Vector3(60f, 0f, 60f); } }

    /// <summary>The court's penalty spot, facing the goal 8 m north.</summary>
    public static Vector3 CanchaPos { get { return FeriaPos + new Vector3(0f, 0f, 30f); } }

    /// <summary>Where booth i (0 balls, 1 rings, 2 shooting) has the player's spot, facing north.</summary>
    public static Vector3 Puesto(int i) { return FeriaPos + new Vector3(-8f + 8f * i, 0f, 0f); }

    void BuildFair()
    {
        BuildScoreUI();

        GameObject ground = Obj("SueloFeria");
        ground.transform.position = FeriaPos + new Vector3(0f, -0.5f, 0f);
        ground.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(ground, b => b.size = new Vector3(40f, 1f, 80f));
        GameObject gate = Obj("PuertaFeria");
        gate.transform.position = FeriaPos + new Vector3(0f, 0f, -10f);
        Add<BoxCollider>(gate, b => { b.center = new Vector3(0f, 1.5f, 0f); b.size = new Vector3(12f, 3f, 0.3f); });
        FeriaPuertas = new[] { gate };

        GameObject feria = Obj("FeriaMinijuegos");
        feria.transform.position = FeriaPos;
        Feria = Add<FeriaMinijuegosScript>(feria);
        Feria.MusicaFeria = Add<AudioSource>(Obj("MusicaFeria", feria), a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("MusicaFeria", 120f); });
        Feria.MusicaMinijuego = Add<AudioSource>(Obj("MusicaMinijuego", feria), a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("MusicaMinijuego", 60f); });
        Feria.PuntoSound = Add<AudioSource>(Obj("SonidoPunto", feria), a => { a.playOnAwake = false; a.clip = Clip("Punto", 0.5f); });
        Feria.TextoNumeros = Text("NumerosFeria", PlayerCanvas);

        // Balls: three on the counter, scorers of 25, 50 and 100 points.
        GameObject bolas = Booth("PuestoBolas", 0, out Feria.PlayerBolasPos, out Feria.TiraBolasAnim);
        Feria.Bolas = Throwables(bolas, "Bola", "Pelota", "Pelota", "Ball", Vector3.zero);
        Feria.BolasPosOriginales = new Vector3[Feria.Bolas.Length];
        Feria.PuntuadoresBolas = Scorers(bolas, "BlancoBolas", 25, 50, 100);
        Feria.NPCBolas = Seller<NPcTiraBolasDial>("NPCTiraBolas", 0).gameObject;

        // Rings: three on the counter, pegs of 50, 100 and 200 points.
        GameObject anillos = Booth("PuestoAnillos", 1, out Feria.PlayerAnillosPos, out Feria.LanzaAnillosAnim);
        Feria.Anillos = Throwables(anillos, "Anillo", "Producto", "Aro", "Ring", new Vector3(90f, 0f, 0f));
        Feria.AnillosPosOriginales = new Vector3[Feria.Anillos.Length];
        Feria.AnillosRotOriginales = new Quaternion[Feria.Anillos.Length];
        Feria.PuntuadoresAnillos = Scorers(anillos, "BlancoAnillos", 50, 100, 200);
        Feria.NPCAnillos = Seller<NPCLanceAnillosDial>("NPCLanceAnillos", 1).gameObject;

        // Shooting: the rifle on the counter (six bullets), three animals tagged Objetivo.
        GameObject cazadores = Booth("PuestoCazadores", 2, out Feria.CazadoresPlayerPoint, out _);
        GameObject rifle = Common(Pickable("Rifle", cazadores, Puesto(2) + new Vector3(0f, 0.95f, 0.7f), new Vector3(0.8f, 0.12f, 0.2f), true, "Rifle", "Rifle", "Rifle")).gameObject;
        Add<AudioSource>(rifle, a => { a.playOnAwake = false; a.clip = Clip("Disparo", 0.5f); });
        Feria.Rifle = Add<RifleScript>(rifle, r => { r.puedeDisparar = true; r.balas = 6; });
        int[] puntos = { 100, 150, 300 };
        Feria.AnimalesAnim = new Animator[puntos.Length];
        for (int i = 0; i < puntos.Length; i++)
        {
            GameObject animal = Obj("Animal" + puntos[i], cazadores);
            animal.transform.position = Puesto(2) + new Vector3(-1.5f + 1.5f * i, 1.5f, 6f);
            animal.tag = "Objetivo";
            Add<BoxCollider>(animal, b => b.size = new Vector3(0.6f, 0.6f, 0.2f));
            Feria.AnimalesAnim[i] = Add<Animator>(animal, a => a.defaultState = "Normal");
            int p = puntos[i];
            Add<DisparoPuntuadorScript>(animal, d => { d.puntos = p; d.feria = Feria; });
        }
        Feria.NPCCazadores = Seller<NPCCazadoresDial>("NPCCazadores", 2).gameObject;
        FeriaPersistentes = new[] { Feria.NPCBolas, Feria.NPCAnillos, Feria.NPCCazadores };

        Common(Feria);
        BuildCancha();
    }

    /// <summary>
    /// The football court north of the fair: a goal whose mouth is ManoDeDiosScript's trigger (a
    /// ball thrown in by hand, hard enough, is the "hand of God"), and a ball on the penalty spot
    /// that the player picks up and throws, again and again.
    /// </summary>
    void BuildCancha()
    {
        GameObject goal = Obj("PorteriaCancha");
        goal.transform.position = CanchaPos + new Vector3(0f, 0f, 8f);
        Add<BoxCollider>(goal, b => { b.isTrigger = true; b.center = new Vector3(0f, 1f, 0f); b.size = new Vector3(5f, 2f, 1f); });
        Add<ManoDeDiosScript>(goal, m => m.logros = Logros);

        GameObject ball = Common(Pickable("BalonCancha", null, CanchaPos + new Vector3(0f, 0.11f, 0f), new Vector3(0.22f, 0.22f, 0.22f), false, "Pelota", "Balon", "Ball")).gameObject;
        Add<AudioSource>(ball, a => { a.playOnAwake = false; a.clip = Clip("Lanzar", 0.5f); });
        Balon = Add<ObjetoLanzableScript>(ball, l => { l.puedeLanzar = true; l.puedeVolverLanzar = true; });
    }

    /// <summary>The minigames' score readout, points pop-up (five lines per grade) and nothing else: the fair's and the club's.</summary>
    void BuildScoreUI()
    {
        TextMeshProUGUI score = Text("PuntuacionMinijuego", PlayerCanvas);
        score.enabled = false;
        Puntuacion = Add<PuntuacionScript>(score.gameObject, p => { p.lang = Lang; p.puntTexto = score; });

        GameObject popup = UI("PopupPuntos", PlayerCanvas);
        PuntosPopup = Add<PuntosPopupScript>(popup, p =>
        {
            p.lang = Lang;
            p.falloTextos = new string[5]; p.regularTextos = new string[5]; p.bienTextos = new string[5]; p.perfectoTextos = new string[5];
            p.failColor = new Color(0.9f, 0.2f, 0.2f, 1f); p.regularColor = Color.yellow; p.goodColor = new Color(0.2f, 0.8f, 0.9f, 1f); p.perfectColor = new Color(0.3f, 0.9f, 0.3f, 1f);
        });
        PuntosPopup.Splash = Add<Image>(UI("PopupSplash", popup), i => { i.sprite = Sprite("Splash"); i.enabled = false; });
        PuntosPopup.TextoTitulo = Text("PopupTitulo", popup);
        PuntosPopup.TextoPuntuacion = Text("PopupPuntuacion", popup);
        PuntosPopup.TextoTitulo.enabled = false;
        PuntosPopup.TextoPuntuacion.enabled = false;
    }

    /// <summary>A booth: its root (with the Animator the game plays), the floor-level counter, the player's spot before it and the wall behind the targets.</summary>
    GameObject Booth(string name, int i, out Transform playerPos, out Animator anim)
    {
        GameObject booth = Obj(name);
        booth.transform.position = Puesto(i);
        anim = Add<Animator>(booth, a => a.defaultState = "Normal");
        GameObject counter = Obj("Mostrador" + name, booth);
        counter.transform.position = Puesto(i) + new Vector3(0f, 0.45f, 0.7f);
        counter.layer = LayerMask.NameToLayer("Madera");
        Add<BoxCollider>(counter, b => b.size = new Vector3(2f, 0.9f, 0.5f));
        GameObject wall = Obj("Pared" + name, booth);
        wall.transform.position = Puesto(i) + new Vector3(0f, 1.5f, 7.5f);
        Add<BoxCollider>(wall, b => { b.isTrigger = true; b.size = new Vector3(6f, 3f, 1f); });
        Add<BasketWallScript>(wall);
        playerPos = Obj("PlayerPos" + name, booth).transform;
        playerPos.position = Puesto(i);
        return booth;
    }

    /// <summary>Three things to pick up and throw, lying on the booth's counter under one parent (kinematic until thrown, not thrown again).</summary>
    ObjetoLanzableScript[] Throwables(GameObject booth, string name, string heldTag, string spa, string eng, Vector3 rotation)
    {
        GameObject parent = Obj(name + "s", booth);
        var items = new ObjetoLanzableScript[3];
        for (int k = 0; k < items.Length; k++)
        {
            GameObject go = Common(Pickable(name + (k + 1), parent, booth.transform.position + new Vector3(-0.3f + 0.3f * k, 0.95f, 0.7f), new Vector3(0.2f, 0.2f, 0.2f), true, heldTag, spa, eng)).gameObject;
            Add<AudioSource>(go, a => { a.playOnAwake = false; a.clip = Clip("Lanzar", 0.5f); });
            items[k] = Add<ObjetoLanzableScript>(go, l => { l.puedeLanzar = true; l.NuevaRotacion = rotation; });
        }
        return items;
    }

    /// <summary>Three scoring triggers side by side 5 m ahead of the player's spot, switched off until a round, under one parent that keeps what lands.</summary>
    GameObject[] Scorers(GameObject booth, string name, params int[] points)
    {
        GameObject parent = Obj(name + "s", booth);
        var scorers = new GameObject[points.Length];
        for (int k = 0; k < points.Length; k++)
        {
            GameObject go = Obj(name + points[k], parent, false);
            go.transform.position = booth.transform.position + new Vector3(-1.5f + 1.5f * k, 1.6f, 5f);
            Add<BoxCollider>(go, b => { b.isTrigger = true; b.size = new Vector3(0.8f, 0.8f, 0.8f); });
            int p = points[k];
            Add<PuntuadorFeriaScript>(go, s => { s.feria = Feria; s.TagObj = "InteractObj"; s.puntosAgregar = p; s.delay = 0.5f; });
            scorers[k] = go;
        }
        return scorers;
    }

    /// <summary>A booth's seller beside the counter, facing the street, switched off until the fair opens; hidden (collider and mesh) during a round.</summary>
    T Seller<T>(string name, int i) where T : MonoBehaviour
    {
        T seller = Npc<T>(name, Puesto(i) + new Vector3(2f, 0f, 0.7f), 180f, false);
        var mesh = Add<SkinnedMeshRenderer>(Obj(name + "Cuerpo", seller.gameObject));
        Set(seller, "meshrend", mesh);
        return seller;
    }

    /// <summary>Turns the player's view to a point without moving the player (the camera's ray then goes through it).</summary>
    public void Aim(Vector3 point)
    {
        Vector3 d = Player.transform.position - point;
        Face(point, new Vector3(d.x, 0f, d.z).magnitude);
    }
}
