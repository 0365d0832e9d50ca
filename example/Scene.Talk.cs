using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// People to talk to, one for each pattern of conversation, on the street before the start: a
/// two-choice one (NPC2Dials30), a three-choice one (NPC3Dials27), a pedestrian walking its route
/// (NPC3Dials22, one of those PeatonSpawner makes), the tip (NPC2Dials44), and the story's people
/// under the names DiasControllers switches on by day (GerenteD1, DanielD1, MariaD1, the walkers
/// MatteoD2 and PrimerDanielD5, SegundoDanielD7 who hands over to Daniel in his flat, ParkFinal in
/// two parts); and the one-liners: a sign (NuevoDialogoScript), a thing (ObjDialogScript) and a
/// spot on the street (DialogBoxScript).
/// </summary>
public sealed partial class Scene
{
    /// <summary>Where the row of people stands, north of the player's start.</summary>
    static Vector3 Spot(int i) { return PlayerStart + new Vector3(-18f + 4f * i, 0f, 6f); }

    void BuildTalk()
    {
        Npc<NPC2Dials30>("NPC2Dials30", Spot(0), 180f);
        Npc<NPC3Dials27>("NPC3Dials27", Spot(1), 180f);
        Npc<NPC2Dials44>("NPC2Dials44", Spot(2), 180f);
        BuildPedestrian();
        Common(PeatonSpawner);

        Dias.GerenteD1 = Npc<GerenteDia1Dial>("GerenteD1", Spot(3), 180f, false).gameObject;
        Dias.DanielD1 = Npc<DanielDia1Dial>("DanielD1", Spot(4), 180f, false).gameObject;
        Dias.DanielD1Esfera = Esfera(Dias.DanielD1);
        var maria = Walker<MariaDia1Dial>("MariaD1", Spot(5), 180f, 1.2f);
        maria.IrsePoint = Point("MariaD1Irse", Spot(5) + new Vector3(0f, 0f, 12f));
        Dias.MariaD1 = maria.gameObject;
        Dias.MariaD1Esfera = Esfera(Dias.MariaD1);
        Dias.MatteoD2 = Walker<MatteoDia2Dial>("MatteoD2", PlayerStart + new Vector3(8f, 0f, -10f), 0f, 1.5f).gameObject;
        Dias.MatteoD2.GetComponent<MatteoDia2Dial>().irseLejosPoint = Point("MatteoD2Irse", PlayerStart + new Vector3(14f, 0f, -16f));
        Dias.PrimerDanielD5 = Walker<DanielDia5Dial1>("PrimerDanielD5", PlayerStart + new Vector3(-8f, 0f, -10f), 0f, 1.5f).gameObject;
        Dias.PrimerDanielD5.GetComponent<DanielDia5Dial1>().irseLejosPoint = Point("PrimerDanielD5Irse", PlayerStart + new Vector3(-14f, 0f, -16f));

        var park = Npc<ParkFinalDialParte1>("ParkFinal", Spot(6), 180f, false);
        Defaults(Common(Add<ParkFinalDialParte2>(park.gameObject)));
        Dias.ParkFinal = park.gameObject;

        GameObject flat = Obj("ApartamentoDaniel", null, false);
        flat.transform.position = PlayerStart + new Vector3(0f, 0f, 40f);
        GameObject floor = Obj("PisoApartamentoDaniel", flat);
        floor.transform.localPosition = new Vector3(0f, -0.5f, 0f);
        floor.layer = LayerMask.NameToLayer("Madera");
        Add<BoxCollider>(floor, b => b.size = new Vector3(8f, 1f, 8f));
        var llave = Npc<DanielEntregaLlaveDial>("DanielEntregaLlave", flat.transform.position, 180f, true, flat);
        llave.Llaves = Add<AudioSource>(Obj("SonidoLlaves", llave.gameObject), a => { a.playOnAwake = false; a.clip = Clip("Llaves", 1.5f); });
        var going = Npc<DanielGoingDial>("SegundoDanielD7", Spot(7), 180f, false);
        Add<AudioSource>(going.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Puerta", 1f); });
        going.danielLlave = llave;
        going.ApartParent = flat;
        going.TalvatorTeleportPoint = Point("DanielApartTalvator", flat.transform.position + new Vector3(0f, 0f, -1.5f));
        Dias.SegundoDanielD7 = going.gameObject;

        var sign = Add<NuevoDialogoScript>(Thing("CartelCalle", Spot(8), "InteractNoHands"));
        sign.dialog = Dialog;
        sign.useCustomColor = true;
        sign.customColor = new Color(0.96f, 0.9f, 0.05f, 1f);
        sign.dialogSPA = "Se busca: Maria. Si la has visto, llama a la policia.";
        sign.dialogENG = "Missing: Maria. If you have seen her, call the police.";

        GameObject thing = Thing("BolsaCalle", Spot(9), "InteractObj");
        Saved(Add<ObjetoScript>(thing, o => { o.lang = Lang; o.input = Input; o.master = Master; }), thing.transform);
        var look = Add<ObjDialogScript>(thing, o => o.dialog = Dialog);
        look.DialogSPA = "Una bolsa vacia... alguien la dejo aqui hace rato.";
        look.DialogENG = "An empty bag... someone left it here a while ago.";

        GameObject spot = Obj("AvisoEsquina");
        spot.transform.position = PlayerStart + new Vector3(16f, 0f, -8f);
        Add<BoxCollider>(spot, b => { b.isTrigger = true; b.center = new Vector3(0f, 1f, 0f); b.size = new Vector3(3f, 2f, 3f); });
        var box = Add<DialogBoxScript>(spot, d => { d.lang = Lang; d.dialog = Dialog; });
        box.DialogSPA = "Esta esquina siempre me da escalofrios.";
        box.DialogENG = "This corner always gives me the chills.";
    }

    /// <summary>
    /// A pedestrian as PeatonSpawner makes one: a person with a NavMeshAgent, footsteps and
    /// NPCWandererScript on a six-point route round the block (it goes away at the last point),
    /// and one of the pedestrians' conversations with its own colour.
    /// </summary>
    void BuildPedestrian()
    {
        var talk = Npc<NPC3Dials22>("Peaton", PlayerStart + new Vector3(-14f, 0f, -4f), 90f);
        talk.HEXColor = "#B4E06CFF";
        GameObject npc = talk.gameObject;
        Add<NavMeshAgent>(npc, n => { n.speed = 1.75f; n.autoBraking = false; n.angularSpeed = 800f; n.height = 1.7f; n.radius = 0.3f; });
        Add<AudioSource>(npc, a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("Pisadas", 0.6f); a.spatialBlend = 1f; });
        var walk = Add<NPCWandererScript>(npc, w => w.walkType = 3);
        Vector3[] route = { new Vector3(10f, 0f, -4f), new Vector3(10f, 0f, -16f), new Vector3(-14f, 0f, -16f), new Vector3(-14f, 0f, -4f), new Vector3(10f, 0f, -4f), new Vector3(10f, 0f, -16f) };
        var points = new Transform[route.Length];
        for (int i = 0; i < route.Length; i++) points[i] = Point("RutaPeaton" + (i + 1), PlayerStart + route[i]);
        walk.NuevaRuta(points[0], points[1], points[2], points[3], points[4], points[5]);
    }

    /// <summary>A person who walks (NavMeshAgent, NavMeshRutaScript, footsteps), switched off until the day brings them.</summary>
    T Walker<T>(string name, Vector3 position, float facing, float stopDistance) where T : MonoBehaviour
    {
        T script = Npc<T>(name, position, facing, false);
        Add<NavMeshAgent>(script.gameObject, n => { n.speed = 1.5f; n.angularSpeed = 500f; n.radius = 0.3f; n.height = 1.7f; });
        Add<AudioSource>(script.gameObject, a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("Pisadas", 0.6f); });
        Add<NavMeshRutaScript>(script.gameObject, r => { r.walkType = 1; r.stopDistance = stopDistance; });
        return script;
    }

    /// <summary>The sphere that hides a day's person once the player no longer sees it.</summary>
    VisibleScript Esfera(GameObject person)
    {
        GameObject sphere = Obj(person.name + "Esfera", person);
        sphere.transform.localPosition = new Vector3(0f, 1f, 0f);
        Add<MeshRenderer>(sphere);
        return Add<VisibleScript>(sphere, v => v.Parent = person);
    }

    Transform Point(string name, Vector3 position)
    {
        GameObject go = Obj(name);
        go.transform.position = position;
        return go.transform;
    }

    /// <summary>A thing to look at on the Interact layer, its collider at chest height.</summary>
    GameObject Thing(string name, Vector3 position, string tag)
    {
        GameObject go = Obj(name);
        go.transform.position = position;
        go.tag = tag;
        go.layer = InteractLayer;
        Add<BoxCollider>(go, b => { b.center = new Vector3(0f, 1.2f, 0f); b.size = new Vector3(0.6f, 0.6f, 0.2f); });
        return go;
    }
}
