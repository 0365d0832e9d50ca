using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The pause panel on the player's canvas (PausaScript: its dark backdrop and its three buttons,
/// options opening the shared options canvas), and the owned-apps checker that quitting saves.
/// </summary>
public sealed partial class Scene
{
    public PausaScript Pausa;
    public ChacaraAndCrimeChecker Chacri;

    void BuildPause()
    {
        GameObject owned = Obj("OtrosJuegos");
        Chacri = Add<ChacaraAndCrimeChecker>(owned, c =>
        {
            c.steam = Steam;
            c.ChacaraCarta = Obj("ChacaraCarta", owned, false);
            c.CrimeCarta = Obj("CrimeCarta", owned, false);
            c.Cascabel = Add<AudioSource>(owned, a => { a.playOnAwake = false; a.clip = Clip("Cascabel", 1.5f); });
        });
        Dias.ChacaraCrime = Chacri;

        // On the player's canvas, so it only listens for the pause key while the player is in play.
        GameObject pause = UI("Pausa", PlayerCanvas);
        Pausa = Add<PausaScript>(pause, p =>
        {
            p.lang = Lang; p.input = Input; p.master = Master; p.logros = Logros; p.chacri = Chacri;
            p.OpcionesParent = Menu.OpcionesCanvas; p.puedePausar = true;
        });
        Pausa.blackPausa = UI("FondoPausa", pause, false);
        Add<Image>(Pausa.blackPausa, i => i.color = new Color(0f, 0f, 0f, 0.8f));
        Pausa.Botones = UI("BotonesPausa", pause, false);
        Pausa.Textos = new TextMeshProUGUI[]
        {
            Text("TextoContinuar", Button("Continuar", Pausa.Botones, Pausa, "Pausa").gameObject),
            Text("TextoOpcionesPausa", Button("Opciones Pausa", Pausa.Botones, Pausa, "IrAOpciones").gameObject),
            Text("TextoVolverAlMenu", Button("Volver al Menu", Pausa.Botones, Pausa, "Quitar").gameObject),
        };
        Options.pausa = Pausa;
        StartCutscene.pausa = Pausa;
        Dias.pausa = Pausa;
        Health.pausa = Pausa;
    }
}
