using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Saving and loading: the save book in the apartment (LibroGuardadoScript, which asks and calls
/// SaveController.GuardarPartida), the title menu's notices about the save, and SaveController's
/// references to the parts its load re-applies (missions, outfit, dancers, furniture, the market,
/// the packers, the condominium), and what the game's auto-save keeps (the objects marked with
/// Easy Save's ES3AutoSave).
/// </summary>
public sealed partial class Scene
{
    public LibroGuardadoScript LibroGuardado;

    void BuildSave()
    {
        GameObject book = Interactable("LibroGuardado", ApartPos + new Vector3(3f, 0.8f, 2f), new Vector3(0.3f, 0.1f, 0.4f), this["Apartamento"]);
        LibroGuardado = Common(Add<LibroGuardadoScript>(book, l => l.puedeGuardar = true));
        BuildSaveNotices();
        // The game's scripts whose state the save keeps, the player's place and the money shown (the
        // load does not write it again); the items and the objective's text are marked where they are built.
        Saved(Dias, Save, Master, Inventory, Stamina, Player.transform, Money, Money.DineroText, Energy, StaminaUI, Muebles, PuertaApartamento, Tuto, Tutorial, Market, Feria, Club, LogrosMisiones);
    }

    /// <summary>Marks the components for the game's auto-save, each in its object's ES3AutoSave (added on first use).</summary>
    public static T Saved<T>(T component, params Component[] more) where T : Component
    {
        foreach (Component c in more.Prepend(component))
            (c.GetComponent<ES3AutoSave>() ?? Add<ES3AutoSave>(c.gameObject)).componentsToSave.Add(c);
        return component;
    }

    /// <summary>
    /// The title menu's notices about the save, as its signs call them when the pointer is on them:
    /// on "Nueva Partida" the warning that a saved game will be deleted (TienePartida), on "Cargar
    /// Partida" that there is none (NoTienePartida); off either sign, both go (DeshabilitarTextosFlotantes).
    /// </summary>
    void BuildSaveNotices()
    {
        foreach ((string sign, string enter) in new[] { ("Nueva Partida", "TienePartida"), ("Cargar Partida", "NoTienePartida") })
        {
            var trigger = Add<EventTrigger>(this[sign]);
            foreach ((EventTriggerType id, string method) in new[] { (EventTriggerType.PointerEnter, enter), (EventTriggerType.PointerExit, "DeshabilitarTextosFlotantes") })
            {
                var entry = new EventTrigger.Entry { eventID = id };
                entry.callback.AddPersistentListener(Menu, method);
                trigger.triggers.Add(entry);
            }
        }
    }

    /// <summary>SaveController's references, once the parts it reaches are built.</summary>
    void WireSave()
    {
        Common(Save);
        Save.apartamentoPacker = ApartamentoPacker;
        Save.condominioPacker = CondominioPacker;
        // The condominium's Animators as the Inspector gives them: loading a save made in the cell
        // restores the day's step (DiaActivo saved on), whose first frame sets up the escape
        // (CondominioController.SetJuego) before the load unpacks the condominium, that is before
        // these scripts' Start would have fetched them.
        Condo.valvScript.anim = Condo.valvScript.GetComponent<Animator>();
        Condo.forkScript.anim = Condo.forkScript.GetComponent<Animator>();
        Condo.puertascript.anim = Condo.puertascript.GetComponent<Animator>();
    }
}
