/*
 * Builds the player's HUD under one canvas object and hands each new piece to the script that
 * drives it. Some of those scripts are added here, and some objects were set up before this runs
 * (Raycast, Inventory, Stamina, Master, Health, MainCam). Order matters: StaminaUI must exist
 * before Energy takes it, Dialog before Decisions, and Stamina.ViñetaRoja before Health reuses it.
 * BuildItems and BuildLogros later read PlayerCanvas, InventoryUI's fills and Money, so this must
 * run first.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's canvas: the crosshair and its prompt, the inventory, stamina, energy and money
/// panels, the dialogue box with its three answer buttons, and the death screen.
/// </summary>
public sealed partial class Scene
{
    /// <summary>
    /// The parent of every HUD element, and also of the binocular view and the achievement pop-up
    /// that other builders add later.
    /// </summary>
    public GameObject PlayerCanvas;
    public DialogoScript Dialog;
    public BotonesDecisionesScript Decisions;
    public UIInventory InventoryUI;
    public UIStamina StaminaUI;
    public UIEnergyScript Energy;
    public UIDineroScript Money;

    void BuildHud()
    {
        PlayerCanvas = UI("PlayerCanvas");

        Image crosshair = Add<Image>(UI("Crosshair", PlayerCanvas));
        Raycast.Crosshair = crosshair;
        Raycast.InfoText = Text("InfoText", PlayerCanvas);
        // Starts at fillAmount 0, so the radial bar shows nothing until something fills it.
        Raycast.radialBar = Add<Image>(UI("RadialBar", PlayerCanvas), i => i.fillAmount = 0f);

        GameObject inv = UI("Inventario", PlayerCanvas);
        InventoryUI = Add<UIInventory>(inv, u => { u.input = Input; u.master = Master; });
        // Eleven images, each created under the panel and handed to Set with the same name;
        // BuildItems later reads Fill1 to Fill4 back from InventoryUI as fields.
        foreach (string n in new[] { "Linea1", "Linea2", "Linea3", "Slot1", "Fill1", "Slot2", "Fill2", "Slot3", "Fill3", "Slot4", "Fill4" })
            Set(InventoryUI, n, Add<Image>(UI(n, inv)));
        Inventory.ui = InventoryUI;

        GameObject stamina = UI("Stamina", PlayerCanvas);
        Add<Animator>(stamina);
        StaminaUI = Add<UIStamina>(stamina, u => { u.input = Input; u.stamina = Stamina; u.master = Master; });
        // FillBar is passed as the setup callback, giving the bar the Barra sprite and the Filled
        // type so its fillAmount drives how much shows.
        StaminaUI.StaminaBar = Add<Image>(UI("StaminaBar", stamina), FillBar);
        StaminaUI.StaminaIcon = Add<Image>(UI("StaminaIcon", stamina));
        Stamina.ui = StaminaUI;
        // Made under the canvas rather than the stamina panel; Health.ViñetaAnim gets this same
        // Animator at the end, so both share one vignette.
        Stamina.ViñetaRoja = Add<Animator>(UI("ViñetaRoja", PlayerCanvas));

        GameObject energy = UI("Energia", PlayerCanvas);
        Add<Animator>(energy);
        Add<AudioSource>(energy, a => { a.playOnAwake = false; a.clip = Clip("Fuego", 1f); });
        Energy = Add<UIEnergyScript>(energy, e =>
        {
            e.input = Input; e.master = Master; e.stamina = StaminaUI; e.move = Movement;
            e.Energia = 1f; e.cansancioMinimo = 0.0005f; e.cansancioMaximo = 0.001f;
            e.alta = new Color(0.3f, 0.9f, 0.3f, 1f); e.media = new Color(0.9f, 0.8f, 0.2f, 1f); e.baja = new Color(0.9f, 0.2f, 0.2f, 1f);
            // Unity's GetComponent gives null when MainCam lacks the component, so the camera must
            // already carry these three filters or these fields stay empty.
            e.cansancioEffect = MainCam.GetComponent<CameraFilterPack_Distortion_Flag>();
            e.borrachoEffect1 = MainCam.GetComponent<CameraFilterPack_Distortion_Dream2>();
            e.borrachoEffect2 = MainCam.GetComponent<CameraFilterPack_Distortion_Dissipation>();
        });
        Energy.Barra = Add<Image>(UI("BarraEnergia", energy), FillBar);
        Energy.Icono = Add<Image>(UI("IconoEnergia", energy));
        Master.energy = Energy;

        GameObject money = UI("Dinero", PlayerCanvas);
        Money = Add<UIDineroScript>(money, m => { m.input = Input; m.master = Master; });
        Money.DineroText = Text("DineroTexto", money);
        Money.DineroText.color = new Color(1f, 1f, 1f, 0f);
        Money.DineroSound = Add<AudioSource>(Obj("SonidoDinero", money), a => { a.playOnAwake = false; a.clip = Clip("Dinero", 1f); });
        Money.NuevoDineroPoint = UI("NuevoDineroPoint", money).transform;
        // The pop-up's text, Animator and script go on the object Engine.Prefab returns, and that
        // same object is what Money.NuevoDineroPrefab stores.
        GameObject popup = Engine.Prefab(UI("NuevoDinero"));
        var popupText = Text("NuevoDinero Texto", popup);
        var popupAnim = Add<Animator>(popup);
        Add<NuevoDineroAnimScript>(popup, a => { a.text = popupText; a.anim = popupAnim; });
        Money.NuevoDineroPrefab = popup;
        Master.dinero = Money;

        GameObject dialog = UI("Dialogo", PlayerCanvas);
        Dialog = Add<DialogoScript>(dialog, d => { d.input = Input; d.lang = Lang; d.master = Master; d.typingSpeed = 0.03f; d.cooldownTime = 4f; });
        Dialog.dialogText = Text("DialogoTexto", dialog);
        Dialog.sonido = Add<AudioSource>(dialog, a => { a.playOnAwake = false; a.loop = true; a.clip = Clip("Tipeo", 0.5f); });

        GameObject decisions = UI("Decisiones", PlayerCanvas);
        // Decisions takes Dialog, so the dialogue box has to be built before this line.
        Decisions = Add<BotonesDecisionesScript>(decisions, b => b.dialogo = Dialog);
        Decisions.BotonParent = UI("BotonesDecision", decisions);
        Decisions.FirstSelector = UI("PrimerBoton", decisions);
        Button[] answers = new Button[3];
        TextMeshProUGUI[] labels = new TextMeshProUGUI[3];
        // Builds Respuesta1 to Respuesta3 into local arrays, then copies indexes 0, 1 and 2 into
        // the fixed Boton1-3 and Texto1-3 fields; each button starts transparent and not
        // interactable.
        for (int i = 0; i < 3; i++)
        {
            // Passes null for the target and the method, unlike Reintentar below, so the answer
            // buttons get no click handler here.
            answers[i] = Button("Respuesta" + (i + 1), Decisions.BotonParent, null, null);
            answers[i].GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
            answers[i].interactable = false;
            labels[i] = Text("Respuesta" + (i + 1) + " Texto", answers[i].gameObject);
        }
        Decisions.Boton1 = answers[0]; Decisions.Boton2 = answers[1]; Decisions.Boton3 = answers[2];
        Decisions.Texto1 = labels[0]; Decisions.Texto2 = labels[1]; Decisions.Texto3 = labels[2];

        GameObject death = UI("Muerte", PlayerCanvas);
        // Index 0 is the background that gets a black Image; index 1 holds the death text and the
        // retry button, so the order of this array matters.
        Health.UIMoriste = new[] { UI("FondoMuerte", death, false), UI("TextosMuerte", death, false) };
        Add<Image>(Health.UIMoriste[0], i => i.color = Color.black);
        Health.MoristeText = Text("MoristeTexto", Health.UIMoriste[1]);
        // The retry button is wired to Health through the method name ReintentarPartida, given as
        // a string.
        Health.BotonReintentar = Button("Reintentar", Health.UIMoriste[1], Health, "ReintentarPartida");
        Health.ReintentarText = Text("Reintentar Texto", Health.BotonReintentar.gameObject);
        Health.DañoAnim = Add<Animator>(UI("Daño", PlayerCanvas));
        Health.ViñetaAnim = Stamina.ViñetaRoja;
    }

    /// <summary>A bar's picture, filled to its fillAmount.</summary>
    static void FillBar(Image i) { i.sprite = Sprite("Barra"); i.type = Image.Type.Filled; }
}
