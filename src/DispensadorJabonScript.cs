/*
 * Runs a soap-dispenser refill minigame. While the task is active and the player holds the soap
 * bottle, each interaction frame shows a localized prompt and the fill progress on the player's
 * crosshair. Each click adds a fixed amount to a 0–1 fill level, and the level drains slowly
 * between clicks. The dispenser mesh is scaled between an empty and a full scale by that level.
 * Once the level reaches 1, it is clamped, the task script is told the task is complete, and
 * refills are refused until Vaciar re-arms the dispenser.
 */
using UnityEngine;
using TMPro;

public class DispensadorJabonScript : MonoBehaviour
{
    public MasterPlayer master;

    [HideInInspector]
    public Vector3 EscalaLleno, EscalaVacio;

    private string llenarJabon;
    public LangController lang;
    public InputManager input;

    public float llenado;
    public GameObject JabonDispensador;
    public GameObject JabonObj;

    public TareaJabonScript tareaScript;

    public bool tareaActiva;

    AudioSource sonidoJabon;

    // Start is called before the first frame update
    void Start()
    {
        EscalaLleno = Vector3.one;
        // The empty scale flattens only the z axis, so Lerp at llenado 0 gives a mesh with zero
        // depth and at 1 gives the full mesh.
        EscalaVacio = new Vector3(1f, 1f, 0);
        sonidoJabon = gameObject.GetComponent<AudioSource>();
    }

    public void Interaction()
    {
        // Every path that is not an active refill with the bottle in hand clears the crosshair
        // through NoInteraccion.
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == JabonObj && tareaActiva)
            {

                if (llenado < 1)
                {
                    GenerateText();
                    master.ray.InfoText.text = llenarJabon;
                    master.ray.CrosshairRojo();
                    master.ray.radialBar.fillAmount = llenado;
                    if (input.clickOnce)
                    {
                        if (!sonidoJabon.isPlaying)
                        {
                            sonidoJabon.Play();
                        }

                        // The scale is set from the level before the increment, so the mesh shows
                        // the previous click's fill.
                        JabonDispensador.transform.localScale = Vector3.Lerp(EscalaVacio, EscalaLleno, llenado);
                        // Each click adds 0.035. With no draining, 28 clicks reach 0.98 and the
                        // 29th passes 1, so the next interaction frame completes the task.
                        llenado = llenado + (1f * 0.025f * 1.4f);

                    }
                    else
                    {
                        if (llenado > 0)
                        {
                            // Between clicks the level drains by 0.1 per second of interaction
                            // frames, so pausing loses progress.
                            llenado = llenado - (Time.deltaTime / 10f);
                        }
                    }
                }
                else
                {
                    llenado = 1;
                    JabonDispensador.transform.localScale = EscalaLleno;
                    tareaScript.CompletarTarea();
                    // Clearing tareaActiva makes later interactions with the bottle fall through
                    // to NoInteraccion until Vaciar sets it again.
                    tareaActiva = false;
                }
            }
            else
            {
                master.ray.NoInteraccion();
            }

        }
        else
        {
            master.ray.NoInteraccion();
        }

    }

    /// <summary>
    /// TareaJabonScript.ComenzarTarea calls this to restart the refill from an empty dispenser.
    /// </summary>
    public void Vaciar()
    {
        llenado = 0;
        JabonDispensador.transform.localScale = EscalaVacio;
        tareaActiva = true;
    }

    void GenerateText()
    {
        // A LangIndex outside 0–9 matches no case and leaves the previous prompt, or null before
        // any match.
        switch (lang.LangIndex)
        {
            case 0:
                llenarJabon = input.InteractGeneric + "repetidamente para llenar el dispensador de jabon";
                break;
            case 1:
                llenarJabon = input.InteractGeneric + "repeatedly to fill the soap dispenser";
                break;
            case 2:
                llenarJabon = input.InteractGeneric + "repetidamente para encher o dispensador de sabonete";
                break;
            case 3:
                llenarJabon = input.InteractGeneric + "ripetutamente per riempire il distributore di sapone";
                break;
            case 4:
                llenarJabon = input.InteractGeneric + "à plusieurs reprises pour remplir le distributeur de savon";
                break;
            case 5:
                llenarJabon = input.InteractGeneric + "den Seifenspender wiederholt füllen";
                break;
            case 6:
                llenarJabon = input.InteractGeneric + "повторно заполнить дозатор мыла";
                break;
            case 7:
                llenarJabon = input.InteractGeneric + "反复填充皂液器";
                break;
            case 8:
                llenarJabon = input.InteractGeneric + "繰り返し石鹸ディスペンサーを満たす";
                break;
            case 9:
                llenarJabon = input.InteractGeneric + "반복적으로 비누 디스펜서 채우기";
                break;
        }
    }
}
