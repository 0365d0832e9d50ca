/*
 * NavMesh enemy driven by Estado. State 0 idles; 1 looks around, then wanders to random search
 * points; 2 chases Objetivo after spotting it; 99 chases directly without searching.
 * BuscandoObjetivo runs every 0.1 s and sets encontroObjetivo from distance, facing angle, the
 * child camera's viewport and a linecast. Update reads that flag to change state, drives the
 * Animator bools and LookAtIK, and starts Atacar on contact. Atacar sets Estado to 0, toggles the
 * weapon collider, then restores the old state unless the player died.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;


public class SecuestradorScript : MonoBehaviour
{

    // 0 = Reposo
    //
    // 1 = Buscando objetivo
    //
    // 2 = Siguiendo objetivo
    //
    //99 = Sin Busqueda


    public int Estado;
    /// <summary>
    /// Wander targets for state 1; with none, the enemy only repeats the look-around.
    /// </summary>
    public List<Transform> searchPoints = new List<Transform>();
    /// <summary>
    /// Set on a sighting and cleared by Canso after a delay; it chooses between the running and
    /// walking chase speeds.
    /// </summary>
    public bool puedeCorrer;
    public bool lookObjetive;
    /// <summary>
    /// True only during the middle 0.6 s of an attack, while the weapon collider is enabled.
    /// </summary>
    public bool estaAtacando;
    Animator anim;
    public GameObject currentWeapon;
    public GameObject Objetivo;
    MasterPlayer master;
    public Transform ObjetivoHead;
    /// <summary>
    /// Turned toward the target on each check; its local Y angle decides objetivoDetras.
    /// </summary>
    public Transform ObjPosChecker;
    /// <summary>
    /// Renderer.isVisible is true when any camera, including the editor scene view, renders this
    /// ball.
    /// </summary>
    public MeshRenderer secuestradorBall;
    public bool vioSecuestrador;



    [Header("Inteligencia Artifical")]
    public bool objetivoEnRango;
    public bool objetivoEnVision;
    public bool objetivoDetras;
    public bool obstaculoObjetivo;
    public bool encontroObjetivo;
    public Transform currentSearching;

    /// <summary>
    /// Seconds spent looking around in state 1, up to 6.5, before it starts walking.
    /// </summary>
    float porcentajeBuscando;
    float encontroPorcentaje;
    /// <summary>
    /// False restarts the look-around on the next state-1 frame; true means it is looking or
    /// walking to a search point.
    /// </summary>
    bool miroAlrededor;
    /// <summary>
    /// Seconds in state 2 without a sighting; above 5, the chase gives up.
    /// </summary>
    float perdioPorcentaje;


    //Other
    [Header("Otros")]
    public AudioSource JumpscareSoundStart;
    public AudioSource JumpscareSoundLoop;
    /// <summary>
    /// Registers this enemy and its jumpscare sounds with PlayerHealth each time it is enabled, so
    /// PlayerHealth holds the most recently enabled one.
    /// </summary>
    private void OnEnable()
    {
        playerH.JumpscareSoundStart = JumpscareSoundStart;
        playerH.JumpscareSoundLoop = JumpscareSoundLoop;
        playerH.secuestradorActual = this;
    }

    //Components
    private Camera cam;
    private NavMeshAgent nav;
    LookAtIK look;
    public PlayerHealth playerH;
    private void Start()
    {
        
        anim = gameObject.GetComponent<Animator>();
        nav = gameObject.GetComponent<NavMeshAgent>();
        look = gameObject.GetComponent<LookAtIK>();
        cam = gameObject.GetComponentInChildren<Camera>();
        master = Objetivo.GetComponent<MasterPlayer>();


        // Detection runs ten times a second; Update only reads the flags it leaves behind.
        InvokeRepeating("BuscandoObjetivo", 0.1f, 0.1f);


    }

    void Update()
    {

        
        

        // Being seen in state 0 or 1 causes a soft scare, in 99 a full scare, and in state 2
        // nothing here.
        if(secuestradorBall.isVisible)
        {
            vioSecuestrador = true;
            switch (Estado)
            {
                case 0:
                    playerH.softAsustado();
                    break;
                case 1:
                    playerH.softAsustado();
                    break;
                case 99:
                    playerH.Asustado();
                    break;
                    
            }
            
        }
        else
        {
            vioSecuestrador = false;
        }

        switch (Estado)
        {
            case 0:
                anim.SetBool("Walking", false);
                anim.SetBool("Running", false);

                // Zeroing both speed and velocity halts the agent at once instead of letting it
                // decelerate.
                nav.speed = 0;
                nav.velocity = Vector3.zero;

                // Cleared only when the head weight is not already 0, so the IK is not rewritten
                // every frame.
                if(look.solver.headWeight != 0)
                {
                    look.solver.target = null;
                    look.solver.bodyWeight = 0;
                    look.solver.headWeight = 0;
                }

                break;
            case 1:
                if(!miroAlrededor)
                {
                    anim.Play("SecLooking");


                    look.solver.bodyWeight = 0;
                    look.solver.headWeight = 0;
                    nav.speed = 0;
                    nav.velocity = Vector3.zero;
                    porcentajeBuscando = 0;
                    currentSearching = null;
                    miroAlrededor = true;
                    
                }
                else
                {
                    

                        // Example: entering state 1 plays SecLooking for 6.5 s. The agent then
                        // walks at speed 1.25 to a random point, and within 1 unit it starts
                        // looking again.
                        if (porcentajeBuscando < 6.5)
                        {
                            porcentajeBuscando += Time.deltaTime * 1;
                        }
                        else
                        {
                            if (searchPoints.Count != 0)
                            {


                                Animar();
                                if (currentSearching == null)
                                {
                                    // The point is kept until reached; a new one is picked only
                                    // after the look-around reset clears currentSearching.
                                    int rand = Random.Range(0, searchPoints.Count);
                                    currentSearching = searchPoints[rand];
                                }


                                nav.SetDestination(currentSearching.position);
                                nav.speed = 1.25f;



                                if (Vector3.Distance(gameObject.transform.position, currentSearching.position) < 1)
                                {
                                    miroAlrededor = false;
                                }
                            }
                            else
                            {
                                miroAlrededor = false;
                            }


                        }


                    



                }

                


                // A sighting starts a running chase, and Canso switches it to walking after 4 to 6
                // s.
                if (encontroObjetivo)
                {
                    playerH.Asustado();
                    puedeCorrer = true;
                    float delay = Random.Range(4f, 6f);
                    anim.Play("Idle");
                    Invoke("Canso", delay);
                    Estado = 2;

                }
                else
                {
                    encontroPorcentaje = 0;
                }

                break;
            case 2:
                Animar();

                float distanceJugador = Vector3.Distance(gameObject.transform.position, Objetivo.transform.position);

                nav.SetDestination(Objetivo.transform.position);

                // A head weight of 0.5 marks the IK as already aimed at the target.
                if (look.solver.headWeight != 0.5f)
                {
                    look.solver.target = ObjetivoHead.transform;
                    look.solver.bodyWeight = 0.25f;
                    look.solver.headWeight = 0.5f;
                }


                // Within 0.85 units it attacks; Estado 0 freezes movement until Atacar restores
                // state 2.
                if (distanceJugador < 0.85f)
                {
                    StartCoroutine(Atacar(2, false));
                    playerH.Asustado();
                    Estado = 0;
                }
                else
                {
                    if (puedeCorrer == true)
                    {
                        nav.speed = 4.25f;
                    }
                    else
                    {
                        nav.speed = 2;
                    }
                }

                // Time without a sighting accumulates and any sighting resets it, so only 5 s of
                // continuous loss returns to searching.
                if(!encontroObjetivo)
                {
                    perdioPorcentaje += Time.deltaTime * 1;
                    if(perdioPorcentaje > 5)
                    {
                        miroAlrededor = false;
                        playerH.Desasustar();
                        Estado = 1;
                    }
                }
                else
                {
                    perdioPorcentaje = 0;
                }


                break;
            case 99:
                Animar();
                // State 99 ignores detection and chases until inside nav.stoppingDistance, then
                // attacks and returns to 99.
                if (Vector3.Distance(gameObject.transform.position, Objetivo.transform.position) > nav.stoppingDistance)
                {
                    if (puedeCorrer == true)
                    {
                        nav.speed = 5.75f;

                    }
                    else
                    {
                        nav.speed = 2;
                    }
                    if (nav.destination != Objetivo.transform.position)
                    {
                        nav.SetDestination(Objetivo.transform.position);
                    }

                    if (look.solver.headWeight != 0.5f)
                    {
                        look.solver.target = ObjetivoHead.transform;
                        look.solver.bodyWeight = 0.25f;
                        look.solver.headWeight = 0.5f;
                    }



                }
                else
                {
                    StartCoroutine(Atacar(Estado, false));
                    playerH.Asustado();
                    Estado = 0;
                }
                break;
        }

        // Runs after the state logic, so a stopped, attacking agent faces the target in the same
        // frame.
        lockRotation();
    }

    public void BuscandoObjetivo()
    {
        float distanceJugador = Vector3.Distance(gameObject.transform.position, Objetivo.transform.position);

        if (distanceJugador < 6)
        {
            objetivoEnRango = true;
        }
        else
        {
            objetivoEnRango = false;
        }




        Vector3 playerView = new Vector3(Objetivo.transform.position.x, ObjPosChecker.transform.position.y, Objetivo.transform.position.z);
        ObjPosChecker.transform.LookAt(Objetivo.transform.position);

        // Local angles between 120 and 230 degrees count as behind, a 110-degree arc at the rear.
        if (ObjPosChecker.transform.localEulerAngles.y > 120 && ObjPosChecker.transform.localEulerAngles.y < 230)
        {
            objetivoDetras = true;
        }
        else
        {
            objetivoDetras = false;
        }

        // Viewport coordinates strictly between 0 and 1 mean the head lies within the camera's
        // frame.
        Vector3 screenPoint = cam.WorldToViewportPoint(ObjetivoHead.transform.position);
        if (screenPoint.x > 0 && screenPoint.y > 0 && screenPoint.x < 1 && screenPoint.y < 1)
        {
            objetivoEnVision = true;

        }
        else
        {
            objetivoEnVision = false;
        }


        RaycastHit hit;
        // If the linecast hits nothing, obstaculoObjetivo keeps its previous value.
        if (Physics.Linecast(cam.gameObject.transform.position, ObjetivoHead.transform.position, out hit))
        {
            if (hit.collider.CompareTag("Player"))
            {
                obstaculoObjetivo = false;
            }
            else
            {
                obstaculoObjetivo = true;
            }
        }





        float maxDistance;
        if (tieneLuz() == true)
        {
            maxDistance = 6;
        }
        else
        {
            maxDistance = 3;
        }

        // Example without a light: at 2 units, only a clear linecast is needed. At 4 units, the
        // target must also be in range, not behind and in view. With a light, nothing beyond 6
        // units is found, because objetivoEnRango also requires under 6.
        if (distanceJugador <= maxDistance)
        {
            if (!obstaculoObjetivo)
            {
                encontroObjetivo = true;
            }
            else
            {
                encontroObjetivo = false;
            }
        }
        else
        {
            if (objetivoEnRango && !objetivoDetras && objetivoEnVision && !obstaculoObjetivo)
            {
                encontroObjetivo = true;
            }
            else
            {
                encontroObjetivo = false;
            }
        }


    }

    /// <summary>
    /// Light means the held item is tagged Lampara or Linterna; an empty hand counts as no light.
    /// </summary>
    public bool tieneLuz()
    {

        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj.CompareTag("Lampara") || master.inv.currentObj.CompareTag("Linterna"))
            {
                return true;
            }

            else
            {
                return false;
            }

        }
        else
        {
            return false;
        }


    }

    /// <summary>
    /// Only in state 1 and within 11 units, a noise skips the look-around timer and sends the agent
    /// straight to the noise's Transform.
    /// </summary>
    public void nuevoRuido(Transform RuidoLocation)
    {
        if (Estado == 1)
        {
             if(Vector3.Distance(gameObject.transform.position, RuidoLocation.position) < 11f)
             {
                miroAlrededor = true;
                porcentajeBuscando = 6.5f;
                currentSearching = RuidoLocation;
             }
        }
    }

    /// <summary>
    /// Timeline: 0.3 s wind-up, then 0.6 s with the weapon collider on. A pause follows, 5.2 s if
    /// the player is stunned or 0.3 s otherwise, before restoring oldEstado. A dead player leaves
    /// Estado at 0.
    /// </summary>
    IEnumerator Atacar(int oldEstado, bool resetRun)
    {
        if(resetRun)
        {
            // With resetRun, the pending Canso is cancelled here and rescheduled at the end with
            // an integer delay of 2 to 5 s.
            CancelInvoke("Canso");
        }

        anim.Play("Attack");
        currentWeapon.GetComponent<Collider>().enabled = false;
        lookObjetive = true;

        yield return new WaitForSeconds(0.3f);

        estaAtacando = true;

        currentWeapon.GetComponent<Collider>().enabled = true;
        yield return new WaitForSeconds(0.3f);



        yield return new WaitForSeconds(0.3f);



        estaAtacando = false;
        currentWeapon.GetComponent<Collider>().enabled = false;

        float maxTime = 0;
        if (playerH.aturdido == true)
        {
            maxTime = 5.2f;
        }
        else
        {
            maxTime = 0.3f;
        }


        if (playerH.muerto == true)
        {
            Estado = 0;
            yield break;
        }

        yield return new WaitForSeconds(maxTime);

        Estado = oldEstado;
        lookObjetive = false;

        if (resetRun == true)
        {
            puedeCorrer = true;
            int huirTime = Random.Range(2, 6);
            Invoke("Canso", huirTime);
        }




    }

    /// <summary>
    /// Speed above 4 counts as running and above 1 as walking. Chase speeds 4.25 and 5.75 run; 2
    /// and 1.25 walk.
    /// </summary>
    void Animar()
    {
        if (nav.speed > 4)
        {
            anim.SetBool("Walking", true);
            anim.SetBool("Running", true);

        }
        else
        {
            if (nav.speed > 1)
            {
                anim.SetBool("Walking", true);
                anim.SetBool("Running", false);
            }
            else
            {
                anim.SetBool("Walking", false);
                anim.SetBool("Running", false);
            }
        }
    }

    /// <summary>
    /// The enemy turns to the target only while lookObjetive is set and the agent is nearly
    /// stopped. The target height is replaced by its own Y, so it never tilts.
    /// </summary>
    void lockRotation()
    {
        if(lookObjetive == true && nav.speed < 0.1f)
        {
            Vector3 lookTo = new Vector3(Objetivo.transform.position.x, gameObject.transform.position.y, Objetivo.transform.position.z);

            transform.LookAt(lookTo);
        }
    }
    
    void Canso()
    {
        puedeCorrer = false;
    }


    /// <summary>
    /// Fades a sound from 0 back to its starting volume at 1/volume per second. Example: a volume
    /// of 0.5 returns in about 0.25 s; a volume of 0 never enters the loop.
    /// </summary>
    IEnumerator DesatenuarSonido(AudioSource sonido)
    {
        float oldVolume = sonido.volume;
        sonido.volume = 0;

        while(sonido.volume < oldVolume)
        {
            sonido.volume += Time.deltaTime * 1 / oldVolume;
            yield return null;
        }

    }
}
