/*
 * Cuts a wire through repeated clicks while the player holds an object tagged Alicate. Each click
 * adds to the cortado progress shown on the radial bar, and the progress drains slowly between
 * clicks. At full progress, the wire's collider is disabled and its material becomes WireBroken.
 * Without that tool, the crosshair stays normal and a localized hint is shown.
 */
using UnityEngine;
using TMPro;

public class WireCutScript : MonoBehaviour
{
    public InputManager input;
    public LangController lang;
    public MasterPlayer master;

    public Material WireBroken;

    string necesitasCortar;
    string presionaCortar;
    /// <summary>
    /// Cut progress from 0 to 1, shared by the bar display and the completion check.
    /// </summary>
    public float cortado;
    public AudioSource cortaSonido;

    void Interaction()
    {
        GenerateText();
        if(master.inv.currentObj != null)
        {
            if (master.inv.currentObj.CompareTag("Alicate"))
            {
                if (cortado < 1)
                {
                    GenerateText();
                    master.ray.InfoText.text = presionaCortar;
                    master.ray.CrosshairRojo();
                    // The bar shows the value from before this frame's change.
                    master.ray.radialBar.fillAmount = cortado;

                    if (!input.clickOnce)
                    {
                        if (cortado > 0)
                        {
                            // Drains at 0.1 per second, and only on frames without a click, so a
                            // full bar empties in ten seconds if left alone.
                            cortado -= Time.deltaTime / 10f;
                        }
                    }
                    else
                    {
                        if (!cortaSonido.isPlaying)
                        {
                            cortaSonido.Play();
                        }
                        // A fixed 0.035 per click, independent of frame time: 28 clicks reach
                        // 0.98, and the 29th reaches 1.015, completing on the next call.
                        cortado += 0.035f;
                    }
                }
                else
                {
                    // Progress resets to 0, and the cut is shown by swapping in WireBroken and
                    // disabling the collider.
                    cortado = 0;
                    gameObject.GetComponent<Collider>().enabled = false;
                    gameObject.GetComponent<Renderer>().material = WireBroken;
                }
            }
            else
            {
                master.ray.CrosshairNormal();
                master.ray.InfoText.text = necesitasCortar;
            }
        }
        else
        {
            master.ray.CrosshairNormal();
            master.ray.InfoText.text = necesitasCortar;
        }
    }
    /// <summary>
    /// Each LangIndex from 0 to 9 fills both strings, and presionaCortar starts with
    /// input.InteractGeneric. Any other index keeps the previous text.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                necesitasCortar = "Necesitas algo para cortar estos alambres";
                presionaCortar = input.InteractGeneric + "repetidamente para cortar estos alambres";
                break;
            case 1:
                necesitasCortar = "You need something to cut these wires";
                presionaCortar = input.InteractGeneric + "repeatedly to cut these wires";
                break;
            case 2:
                necesitasCortar = "Você precisa de algo para cortar esses fios";
                presionaCortar = input.InteractGeneric + "repetidamente para cortar esses fios";
                break;
            case 3:
                necesitasCortar = "Hai bisogno di qualcosa per tagliare questi fili";
                presionaCortar = input.InteractGeneric + "ripetutamente per tagliare questi fili";
                break;
            case 4:
                necesitasCortar = "Vous avez besoin de quelque chose pour couper ces fils";
                presionaCortar = input.InteractGeneric + "à plusieurs reprises pour couper ces fils";
                break;
            case 5:
                necesitasCortar = "Sie brauchen etwas, um diese Drähte zu durchtrennen";
                presionaCortar = input.InteractGeneric + "diese Drähte wiederholt durchtrennen";
                break;
            case 6:
                necesitasCortar = "Вам нужно что-то, чтобы перерезать эти провода";
                presionaCortar = input.InteractGeneric + "повторно перерезать эти провода";
                break;
            case 7:
                necesitasCortar = "你需要一些东西来切断这些电线";
                presionaCortar = input.InteractGeneric + "反复切断这些电线";
                break;
            case 8:
                necesitasCortar = "これらのワイヤーを切断するために何かが必要です";
                presionaCortar = input.InteractGeneric + "これらのワイヤーを繰り返し切断します";
                break;
            case 9:
                necesitasCortar = "이 전선을 자르려면 무언가가 필요합니다";
                presionaCortar = input.InteractGeneric + "이 와이어를 반복적으로 절단";
                break;
        }
    }
}
