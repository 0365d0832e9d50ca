/*
 * Opens an old door when the player uses it while holding the LlaveAntigua item. Each Interaction
 * call shows the localized prompt with a red crosshair; a single click notifies condo, starts
 * PuertaCoroutine, consumes the key and disables interaction. The coroutine plays the opening
 * animation and the AudioSource cached in Start, reports noise at RuidoPoint, and removes
 * Obstaculo after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PuertaAntiguaScript : MonoBehaviour
{
    public bool puedeInteractuar;
    public MasterPlayer master;
    public InputManager input;
    public LangController lang;
    public CondominioController condo;


    public GameObject LlaveAntigua;
    public GameObject Obstaculo;
    public Transform RuidoPoint;
    [HideInInspector]
    public Animator anim;
    [HideInInspector]
    public AudioSource source;

    /// <summary>
    /// The Animator and AudioSource must sit on this same object; both are fetched once here and
    /// used only by PuertaCoroutine.
    /// </summary>
    void Start()
    {
        anim = gameObject.GetComponent<Animator>();
        source = gameObject.GetComponent<AudioSource>();
    }

    void Interaction()
    {
        if(puedeInteractuar == true)
        {
            if(master.inv.currentObj != null)
            {
                if(master.inv.currentObj == LlaveAntigua)
                {
                    GenerateText();
                    master.ray.CrosshairRojo();
                    master.ray.InfoText.text = abrirPuerta;
                    if(input.clickOnce)
                    {
                        // condo is told at once, while Obstaculo stays active until the
                        // coroutine's wait ends.
                        condo.AbrioPuertaAntigua();
                        StartCoroutine(PuertaCoroutine());
                        LlaveAntigua.GetComponent<ObjetoScript>().Consumido();
                        // Set right after the click so the one-shot sequence cannot run twice;
                        // nothing here sets it back.
                        puedeInteractuar = false;
                    }
                }
            }
            else
            {
                // With empty hands the prompt and crosshair are cleared.
                master.ray.NoInteraccion();
                master.ray.InfoText.text = "";
            }
        }
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    }


    IEnumerator PuertaCoroutine()
    {
        anim.Play("PuertaAntiguaAbierta");
        source.Play();
        condo.RuidoSec(RuidoPoint);
        // A 3 s delay separates the noise from the path opening.
        yield return new WaitForSeconds(3);
        Obstaculo.SetActive(false);
    }



    string abrirPuerta;

    /// <summary>
    /// Only abrirPuerta is built; a LangIndex outside 0 to 9 leaves the earlier text.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            //SPA
            case 0:
                abrirPuerta = input.InteractGeneric + "para abrir la puerta";
            break;
            //ENG
            case 1:
                abrirPuerta = input.InteractGeneric + "to open the door";
            break;
            //POR
            case 2:
                abrirPuerta = input.InteractGeneric + "para abrir a porta";
            break;
            //ITA
            case 3:
                abrirPuerta = input.InteractGeneric + "per aprire la porta";
            break;
            //FRA
            case 4:
                abrirPuerta = input.InteractGeneric + "pour ouvrir la porte";
            break;
            //GER
            case 5:
                abrirPuerta = input.InteractGeneric + "um die Tür zu öffnen";
            break;
            //RUS
            case 6:
                abrirPuerta = input.InteractGeneric + "открыть дверь";
            break;
            //CHN
            case 7:
                abrirPuerta = input.InteractGeneric + "开门";
            break;
            //JAP
            case 8:
                abrirPuerta = input.InteractGeneric + "ドアを開ける";
            break;
            //COR
            case 9:
                abrirPuerta = input.InteractGeneric + "문 열기";
            break;
        }
    }
}
