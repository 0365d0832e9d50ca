/*
 * Runs a bed interaction that either refuses sleep or plays a sleep sequence when the day
 * controller allows it. Interaction rebuilds the localized prompt on every call, then branches on
 * dias.puedeDormir. A click starts the sleep sequence: it locks the camera, runs the black screen,
 * plays this object's AudioSource and starts DormirCoroutine. After two seconds the coroutine
 * restores energy, clears Embriaguez, advances the day, lifts the black screen and gives camera
 * control back.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class CamaController : MonoBehaviour
{
    public InputManager input;
    public LangController lang;
    public MasterPlayer master;
    public DiasControllers dias;
    public UIEnergyScript energy;
    public BlackscreenScript black;
    /// <summary>
    /// Amount added to energy.Energia on waking; the sum is then capped at 1.
    /// </summary>
    public float reposicionEnegia;
    string puedeDormir;
    string noPuedeDormir;

    void Interaction()
    {
        // The prompt is regenerated on every call, so a language change shows up on the next
        // interaction without any cache to invalidate.
        GenerateText();
        if(dias.puedeDormir == true)
        {
            master.ray.CrosshairRojo();
            master.ray.InfoText.text = puedeDormir;
            // clickOnce is read only while sleeping is allowed, so a click when dias.puedeDormir
            // is false does nothing beyond the refusal text.
            if(input.clickOnce)
            {
                master.ray.NoInteraccion();
                master.DesactivarCamaraMovimiento();
                // Setting BlackState before Correr picks which transition Correr runs;
                // DormirCoroutine later runs state 2 to reverse it.
                black.BlackState = 1;
                black.Correr();
                gameObject.GetComponent<AudioSource>().Play();
                StartCoroutine(DormirCoroutine());
            }
        }
        else
        {
            master.ray.CrosshairNormal();
            master.ray.InfoText.text = noPuedeDormir;
        }
    }

    IEnumerator DormirCoroutine()
    {
        yield return new WaitForSeconds(2f);
        // Example: Energia 0.7 plus reposicionEnegia 0.5 gives 1.2, which the clamp below cuts to
        // 1.
        energy.Energia += reposicionEnegia;
        if(energy.Energia > 1f)
        {
            energy.Energia = 1f;
        }

        if(energy.Embriaguez > 0f)
        {
            energy.Embriaguez = 0f;
        }
        dias.ProximoDia();
        // Waits one frame after ProximoDia before the screen starts clearing.
        yield return null;
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1f);
        master.ActivarCamaraMovimiento();
    }

    /// <summary>
    /// An unlisted LangIndex leaves both strings as they were, which is null before the first
    /// listed language is set. InteractGeneric is joined to the word with no separator added here.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
        {
            default:
                break;
            case 0:
                puedeDormir = input.InteractGeneric + "para dormir";
                noPuedeDormir = "No puedes dormir ahora mismo";
                break;
            case 1:
                puedeDormir = input.InteractGeneric + "to sleep";
                noPuedeDormir = "You can't sleep right now";
                break;
            case 2:
                puedeDormir = input.InteractGeneric + "para dormir";
                noPuedeDormir = "Você não pode dormir agora";
                break;
            case 3:
                puedeDormir = input.InteractGeneric + "para dormire";
                noPuedeDormir = "Non riesci a dormire adesso";
                break;
            case 4:
                puedeDormir = input.InteractGeneric + "dormir";
                noPuedeDormir = "Vous ne pouvez pas dormir en ce moment";
                break;
            case 5:
                puedeDormir = input.InteractGeneric + "schlafen";
                noPuedeDormir = "Du kannst gerade nicht schlafen";
                break;
            case 6:
                puedeDormir = input.InteractGeneric + "спать";
                noPuedeDormir = "Сейчас вам нельзя спать";
                break;
            case 7:
                puedeDormir = input.InteractGeneric + "睡觉";
                noPuedeDormir = "你现在不能睡觉";
                break;
            case 8:
                puedeDormir = input.InteractGeneric + "寝る";
                noPuedeDormir = "今は眠れません";
                break;
            case 9:
                puedeDormir = input.InteractGeneric + "잠자기";
                noPuedeDormir = "지금은 잠을 잘 수 없습니다";
                break;
        }
    }
}
