using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Items the player picks up, on a table by the start on the street: a notebook, a ball to throw,
/// a burger, a beer, a flashlight, and a newspaper picked up through a larger collider of its own
/// (with its own kinematic Rigidbody, so the ray's hit is that object) that hands the click on
/// (ObjScriptDesviador). The binoculars lie there switched off until play has begun, as a product
/// that a shop hands over (their script looks for the player's canvas as soon as they appear).
/// Also the inventory's slot pictures and the binoculars' view on the player's canvas.
/// </summary>
public sealed partial class Scene
{
    public ObjetoScript Libreta, Periodico;
    public ObjetoLanzableScript Pelota;
    public ComidaScript Hamburguesa;
    public BebidaScript Cerveza;
    public LinternaScript Linterna;
    public ObjScriptDesviador PeriodicoColisor;
    public GameObject Binoculares;

    /// <summary>Where the items lie, on a table in front of the player's start.</summary>
    public static Vector3 ItemsTable { get { return PlayerStart + new Vector3(0f, 0.8f, 3f); } }

    void BuildItems()
    {
        GameObject table = Obj("MesaObjetos");
        table.transform.position = ItemsTable + new Vector3(0f, -0.4f, 0f);
        table.layer = LayerMask.NameToLayer("Madera");
        Add<BoxCollider>(table, b => b.size = new Vector3(7f, 0.8f, 0.8f));

        Libreta = LooseItem("Libreta", -3f, "Libro", "Libreta", "Notebook");

        Pelota = Add<ObjetoLanzableScript>(LooseItem("Pelota", -2f, "Pelota", "Pelota", "Ball").gameObject, l => { l.puedeLanzar = true; l.puedeVolverLanzar = true; });
        Add<AudioSource>(Pelota.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Lanzar", 0.5f); });

        GameObject burger = LooseItem("Hamburguesa", -1f, "Hamburguesa", "Hamburguesa", "Burger").gameObject;
        Hamburguesa = Add<ComidaScript>(burger, c => { c.SaciaHambre = 0.3f; c.boostStamina = true; });
        Hamburguesa.comiendoSound = Add<AudioSource>(Obj("SonidoComer", burger), a => { a.playOnAwake = false; a.clip = Clip("Comer", 1f); });
        Hamburguesa.comiendoParticle = Add<ParticleSystem>(Obj("Migajas", burger), p => p.playOnAwake = false);

        GameObject beer = LooseItem("Cerveza", 0f, "Cervezas", "Cerveza", "Beer").gameObject;
        Cerveza = Add<BebidaScript>(beer, b => { b.SaciaSed = 0.1f; b.Embriaguez = 0.3f; });
        Cerveza.comiendoSound = Add<AudioSource>(Obj("SonidoBeber", beer), a => { a.playOnAwake = false; a.clip = Clip("Beber", 1f); });
        Cerveza.comiendoParticle = Add<ParticleSystem>(Obj("Gotas", beer), p => p.playOnAwake = false);

        GameObject flashlight = LooseItem("Linterna", 1f, "Linterna", "Linterna", "Flashlight").gameObject;
        GameObject light = Obj("Luz", flashlight);
        Add<Light>(light);
        Add<AudioSource>(light, a => { a.playOnAwake = false; a.clip = Clip("Click", 0.2f); });
        Linterna = Add<LinternaScript>(flashlight, l => l.Luz = light);

        Periodico = LooseItem("Periodico", 2f, "Producto", "Periodico", "Newspaper");
        GameObject paperArea = Obj("PeriodicoColisor", Periodico.gameObject);
        paperArea.tag = "InteractObj";
        paperArea.layer = InteractLayer;
        Add<BoxCollider>(paperArea, b => b.size = new Vector3(0.4f, 0.3f, 0.4f));
        Add<Rigidbody>(paperArea, r => r.isKinematic = true);
        PeriodicoColisor = Add<ObjScriptDesviador>(paperArea, d => d.objs = Periodico);

        Binoculares = LooseItem("Binoculares", 3f, "Binocular", "Binoculares", "Binoculars").gameObject;
        Binoculares.SetActive(false);
        Add<BinocularScript>(Binoculares);
        Add<AudioSource>(Binoculares, a => { a.playOnAwake = false; a.clip = Clip("Zoom", 0.3f); });
        Add<Image>(UI("BinocularView", PlayerCanvas, false), i => i.sprite = Sprite("BinocularView"));

        foreach (Image fill in new[] { InventoryUI.Fill1, InventoryUI.Fill2, InventoryUI.Fill3, InventoryUI.Fill4 })
        {
            fill.sprite = Sprite("SlotLleno");
            fill.enabled = false;
        }
    }

    /// <summary>An item lying on the table (x metres along it) that the player can pick up.</summary>
    ObjetoScript LooseItem(string name, float x, string heldTag, string spa, string eng)
    {
        return Common(Pickable(name, null, ItemsTable + new Vector3(x, 0.1f, 0f), new Vector3(0.2f, 0.2f, 0.2f), false, heldTag, spa, eng));
    }

    /// <summary>
    /// An item the player can pick up, at a place: Interact layer, InteractObj tag, a box collider of
    /// that size, a Rigidbody (kinematic when asked: lying still until taken), ObjetoScript, both saved. A prefab stays as it
    /// is; one in the scene gets its references through Common.
    /// </summary>
    ObjetoScript Pickable(string name, GameObject parent, Vector3 position, Vector3 size, bool kinematic, string heldTag, string spa, string eng)
    {
        GameObject go = Obj(name, parent);
        go.transform.position = position;
        go.tag = "InteractObj";
        go.layer = InteractLayer;
        Add<BoxCollider>(go, b => b.size = size);
        Add<Rigidbody>(go, r => r.isKinematic = kinematic);
        return Saved(Add<ObjetoScript>(go, o => { o.PuedeSerRecogido = true; o.NewTag = heldTag; o.PickSPA = spa; o.PickENG = eng; }), go.transform);
    }
}
