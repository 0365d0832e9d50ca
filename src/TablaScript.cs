/*
 * A boarded plank that the player pries off with the Palanca item by clicking repeatedly. Each
 * click adds 0.1 to rotoPorcentaje while RestaCoroutine drains it over time, so clicks must
 * outpace the drain; at 1 the plank breaks, is thrown by physics and reports noise. Each plank
 * stores tablaRota and checks OtrasTablas when it breaks, so the obstacle is removed and
 * condo.RompioTablas called by whichever board of the set breaks last.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TablaScript : MonoBehaviour
{
    public bool puedeInteractuar;
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public CondominioController condo;
    public Transform RuidoPoint;

    /// <summary>
    /// Read by the other boards' Romper to decide whether the whole set is broken.
    /// </summary>
    public bool tablaRota;

    [HideInInspector]
    public Vector3 startPos;
    [HideInInspector]
    public Quaternion startRot;
    public Vector3 direccionLanzar;
    /// <summary>
    /// Each board lists its siblings; an empty array counts as all broken, so a single board opens
    /// the way by itself.
    /// </summary>
    public GameObject[] OtrasTablas;
    public GameObject Obstaculo;

    string presiona;
    float rotoPorcentaje;

    public GameObject Palanca;
    AudioSource sound;
    ParticleSystem particulas;

    void Start()
    {
        startPos = gameObject.transform.localPosition;
        startRot = gameObject.transform.localRotation;
        // Sound and particles may sit on child objects; GetComponentInChildren also searches this
        // object first.
        sound = gameObject.GetComponentInChildren<AudioSource>();
        particulas = gameObject.GetComponentInChildren<ParticleSystem>();
    }

    void Interaction()
    {
        if(puedeInteractuar == true)
        {
            if(master.inv.currentObj != null)
            {
                if(master.inv.currentObj == Palanca)
                {
                    GenerateText();
                    master.ray.CrosshairRojo();
                    master.ray.InfoText.text = presiona;
                    // The bar shows progress live, including the drain between clicks.
                    master.ray.radialBar.fillAmount = rotoPorcentaje;
                    if(input.clickOnce)
                    {
                        if(sound.isPlaying == false)
                        {
                            sound.Play();
                        }
                        if(particulas.isPlaying == false)
                        {
                            particulas.Play();
                        }
                          // At least ten clicks are needed, and the drain works against them: two
                          // clicks per second nets 0.2 − 0.33 = −0.13 per second and never breaks
                          // the plank, while four per second nets 0.07 per second.
                          rotoPorcentaje += 0.1f;
                          // restando keeps a single drain coroutine running; it starts on the
                          // first click and clears itself when progress reaches 0.
                          if(restando == false)
                          {
                            StartCoroutine(RestaCoroutine());
                            restando = true;
                          }
                          if(rotoPorcentaje >= 1)
                          {
                            Romper();
                            puedeInteractuar = false;
                            rotoPorcentaje = 0;
                            sound.Stop();
                            particulas.Stop();
                            // StopAllCoroutines ends the drain so the zeroed value is not pulled
                            // further down.
                            StopAllCoroutines();
                          }
                    }
                }
                else
                {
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
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    }

    void Romper()
    {
        tablaRota = true;
        // Switching off isKinematic hands the plank to physics before the impulse of
        // direccionLanzar times 1.5 is applied.
        gameObject.GetComponent<Rigidbody>().isKinematic = false;
        gameObject.GetComponent<Rigidbody>().AddForce(direccionLanzar * 1.5f, ForceMode.Impulse);
        // Starts true and is cleared by any sibling whose tablaRota is still false; this board set
        // its own flag above. Every entry needs a TablaScript, since the GetComponent result is
        // used directly.
        bool TablasTrue = true;
        condo.RuidoSec(RuidoPoint);
        foreach(GameObject Tabla in OtrasTablas)
        {
            if(Tabla.GetComponent<TablaScript>().tablaRota == false)
            {
                TablasTrue = false;
            }
        }
        if(TablasTrue == true)
        {
            condo.RompioTablas();
            Obstaculo.SetActive(false);
        }
    }

    bool restando;
    IEnumerator RestaCoroutine()
    {
        while(rotoPorcentaje> 0)
            {
                // Drains 0.33 per second by frame time; the loop exits once the value is at or
                // below 0, which can leave it slightly negative, e.g. −0.004, so the next click
                // gives 0.096.
                rotoPorcentaje -= Time.deltaTime * 0.33f;
                yield return null;
            }
        restando = false;
    }

    /// <summary>
    /// Only presiona is built; a LangIndex outside 0 to 9 leaves it unchanged.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            //SPA
            case 0:
                presiona = input.InteractGeneric + "repetidas veces para romper la tabla";
            break;
            //ENG
            case 1:
                presiona = input.InteractGeneric + "repeatedly to break the table";
            break;
            //POR
            case 2:
                presiona = input.InteractGeneric + "repetidamente para quebrar a tabela";
            break;
            //ITA
            case 3:
                presiona = input.InteractGeneric + "ripetutamente per rompere il tavolo";
            break;
            //FRA
            case 4:
                presiona = input.InteractGeneric + "à plusieurs reprises pour casser la table";
            break;
            //GER
            case 5:
                presiona = input.InteractGeneric + "wiederholt, um die Tabelle zu brechen";
            break;
            //RUS
            case 6:
                presiona = input.InteractGeneric + "многократно разбить таблицу";
            break;
            //CHN
            case 7:
                presiona = input.InteractGeneric + "反复打表";
            break;
            //JAP
            case 8:
                presiona = input.InteractGeneric + "繰り返しテーブルを壊す";
            break;
            //COR
            case 9:
                presiona = input.InteractGeneric + "테이블을 깨기 위해 반복적으로";
            break;
        }
    }
  
}
