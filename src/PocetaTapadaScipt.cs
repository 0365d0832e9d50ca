/*
 * Runs the toilet-unclogging interaction. While the player holds DestapadorObj, repeated presses
 * fill a progress value shown on the radial bar, and the value slowly drains between presses. On
 * reaching 1 it tells TareaPocetaScript the task is done and hides itself. OnEnable resets the
 * progress, so each activation of this object starts a fresh attempt.
 */
using TMPro;
using UnityEngine;

public class PocetaTapadaScipt : MonoBehaviour
{
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    public TareaPocetaScript pocetaScript;
    public float destapado;
    public bool puedeDestapar;
    public AudioSource destapadoSound;
    public GameObject DestapadorObj;
    string destaparPresiona;
    /// <summary>
    /// Reactivating the object, as TareaPocetaScript.PrepararTarea and LimpiarTarea do, clears
    /// progress and re-arms the interaction.
    /// </summary>
    void OnEnable()
    {
        destapado = 0;
        puedeDestapar = true;
    }
    void Interaction()
    {
        if (master.inv.currentObj != null && puedeDestapar)
        {
            if (master.inv.currentObj == DestapadorObj)
            {
                // The bar shows destapado as it was before this call's change. Each call with
                // input.clickOnce adds 0.035, so 29 such calls with no drain reach 1.015, and the
                // next call completes. Without a press, the value only drains while above 0, by
                // Time.deltaTime/10, which is about 0.1 per second if called every frame.
                if (destapado < 1)
                {
                    GenerateText();
                    master.ray.InfoText.text = destaparPresiona;
                    master.ray.CrosshairRojo();
                    master.ray.radialBar.fillAmount = destapado;
                    if (!input.clickOnce)
                    {
                        if (destapado > 0)
                        {
                            destapado -= Time.deltaTime / 10f;
                        }
                    }
                    else
                    {
                        if (!destapadoSound.isPlaying)
                        {
                            destapadoSound.Play();
                        }
                        destapado += 0.035f;
                    }
                }
                else
                {
                    // Completion is handled on the call after destapado reaches 1, and
                    // puedeDestapar then blocks further presses until OnEnable runs again.
                    pocetaScript.CompletarTarea();
                    destapado = 0;
                    puedeDestapar = false;
                    gameObject.SetActive(false);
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
    void GenerateText()
    {
        // Builds the prompt from input.InteractGeneric and a phrase chosen by lang.LangIndex 0–9.
        // Any other index keeps the previous text, which is null before the first match.
        switch (lang.LangIndex)
        {
            case 0: //español
                destaparPresiona = $"{input.InteractGeneric}" + "repetidamente para destapar el inodoro";
                break;
            case 1: //inglés
                destaparPresiona = input.InteractGeneric + "repeatedly to flush the toilet";
                break;
            case 2: //portugués
                destaparPresiona = input.InteractGeneric + "repetidamente para dar descarga";
                break;
            case 3: //italiano
                destaparPresiona = input.InteractGeneric + "ripetutamente per tirare lo sciacquone";
                break;
            case 4: //francés
                destaparPresiona = input.InteractGeneric + "à plusieurs reprises pour tirer la chasse d'eau";
                break;
            case 5: //alemán
                destaparPresiona = input.InteractGeneric + "wiederholt die Toilette spülen";
                break;
            case 6: //ruso
                destaparPresiona = input.InteractGeneric + "многократно спустить воду в унитазе";
                break;
            case 7: //chino_s
                destaparPresiona = input.InteractGeneric + "反复冲马桶";
                break;
            case 8: //japonés
                destaparPresiona = $"{input.InteractGeneric}" + "繰り返しトイレを流す";
                break;
            case 9: //coreano
                destaparPresiona = $"{input.InteractGeneric}" + "변기 물 내리기 반복";
                break;
            default: 
                break;
        }
    }
}
