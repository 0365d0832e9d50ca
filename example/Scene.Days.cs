/*
 * Builds the pieces a new game and its days need in the world and on the player's canvas, then
 * hands them to DiasControllers and the other shared parts. BuildDays runs the builders in a set
 * order: the apartment comes first because the intro looks up the PlayerApartPos object it
 * creates, and the landlord it places is read back when the Dias fields are filled. The builders
 * store their components in this class's fields. WireDays runs later, once every part of the scene
 * exists, and passes those components to Common and hands the tutorial controller to Energy.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The new game and the days: the intro cutscene and its actors, the apartment where day 0 starts
/// (the landlord, the bed, the player's spot), the hint and tutorial panels, the objective, the
/// saving notice, the credits, and DiasControllers' references for day 0.
/// </summary>
public sealed partial class Scene
{
    public StartCutsceneScript StartCutscene;
    public TutorialScript Tutorial;
    public TutorialController Tuto;
    public UIObjetivoScript Objetivo;
    public CamaController Cama;
    public NPC2DialsCasero Casero;

    /// <summary>Where the apartment is: the player's spot, the landlord before it, the bed to the side.</summary>
    public static readonly Vector3 ApartPos = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// Keep BuildApartment first: BuildIntro looks up "PlayerApartPos" by name, and the Dias.Casero
    /// line below reads Casero, which is still null until the apartment is built.
    /// </summary>
    void BuildDays()
    {
        BuildApartment();
        BuildIntro();
        BuildTutorials();
        BuildCredits();
        BuildDay7();

        // The saving notice is a text on the player's canvas; it gets its own Animator, and Save
        // only holds the GameObject, not the text component.
        Save.GuardandoObj = Text("Guardando", PlayerCanvas).gameObject;
        Add<Animator>(Save.GuardandoObj);

        // The remaining DiasControllers settings for day 0: the landlord built in BuildApartment,
        // the keys' clip and the two tutorial sprites.
        Dias.diaFinal = 9;
        Dias.Casero = Casero.gameObject;
        Dias.Llaves = Clip("Llaves", 2f);
        Dias.tutoMovimientoSprite = Sprite("TutoMovimiento");
        Dias.tutoExtraSprite = Sprite("TutoExtra");
    }

    /// <summary>The references to the scene's shared parts, once every part is built.</summary>
    void WireDays()
    {
        Common(Dias);
        Common(StartCutscene);
        Common(Tuto);
        Common(Cama);
        Common(Casero);
        Common(Health);
        // Energy receives the controller from BuildTutorials here, which is why this line sits in
        // the wiring pass rather than in a builder.
        Energy.tuto = Tuto;
    }

    void BuildApartment()
    {
        GameObject apart = this["Apartamento"];
        GameObject floor = Obj("SueloApartamento", apart);
        // The box is 1 tall with its centre at y -0.5, so its top face lies at y 0, level with the
        // player's spot at ApartPos.
        floor.transform.position = ApartPos + new Vector3(0f, -0.5f, 0f);
        floor.layer = LayerMask.NameToLayer("Concreto");
        Add<BoxCollider>(floor, b => b.size = new Vector3(12f, 1f, 12f));

        GameObject spot = Obj("PlayerApartPos", apart);
        spot.transform.position = ApartPos;

        // The landlord stands 2 units ahead on z and is turned 180 degrees, so he faces back
        // toward the player's spot at ApartPos.
        Casero = Npc<NPC2DialsCasero>("Casero", ApartPos + new Vector3(0f, 0f, 2f), 180f, false, apart);
        Add<AudioSource>(Casero.gameObject, a => { a.playOnAwake = false; a.clip = Clip("PuertaCasero", 1f); });

        GameObject bed = Obj("Cama", apart);
        bed.transform.position = ApartPos + new Vector3(3f, 0f, -2f);
        bed.tag = "InteractObj";
        bed.layer = InteractLayer;
        // Centre 0.3 with height 0.6 spans y 0 to 0.6, so the bed's box rests on the floor's top
        // face.
        Add<BoxCollider>(bed, b => { b.center = new Vector3(0f, 0.3f, 0f); b.size = new Vector3(1f, 0.6f, 2f); });
        Add<AudioSource>(bed, a => { a.playOnAwake = false; a.clip = Clip("Dormir", 2f); });
        Cama = Add<CamaController>(bed, c => c.reposicionEnegia = 1f);
    }

    void BuildIntro()
    {
        GameObject cutscene = Obj("StartCutscene");
        Add<AudioSource>(cutscene, a => { a.playOnAwake = false; a.clip = Clip("MusicaInicial", 60f); });
        var s = StartCutscene = Add<StartCutsceneScript>(cutscene);
        s.Player = Player;
        s.lang = Lang;
        s.blackscreen = Blackscreen;
        s.apartamentoPacker = ApartamentoPacker;
        s.dias = Dias;
        s.dialog = Dialog;
        s.Dialogos = new string[24];
        s.PlayerApartPos = this["PlayerApartPos"].transform;
        s.carrosSpawners = new[] { CarroSpawner };

        // The restaurant where two men talk by the TV showing the news: the intro unpacks it for
        // good and pauses its music.
        Vector3 bar = new Vector3(-40f, 0f, 60f);
        // The restaurant hangs under its packer, and the packer is placed at the bar's position,
        // so the restaurant and its music sit at the bar.
        s.RestPacker = Add<ObjectPacker>(Obj("RestaurantePacker"), p => { p.Player = Player; p.distanciaEmpacado = 30f; });
        s.RestPacker.transform.position = bar;
        GameObject rest = Obj("Restaurante", s.RestPacker.gameObject);
        s.RestMusic = Add<AudioSource>(rest, a => { a.clip = Clip("MusicaRestaurante", 60f); a.loop = true; });
        s.CutCam = Obj("CutCam", null, false, typeof(Camera), typeof(Animator));
        s.VideoObj = Obj("VideoNoticias", null, false);
        // The news screen hangs 2 up and 3 ahead of the table, in front of the two men.
        s.VideoObj.transform.position = bar + new Vector3(0f, 2f, 3f);
        Add<AudioSource>(s.VideoObj, a => { a.clip = Clip("Noticias", 60f); a.loop = true; });
        s.TripodeMesa = Obj("TripodeMesa", null, false, typeof(Animator));
        s.TripodeMesa.transform.position = bar;
        s.Npc1 = Obj("HombreBar1", null, false, typeof(Animator));
        // The two men stand 0.6 to either side of the table, 1.2 apart, at the table's height.
        s.Npc1.transform.position = bar + new Vector3(-0.6f, 0f, 0f);
        s.Npc2 = Obj("HombreBar2", null, false, typeof(Animator));
        s.Npc2.transform.position = bar + new Vector3(0.6f, 0f, 0f);
        s.Props = new[] { Obj("PropsIntro", null, false) };
        // Unlike the props and the actors above, the pedestrian and car that block the way are
        // created with true.
        s.NPCsEstorbos = new[] { Obj("PeatonEstorbo", null, true) };
        s.CarrosEstorbos = new[] { Obj("CarroEstorbo", null, true) };

        // The bus that brings Talvator, and Talvator on it calling her mother.
        s.Bus = Obj("Bus", null, false, typeof(Animator));
        s.Bus.transform.position = new Vector3(-60f, 0f, 45f);
        Add<AudioSource>(s.Bus, a => { a.playOnAwake = false; a.clip = Clip("Bus", 10f); });
        s.BusLook = Obj("BusLook", s.Bus).transform;
        s.BusLook.localPosition = new Vector3(0f, 1.5f, 0f);
        s.BusCamParent = Obj("BusCamParent", s.Bus);
        s.BusCamParent.transform.localPosition = new Vector3(0f, 1.8f, 2f);
        // Talvator rides as a child of the bus, so she moves with it; she carries a full-body
        // biped IK besides her Animator.
        s.TalvatorBus = Obj("TalvatorBus", s.Bus, true, typeof(Animator), typeof(RootMotion.FinalIK.FullBodyBipedIK));

        // The skip button gets no target, method or argument here; its label is a separate child
        // text.
        GameObject skip = Button("BotonSaltar", PlayerCanvas, null, null, null, false).gameObject;
        Text("BotonSaltar Texto", skip);
        s.BotonSaltar = skip;
        s.firstSelectSaltar = UI("PrimerSaltar", PlayerCanvas, false);
    }

    void BuildTutorials()
    {
        GameObject soft = UI("SoftTuto", PlayerCanvas);
        Tutorial = Add<TutorialScript>(soft, t => t.prefs = Prefs);
        Tutorial.softTutoObj = UI("SoftTutoImagen", soft);
        Add<Image>(Tutorial.softTutoObj);
        Add<Animator>(Tutorial.softTutoObj);
        Tutorial.softTutoTexto = Text("SoftTutoTexto", soft);

        GameObject panel = UI("TutorialPanel", PlayerCanvas);
        Add<Image>(panel, i => i.enabled = false);
        Add<AudioSource>(panel, a => { a.playOnAwake = false; a.clip = Clip("Pizarra", 0.5f); });
        Tuto = Add<TutorialController>(panel, t =>
        {
            // One sprite per tutorial topic: two for the market, one each for energy, the
            // condominium and the thief.
            t.market1Fotos = Sprite("TutoMercado1"); t.market2Fotos = Sprite("TutoMercado2"); t.energyFotos = Sprite("TutoEnergia");
            t.condoFotos = Sprite("TutoCondominio"); t.ladronFotos = Sprite("TutoLadron");
        });
        Tuto.Fotos = Add<Image>(UI("TutorialFotos", panel), i => i.enabled = false);
        Tuto.Titulo = Text("TutorialTitulo", panel);
        Tuto.Contenido = Text("TutorialContenido", panel);
        Tuto.Quitar = Text("TutorialQuitar", panel);
        // The panel's image and its three texts all start disabled, so the panel draws nothing
        // until the controller turns them on.
        foreach (TMP_Text t in new TMP_Text[] { Tuto.Titulo, Tuto.Contenido, Tuto.Quitar }) t.enabled = false;

        GameObject goal = UI("Objetivo", PlayerCanvas);
        Add<Animator>(goal);
        Add<AudioSource>(goal, a => { a.playOnAwake = false; a.clip = Clip("NuevoObjetivo", 1f); });
        // The objective text starts white with alpha 0, fully transparent, until something raises
        // its alpha.
        Saved(Text("ObjetivoTexto", goal)).color = new Color(1f, 1f, 1f, 0f);
        Objetivo = Add<UIObjetivoScript>(goal, o => { o.input = Input; o.lang = Lang; o.master = Master; });
    }

    /// <summary>Day 7's people, whom the credits clear away (TerminarDia7), off until their day.</summary>
    void BuildDay7()
    {
        // Day 7's people stand in a row 20 units behind the player's start, spaced along x by
        // offsets from 0 to 17; for example PrimerDanielD7 stands at PlayerStart + (9, 0, -20).
        // The two police officers are only one unit apart, at 6 and 7.
        Vector3 at = PlayerStart + new Vector3(0f, 0f, -20f);
        Dias.VagabundoD7 = Npc<VagabundoDia7Dial>("VagabundoD7", at, 0f, false).gameObject;
        Dias.HelenaD7 = Npc<HelenaSecuestradaDial>("HelenaD7", at + new Vector3(2f, 0f, 0f), 0f, false).gameObject;
        Dias.DanielMariaMuertaD7 = Npc<DanielDia7DialMM>("DanielMariaMuertaD7", at + new Vector3(4f, 0f, 0f), 0f, false).gameObject;
        Dias.PoliciasD7 = new[]
        {
            Npc<PoliciaInvDia7Dial>("PoliciaD7x1", at + new Vector3(6f, 0f, 0f), 0f, false).gameObject,
            Npc<PoliciaInvDia7Dial>("PoliciaD7x2", at + new Vector3(7f, 0f, 0f), 0f, false).gameObject,
        };
        Dias.primerDanielD7 = Npc<DanielDia7Dial1>("PrimerDanielD7", at + new Vector3(9f, 0f, 0f), 0f, false).gameObject;
        Dias.primerMatteoD7 = Npc<MatteoDia7Dial1>("PrimerMatteoD7", at + new Vector3(11f, 0f, 0f), 0f, false).gameObject;
        Dias.GerenteD7 = Npc<GerenteDia7Dial>("GerenteD7", at + new Vector3(13f, 0f, 0f), 0f, false).gameObject;
        Dias.ParkD7 = Npc<ParkDia7Dial>("ParkD7", at + new Vector3(15f, 0f, 0f), 0f, false).gameObject;
        Dias.SegundoMatteoD7 = Npc<MatteoGoingDial>("SegundoMatteoD7", at + new Vector3(17f, 0f, 0f), 0f, false).gameObject;
    }

    void BuildCredits()
    {
        Dias.CreditsCam = Obj("CreditsCam", null, false, typeof(Camera), typeof(Animator));
        Dias.musicaCreditos = Add<AudioSource>(Obj("MusicaCreditos"), a => { a.playOnAwake = false; a.clip = Clip("MusicaCreditos", 120f); });
        // The dawn sky is a new material on the procedural skybox shader rather than a loaded
        // asset.
        Dias.DawnSkybox = new Material(new Shader("Skybox/Procedural"));

        GameObject canvas = UI("CreditsCanvas");
        Dias.creditsTexto = Text("CreditsTexto", canvas, "", false);
        Add<Animator>(Dias.creditsTexto.gameObject);
        // Five credit images and three sets of five ending sprites; the loop fills index i of each
        // together, so image i lines up with Final0_i, Final1_i and Final2_i.
        Dias.creditsImages = new Image[5];
        Dias.ImagesFinal0 = new Sprite[5];
        Dias.ImagesFinal1 = new Sprite[5];
        Dias.ImagesFinal2 = new Sprite[5];
        for (int i = 0; i < 5; i++)
        {
            Dias.creditsImages[i] = Add<Image>(UI("CreditsImagen" + i, canvas, false));
            Dias.ImagesFinal0[i] = Sprite("Final0_" + i);
            Dias.ImagesFinal1[i] = Sprite("Final1_" + i);
            Dias.ImagesFinal2[i] = Sprite("Final2_" + i);
        }
        // The button names Dias's ContinueCredits method by a string, so renaming that method must
        // be matched here.
        Dias.ContinuarCreds = Button("ContinuarCreditos", canvas, Dias, "ContinueCredits", null, false);
        Dias.ContinuarCredsText = Text("ContinuarCreditos Texto", Dias.ContinuarCreds.gameObject);
        Dias.firstSelectCreds = UI("PrimerCreditos", canvas, false);
    }
}
