/*
 * Lets the player free a held character with the Llaves item, and otherwise hands the interaction
 * to helenaDial for dialogue. Nothing happens while puedeInteractuar is false or health.Jumpscared
 * is set. A click with the keys starts LiberarCoroutine, clears the prompt and disables further
 * interaction. The coroutine then plays the thanks dialogue, consumes the keys, freezes camera and
 * movement, runs a black transition around hiding helenaDial's object and calling
 * condo.LiberoHelena, and finally restores control and grants the HelenaLiberada achievement.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HelenaSecuestradaScript : MonoBehaviour
{
    public bool puedeInteractuar;
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    public PlayerHealth health;
    public CondominioController condo;
    public LogrosController logros;
    public HelenaSecuestradaDial helenaDial;

    public GameObject Llaves;
    public AudioSource AbriendoSound;

    void Interaction()
    {
        // Jumpscared blocks everything here, including the dialogue fallback.
        if (puedeInteractuar == true && health.Jumpscared == false)
        {
            if (master.inv.currentObj != null)
            {
                if (master.inv.currentObj == Llaves)
                {
                    GenerateText();
                    master.ray.CrosshairRojo();
                    master.ray.InfoText.text = abrir;
                    if (input.clickOnce)
                    {
                        StartCoroutine(LiberarCoroutine());
                        master.ray.NoInteraccion();
                        master.ray.InfoText.text = "";
                        puedeInteractuar = false;
                    }
                }
                else
                {
                    // Any item other than Llaves falls through to the normal dialogue, as does
                    // having no item.
                    helenaDial.Interaction();
                }
            }
            else
            {
                helenaDial.Interaction();
            }
        }
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    }

    IEnumerator LiberarCoroutine()
    {
        helenaDial.GenerateText();
        helenaDial.DialogoGracias();
        
        AbriendoSound.Play();
        Llaves.GetComponent<ObjetoScript>().Consumido();
        // Camera and movement stay off through all three waits until ActivarCamaraMovimiento, 3.5
        // + 1.2 + 1 = 5.7 s later.
        master.DesactivarCamaraMovimiento();
        yield return new WaitForSeconds(3.5f);
        // State 1 and then state 2 on master.black bracket the swap: helenaDial is hidden and
        // condo notified only after the 1.2 s wait, just before the state-2 pass.
        master.black.BlackState = 1;
        master.black.Correr();
        yield return new WaitForSeconds(1.2f);
        helenaDial.gameObject.SetActive(false);
        condo.LiberoHelena();
        //black: vuelve a aparecer
        master.black.BlackState = 2;
        master.black.Correr();
        Debug.Log("asdasd");
        yield return new WaitForSeconds(1);
        master.ActivarCamaraMovimiento();
        // Granted last, after control has returned.
        logros.NuevoLogro(LogrosController.Logro.HelenaLiberada);
        //LOGRO
    }

    string abrir;

    /// <summary>
    /// Only abrir is built; a LangIndex outside 0 to 9 leaves it unchanged.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            //SPA
            case 0: 
                abrir = input.InteractGeneric + "para abrir la celda"; 
            break;
            //ENG
            case 1:
                abrir = input.InteractGeneric + "to open the cell";
            break;
            //POR
            case 2:
                abrir = input.InteractGeneric + "para abrir a cela";
            break;
            //ITA
            case 3:
                abrir = input.InteractGeneric + "per aprire la cella della prigione";
            break;
            //FRA
            case 4:
                abrir = input.InteractGeneric + "pour ouvrir la cellule de prison";
            break;
            //GER
            case 5:
                abrir = input.InteractGeneric + "um die Gefängniszelle zu öffnen";
            break;
            //RUS
            case 6:
                abrir = input.InteractGeneric + "открыть тюремную камеру";
            break;
            //CHN
            case 7:
                abrir = input.InteractGeneric + "打开牢房";
            break;
            //JAP
            case 8:
                abrir = input.InteractGeneric + "刑務所の独房を開ける";
            break;
            //COR
            case 9:
                abrir = input.InteractGeneric + "감옥을 열려면";
            break;
        }
    }
}
