/*
 * Makes the bucket dry the mop. When the player targets the bucket while holding the mop, a single
 * click resets the mop's wetness Mojado to 0 and plays a sound and water particles. With any other
 * item or empty hands, it falls back to the bucket's generic ObjetoScriptIndirect interaction. The
 * localized prompts are rebuilt from lang.LangIndex on every mop interaction.
 */
using UnityEngine;

public class CubetaScript : MonoBehaviour
{
    ObjetoScriptIndirect objs;
    InputManager input;
    LangController lang;
    MasterPlayer master;

    public GameObject Trapeador;
    TrapeadorScript traps;

    public AudioSource SecarTrapeadorSound;
    public ParticleSystem AguaParticulas;
    void Start()
    {
        // input, lang and master are read from the ObjetoScriptIndirect on the same object, so
        // that component must exist and have them set when this Start runs.
        objs = gameObject.GetComponent<ObjetoScriptIndirect>();

        input = objs.input;
        lang = objs.lang;
        master = objs.master;

        traps = Trapeador.GetComponent<TrapeadorScript>();
    }

    string LimpiarTrapeador;
    string TrapeadorLimpio;

    void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == Trapeador)
            {
                GenerateText();
                // A Mojado of 0 or below counts as clean, so the prompt says so and no click is
                // processed.
                if (!(traps.Mojado > 0))
                {
                    master.ray.InfoText.text = TrapeadorLimpio;
                    master.ray.CrosshairNormal();
                    return;
                }
                else
                {
                    master.ray.InfoText.text = LimpiarTrapeador;
                    master.ray.CrosshairRojo();

                    // Uses clickOnce, so one press dries the mop fully rather than draining it
                    // over time. CharcoObjScript then allows mopping again, because Mojado is
                    // below 1.
                    if (input.clickOnce)
                    {
                        SecarTrapeadorSound.Play();
                        AguaParticulas.Play();
                        traps.Mojado = 0f;
                    }
                }
            }
            else
            {
                // The player is not holding the mop, so the bucket behaves like an ordinary
                // indirect-pickup object.
                objs.InteractionIndirect();
            }
        }
        else
        {
            objs.InteractionIndirect();
        }
    }

    /// <summary>
    /// Indices 0 to 9 set both strings; any other value keeps the previous texts.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                LimpiarTrapeador = input.InteractGeneric + "para limpiar este trapeador";
                TrapeadorLimpio = "El trapeador ya esta limpio";
                break;
            case 1:
                LimpiarTrapeador = input.InteractGeneric + "to clean this mop";
                TrapeadorLimpio = "The mop is already clean";
                break;
            case 2:
                LimpiarTrapeador = input.InteractGeneric + "para limpar este esfregão";
                TrapeadorLimpio = "O esfregão já está limpo";
                break;
            case 3:
                LimpiarTrapeador = input.InteractGeneric + "per pulire questo mocio";
                TrapeadorLimpio = "Il mocio è già pulito";
                break;
            case 4:
                LimpiarTrapeador = input.InteractGeneric + "pour nettoyer cette vadrouille";
                TrapeadorLimpio = "La vadrouille est déjà propre";
                break;
            case 5:
                LimpiarTrapeador = input.InteractGeneric + "to clean this mop";
                TrapeadorLimpio = "Der Mopp ist schon sauber";
                break;
            case 6:
                LimpiarTrapeador = input.InteractGeneric + "почистить эту швабру";
                TrapeadorLimpio = "Швабра уже чистая";
                break;
            case 7:
                LimpiarTrapeador = input.InteractGeneric + "清洁这个拖把";
                TrapeadorLimpio = "拖把已经干净了";
                break;
            case 8:
                LimpiarTrapeador = input.InteractGeneric + "このモップをきれいにする";
                TrapeadorLimpio = "モップはすでにきれいです";
                break;
            case 9:
                LimpiarTrapeador = input.InteractGeneric + "이 걸레 청소";
                TrapeadorLimpio = "대걸레는 이미 깨끗합니다";
                break;
        }
    }
}
