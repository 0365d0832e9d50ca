using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spending money: a street of shops (the bar, the pizzeria, the Asian restaurant and Variedades,
/// each seller with its menu prefab and its products), the books to sell at Variedades, the vending
/// machine, the hot-dog seller, the fair's two food stands and the fortune teller; and in the
/// apartment, the furniture shop (MenuComprasApartamento) with MueblesController and the old and new
/// furniture of its five rooms.
/// </summary>
public sealed partial class Scene
{
    public MueblesController Muebles;

    /// <summary>The shops' street, away from the rest of the city.</summary>
    public static readonly Vector3 ShopsPos = new Vector3(40f, 0f, 40f);

    /// <summary>Where each seller or stand stands along the street, 4 m apart, facing -z.</summary>
    public static Vector3 ShopSpot(int i) { return ShopsPos + new Vector3(-16f + 4f * i, 0f, 0f); }

    /// <summary>Where the shops' menus open, on the player's canvas.</summary>
    Transform menusParent;

    void BuildShops()
    {
        GameObject street = Obj("CalleTiendas");
        street.transform.position = ShopsPos + new Vector3(0f, -0.5f, 0f);
        street.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(street, b => b.size = new Vector3(40f, 1f, 20f));
        menusParent = UI("MenusTiendas", PlayerCanvas).transform;

        GameObject bar = ProductMenu("MenuBar", typeof(MenuBarTexts), 0, new[] { "Titulo1", "Titulo2" }, ("CerveG", "CerveGP"), ("CerveP", "CervePP"), ("Vino", "VinoP"), ("Whisky", "WhiskyP"));
        Seller<NPCBarMenu>("Barman", 0, "MenuBar", bar,
            ("CervezaG", Beer("CervezaGrande", 0.2f)), ("CervezaP", Beer("CervezaPequeña", 0.1f)),
            ("Vino", Product("Vino", "ProductoBotella")), ("Whisky", Product("Whisky", "ProductoBotella")));

        GameObject pizza = ProductMenu("MenuPizza", typeof(MenuPizzaTexts), 0, new[] { "Titulo1", "Titulo2" }, ("PizzaG", "PizzaGP"), ("PizzaP", "PizzaPP"), ("PizzaPV", "PizzaPVP"), ("Refresco", "RefrescoP"));
        Seller<NPCPizzaMenu>("Pizzero", 1, "MenuPizza", pizza,
            ("PizzaGrande", Product("PizzaGrande", "Pizzas")), ("PizzaPequeña", Product("PizzaPequeña", "Pizzas")),
            ("PizzaPequeñaVegetaria", Product("PizzaVegetariana", "Pizzas")), ("Refresco", Product("RefrescoPizza", "ProductoBotella")));

        GameObject asia = ProductMenu("MenuAsia", typeof(MenuAsiaTexts), 0, new[] { "Titulo1", "Titulo2" }, ("ChowMein", "ChowMeinP"), ("ArrozChino", "ArrozChinoP"),
            ("Ramen", "RamenP"), ("Sushi", "SushiP"), ("Kimchi", "KimchiP"), ("Bugolgi", "BugolgiP"), ("Pho", "PhoP"), ("Buncha", "BunchaP"));
        string[] dishes = { "chowMein", "arrozChino", "ramen", "sushi", "kimchi", "bugolgi", "pho", "buncha" };
        var asiaProducts = new (string, GameObject)[dishes.Length];
        for (int i = 0; i < dishes.Length; i++) asiaProducts[i] = (dishes[i], Product("Plato" + char.ToUpper(dishes[i][0]) + dishes[i].Substring(1), "Producto"));
        Seller<NPCAsiaMenu>("Cocinera", 2, "MenuAsia", asia, asiaProducts);

        GameObject variedades = ProductMenu("MenuVariedades", typeof(MenuVariedadesTexts), 0, new[] { "titulo1", "titulo2" }, ("Linterna", "LinternaP"), ("Alicate", "AlicateP"), ("Pala", "PalaP"), ("Binocu", "BinocuP"));
        Seller<NPCVariedadesMenu>("Variedades", 3, "MenuVariedades", variedades,
            ("Linterna", Product("LinternaVariedades", "Linterna")), ("Alicate", Product("AlicateVariedades", "Alicate")),
            ("Pala", Product("PalaVariedades", "Pala")), ("Binoculares", Product("BinocularesVariedades", "Binocular")));
        for (int i = 0; i < 3; i++) Loose("LibroFilosofia" + (i + 1), ShopSpot(3) + new Vector3(-1.5f + 1.5f * i, 0.1f, -3f), "Libro", true);

        BuildVendingMachine();
        BuildStands();
        BuildFurnitureShop();
    }

    // ---- products ----

    /// <summary>A product as a prefab: something the player picks up (Interact layer, InteractObj tag, collider, Rigidbody, ObjetoScript) held with that tag.</summary>
    GameObject Product(string name, string heldTag)
    {
        return Engine.Prefab(Pickable(name, heldTag, true).gameObject);
    }

    /// <summary>A beer (a product) that makes the player this drunk.</summary>
    GameObject Beer(string name, float embriaguez)
    {
        GameObject beer = Pickable(name, "Cervezas", true).gameObject;
        var b = Add<BebidaScript>(beer, d => { d.SaciaSed = 0.1f; d.Embriaguez = embriaguez; });
        b.comiendoSound = Add<AudioSource>(Obj("SonidoBeber", beer), a => { a.playOnAwake = false; a.clip = Clip("Beber", 1f); });
        b.comiendoParticle = Add<ParticleSystem>(Obj("Gotas", beer), p => p.playOnAwake = false);
        return Engine.Prefab(beer);
    }

    /// <summary>An item lying in the scene, to be picked up when it may be.</summary>
    ObjetoScript Loose(string name, Vector3 position, string heldTag, bool pickable)
    {
        ObjetoScript item = Common(Pickable(name, heldTag, pickable));
        item.transform.position = position;
        return item;
    }

    ObjetoScript Pickable(string name, string heldTag, bool pickable)
    {
        ObjetoScript item = Pickable(name, null, Vector3.zero, new Vector3(0.25f, 0.25f, 0.25f), !pickable, heldTag, name, name);
        item.PuedeSerRecogido = pickable;
        return item;
    }

    // ---- the shops' menus ----

    /// <summary>
    /// A shop's menu as its prefab: ProductMenuScript (the products and prices are the seller's),
    /// its texts component with the titles, a ComprarProductoN button per product with its name and
    /// price, and Volver; each button calls the menu's method of its name.
    /// </summary>
    GameObject ProductMenu(string name, Type texts, int prefabsoObjetos, string[] titles, params (string label, string price)[] items)
    {
        GameObject menu = UI(name);
        Add<Animator>(menu, a => a.defaultState = "Animacion1");
        var script = Add<ProductMenuScript>(menu, p => p.PrefabsoObjetos = prefabsoObjetos);
        Component t = menu.AddComponent(texts);
        foreach (string title in titles) Set(t, title, Text(title + " Texto", menu));
        for (int i = 0; i < items.Length; i++)
        {
            string method = "ComprarProducto" + (i + 1);
            GameObject b = Button(method, menu, script, method).gameObject;
            Set(t, items[i].label, Text(items[i].label + " Texto", b));
            Set(t, items[i].price, Text(items[i].price + " Texto", b));
        }
        Set(t, "Volver", Text("Volver Texto", Button("Volver", menu, script, "Volver").gameObject));
        return Engine.Prefab(menu);
    }

    /// <summary>A seller at a spot of the street: its preparation sound, where products appear, its menu and its products by field.</summary>
    T Seller<T>(string name, int spot, string menuField, GameObject menu, params (string field, GameObject product)[] products) where T : MonoBehaviour
    {
        T npc = Npc<T>(name, ShopSpot(spot), 180f);
        Add<AudioSource>(npc.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Preparacion", 3f); });
        Set(npc, "NoteParent", menusParent);
        Set(npc, "productoSpawn", ProductSpot(name, npc.gameObject));
        Set(npc, menuField, menu);
        foreach (var (field, product) in products) Set(npc, field, product);
        return npc;
    }

    /// <summary>Where a seller hands over what it sells: on the counter between it and the player.</summary>
    Transform ProductSpot(string name, GameObject seller)
    {
        GameObject spot = Obj(name + "Entrega");
        spot.transform.position = seller.transform.position + seller.transform.forward * 0.7f + new Vector3(0f, 1f, 0f);
        return spot.transform;
    }

    // ---- the vending machine, the street sellers and the fortune teller ----

    void BuildVendingMachine()
    {
        GameObject machine = Obj("MaquinaExpendedora");
        machine.transform.position = ShopSpot(4);
        machine.tag = "InteractNoHands";
        machine.layer = InteractLayer;
        Add<BoxCollider>(machine, b => { b.center = new Vector3(0f, 0.9f, 0f); b.size = new Vector3(1f, 1.8f, 0.8f); });
        Add<AudioSource>(machine, a => { a.playOnAwake = false; a.clip = Clip("Maquina", 2.4f); });
        var m = Common(Add<MaquinaExpendedoraScript>(machine, s => s.puedeInteractuar = true));
        GameObject tray = Obj("MaquinaBandeja", machine);
        tray.transform.localPosition = new Vector3(0f, 0.3f, -0.5f);
        m.productoSpawn = tray.transform;
        m.BebidaEner = new[] { Product("BebidaEnergetica1", "ProductoBotella"), Product("BebidaEnergetica2", "ProductoBotella") };
        m.Refres = new[] { Product("Refresco1", "ProductoBotella"), Product("Refresco2", "ProductoBotella") };
    }

    void BuildStands()
    {
        var hotdogs = Npc<PerrocalenteroDialScript>("Perrocalentero", ShopSpot(5), 180f);
        Add<AudioSource>(hotdogs.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Cocinar", 3f); });
        hotdogs.ComidaTarget = ProductSpot("Perrocalentero", hotdogs.gameObject);
        hotdogs.Perro = Product("PerroCaliente", "Perro");
        hotdogs.Hambur = Product("HamburguesaCalle", "Hamburguesa");

        var popcorn = Npc<Feria1DialScript>("FeriaPalomitas", ShopSpot(6), 180f);
        Add<AudioSource>(popcorn.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Cocinar", 3f); });
        popcorn.ComidaTarget = ProductSpot("FeriaPalomitas", popcorn.gameObject);
        popcorn.Producto = Product("Palomitas", "Producto");

        var icecream = Npc<Feria2DialScript>("FeriaHelados", ShopSpot(7), 180f);
        Add<AudioSource>(icecream.gameObject, a => { a.playOnAwake = false; a.clip = Clip("Cocinar", 3f); });
        icecream.ComidaTarget = ProductSpot("FeriaHelados", icecream.gameObject);
        icecream.Producto = Product("Helado", "Producto");

        Npc<VIdenteDial>("Vidente", ShopSpot(8), 180f);
    }

    // ---- furnishing the apartment ----

    /// <summary>
    /// MueblesController on its own object, each room's old and new furniture in the apartment (the
    /// kitchen has no old set), the purchase objects that call MueblesController by name, and the
    /// apartment's computer that opens the furniture shop (its menu reveals the purchase objects).
    /// </summary>
    void BuildFurnitureShop()
    {
        GameObject apart = this["Apartamento"];
        GameObject mueblesObj = Obj("Muebles");
        Muebles = Common(Add<MueblesController>(mueblesObj));
        Save.muebles = Muebles;
        GameObject[] Furniture(string n, bool active) { GameObject go = Obj(n, apart, active); Add<MeshRenderer>(go); return new[] { go }; }
        Muebles.CocinaNueva = Furniture("CocinaNueva", false);
        Muebles.CuartoViejo = Furniture("CuartoViejo", true);
        Muebles.CuartoNuevo = Furniture("CuartoNuevo", false);
        Muebles.ComedorViejo = Furniture("ComedorViejo", true);
        Muebles.ComedorNuevo = Furniture("ComedorNuevo", false);
        Muebles.SalaVieja = Furniture("SalaVieja", true);
        Muebles.SalaNueva = Furniture("SalaNueva", false);
        Muebles.BañoViejo = Furniture("BañoViejo", true);
        Muebles.BañoNuevo = Furniture("BañoNuevo", false);

        string[] rooms = { "Cocina", "Cuarto", "Comedor", "Sala", "Baño" };
        var compras = new GameObject[rooms.Length];
        for (int i = 0; i < rooms.Length; i++)
        {
            string room = rooms[i];
            compras[i] = Obj("Compra" + room, mueblesObj, false);
            Add<CompraMueblesScript>(compras[i], c => { c.muebles = Muebles; c.methodName = "Compro" + room; });
        }

        GameObject menu = ProductMenu("MenuApartamento", typeof(MenuApartTexts), 1, new string[0],
            ("CocinaTitulo", "CocinaPrecio"), ("CuartoTitulo", "CuartoPrecio"), ("ComedorTitulo", "ComedorPrecio"), ("SalaTitulo", "SalaPrecio"), ("BañoTitulo", "BañoPrecio"));
        var vendidos = Add<ApartamentoVendidosScript>(menu);
        GameObject Sold(string room, int button) { GameObject v = Obj("Vendido" + room, menu.transform.Find("ComprarProducto" + button).gameObject, false); Add<Image>(v, i => i.sprite = Sprite("Vendido")); return v; }
        Button Btn(int n) { return menu.transform.Find("ComprarProducto" + n).GetComponent<Button>(); }
        vendidos.vendCocina = Sold("Cocina", 1); vendidos.cocinaBtn = Btn(1);
        vendidos.vendCuarto = Sold("Cuarto", 2); vendidos.cuartoBtn = Btn(2);
        vendidos.vendComedor = Sold("Comedor", 3); vendidos.comeBtn = Btn(3);
        vendidos.vendSala = Sold("Sala", 4); vendidos.salaBtn = Btn(4);
        vendidos.vendBaño = Sold("Baño", 5); vendidos.bañoBtn = Btn(5);

        GameObject computer = Obj("ComputadoraMuebles", apart);
        computer.transform.position = new Vector3(-3f, 0f, -2f);
        computer.tag = "InteractNoHands";
        computer.layer = InteractLayer;
        Add<BoxCollider>(computer, b => { b.center = new Vector3(0f, 1.1f, 0f); b.size = new Vector3(0.6f, 0.5f, 0.4f); });
        var preparacion = Add<AudioSource>(computer, a => { a.playOnAwake = false; a.clip = Clip("Compra", 2f); });
        var shop = Common(Add<MenuComprasApartamento>(computer, s => s.puedeInteractuar = true));
        shop.NoteParent = menusParent;
        shop.MenuApartPrefab = menu;
        shop.preparacionSound = preparacion;
        shop.compraCocina = compras[0];
        shop.compraCuarto = compras[1];
        shop.compraComedor = compras[2];
        shop.compraSala = compras[3];
        shop.compraBaño = compras[4];
    }
}
