/*
 * Moves the player into and out of an interior area and resets the puzzle run that happens there.
 * Entering and leaving both lock the camera, fade to black through BlackscreenScript, unpack or
 * pack the area's objects, teleport the player and give control back after two 1.2 second waits.
 * SetJuego runs its reset once, guarded by ComenzoJuego: it shows letters, arms the kidnapper,
 * re-enables dialogs and puts every pickup back in the world under ObjetosParentObj. Puzzle
 * callbacks then add the kidnapper's search points in stages, and SetAmbient and NormalizarAmbient
 * swap fog and ambient sound while pausing or resuming the other packers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CondominioController : MonoBehaviour
{
    //SALIDAS
    public bool salioCondominio;

    /// <summary>
    /// Set true only at the end of EntrarCoroutine, once the fade-in wait has finished and the
    /// camera is unlocked.
    /// </summary>
    public bool entroCondominio;

    public DiasControllers dias;

    public GameObject Player;
    public GameObject[] EdificiosObstaculos;
    public GameObject Carpeta;
    public BlackscreenScript black;

    public bool puedeEntrar;
    /// <summary>
    /// Set true by AbrioElevador; this class never clears it, so it stays true for later visits.
    /// </summary>
    public bool puedeSalir;
    public Transform entradaPoint;
    public Transform salidaPoint;
    public normalDoorScript puertaOficina;
    public LogrosController logro;

    /// <summary>
    /// Every reset pickup is reparented here, and the hard-coded positions in the Set methods are
    /// local to it, so moving or scaling this object moves every spawn spot.
    /// </summary>
    public GameObject ObjetosParentObj;


    /// <summary>
    /// Keeps SetJuego from running twice and, on exit, decides together with dias.salvoHelena
    /// whether achievement 20 is granted.
    /// </summary>
    public bool ComenzoJuego;

    [Header("Secuestrador")]
    public GameObject Secuestrador;
    private SecuestradorScript secScript;
    public GameObject SecuestradorActivador;

    /// <summary>
    /// Search points arrive in three stages: part 1 is loaded by SetSecuestrador, part 2 is
    /// appended by AbrioPuertaAntigua and part 3 by AbrioForklift.
    /// </summary>
    public Transform[] PuntosParte1;
    public Transform[] PuntosParte2;
    public Transform[] PuntosParte3;

    [Header("Roca")]
    public GameObject RocaObj;
    public RocaCeldaScript RocaScript;

    [Header("Lampara")]
    public GameObject Lampara;

    [Header("Llave Antigua")]
    public GameObject llaveAntigua;
    public PuertaAntiguaScript puertascript;

    [Header("Forklift")]
    public GameObject Diesel;
    public ForklifkScript forkScript;

    [Header("Crowbar")]
    public GameObject Palanca;
    public TablaScript[] Tablas;

    [Header("Valvula")]
    public GameObject Valvula;
    public ValvulaScript valvScript;

    [Header("La Puta")]
    public GameObject HelenaLlaves;
    public HelenaSecuestradaScript helenaScript;


    [Header("Los Dialogos")]
    public DialogBoxScript[] DialogBoxs;
    public ObjDialogScript[] DialogObjs;


    [Header("Las Cartas")]
    public GameObject[] Cartas;


    #region Privates y Ocultos
    //Privates
    private SpecialObjectPacker condominioPacker;
    [HideInInspector]
    public MasterPlayer master;
    private AudioSource SonidoAmbiente;
    /// <summary>
    /// Filled by SetAmbient and read back by NormalizarAmbient, so the normal fog color only comes
    /// back if SetAmbient ran first.
    /// </summary>
    private Color colorFogNormal;
    #endregion


    #region Primeras Funciones

    /// <summary>
    /// Caches the components the other methods use without null checks: Player needs MasterPlayer,
    /// Secuestrador needs SecuestradorScript, and this object needs SpecialObjectPacker and
    /// AudioSource.
    /// </summary>
    void Start()
    {
        condominioPacker = this.gameObject.GetComponent<SpecialObjectPacker>();
        master = Player.GetComponent<MasterPlayer>();
        SonidoAmbiente = this.gameObject.GetComponent<AudioSource>();
        secScript = Secuestrador.GetComponent<SecuestradorScript>();
    }

    #endregion


    #region Entrar Salir

    public void EntrarCondominio()
    {
        // The camera is locked before the fade starts; EntrarCoroutine unlocks it after its second
        // wait.
        master.DesactivarCamaraMovimiento();
        StartCoroutine(EntrarCoroutine());
    }


    /// <summary>
    /// Does the opposite of SetJuego for the office door and the folder, and shows the valve in its
    /// open pose.
    /// </summary>
    public void PrepararDocumento()
    {
        puertaOficina.SePuedeAbrir = true;
        valvScript.anim.Play("ValvulaAbierta");
        Carpeta.SetActive(true);
    }

    public void RuidoSec(Transform point)
    {
        // Noise only reaches the kidnapper while it is active in the hierarchy; otherwise the
        // point is dropped.
        if (Secuestrador.activeInHierarchy)
        {
            secScript.nuevoRuido(point);
        }
    }

    public void comenzoEscapa()
    {
    }


    public void SetJuego()
    {
        if (!ComenzoJuego)
        {
            puertaOficina.SePuedeAbrir = false;
            Carpeta.SetActive(false);
            // PlayerEntro runs again here so the area state and ambient are set even when the run
            // starts without going through EntrarCoroutine.
            PlayerEntro();
            SetCartas();
            SetSecuestrador();
            SetDialogos();
            SetHelena();
            SetValvula();
            SetPalanca();
            SetGas();
            SetLlave();
            SetLampara();
            SetRoca();
            
            // Set only after every reset step, so if one of them throws, the flag stays false and
            // the next call redoes the whole reset.
            ComenzoJuego = true;
        }

    }


    /// <summary>
    /// Needs at least nine entries. Letters 0 to 2, 5, 7 and 8 always appear; 3 appears if Maria
    /// lived and 4 if she died; 6 appears only when Daniel died. This method only turns letters on.
    /// </summary>
    private void SetCartas()
    {
        Cartas[0].SetActive(true);
        Cartas[1].SetActive(true);
        Cartas[2].SetActive(true);
        if (!dias.MurioMaria)
        {
            Cartas[3].SetActive(true);
        }
        else
        {
            Cartas[4].SetActive(true);

        }

        Cartas[5].SetActive(true);

        if (dias.murioDaniel)
        {
            Cartas[6].SetActive(true);
        }

        Cartas[7].SetActive(true);
        Cartas[8].SetActive(true);
    }

    private void SetSecuestrador()
    {
        Secuestrador.SetActive(true);
        // Estado 0 is the state before activation; ActivarSecuestrador moves it to 1.
        secScript.Estado = 0;
        // Clearing drops the part 2 and 3 points added in an earlier run, so a new run starts with
        // part 1 only.
        secScript.searchPoints.Clear();
        foreach(Transform i in PuntosParte1)
        {
            secScript.searchPoints.Add(i);
        }
        // The activator stays on until ActivarSecuestrador turns it off, so it can fire once per
        // reset.
        SecuestradorActivador.SetActive(true);
    }

    public void ActivarSecuestrador()
    {
        secScript.Estado = 1;
        // Turning the activator off right away keeps it from triggering the kidnapper again in the
        // same run.
        SecuestradorActivador.SetActive(false);
    }

    private void SetDialogos()
    {
        foreach (DialogBoxScript i in DialogBoxs)
        {
            // Dialog boxes are reactivated and their doOnce flags cleared so they can play again;
            // object dialogs only get their flag cleared.
            i.gameObject.SetActive(true);
            i.doOnce = false;
        }
        foreach (ObjDialogScript i in DialogObjs)
        {
            i.doOnce = false;
        }
    }

    private void SetHelena()
    {
        // SalirCoroutine checks this flag to decide on achievement 20; LiberoHelena sets it back
        // to true.
        dias.salvoHelena = false;
        helenaScript.puedeInteractuar = true;
        helenaScript.helenaDial.gameObject.SetActive(true);
        helenaScript.helenaDial.interaccionFinalizada = false;

        if (HelenaLlaves.GetComponent<ObjetoScript>().EnInventario)
        {
            // An item still in the inventory is consumed first so it leaves the inventory before
            // it is put back in the world; Valvula, Palanca, Diesel, llaveAntigua, Lampara and
            // RocaObj follow the same pattern.
            HelenaLlaves.GetComponent<ObjetoScript>().Consumido();
            HelenaLlaves.SetActive(true);
        }

        HelenaLlaves.SetActive(true);
        HelenaLlaves.transform.parent = ObjetosParentObj.transform;
        HelenaLlaves.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        // Kinematic keeps the item at its placed spot instead of letting physics move it.
        HelenaLlaves.GetComponent<Rigidbody>().isKinematic = true;

        // Random.Range with int arguments leaves out the upper bound, so it returns 0, 1 or 2 and
        // each case is reachable with equal chance.
        switch (Random.Range(0, 3))
        {
            case 0:
                HelenaLlaves.transform.localPosition = new Vector3(69.845f, 21.6642f, 78.682f);
                HelenaLlaves.transform.localEulerAngles = new Vector3(-89.98f, 0, 0);
                break;
            case 1:
                HelenaLlaves.transform.localPosition = new Vector3(97.89f, 21.6822f, 82.47f);
                HelenaLlaves.transform.localEulerAngles = new Vector3(-89.98f, 0f, 0f);
                break;
            case 2:
                HelenaLlaves.transform.localPosition = new Vector3(100.784f, 21.6639f, 63.416f);
                HelenaLlaves.transform.localEulerAngles = new Vector3(-89.98f, 0, 0);
                break;
        }
    }

    private void SetValvula()
    {
        valvScript.giradoPorcentaje = 0f;
        valvScript.puedeInteractuar = true;
        valvScript.tieneValvula = false;
        // With speed 0, Play shows the closed pose and holds it there.
        valvScript.anim.speed = 0f;
        valvScript.anim.Play("ValvulaCerrada");
        
        if (Valvula.GetComponent<ObjetoScript>().EnInventario)
        {
            Valvula.GetComponent<ObjetoScript>().Consumido();
            Valvula.SetActive(true);
        }

        Valvula.SetActive(true);
        Valvula.GetComponent<Rigidbody>().isKinematic = true;
        Valvula.GetComponent<ObjetoScript>().PuedeSerRecogido = true;

        Valvula.transform.parent = ObjetosParentObj.transform;
        // The valve always goes back to this one fixed spot.
        Valvula.transform.localPosition = new Vector3(101.994f, 22.57f, 58.036f);
        Valvula.transform.localEulerAngles = new Vector3(0, 0, 83.514f);
    }

    private void SetPalanca()
    {
        //SetTablas
        foreach(TablaScript i in Tablas)
        {
            i.gameObject.GetComponent<Rigidbody>().isKinematic = true;
            i.puedeInteractuar = true;
            i.tablaRota = false;
            i.Obstaculo.SetActive(true);

            // Boards go back to the startPos and startRot stored on each TablaScript, and their
            // obstacles come back on.
            i.gameObject.transform.localPosition = i.startPos;
            i.gameObject.transform.localRotation = i.startRot;
        }

        //Setup de Palanca
        if (Palanca.GetComponent<ObjetoScript>().EnInventario)
        {
            Palanca.GetComponent<ObjetoScript>().Consumido();
            Palanca.SetActive(true);
        }
        Palanca.transform.parent = ObjetosParentObj.transform;
        Palanca.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Palanca.GetComponent<Rigidbody>().isKinematic = true;

        // Picks one of three spots for the crowbar, each with its own rotation.
        int a = Random.Range(0, 3);
        switch (a)
        {
            case 0:
                Palanca.transform.localPosition = new Vector3(92.572f, 22.426f, 88.379f);
                Palanca.transform.localEulerAngles = new Vector3(-90f, 0f, 180f);
                break;
            case 1:
                Palanca.transform.localPosition = new Vector3(88.636f, 22.727f, 93.035f);
                Palanca.transform.localEulerAngles = new Vector3(1.492f, 95.09f, 90.133f);
                break;
            case 2:
                Palanca.transform.localPosition = new Vector3(102.979f, 22.668f, 88.927f);
                Palanca.transform.localEulerAngles = new Vector3(0.941f, 38.892f, 88.834f);
                break;
        }
    }

    private void SetGas()
    {
        forkScript.puedeInteractuar = true;
        forkScript.puedeEncender = false;
        // The forklift comes back empty and unable to start, with its obstacle blocking the way
        // again.
        forkScript.llenado = 0f;
        forkScript.anim.Play("ForkliftNormal");
        forkScript.Obstaculo.SetActive(true);

        if(Diesel.GetComponent<ObjetoScript>().EnInventario)
        {
            Diesel.GetComponent<ObjetoScript>().Consumido();
            Diesel.SetActive(true);
        }

        Diesel.SetActive(true);
        Diesel.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Diesel.transform.parent = ObjetosParentObj.transform;
        Diesel.GetComponent<Rigidbody>().isKinematic = true;
        
        // One of three spots for the diesel, chosen the same way as the other pickups.
        switch(Random.Range(0, 3))
        {
            case 0:
                Diesel.transform.localPosition = new Vector3(77.158f, 22.403f, 42.317f);
                Diesel.transform.localEulerAngles = new Vector3(-8.727f, 0, 0);
                break;

            case 1:
                Diesel.transform.localPosition = new Vector3(78.098f, 22.194f, 38.34f);
                Diesel.transform.localEulerAngles = new Vector3(-13.783f, 83.234f, 0);
                break;

            case 2:
                Diesel.transform.localPosition = new Vector3(69.809f, 22.776f, 37.343f);
                Diesel.transform.localEulerAngles = new Vector3(-90, 0, -131.803f);
                break;
        }
        
    }

    private void SetLlave()
    {
        if (llaveAntigua.GetComponent<ObjetoScript>().EnInventario)
        {
            llaveAntigua.GetComponent<ObjetoScript>().Consumido();
            llaveAntigua.SetActive(true);
        }

        llaveAntigua.SetActive(true);
        llaveAntigua.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        llaveAntigua.transform.parent = ObjetosParentObj.transform;
        llaveAntigua.GetComponent<Rigidbody>().isKinematic = true;

        switch (Random.Range(0, 3))
        {
            case 0:
                llaveAntigua.transform.localPosition = new Vector3(93.436f, 22.631f, 45.292f);
                llaveAntigua.transform.localEulerAngles = new Vector3(0f, 0f, 90f);
                break;

            case 1:
                llaveAntigua.transform.localPosition = new Vector3(102.974f, 22.6652f, 39.429f);
                llaveAntigua.transform.localEulerAngles = new Vector3(0f, 77.515f, 90f);
                break;

            case 2:
                llaveAntigua.transform.localPosition = new Vector3(102.294f, 22.098f, 44.2f);
                llaveAntigua.transform.localEulerAngles = new Vector3(0f, 77.515f, 47.589f);
                break;
        }

        // The old door goes back to its closed animation, becomes interactable and blocks the way
        // again.
        puertascript.anim.Play("PuertaAntiguaCerrada");
        puertascript.puedeInteractuar = true;
        puertascript.Obstaculo.SetActive(true);
    }

    private void SetLampara()
    {
        if (Lampara.GetComponent<ObjetoScript>().EnInventario)
        {
            Lampara.GetComponent<ObjetoScript>().Consumido();
            Lampara.SetActive(true);
        }

        Lampara.SetActive(true);
        Lampara.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Lampara.GetComponent<Rigidbody>().isKinematic = true;
        Lampara.transform.parent = ObjetosParentObj.transform;
        // The lamp has a single fixed spot with zero local rotation.
        Lampara.transform.localPosition = new Vector3(64.29111f, 21.61f, 53.83889f);
        Lampara.transform.localEulerAngles = Vector3.zero;
    }

    private void SetRoca()
    {
        if (RocaObj.GetComponent<ObjetoScript>().EnInventario)
        {
            RocaObj.GetComponent<ObjetoScript>().Consumido();
            RocaObj.SetActive(true);
        }

        RocaObj.SetActive(true);
        RocaObj.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        RocaObj.transform.parent = ObjetosParentObj.transform;
        RocaObj.GetComponent<Rigidbody>().isKinematic = true;

        // Only the rock's position is randomized; its rotation is left as it was.
        switch (Random.Range(0, 3))
        {
            case 0:
                RocaObj.transform.localPosition = new Vector3(60.409f, 21.811f, 58.226f);
                break;

            case 1:
                RocaObj.transform.localPosition = new Vector3(59.286f, 21.7f, 54.016f);
                break;

            case 2:
                RocaObj.transform.localPosition = new Vector3(62.977f, 21.7f, 53.78f);
                break;
        }



        //roca script

        if(RocaScript.MetalBlock.transform.parent != RocaScript.gameObject.transform)
        {
            // The metal block is reparented to the rock object first, because its stored start
            // pose is local and only holds relative to that parent.
            RocaScript.MetalBlock.transform.parent = RocaScript.gameObject.transform;
        }
        RocaScript.MetalBlock.transform.localPosition = RocaScript.MetalBlockStartPos;
        RocaScript.MetalBlock.transform.localRotation = RocaScript.MetalBlockStartRot;
        RocaScript.MetalBlock.GetComponent<Rigidbody>().isKinematic = true;

        // The rock's health goes back to 4 for the new run.
        RocaScript.Salud = 4;
        RocaScript.puedeInteractuar = true;
    }


    public void AbrioElevador()
    {
        puedeSalir = true;
    }

    public void LiberoHelena()
    {
        // Saving Helena is what keeps achievement 20 from being granted on exit.
        dias.salvoHelena = true;
    }

    public void AbrioPuertaAntigua()
    {
        // Points are added to whatever the list already holds; only SetSecuestrador clears it.
        foreach(Transform i in PuntosParte2)
        {
            secScript.searchPoints.Add(i);
        }
    }

    public void AbrioForklift()
    {
        // Adds the third stage of search points, widening the area the kidnapper checks.
        foreach (Transform i in PuntosParte3)
        {
            secScript.searchPoints.Add(i);
        }
    }

    public void RompioTablas()
    {

    }



    #endregion







    #region Salidas de Area

    /// <summary>
    /// Marks the player as inside area 2 and hides the outdoor building obstacles; SalirCoroutine
    /// does the reverse.
    /// </summary>
    public void PlayerEntro()
    {
        // The cutscenes and loading set dondeEsta to 2 and the ambient themselves, so it is set
        // here only on the way in.
        if (master.dondeEsta != 2)
        {
            SetAmbient();
        }
        master.dondeEsta = 2;
        master.estaInterior = true;

        //DesactivarOyectos
        foreach (GameObject i in EdificiosObstaculos)
        {
            i.SetActive(false);
        }
    }

    /// <summary>
    /// Trace: BlackState 1 fades out, then 1.2 s later the area is unpacked and the player
    /// teleported while the screen is black, BlackState 2 fades in, and after another 1.2 s, about
    /// 2.4 s in all, movement returns.
    /// </summary>
    IEnumerator EntrarCoroutine()
    {
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1.2f);
        condominioPacker.Desempacar();
        master.Teleport(entradaPoint);
        black.BlackState = 2;
        black.Correr();

        // Called after the teleport, while dondeEsta still holds its old value, so the check
        // inside applies the ambient on entry.
        PlayerEntro();
        yield return new WaitForSeconds(1.2f);
        entroCondominio = true;
        master.ActivarCamaraMovimiento();
    }

    public void SalirCondominio()
    {
        master.DesactivarCamaraMovimiento();
        StartCoroutine(SalirCoroutine());
    }

    /// <summary>
    /// The same fade and wait as entering, but the area is cleared while the screen is black:
    /// kidnapper off, building obstacles back, objects packed.
    /// </summary>
    IEnumerator SalirCoroutine()
    {
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1.2f);

        if (Secuestrador.activeInHierarchy)
        {
            Secuestrador.SetActive(false);
        }
        foreach (GameObject i in EdificiosObstaculos)
        {
            i.SetActive(true);
        }
        condominioPacker.Empacar();
        // Health goes back to 5 and the damage overlay to "SinDaño", so damage taken inside does
        // not carry outside.
        Player.GetComponent<PlayerHealth>().Salud = 5;
        Player.GetComponent<PlayerHealth>().DañoAnim.Play("SinDaño");

        master.Teleport(salidaPoint);
        master.estaInterior = false;
        // Setting dondeEsta to 0 means the next PlayerEntro sees a value other than 2 and applies
        // the ambient again.
        master.dondeEsta = 0;

        black.BlackState = 2;
        black.Correr();

        NormalizarAmbient();

        yield return new WaitForSeconds(1.2f);
        master.ActivarCamaraMovimiento();

        salioCondominio = true;
        // Achievement 20 is granted only when a run was started and Helena was not freed before
        // leaving.
        if (ComenzoJuego && !dias.salvoHelena)
        {
            logro.NuevoLogro(20);
        }
    }


    /// <summary>
    /// Saves the current fog color before darkening, but the fog density is not saved:
    /// NormalizarAmbient always writes 0.1 back.
    /// </summary>
    public void SetAmbient()
    {
        colorFogNormal = RenderSettings.fogColor;
        RenderSettings.fogColor = Color.black;
        RenderSettings.fogDensity = 0.135f;

        SonidoAmbiente.Play();

        foreach(ObjectPacker i in dias.Packers)
        {
            // Other packers have their packing canceled while the player is inside;
            // NormalizarAmbient starts them again.
            i.CancelarEmpacar();
        }
    }

    /// <summary>
    /// Restores the fog color saved by SetAmbient, stops the ambient sound and calls Comenzar on
    /// every packer in dias.Packers.
    /// </summary>
    public void NormalizarAmbient()
    {
        RenderSettings.fogColor = colorFogNormal;
        RenderSettings.fogDensity = 0.1f;
        SonidoAmbiente.Stop();

        foreach (ObjectPacker i in dias.Packers)
        {
            i.Comenzar();
        }
    }

    #endregion
}
