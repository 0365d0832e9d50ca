/*
 * Drop target for the box chore. While puedeColocar is set and the held object is the box,
 * Interaction shows a localized prompt, and holding the click fills poniendoProgreso with an
 * animated putting text and a looping sound. At full progress it completes the chore on
 * TareaParent's CajaTareaScript, consumes the box, plays the placed sound, hides its AuraObjetivo
 * child and clears puedeColocar.
 */
using TMPro;
using UnityEngine;

public class ObjetivoCajaScript : MonoBehaviour
{
    /// <summary>
    /// While false, Interaction treats the target as empty; CajaTareaScript clears it in
    /// PrepararTarea and sets it in ComenzarTarea.
    /// </summary>
    public bool puedeColocar;
    public MasterPlayer master;
    public InputManager input;
    public LangController lang;
    public GameObject caja;
    public GameObject TareaParent;
    /// <summary>
    /// Not reset on release, so a broken hold resumes where it stopped.
    /// </summary>
    public float poniendoProgreso;
    private string ponerProductos;
    private string poniendoProductos;
    private string poniendo, poniendo1, poniendo2, poniendo3, poniendo4;
    private float puntos;
    public AudioSource audioPoniendo, audioColocado;

    void Interaction()
    {
        if (master.inv.currentObj != null && puedeColocar == true)
        {
            if (master.inv.currentObj == caja)
            {
                // Only this branch calls GenerateText, so the putting texts shown while clicking
                // come from it.
                if (input.click == false)
                {
                    GenerateText();
                    master.ray.CrosshairRojo();
                    master.ray.InfoText.text = ponerProductos;
                    master.ray.radialBar.fillAmount = poniendoProgreso;

                    if (audioPoniendo.isPlaying)
                    {
                        audioPoniendo.Stop();
                    }
                }
                else
                {
                    master.ray.CrosshairRojo();
                    Puntualizar();
                    master.ray.InfoText.text = poniendo;
                    master.ray.radialBar.fillAmount = poniendoProgreso;

                    if (!audioPoniendo.isPlaying)
                    {
                        audioPoniendo.Play();
                    }

                    // At 0.25 per second, progress reaches 1 after 4 seconds of holding; for
                    // example, 60 frames of 1/60 s add 0.25. Completion runs on the first frame
                    // the value is already at least 1.
                    if (poniendoProgreso < 1)
                    {
                        poniendoProgreso += Time.deltaTime * 0.25f;
                    }
                    else
                    {
                        //poner caja
                        TareaParent.GetComponent<CajaTareaScript>().CompletarTarea();
                        // CompletarTarea above has already shown the chosen product and tagged the
                        // chore complete; the box is consumed after it.
                        master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                        audioPoniendo.Stop();
                        audioColocado.Play();
                        // Transform.Find looks for a child named AuraObjetivo and returns null if
                        // none exists, in which case SetActive throws.
                        gameObject.transform.Find("AuraObjetivo").gameObject.SetActive(false);
                        poniendoProgreso = 0;
                        // Blocks further interaction until ComenzarTarea sets it again.
                        puedeColocar = false;
                    }
                }
            }
            else
            {
                master.ray.NoInteraccion();

                if (audioPoniendo.isPlaying)
                {
                    audioPoniendo.Stop();
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
            if (audioPoniendo.isPlaying)
            {
                audioPoniendo.Stop();
            }
        }
    }

    /// <summary>
    /// puntos climbs 0.25 per second and picks one dot count per quarter, so a dot is added about
    /// each second. Once puntos reaches 1 it resets to 0 on the next call.
    /// </summary>
    private void Puntualizar()
    {
        if (puntos < 1)
        {
            puntos += Time.deltaTime * 0.25f;
            if (puntos < 0.25f)
            {
                poniendo = poniendo1;
            }
            else if (puntos > 0.25f && puntos < 0.5f)
            {
                poniendo = poniendo2;
            }
            else if (puntos > 0.5f && puntos < 0.75f)
            {
                poniendo = poniendo3;
            }
            else if (puntos > 0.75f)
            {
                poniendo = poniendo4;
            }
        }
        else
        {
            puntos = 0;
        }
    }

    /// <summary>
    /// LangIndex values outside 0 to 9 keep the previous phrases, while the dot variants are
    /// rebuilt on every call.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //es
                ponerProductos = input.InteractGeneric + "para poner estos productos aqui";
                poniendoProductos = "Poniendo Productos";
                break;
            case 1: //en
                ponerProductos = input.InteractGeneric + "to put these products here";
                poniendoProductos = "Putting Products";
                break;
            case 2: //br
                ponerProductos = input.InteractGeneric + "para colocar esses produtos aqui";
                poniendoProductos = "Colocando Produtos";
                break;
            case 3: //it
                ponerProductos = input.InteractGeneric + "per inserire questi prodotti qui";
                poniendoProductos = "Inserimento di prodotti";
                break;
            case 4: //fr
                ponerProductos = input.InteractGeneric + "pour mettre ces produits ici";
                poniendoProductos = "Mettre des produits";
                break;
            case 5: //de
                ponerProductos = input.InteractGeneric + "um diese Produkte hier abzulegen";
                poniendoProductos = "Putting-Produkte";
                break;
            case 6: //ru
                ponerProductos = input.InteractGeneric + "чтобы разместить эти продукты здесь";
                poniendoProductos = "Размещение товаров";
                break;
            case 7: //lcm
                ponerProductos = input.InteractGeneric + "将这些产品放在这里";
                poniendoProductos = "投放产品";
                break;
            case 8: //jp
                ponerProductos = input.InteractGeneric + "これらの製品をここに配置するには";
                poniendoProductos = "パッティング製品";
                break;
            case 9: //kr
                ponerProductos = input.InteractGeneric + "이 제품을 여기에 넣기 위해";
                poniendoProductos = "제품 퍼팅";
                break;
        }
        poniendo1 = poniendoProductos;
        poniendo2 = poniendoProductos + ".";
        poniendo3 = poniendoProductos + "..";
        poniendo4 = poniendoProductos + "...";
    }
}
