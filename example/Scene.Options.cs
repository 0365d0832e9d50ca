using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The options canvas (shared by the title menu and the pause panel): its labels, its sliders,
/// toggles and resolution dropdown, each wired through onValueChanged to OpcionesScript's handler,
/// and the back button.
/// </summary>
public sealed partial class Scene
{
    public OpcionesScript Options;

    void BuildOptions()
    {
        GameObject canvas = Menu.OpcionesCanvas;
        Options = canvas.GetComponent<OpcionesScript>();
        Options.menu = Menu;
        Options.prefs = Prefs;
        Options.lang = Lang;
        Add<Image>(UI("PanelOpciones", canvas), i => i.sprite = Sprite("PanelOpciones"));
        string[] labels = { "TituloOpciones", "TextoVolumen", "TextoSensibilidad", "TextoBrillo", "TextoTutoriales", "TextoLogros", "TituloGraficos",
            "TextoLimitarFPS", "TextoVentana", "TextoVolver", "TextoResolucion", "TextoVolumenMusica", "TextoGraficosBajos" };
        Options.textos = new TextMeshProUGUI[labels.Length];
        for (int i = 0; i < labels.Length; i++) Options.textos[i] = Text(labels[i], canvas);

        Options.volumenSlider = Slider("Volumen", canvas, 0f, 1f, "CambiarVolumen");
        Options.volumenMusicaSlider = Slider("VolumenMusica", canvas, 0f, 1f, "CambiarVolumenMusica");
        Options.sensibilidadSlider = Slider("Sensibilidad", canvas, 1f, 100f, "cambiarSensibilidad");
        Options.brilloSlider = Slider("Brillo", canvas, 0f, 1f, "cambiarBrillo");
        Options.activarTutoriales = Toggle("Tutoriales", canvas, "cambiarTutorial");
        Options.activarLogros = Toggle("ActivarLogros", canvas, "cambiarLogros");
        Options.activarFPS = Toggle("LimitarFPS", canvas, "cambiarLimiteFPS");
        Options.activarVentana = Toggle("ModoVentana", canvas, "cambiarModoVentana");
        Options.activarGraficosBajos = Toggle("GraficosBajos", canvas, "CambiarGraficos");
        // Seven resolutions, 480p to 2160p, in PrefsManager.SetResolution's order; the caption shows the chosen one (the first as saved).
        string[] resolutions = { "854x480", "1280x720", "1366x768", "1440x900", "1920x1080", "2560x1440", "3840x2160" };
        Options.dropResolucion = Add<TMP_Dropdown>(UI("Resolucion", canvas), d => d.captionText = Text("Resolucion Texto", d.gameObject, resolutions[0]));
        foreach (string r in resolutions) Options.dropResolucion.options.Add(new TMP_Dropdown.OptionData { text = r });
        Options.dropResolucion.onValueChanged.AddPersistentListener(Options, "cambiarResolucion");

        Button back = Button("Volver Opciones", canvas, Options, "Regresar");
        Options.textos[9].transform.SetParent(back.transform, false);
    }

    Slider Slider(string name, GameObject parent, float min, float max, string handler)
    {
        var s = Add<Slider>(UI(name, parent), x => { x.minValue = min; x.maxValue = max; });
        s.onValueChanged.AddPersistentListener(Options, handler);
        return s;
    }

    Toggle Toggle(string name, GameObject parent, string handler)
    {
        // On, as Unity makes a new UI toggle.
        var t = Add<Toggle>(UI(name, parent), x => x.isOn = true);
        t.onValueChanged.AddPersistentListener(Options, handler);
        return t;
    }
}
