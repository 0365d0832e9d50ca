/*
 * Fills the menu's info and statistics canvases, taken from Menu, with their scripts, texts and
 * buttons. The text arrays are filled by index, so each slot's position matters to the scripts
 * that read them. A box prefab for the achievement and ending entries is built once and handed to
 * EstadisticasScript. A hidden codes panel under the statistics canvas holds CodigosScript, its
 * input field and its buttons.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The menu's info canvas (InformacionScript, with its links through AbrirURL) and its statistics
/// canvas (EstadisticasScript: one box per achievement and ending from the box prefab, and the
/// special codes panel, CodigosScript).
/// </summary>
public sealed partial class Scene
{
    public InformacionScript Info;
    public EstadisticasScript Stats;
    public CodigosScript Codes;

    /// <summary>The info screen's links: button name and address (scene-authored placeholders).</summary>
    static readonly string[,] Links =
    {
        { "Enlace Redes", "https://x.com/" }, { "Enlace Youtube", "https://www.youtube.com/" }, { "Enlace Steam", "https://store.steampowered.com/" },
    };

    void BuildStats()
    {
        GameObject info = Menu.InfoCanvas;
        Info = Add<InformacionScript>(info, i => { i.lang = Lang; i.menu = Menu; });
        string[] infoTexts = { "TituloCreditos", "Creditos", "TituloNotas", "Notas", "TituloRedes", "TextoRedes", "TextoYoutube", "TextoSteam" };
        // Nine slots: the eight named texts take 0 to 7, and slot 8 holds the back button's label.
        Info.Textos = new TextMeshProUGUI[9];
        for (int i = 0; i < infoTexts.Length; i++) Info.Textos[i] = Text(infoTexts[i], info);
        Info.Textos[8] = Text("TextoVolverInfo", Button("Volver Info", info, Info, "regresarMenu").gameObject);
        // One button per row of Links. The button is made without a target or method, and its
        // click goes to OpenURL on the AbrirURL added to it, which holds that row's address.
        for (int i = 0; i < Links.GetLength(0); i++)
        {
            Button link = Button(Links[i, 0], info, null, null);
            var url = Add<AbrirURL>(link.gameObject, a => a.URL = Links[i, 1]);
            link.onClick.AddPersistentListener(url, "OpenURL");
        }

        GameObject stats = Menu.InfoStats;
        Stats = Add<EstadisticasScript>(stats, s => { s.lang = Lang; s.prefs = Prefs; s.menu = Menu; s.logros = Logros; s.LogroBloqueado = Sprite("LogroBloqueado"); });
        string[] statTexts = { "TituloStats", "TiempoJugado", "LogrosDesbloqueados", "FinalesDesbloqueados" };
        // Seven slots: the loop fills 0 to 3, then 4 is the back label, 5 the money earned and 6
        // the codes button's label.
        Stats.Textos = new TextMeshProUGUI[7];
        for (int i = 0; i < statTexts.Length; i++) Stats.Textos[i] = Text(statTexts[i], stats);
        Stats.Textos[4] = Text("TextoVolverStats", Button("Volver Stats", stats, Stats, "regresarMenu").gameObject);
        Stats.Textos[5] = Text("DineroGanado", stats);
        Stats.Textos[6] = Text("TextoCodigos", Button("Codigos Especiales", stats, Stats, "IrCodigos").gameObject);
        // The casts assume that UI gives these objects a RectTransform; otherwise they throw.
        Stats.CajaLogros = (RectTransform)UI("CajaLogros", stats).transform;
        Stats.CajaFinales = (RectTransform)UI("CajaFinales", stats).transform;

        // The box is built without a parent and made a prefab through Engine.Prefab, for
        // EstadisticasScript to use for each entry.
        GameObject box = Engine.Prefab(UI("Cajita"));
        var cajita = Add<CajitaLogroScript>(box);
        cajita.Fondo = Add<Image>(box);
        cajita.Imagen = Add<Image>(UI("ImagenCajita", box));
        cajita.Titulo = Text("TituloCajita", box);
        cajita.Descripcion = Text("DescripcionCajita", box);
        Stats.Cajita = box;

        // The codes panel starts inactive under the statistics canvas.
        GameObject codes = UI("Codigos", stats, false);
        Stats.codigosParent = codes;
        // CodigosScript takes Stats, so it must come after Stats is set.
        Codes = Add<CodigosScript>(codes, c => { c.lang = Lang; c.logros = Logros; c.steam = Steam; c.stats = Stats; });
        Codes.field = Add<TMP_InputField>(UI("CampoCodigo", codes));
        Button("Canjear Codigo", codes, Codes, "NuevoCodigo");
        // In order: the title, the body text and the back button's label.
        Codes.textos = new[] { Text("TituloCodigos", codes), Text("TextoCodigos", codes), Text("TextoVolverCodigos", Button("Volver Codigos", codes, Codes, "SalirCodigo").gameObject) };
    }
}
