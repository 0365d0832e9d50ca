/*
 * Builds the achievement system: the Steam object, a pop-up under the player's canvas with its
 * sound and animated panel, the LogrosController sized from the two name tables, and a clickable
 * thing near the start. Every count and array comes from the tables' lengths, so adding a name
 * resizes them all together. It needs PlayerCanvas and Money from BuildHud.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The achievements: LogrosController with its pop-up on the player's canvas, the Steam connection,
/// and a thing on the street that grants an achievement when clicked (LogroOnClickScript).
/// </summary>
public sealed partial class Scene
{
    public LogrosController Logros;
    public SteamIntegration Steam;

    /// <summary>Steam's names of the 27 achievements and the 3 endings, in the game's order (as CodigosScript grants them).</summary>
    static readonly string[] SteamAchievements =
    {
        "ACH_Reforms", "ACH_Generous", "ACH_Tragedy", "ACH_Naive", "ACH_GoodHeart", "ACH_HongKong", "ACH_Live", "ACH_Suspect",
        "ACH_Good", "ACH_Crazy", "ACH_Dancer", "ACH_Fair", "ACH_Smokio", "ACH_Marad", "ACH_SUS", "ACH_ManCulture", "ACH_Floppa",
        "ACH_Employee", "ACH_Rick", "ACH_Rock", "ACH_NoAcuerda", "ACH_Greta", "ACH_Sports", "ACH_BadHabits", "ACH_Faltas",
        "ACH_Moto", "ACH_Fantasma",
    };
    static readonly string[] SteamEndings = { "ACH_Final0", "ACH_Final1", "ACH_Final2" };

    void BuildLogros()
    {
        Steam = Add<SteamIntegration>(Obj("Steam"));

        GameObject popup = UI("Logros", PlayerCanvas);
        Add<AudioSource>(popup, a => { a.playOnAwake = false; a.clip = Clip("NuevoLogro", 2f); });
        GameObject panel = UI("PanelLogro", popup);
        Add<Animator>(panel);
        // With 27 names and 3 endings, the sprites looked up are Logro0 to Logro26 and Final0 to
        // Final2, so each table entry needs a sprite of that name.
        int logros = SteamAchievements.Length, finales = SteamEndings.Length;
        Logros = Add<LogrosController>(popup, l =>
        {
            l.lang = Lang; l.prefs = Prefs; l.steam = Steam;
            l.numeroLogros = logros; l.numeroFinales = finales;
            // The bool arrays start all false and the title and description arrays start with null
            // entries; nothing here fills them.
            l.Logros = new bool[logros]; l.LogrosTit = new string[logros]; l.LogrosDesc = new string[logros];
            l.Finales = new bool[finales]; l.FinalesTit = new string[finales]; l.FinalesDesc = new string[finales];
            l.LogrosImg = new Sprite[logros];
            for (int i = 0; i < logros; i++) l.LogrosImg[i] = Sprite("Logro" + i);
            l.FinalesImg = new Sprite[finales];
            for (int i = 0; i < finales; i++) l.FinalesImg[i] = Sprite("Final" + i);
            // Clone gives the controller its own arrays, so changes to them leave the static
            // tables untouched.
            l.SteamLogroID = (string[])SteamAchievements.Clone();
            l.SteamFinalID = (string[])SteamEndings.Clone();
        });
        Logros.LogroImage = Add<Image>(UI("ImagenLogro", panel));
        Logros.NuevoTituloText = Text("TituloLogro", panel);
        Logros.NuevoLogroText = Text("NombreLogro", panel);
        Logros.NuevaDescripcionText = Text("DescripcionLogro", panel);
        Money.logros = Logros;

        GameObject cuadro = Thing("CuadroLogro", PlayerStart + new Vector3(6f, 0f, 12f), "InteractNoHands");
        Add<LogroOnClickScript>(cuadro, c => { c.logros = Logros; c.input = Input; c.ID = 15; });
    }
}
