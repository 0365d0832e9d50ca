/*
 * Drives a clock hand and a minutes-left message from MarketController.PorcentajeTrabajado. Animar
 * starts Correr, which each frame sets the hand between its start angle and one full turn back.
 * Resetear stops that loop and restores the start angle. While the market is working, a click
 * shows a localized minutes-left line through DialogoScript.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MarketClockScript : MonoBehaviour
{
    public MarketController market;
    public DialogoScript dialog;

    public Transform Manilla1;

    public string MinutosRestantes;
    string FaltanMinutos;

    /// <summary>
    /// Loop control for Correr: values below 1 keep the hand moving. Animar sets 0 and Resetear
    /// sets 2.
    /// </summary>
    public int corriendo;
    Vector3 rotNormal;
    Vector3 rotRotada;
    

    // Start is called before the first frame update
    void Start()
    {
        rotNormal = Manilla1.transform.localEulerAngles;
        // The target is the same angle minus 360 degrees, so lerping toward it sweeps one full
        // turn.
        rotRotada = new Vector3(rotNormal.x - 360, rotNormal.y, rotNormal.z);

    }

    public void Resetear()
    {
        corriendo = 2;
        Manilla1.transform.localEulerAngles = rotNormal;
    }
    public void Animar()
    {
        corriendo = 0;
        // Each call starts a new coroutine, so calling Animar twice without Resetear runs two
        // loops writing the same rotation.
        StartCoroutine(Correr());
    }

    void Interaction()
    {
        if(market.estaTrabajando)
        {
            GenerateText();
            market.master.ray.CrosshairRojo();
            if(market.input.clickOnce)
            {
                dialog.NewDialog(FaltanMinutos, "#FFFFFF");
            }
        }
        else
        {
            market.master.ray.NoInteraccion();
        }
    }
    IEnumerator Correr()
    {
        while (corriendo < 1)
        {
            // For example, PorcentajeTrabajado 0.5 sets X to the start X minus 180, half a turn.
            // Vector3.Lerp clamps, so values above 1 hold the full turn.
            Manilla1.transform.localEulerAngles = Vector3.Lerp(rotNormal, rotRotada, market.PorcentajeTrabajado);
            yield return null;
        }
    }

    void GenerateText()
    {
        // Remaining minutes run from minutosTrabajo down to 0. The lerp is unclamped, so a
        // percentage above 1 gives a negative value. For example, 600 at 0.25 gives 450, which
        // falls in the 420 to 480 band and shows 8.
        float mins = Mathf.LerpUnclamped(market.minutosTrabajo, 0, market.PorcentajeTrabajado);
        // Each 60-wide band maps to one label. A value exactly on a boundary, such as 540 or 0,
        // matches no branch and keeps the previous MinutosRestantes.
        if(mins>600)
        {
            MinutosRestantes = ">10";
        }
        else if(mins>540 && mins<600)
        {
            MinutosRestantes = "10";
        }
        else if (mins > 480 && mins < 540)
        {
            MinutosRestantes = "9";
        }
        else if (mins > 420 && mins < 480)
        {
            MinutosRestantes = "8";
        }
        else if (mins > 360 && mins < 420)
        {
            MinutosRestantes = "7";
        }
        else if (mins > 300 && mins < 360)
        {
            MinutosRestantes = "6";
        }
        else if (mins > 240 && mins < 300)
        {
            MinutosRestantes = "5";
        }
        else if (mins > 180 && mins < 240)
        {
            MinutosRestantes = "4";
        }
        else if (mins > 120 && mins < 180)
        {
            MinutosRestantes = "3";
        }
        else if (mins > 60 && mins < 120)
        {
            MinutosRestantes = "2";
        }
        else if (mins > 0 && mins < 60)
        {
            MinutosRestantes = "1";
        }
        else if (mins < 0)
        {
            MinutosRestantes = ">1";
        }

        switch(market.lang.LangIndex)
        {
            case 0:
                FaltanMinutos = "Faltan " + MinutosRestantes + " minutos para terminar el trabajo";
                break;
            case 1:
                FaltanMinutos = MinutosRestantes + " minutes left to finish the job";
                break;
            case 2:
                FaltanMinutos = MinutosRestantes + " minutos restantes para terminar o trabalho";
                break;
            case 3:
                FaltanMinutos = MinutosRestantes + " minuti rimasti per finire il lavoro";
                break;
            case 4:
                FaltanMinutos = MinutosRestantes + " minutes restantes pour terminer le travail";
                break;
            case 5:
                FaltanMinutos = MinutosRestantes + " Minuten Vorsprung, um den Job zu beenden";
                break;
            case 6:
                FaltanMinutos = MinutosRestantes + " минут осталось, чтобы закончить работу";
                break;
            case 7:
                FaltanMinutos = "剩下 " + MinutosRestantes + " 分钟完成工作";
                break;
            case 8:
                FaltanMinutos = "仕事を終えるために残り " + MinutosRestantes + " 分";
                break;
            case 9:
                FaltanMinutos = "일을 마치기 위해 " + MinutosRestantes + " 분남았습니다";
                break;
        }
    }
}
