/*
 * Lets a held item be charged and thrown. While the sibling ObjetoScript is in the inventory,
 * Update shows a localized prompt for three seconds after each enable, and holding click makes
 * Fuerza swing lanzarFuerza up and back down on the radial bar. Releasing above 0.1 starts
 * LanzarCoroutine, which releases the item through ConsumirNoDesactivar, launches it from
 * frenteCamara and, three seconds later, decides whether it can be thrown and picked up again.
 */
using System.Collections;
using TMPro;
using UnityEngine;

public class ObjetoLanzableScript : MonoBehaviour
{
    private ObjetoScript objScript;
    private MasterPlayer master;
    private InputManager input;
    private string presionaLanzar;

    //Variables Publicas
    public bool puedeLanzar;
    public bool puedeVolverLanzar;
    public float lanzarFuerza;
    public bool lanzado;
    public float potenciaLance;
    public Vector3 NuevaRotacion;

    //Variables Privadas
    private float timer;
    /// <summary>
    /// 0 while the charge climbs, 1 while it falls back; see Fuerza.
    /// </summary>
    private int estadoFuerza;
    private AudioSource sonido;
    // Start is called before the first frame update
    void Start()
    {
        // master and input come from ObjetoScript's inspector fields, so this needs an
        // ObjetoScript on the same object.
        objScript = gameObject.GetComponent<ObjetoScript>();
        master = objScript.master;
        input = objScript.input;
        sonido = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (objScript.EnInventario)
        {
            //Presiona Lanzar
            if(timer < 3)
            {
                GenerateText();
                timer += Time.deltaTime * 1;
                master.ray.InfoText.text = presionaLanzar;
            }
            else
            {
                master.ray.InfoText.text = "";
            }
            if (input.click)
            {
                Fuerza();
                master.ray.radialBar.fillAmount = lanzarFuerza;
                master.ray.CrosshairNormal();
            }
            else
            {
                // On release, a charge above 0.1 throws if puedeLanzar allows it; a lower charge
                // is dropped and the bar and crosshair reset.
                if (lanzarFuerza > 0.1f)
                {
                    if (puedeLanzar)
                    {
                        StartCoroutine(LanzarCoroutine());
                    }
                }
                else
                {
                    lanzarFuerza = 0;
                    estadoFuerza = 0;
                    master.ray.radialBar.fillAmount = lanzarFuerza;
                    master.ray.CrosshairNormal();
                }
            }
        }
    }

    /// <summary>
    /// Runs up to the first yield at once, so zeroing lanzarFuerza and clearing puedeLanzar here
    /// keep the next Update from starting a second throw.
    /// </summary>
    IEnumerator LanzarCoroutine()
    {
        potenciaLance = lanzarFuerza;
        lanzado = true;
        // Launch speed is the charge times 20, and the volume maps that back onto 0..1: a charge
        // of 0.5 gives 10 units per second at volume 0.5.
        float fuerza = lanzarFuerza * 20;
        float volumeNuevo = Mathf.InverseLerp(0, 20, fuerza);
        sonido.volume = volumeNuevo;
        sonido.Play();
        lanzarFuerza = 0;
        puedeLanzar = false;
        objScript.PuedeSerRecogido = false;
        master.ray.PuedeInteractuar = true;
        master.ray.radialBar.fillAmount = 0;
        master.ray.InfoText.text = "";
        // If the item still carries its stored tag, this clears EnInventario and its slot,
        // unparents it and restores collider and physics; with EnInventario false, Update stops
        // reading input for it.
        objScript.ConsumirNoDesactivar();
        gameObject.transform.position = master.frenteCamara.position;
        gameObject.transform.eulerAngles = NuevaRotacion;
        gameObject.GetComponent<Collider>().enabled = true;
        gameObject.GetComponent<Rigidbody>().isKinematic = false;
        // The push waits one frame after the body becomes non-kinematic, and uses the camera's
        // forward direction in that frame.
        yield return null;
        Vector3 direccion = master.frenteCamara.forward;
        // VelocityChange adds fuerza straight to the velocity, regardless of mass.
        gameObject.GetComponent<Rigidbody>().AddForce(direccion * fuerza, ForceMode.VelocityChange);
        yield return new WaitForSeconds(3);
        // Three seconds after release, throwing and pickup come back only when puedeVolverLanzar
        // is set; otherwise the item stays unpickable.
        if (puedeVolverLanzar)
        {
            puedeLanzar = true;
            objScript.PuedeSerRecogido = true;
        }
        else
        {
            objScript.PuedeSerRecogido = false;
        }
    }


    /// <summary>
    /// Called each frame the click is held. State 0 climbs faster as the value grows, from 1 per
    /// second below 0.25 to 5 per second above 0.75, and flips to state 1 once past 1; state 1
    /// falls at the matching rates and flips back below 0.1. From 0, reaching 1 takes about 0.25 +
    /// 0.1 + 0.07 + 0.05 = 0.47 seconds.
    /// </summary>
    void Fuerza()
    {
        switch (estadoFuerza)
        {
            case 0:
                if (lanzarFuerza < 0.1f)
                {
                    lanzarFuerza += Time.deltaTime * 1;
                }
                else if (lanzarFuerza > 0 && lanzarFuerza < 0.26)
                {
                    lanzarFuerza += Time.deltaTime * 1;
                }
                else if (lanzarFuerza > 0.25f && lanzarFuerza < 0.51f)
                {
                    lanzarFuerza += Time.deltaTime * 2.5f;
                }
                else if (lanzarFuerza > 0.5f && lanzarFuerza < 0.75f)
                {
                    lanzarFuerza += Time.deltaTime * 3.5f;
                }
                else if (lanzarFuerza > 0.75f && lanzarFuerza < 1)
                {
                    lanzarFuerza += Time.deltaTime * 5;
                }
                else if (lanzarFuerza > 1)
                {
                    estadoFuerza = 1;
                }
                break;
            case 1:
                if (lanzarFuerza < 0.1f)
                {
                    estadoFuerza = 0;
                }
                else if (lanzarFuerza > 0 && lanzarFuerza < 0.26f)
                {
                    lanzarFuerza -= Time.deltaTime * 1;
                }
                else if (lanzarFuerza > 0.25f && lanzarFuerza < 0.51f)
                {
                    lanzarFuerza -= Time.deltaTime * 2.5f;
                }
                else if (lanzarFuerza > 0.5f && lanzarFuerza < 0.76f)
                {
                    lanzarFuerza -= Time.deltaTime * 3.5f;
                }
                else if (lanzarFuerza > 0.75f && lanzarFuerza < 1)
                {
                    lanzarFuerza -= Time.deltaTime * 5;
                }
                else if (lanzarFuerza > 1)
                {
                    lanzarFuerza -= Time.deltaTime * 5;
                }
                break;
        }
    }

    /// <summary>
    /// objScript is null on the first call, before Start. While the item is held, ray interaction
    /// is switched off; the prompt timer and the charge restart on every enable.
    /// </summary>
    private void OnEnable()
    {
        if (objScript != null && objScript.EnInventario)
        {
            master.ray.PuedeInteractuar = false;
        }
        timer = 0;
        lanzarFuerza = 0;
        estadoFuerza = 0;
    }

    private void Tirado()
    {
        master.ray.PuedeInteractuar = true;
    }

    /// <summary>
    /// Gives interaction back to the raycaster when a held item is disabled.
    /// </summary>
    private void OnDisable()
    {
        if(objScript != null && objScript.EnInventario)
        {
            master.ray.PuedeInteractuar = true;
        }
       
    }

    /// <summary>
    /// Builds the prompt from the interact key text, a phrase for lang.LangIndex and the item's
    /// name in that language; the German case puts the name between two parts. An index outside
    /// 0..9 keeps the previous text.
    /// </summary>
    void GenerateText()
    {
        switch (objScript.lang.LangIndex)
        {
            case 0:
                presionaLanzar = objScript.input.InteractGeneric + "para lanzar " + objScript.PickSPA;
                break;
            case 1:
                presionaLanzar = objScript.input.InteractGeneric + "to throw " + objScript.PickENG;
                break;
            case 2:
                presionaLanzar = objScript.input.InteractGeneric + "para lançar " + objScript.PickPOR;
                break;
            case 3:
                presionaLanzar = objScript.input.InteractGeneric + "per lanciare " + objScript.PickITA;
                break;
            case 4:
                presionaLanzar = objScript.input.InteractGeneric + "pour lancer " + objScript.PickFRA;
                break;
            case 5:
                presionaLanzar = objScript.input.InteractGeneric + "der " + objScript.PickGER + " zu werfen";
                break;
            case 6:
                presionaLanzar = objScript.input.InteractGeneric + "бросать " + objScript.PickRUS;
                break;
            case 7:
                presionaLanzar = objScript.input.InteractGeneric + "投掷 " + objScript.PickCHN;
                break;
            case 8:
                presionaLanzar = objScript.input.InteractGeneric + "投げるために" + objScript.PickJAP;
                break;
            case 9:
                presionaLanzar = objScript.input.InteractGeneric + "던지기 위해" + objScript.PickCOR;
                break;
        }
    }
}
