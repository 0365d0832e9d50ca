/*
 * Builds the nine chores, each under its own root inside a TareasMercado holder at the store's
 * middle, and ends by handing MarketTareas its three pools. Every chore repeats one pattern: a
 * root from MkAt, its task script, a tool from MkTool, a target from MkThing, hidden auras from
 * MkAura and sounds from MkSound. The references are then copied into the task script's fields.
 * MkAt sets world positions from MarketPos, so a child's offset is a store offset, not one from
 * its parent. It relies on mercado and MarketTareas, which BuildMarket creates before calling it.
 */
using UnityEngine;

/// <summary>
/// The market's nine chores, three pools of three as MarketTareasScript draws them (each chore once
/// in the store, so it fills its three slots of the pool): restocking a shelf, the puddle, the soap
/// dispenser; sweeping, the trash bags, the blocked toilet; the window posters, the insects, the
/// fridge glass. Each chore's object sits switched off until the shift picks it, with its tools in
/// the back room; the dispenser, the bin, the poster spots and the fridge doors stay in the store.
/// </summary>
public sealed partial class Scene
{
    /// <summary>
    /// Each holds the script on one chore's root and is assigned only in BuildMarketChores.
    /// </summary>
    public CajaTareaScript TareaCajas;
    public CharcoTareaScript TareaCharco;
    public TareaJabonScript TareaJabon;
    public BarrerTareaScript TareaBarrer;
    public BasurasTareaScript TareaBasuras;
    public TareaPocetaScript TareaPoceta;
    public TareaCartelesScript TareaCarteles;
    public TareaInsectosScript TareaInsectos;
    public TareaSprayScript TareaSpray;

    void BuildMarketChores()
    {
        GameObject chores = MkAt("TareasMercado", mercado, Vector3.zero);

        // Restock: the box in the aisle, the shelf spot it goes to, the shelf's products.
        GameObject boxes = MkAt("TareaCajas", chores, new Vector3(-6f, 0f, 6f), false);
        TareaCajas = Add<CajaTareaScript>(boxes);
        // Size 0.5 instead of MkTool's default 0.4; it is the only tool here given its own size.
        var box = MkTool("CajaProductos", boxes, new Vector3(-4.5f, 0.25f, 4f), "Caja", "Caja", "Box", 0.5f);
        GameObject target = MkThing("CajaObjetivo", boxes, new Vector3(-6.5f, 1.2f, 6.8f), new Vector3(0.5f, 0.4f, 0.4f));
        // Starts off; the box's CajaTareaObjScript gets it as AuraObjetivo below.
        GameObject targetAura = Obj("AuraObjetivo", target, false);
        var goal = Common(Add<ObjetivoCajaScript>(target, o => { o.caja = box.gameObject; o.TareaParent = boxes; }));
        // Loops, unlike the one-shot Colocado sound under it.
        goal.audioPoniendo = MkSound(target, "PoniendoProductos", 1f, true);
        goal.audioColocado = MkSound(Obj("SonidoColocado", target), "Colocado", 0.5f);
        // The box gets a new aura of its own plus the target's aura made above.
        Add<CajaTareaObjScript>(box.gameObject, c => { c.Aura = MkAura(box.gameObject); c.AuraObjetivo = targetAura; });
        TareaCajas.Caja = box.gameObject;
        TareaCajas.CajaObjetivo = target;
        TareaCajas.ProductosPos = new[] { new Vector3(-0.5f, 1.2f, 0.8f), new Vector3(0.5f, 1.2f, 0.8f) };
        GameObject shelf = MkAt("EstanteCajas", mercado, new Vector3(-6f, 0f, 6.8f));
        TareaCajas.ProductosObj = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            // Because MkAt counts from MarketPos, the two piles land at (-6.5, 1.2, 6.8) and
            // (-5.5, 1.2, 6.8); the first is exactly where CajaObjetivo stands.
            TareaCajas.ProductosObj[i] = MkAt("ProductosEstante" + (i + 1), shelf, new Vector3(-6f, 0f, 6f) + TareaCajas.ProductosPos[i]);
            // MkMat runs on each pass, so each pile gets its own new Material.
            Add<MeshRenderer>(TareaCajas.ProductosObj[i], r => r.sharedMaterial = MkMat("Productos"));
        }

        // The puddle on the way in, the mop and the bucket in the back room.
        GameObject puddleTask = MkAt("TareaCharco", chores, new Vector3(-1.5f, 0f, -8.5f), false);
        TareaCharco = Add<CharcoTareaScript>(puddleTask);
        var mop = MkTool("Trapeador", puddleTask, new Vector3(7f, 0.6f, 3f), "Escoba", "Trapeador", "Mop");
        // Untagged but still on the Interact layer with a box collider, as MkThing makes it;
        // MkThing adds no Rigidbody, hence the next line.
        GameObject bucket = MkThing("Cubeta", puddleTask, new Vector3(7.8f, 0.3f, 3f), new Vector3(0.4f, 0.4f, 0.4f), "Untagged");
        Add<Rigidbody>(bucket, r => r.isKinematic = true);
        // ObjetoScriptIndirect, not ObjetoScript, carries the bucket's held tag and names; it is
        // saved and passed through Common like the tools.
        Common(Saved(Add<ObjetoScriptIndirect>(bucket, o => { o.NewTag = "ObjetoGrande"; o.PickSPA = "Cubeta"; o.PickENG = "Bucket"; }), bucket.transform));
        var cubeta = Add<CubetaScript>(bucket, c => { c.Trapeador = mop.gameObject; c.SecarTrapeadorSound = MkSound(bucket, "Exprimir", 1f); });
        cubeta.AguaParticulas = Add<ParticleSystem>(Obj("AguaCubeta", bucket), p => p.playOnAwake = false);
        GameObject puddle = MkThing("Charco", puddleTask, new Vector3(-1.5f, 0f, -8.5f), new Vector3(2.4f, 0.1f, 2.4f));
        // MkThing makes a solid collider, so it is switched to a trigger afterwards; the dirty
        // floor below keeps a solid one.
        puddle.GetComponent<BoxCollider>().isTrigger = true;
        Add<MeshRenderer>(puddle, r => r.sharedMaterial = MkMat("Charco"));
        // The puddle's script is given the same mop object that the chore script holds.
        var charco = Common(Add<CharcoObjScript>(puddle, c => { c.TareaParent = puddleTask; c.Trapeador = mop.gameObject; }));
        charco.Sonido = MkSound(puddle, "Trapeando", 1f, true);
        charco.particulas = Add<ParticleSystem>(Obj("GotasCharco", puddle), p => p.playOnAwake = false);
        // The mop's aura lies under the mop and CuboAura under the bucket; both start off.
        Add<TrapeadorScript>(mop.gameObject, t => { t.Aura = MkAura(mop.gameObject); t.CuboAura = MkAura(bucket, "CuboAura"); });
        TareaCharco.Trapeador = mop.gameObject;
        TareaCharco.Cubeta = bucket;
        TareaCharco.Charco = puddle;
        // CharcoAura is a child of the chore root, not of the puddle.
        TareaCharco.CharcoAura = MkAura(puddleTask, "CharcoAura");

        // Soap: the bottle in the back room, the dispenser in the toilets.
        GameObject soapTask = MkAt("TareaJabon", chores, new Vector3(-8f, 0f, 7f), false);
        TareaJabon = Add<TareaJabonScript>(soapTask);
        var bottle = MkTool("BotellaJabon", soapTask, new Vector3(8.6f, 0.9f, 3f), "Cervezas", "Jabon", "Soap");
        // Parented to mercado rather than soapTask, so it stays active when the chore root is off.
        GameObject dispenser = MkThing("DispensadorJabon", mercado, new Vector3(-9.8f, 1.3f, 8f), new Vector3(0.15f, 0.3f, 0.2f));
        MkSound(dispenser, "Jabon", 0.3f);
        var disp = Common(Add<DispensadorJabonScript>(dispenser, d => { d.JabonObj = bottle.gameObject; d.tareaScript = TareaJabon; }));
        disp.JabonDispensador = Obj("JabonDentro", dispenser);
        // The bottle's script gets two auras: its own and one under the dispenser.
        Add<JabonBotellaScript>(bottle.gameObject, j => { j.Aura = MkAura(bottle.gameObject); j.AuraDispensador = MkAura(dispenser); });
        TareaJabon.dispensadorScript = disp;
        TareaJabon.JabonObj = bottle.gameObject;

        // Sweeping: the dirty floor in the aisle, the broom in the back room.
        GameObject sweepTask = MkAt("TareaBarrer", chores, new Vector3(2f, 0f, -3f), false);
        TareaBarrer = Add<BarrerTareaScript>(sweepTask);
        var broom = MkTool("Escoba", sweepTask, new Vector3(7f, 0.6f, 4.5f), "Escoba", "Escoba", "Broom");
        GameObject dirt = MkThing("SucioPiso", sweepTask, new Vector3(2f, 0f, -3f), new Vector3(2.4f, 0.05f, 2.4f));
        Add<MeshRenderer>(dirt, r => r.sharedMaterial = MkMat("Sucio"));
        var sucio = Common(Add<SucioPisoScript>(dirt, s => { s.TareaParent = sweepTask; s.Escoba = broom.gameObject; }));
        sucio.Sonido = MkSound(dirt, "Barriendo", 1f, true);
        sucio.particulas = Add<ParticleSystem>(Obj("PolvoSucio", dirt), p => p.playOnAwake = false);
        // Set before the broom's setup, which reads TareaBarrer.SucioAura as its AuraObjetivo.
        TareaBarrer.SucioAura = MkAura(sweepTask, "SucioAura");
        Add<EscobaScript>(broom.gameObject, e => { e.Aura = MkAura(broom.gameObject); e.AuraObjetivo = TareaBarrer.SucioAura; });
        TareaBarrer.Escoba = broom.gameObject;
        TareaBarrer.Sucio = dirt;

        // Trash: three bags by the shelves, the container out the back.
        GameObject trashTask = MkAt("TareaBasuras", chores, new Vector3(-8f, 0f, -3f), false);
        TareaBasuras = Add<BasurasTareaScript>(trashTask);
        GameObject[] bags = new GameObject[3];
        for (int i = 0; i < 3; i++)
        {
            // Bags at x -8 with z -4, -3 and -2, one metre apart.
            bags[i] = MkTool("BolsaBasura" + (i + 1), trashTask, new Vector3(-8f, 0.3f, -4f + 1f * i), "ObjetoGrande", "Bolsa de basura", "Trash bag").gameObject;
            // Declared inside the loop, so each pass has its own variable and each bag's script
            // captures its own aura.
            GameObject aura = MkAura(bags[i]);
            Add<BolsaBasuraScript>(bags[i], b => b.Aura = aura);
        }
        // Built in the store, not under the chore root, and Untagged like the bucket.
        GameObject bin = MkThing("Basurero", mercado, new Vector3(-2f, 0.7f, 11f), new Vector3(1.2f, 1.4f, 0.8f), "Untagged");
        MkSound(bin, "Basura", 0.8f);
        Common(Add<BasureroScript>(bin, b => b.Aura = MkAura(bin)));
        TareaBasuras.Basura1 = bags[0];
        TareaBasuras.Basura2 = bags[1];
        TareaBasuras.Basura3 = bags[2];
        TareaBasuras.Basurero = bin;

        // The toilet: the blocked one is one of three, the plunger by the sinks.
        GameObject toiletTask = MkAt("TareaPoceta", chores, new Vector3(-8f, 0f, 8f), false);
        TareaPoceta = Add<TareaPocetaScript>(toiletTask, t =>
        {
            // Three positions one metre apart on x, all at the same height and depth.
            t.PocetaPos1 = new Vector3(-1f, 0.4f, 0.5f); t.PocetaPos2 = new Vector3(0f, 0.4f, 0.5f); t.PocetaPos3 = new Vector3(1f, 0.4f, 0.5f);
        });
        var plunger = MkTool("Desatascador", toiletTask, new Vector3(-6.5f, 0.4f, 6.5f), "Palo", "Desatascador", "Plunger");
        GameObject toilet = MkThing("PocetaTapada", toiletTask, new Vector3(-8f, 0.4f, 8.5f), new Vector3(0.5f, 0.8f, 0.6f));
        var poceta = Common(Add<PocetaTapadaScipt>(toilet, p => { p.pocetaScript = TareaPoceta; p.DestapadorObj = plunger.gameObject; p.destapadoSound = MkSound(toilet, "Destapando", 0.5f); }));
        // The plunger reuses JabonBotellaScript, with its second aura under the toilet, just as
        // the bottle's is under the dispenser.
        Add<JabonBotellaScript>(plunger.gameObject, j => { j.Aura = MkAura(plunger.gameObject); j.AuraDispensador = MkAura(toilet); });
        TareaPoceta.PlungerObj = plunger.gameObject;
        TareaPoceta.PocetaCube = toilet;

        // Posters: two in the back room, their spots on the front windows.
        GameObject postersTask = MkAt("TareaCarteles", chores, new Vector3(8.6f, 0f, 5f), false);
        TareaCarteles = Add<TareaCartelesScript>(postersTask);
        var poster1 = MkTool("Cartel1", postersTask, new Vector3(8.6f, 0.9f, 4.5f), "ObjetoGrande", "Cartel", "Poster");
        var poster2 = MkTool("Cartel2", postersTask, new Vector3(8.6f, 0.9f, 5.5f), "ObjetoGrande", "Cartel", "Poster");
        GameObject[] spots = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            // i = 0 puts the spot at x -4 and i = 1 at x 4, both at z -9.9.
            spots[i] = MkThing("CartelObjetivo" + (i + 1), mercado, new Vector3(i == 0 ? -4f : 4f, 1.5f, -9.9f), new Vector3(0.8f, 1f, 0.05f));
            Add<MeshRenderer>(spots[i], r => r.sharedMaterial = MkMat("Cartel"));
            MkSound(spots[i], "PegandoCartel", 1f);
            GameObject aura = MkAura(spots[i]);
            // Each spot's script is given both posters and the aura made on this pass.
            Common(Add<CartelObjetivoScript>(spots[i], c => { c.Cartel1 = poster1.gameObject; c.Cartel2 = poster2.gameObject; c.Aura = aura; c.TareaParent = postersTask; }));
        }
        Add<CartelScript>(poster1.gameObject, c => c.Aura = MkAura(poster1.gameObject));
        Add<CartelScript>(poster2.gameObject, c => c.Aura = MkAura(poster2.gameObject));
        TareaCarteles.Cartel1 = poster1.gameObject;
        TareaCarteles.Cartel2 = poster2.gameObject;
        TareaCarteles.CartelObjetivo1 = spots[0];
        TareaCarteles.CartelObjetivo2 = spots[1];

        // Insects by the baskets, the insecticide in the back room.
        GameObject insectsTask = MkAt("TareaInsectos", chores, new Vector3(-3.5f, 0f, -6.5f), false);
        TareaInsectos = Add<TareaInsectosScript>(insectsTask);
        var can = MkTool("Insecticida", insectsTask, new Vector3(7f, 0.9f, 6f), "Cervezas", "Insecticida", "Insecticide");
        Add<InsecticidaScript>(can.gameObject, s =>
        {
            // The spraying sound loops; it is set up alongside the can's aura and particle cloud.
            s.Aura = MkAura(can.gameObject); s.Sonido = MkSound(can.gameObject, "Rociando", 1f, true);
            s.Particulas = Add<ParticleSystem>(Obj("NubeInsecticida", can.gameObject), p => p.playOnAwake = false);
        });
        GameObject insects = MkThing("Insectos", insectsTask, new Vector3(-3.5f, 0.3f, -6.5f), new Vector3(1.5f, 0.6f, 1.5f));
        // A trigger, like the puddle's collider.
        insects.GetComponent<BoxCollider>().isTrigger = true;
        Common(Add<InsectosScript>(insects, s => { s.Insecticida = can.gameObject; s.TareaParent = insectsTask; s.Aura = MkAura(insects); }));
        TareaInsectos.Insecticida = can.gameObject;
        TareaInsectos.Insectos = insects;

        // The fridge glass: two fridge doors (one gets dirty), the glass spray in the back room.
        GameObject sprayTask = MkAt("TareaSpray", chores, new Vector3(8f, 0f, 6f), false);
        TareaSpray = Add<TareaSprayScript>(sprayTask);
        var spray = MkTool("SprayVidrios", sprayTask, new Vector3(7.8f, 0.9f, 6f), "Cervezas", "Limpiavidrios", "Glass cleaner");
        // Gets JabonBotellaScript with only its own aura; the fridge auras go into
        // TareaSpray.MugresAuras instead.
        Add<JabonBotellaScript>(spray.gameObject, j => j.Aura = MkAura(spray.gameObject));
        TareaSpray.Mugres = new SprayMugreScript[2];
        TareaSpray.MugresAuras = new GameObject[2];
        for (int i = 0; i < 2; i++)
        {
            // Fridge doors at x 9.8 with z -3 and -1.
            GameObject fridge = MkThing("PuertaRefrigerador" + (i + 1), mercado, new Vector3(9.8f, 1.2f, -3f + 2f * i), new Vector3(0.1f, 1.8f, 0.9f));
            // Starts in the Cerrada state, as the register does.
            Add<Animator>(fridge, a => a.defaultState = "Cerrada");
            MkSound(fridge, "PuertaRefrigerador", 0.6f);
            Obj("HandTarget", fridge).transform.localPosition = new Vector3(-0.1f, 0f, 0.35f);
            Common(Add<normalDoorScriptIndirect>(fridge, d => d.SePuedeAbrir = true));
            GameObject grime = Obj("Mugre", fridge);
            Add<MeshRenderer>(grime, r => r.sharedMaterial = MkMat("Mugre" + (i + 1)));
            // The grime script sits on the fridge object itself, beside the door script, and lands
            // in Mugres at the same index as its aura below.
            TareaSpray.Mugres[i] = Common(Add<SprayMugreScript>(fridge, m =>
            {
                m.Mugre = grime; m.Spray = spray.gameObject; m.sprayScript = TareaSpray;
                m.sprayParticle = Add<ParticleSystem>(Obj("SprayParticulas", fridge), p => p.playOnAwake = false);
                m.spraySound = MkSound(Obj("SonidoSpray", fridge), "Spray", 0.4f);
            }));
            TareaSpray.MugresAuras[i] = MkAura(fridge);
        }
        TareaSpray.sprayObj = spray.gameObject;

        // Restock, puddle and soap go to Tareas1; sweeping, trash and toilet to Tareas2; posters,
        // insects and spray to Tareas3.
        MarketTareas.Tareas1 = Pool(boxes, puddleTask, soapTask);
        MarketTareas.Tareas2 = Pool(sweepTask, trashTask, toiletTask);
        MarketTareas.Tareas3 = Pool(postersTask, insectsTask, sprayTask);
    }

    /// <summary>A pool as MarketTareasScript reads it: slots 0-2, 3-5 and 6-8 for its three chores.</summary>
    static GameObject[] Pool(GameObject a, GameObject b, GameObject c)
    {
        // Slot i holds the argument numbered i / 3 under integer division; for example, slot 4
        // gives 4 / 3 = 1, which is b.
        return new[] { a, a, a, b, b, b, c, c, c };
    }

    /// <summary>A chore's tool lying where it is kept: picked up once the chore starts (ObjetoScript, kinematic until taken).</summary>
    ObjetoScript MkTool(string name, GameObject parent, Vector3 at, string heldTag, string spa, string eng, float size = 0.4f)
    {
        GameObject go = MkThing(name, parent, at, new Vector3(size, size, size), "Untagged");
        Add<Rigidbody>(go, r => r.isKinematic = true);
        // Saved and then Common receive the same ObjetoScript in turn, and Common's result is
        // returned.
        return Common(Saved(Add<ObjetoScript>(go, o => { o.NewTag = heldTag; o.PickSPA = spa; o.PickENG = eng; }), go.transform));
    }

    /// <summary>A glow that hints at a thing, off until a chore lights it.</summary>
    GameObject MkAura(GameObject parent, string name = "Aura")
    {
        // Only a named, inactive child; the glow's look is not set here.
        return Obj(name, parent, false);
    }
}
