/*
 * Builds the title screen and the managers it relies on. BuildManagers must run before BuildMenu,
 * because BuildMenu hands LangController, InputManager, PrefsManager and BlackscreenScript to
 * MainMenuScript. BuildMenu then creates the menu camera, the intro objects, the fourteen-slot
 * language chooser and the seven clickable signs, storing each group in MainMenuScript's arrays.
 * WireMenu runs last and gives the menu the player, spawners, cutscene, packers and save once
 * those exist.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The managers and the title menu: the menu camera, the intro, the signs and the language chooser.</summary>
public sealed partial class Scene
{
    public LangController Lang;
    public InputManager Input;
    public PrefsManager Prefs;
    public MainMenuScript Menu;
    public GameObject MenuCam;
    public BlackscreenScript Blackscreen;

    /// <summary>The ten languages in LangIndex's order, as the chooser's buttons are named.</summary>
    public static readonly string[] Languages = { "Spanish", "English", "Portuguese", "Italian", "French", "Germany", "Russian", "China", "Japon", "Korea" };
    static readonly string[] LanguageLabels = { "Español", "English", "Português", "Italiano", "Français", "Deutsch", "Русский", "中文", "日本語", "한국어" };

    /// <summary>The menu signs, by their Spanish labels, and the MainMenuScript method each one's click calls.</summary>
    static readonly string[,] MenuSigns =
    {
        { "Nueva Partida", "ComenzarNuevaPartida" }, { "Cargar Partida", "cargarPartida" }, { "Opciones", "IrAOpciones" },
        { "Tus Estadisticas", "IraStats" }, { "Informacion", "IraInfo" }, { "Cambiar Idioma", "IrAIdioma" }, { "Salir", "quitarJuego" },
    };

    void BuildManagers()
    {
        GameObject managers = Obj("GameManager");
        // LangController is added first so that InputManager's and PrefsManager's setup lambdas
        // can take it.
        Lang = Add<LangController>(managers);
        Input = Add<InputManager>(managers, i => i.lang = Lang);
        Prefs = Add<PrefsManager>(managers, p =>
        {
            p.lang = Lang;
            p.BrilloBajo = new Color(0.2f, 0.2f, 0.2f, 1f);
            p.BrilloAlto = new Color(0.8f, 0.8f, 0.8f, 1f);
        });
        GameObject music = Obj("MusicaMenu", managers);
        var track = Add<AudioSource>(music, a => { a.clip = Clip("MusicaMenu", 120f); a.loop = true; a.volume = 0.8f; });
        // Each of these arrays has one element, matching the single music track and the single fog
        // system.
        Prefs.Musicas = new[] { track };
        Prefs.VolumenesMusicas = new float[1];
        var fog = Add<ParticleSystem>(Obj("NieblaCiudad", managers), p => { p.maxParticlesValue = 1000; p.rateOverTimeValue = 30f; });
        Prefs.ParticulasMapa = new[] { fog };
        Prefs.MaxParticulas = new int[1];
        Prefs.EmisionParticulas = new float[1];

        GameObject blackCanvas = UI("BlackCanvas");
        GameObject black = UI("Blackscreen", blackCanvas);
        Add<Image>(black, i => i.color = Color.black);
        Blackscreen = Add<BlackscreenScript>(black);
    }

    void BuildMenu()
    {
        GameObject menuObj = Obj("MainMenu");
        Menu = Add<MainMenuScript>(menuObj);
        Menu.input = Input;
        Menu.blackscreen = Blackscreen;
        Menu.lang = Lang;
        Menu.prefs = Prefs;
        // This sets the link in both directions, so PrefsManager can reach the menu as well.
        Prefs.mainMenu = Menu;

        GameObject cam = MenuCam = Obj("MenuCam", null, true, typeof(Camera));
        Menu.MenuCam = cam;
        Menu.CamAnim = Add<Animator>(cam, a => a.defaultState = "Anim");
        Menu.CamPos1 = new Vector3(-60.2f, 4.1f, 32.5f);
        Menu.CamPos2 = new Vector3(-58.9f, 2.2f, 35.1f);
        Menu.CamPos3 = new Vector3(-57.4f, 2.6f, 37.9f);
        Menu.CamPos4 = new Vector3(-68.8f, 1.7f, 41.0f);

        GameObject canvas = UI("MenuCanvas");
        Menu.MenuCanvas = canvas;
        Image logo = Add<Image>(UI("Logo", canvas, false), i => i.sprite = Sprite("Logo"));
        // These intro objects start inactive, since the false argument is the active flag.
        Menu.UIIntroObjs = new[]
        {
            logo.gameObject,
            Text("TextoInfo", canvas, "", false).gameObject,
            Text("TextoVersion", canvas, "", false).gameObject,
            Add<Image>(UI("PresionaTecla", canvas, false), i => i.sprite = Sprite("PresionaTecla")).gameObject,
        };

        GameObject chooser = UI("Idiomas", canvas);
        // The slots are laid out as 0 for the panel, 1 for the title, 2 to 11 for the ten language
        // buttons (2 + i) and 12 and 13 for the frames. For example, Korea has i = 9 and lands in
        // slot 11.
        var idiomas = new GameObject[14];
        idiomas[0] = UI("PanelIdioma", chooser, false);
        Add<Image>(idiomas[0]);
        idiomas[1] = Text("TituloIdioma", chooser, "Idioma - Language", false).gameObject;
        for (int i = 0; i < Languages.Length; i++)
        {
            // Each button passes its index i to setIdioma, so the order of Languages decides which
            // language a click selects, and LanguageLabels must keep the same order.
            Button b = Button(Languages[i], chooser, Menu, "setIdioma", i, false);
            Text(Languages[i] + " Texto", b.gameObject, LanguageLabels[i]);
            idiomas[2 + i] = b.gameObject;
        }
        idiomas[12] = UI("MarcoIdiomaIzq", chooser, false);
        Add<Image>(idiomas[12]);
        idiomas[13] = UI("MarcoIdiomaDer", chooser, false);
        Add<Image>(idiomas[13]);
        Menu.BotonesIdioma = idiomas;

        GameObject signs = Obj("Carteles");
        Menu.Carteles = signs;
        // botones has one entry per MenuSigns row, which is seven. textos has ten slots: 0 to 6
        // for the sign texts, 7 and 8 for the two hidden notices and 9 for the footer, so an
        // eighth sign would take slot 7.
        var botones = new GameObject[MenuSigns.GetLength(0)];
        var textos = new TextMeshPro[10];
        for (int i = 0; i < botones.Length; i++)
        {
            GameObject sign = Obj(MenuSigns[i, 0], signs, false);
            Add<MeshRenderer>(sign, r => r.sharedMaterial = new Material(new Shader("Standard")));
            var b = Add<Button>(sign);
            // The click handler is the MainMenuScript method whose name is in the row's second
            // column.
            b.onClick.AddPersistentListener(Menu, MenuSigns[i, 1]);
            textos[i] = Add<TextMeshPro>(Obj(MenuSigns[i, 0] + " Texto", sign));
            // The sign itself is the MatHolder, and its text is the TextMeshPro just stored at the
            // same index.
            Add<BotonAnimCarteles>(sign, a => { a.MatHolder = sign; a.Texto = textos[i]; a.colorNormal = Color.white; a.colorIluminado = Color.yellow; });
            botones[i] = sign;
        }
        textos[7] = Add<TextMeshPro>(Obj("AvisoPartida", signs), t => t.enabled = false);
        textos[8] = Add<TextMeshPro>(Obj("AvisoSinPartida", signs), t => t.enabled = false);
        GameObject footer = Obj("PieDesarrollador", signs);
        textos[9] = Add<TextMeshPro>(footer);
        Add<Animator>(footer);
        Menu.Botones = botones;
        Menu.Textos = textos;

        Menu.PosteMenu = Obj("PosteMenu");
        Menu.PosteReemplazoMenu = Obj("PosteReemplazoMenu", null, false);
        Menu.MenuPostProcess = Obj("MenuPostProcess");
        Menu.PlayerPostProcess = Obj("PlayerPostProcess", null, false);
        Menu.OpcionesCanvas = UI("OpcionesCanvas", null, false);
        Add<OpcionesScript>(Menu.OpcionesCanvas);
        Menu.InfoCanvas = UI("InfoCanvas", null, false);
        Menu.InfoStats = UI("InfoStats", null, false);
    }

    /// <summary>The menu's references to parts built after it.</summary>
    void WireMenu()
    {
        // Every value here is read from a Scene field, so this must run after the player,
        // spawners, cutscene, packers and save are built; otherwise the menu gets whatever those
        // fields held before.
        Menu.Player = Player;
        Menu.PlayerCanvas = PlayerCanvas;
        Menu.PlayerParticulas = PlayerParticulas;
        // Each spawner is wrapped in a one-element array.
        Menu.spawnersPeatones = new[] { PeatonSpawner };
        Menu.spawnersCarros = new[] { CarroSpawner };
        Menu.startScript = StartCutscene;
        Menu.apartamentoPacker = ApartamentoPacker;
        Menu.condominioPacker = CondominioPacker;
        Menu.save = Save;
    }
}
