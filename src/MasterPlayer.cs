/*
 * Coordinates the player object by switching movement, mouse look, raycast interaction, inventory
 * sorting and the crosshair together. NuevaInteraccion starts four timed limits, and each is
 * undone by its own coroutine. DesactivarCamaraMovimiento sets bloqueoTotal so that the
 * interaction and sorting timers do not reopen input during a full lock. SetAtuendo swaps between
 * two outfit rigs and repoints every skeleton reference to the active one. Fog follows the indoor
 * flag, and rain is rolled on a repeating timer started in Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;


public class MasterPlayer : MonoBehaviour
{
    [Header("Valores")]
    public bool Interactuando;
    public bool estaInterior;

    public int dondeEsta;
    public bool estaLloviendo;
    public int Atuendo;
    public bool leyendoNota;

    [Header("Ubicaciones")]
    public Transform frente;
    public Transform frenteCamara;

    public Transform cabezaTalvator;

    [Header("Recursos Generales")]
    public PlayerMovement move;
    public FPSMouse mouse;
    public PlayerRaycast ray;
    public IKPlayer ik;
    public InventoryScript inv;
    public SonidosParticulares sonidos;
    public BlackscreenScript black;
    public UIEnergyScript energy;
    public UIDineroScript dinero;
    public TalvatorAnimScript loreAnim;

    [Header("Objetos Importantes")]
    public GameObject MainCam;
    [SerializeField] private GameObject fogParticles;
    [HideInInspector] public ParticleSystem fog;
    [SerializeField] private GameObject rainParticles;
    [HideInInspector] public ParticleSystem rain;
    public GameObject AtuendoTrabajo;
    public GameObject AtuendoCasual;
    public GameObject invPoint;

    public SkinnedMeshRenderer[] TalvatorMeshRenderers;
    public SmoothPosAndRotCopier camPosCopier;
    [Header("Otros")]
    public PostProcessVolume volume;
    DepthOfField blur;
    bool bloqueoTotal;


    // Start is called before the first frame update
    void Start()
    {
        // Desenfocar and Enfocar read blur, so they depend on this lookup finding a DepthOfField
        // override in the volume's profile.
        volume.profile.TryGetSettings(out blur);
        fog = fogParticles.GetComponent<ParticleSystem>();
        rain = rainParticles.GetComponent<ParticleSystem>();
        // Lluvia first runs 300 seconds after Start and then every 300 seconds.
        InvokeRepeating("Lluvia", 300f, 300f);

    }

    /// <summary>
    /// Starts four independent timers of the same length: interaction blocked, speed capped at 1,
    /// mouse sensitivity set to 10 and inventory sorting off. Each setting comes back when its own
    /// coroutine ends.
    /// </summary>
    public void NuevaInteraccion(float segundos)
    {
        CooldownInteraccion(segundos);
        LimitarPlayerSpeed(1f,segundos);
        LimitarSensibilidad(10f,segundos);
        DesactivarSorteo(segundos);
    }

    public void Invisible()
    {
        foreach(SkinnedMeshRenderer mr in TalvatorMeshRenderers)
        {
            mr.enabled = false;
        }

    }

    public void Visible()
    {
        foreach (SkinnedMeshRenderer mr in TalvatorMeshRenderers)
        {
            mr.enabled = true;
        }
    }

    /// <summary>
    /// The AudioListener is touched only when the flag is true, and HabilitarCamara mirrors this,
    /// so passing matching flags restores the same state.
    /// </summary>
    public void DeshabilitarCamara(bool desactivarAudioListener)
    {
        MainCam.GetComponent<Camera>().enabled = false;
        if (desactivarAudioListener)
        {
            MainCam.GetComponent<AudioListener>().enabled = false;
        }
    }

    public void HabilitarCamara(bool activarAudioListener)
    {
        MainCam.GetComponent<Camera>().enabled = true;
        if (activarAudioListener)
        {
            MainCam.GetComponent<AudioListener>().enabled = true;
        }
    }

    /// <summary>
    /// The CharacterController is disabled around the move because an enabled controller can
    /// overwrite a direct position change. The active inventory slot is reset to 0 before the move.
    /// </summary>
    public void Teleport(Transform destino)
    {
        inv.ActiveSlot = 0;
        gameObject.GetComponent<CharacterController>().enabled = false;
        gameObject.transform.position = destino.position;
        gameObject.transform.rotation = destino.rotation;
        gameObject.GetComponent<CharacterController>().enabled = true;

    }

    public void Desenfocar()
    {
        blur.active = true;
        blur.aperture.value = 25f;
        blur.focalLength.value = 25f;
    }

    public void Enfocar()
    {
        blur.active = false;
        blur.aperture.value = 0;
        blur.focalLength.value = 0f;
    }

    /// <summary>
    /// Full lock: besides stopping all input and hiding the crosshair, it clears the walk
    /// parameters so the animator does not stay in a walk pose. bloqueoTotal remains true until
    /// ActivarCamaraMovimiento runs, and pending IntCool and DesacSorteo coroutines check it and
    /// exit without re-enabling anything.
    /// </summary>
    public void DesactivarCamaraMovimiento()
    {
        bloqueoTotal = true;
        mouse.CamActive = false;
        ray.PuedeInteractuar = false;
        move.canMove = false;
        Interactuando = true;
        inv.PuedeSortear = false;
        ray.DeshabilitarCrosshair();
        loreAnim.TalvatorAnim.SetBool("Walking", false);
        loreAnim.TalvatorAnim.SetBool("WalkBack", false);
        loreAnim.TalvatorAnim.SetInteger("Lateral", 0);
    }

    public void ActivarCamaraMovimiento()
    {
        bloqueoTotal = false;
        mouse.CamActive = true;
        ray.PuedeInteractuar = true;
        move.canMove = true;
        inv.PuedeSortear = true;
        ray.HabilitarCrosshair();
        Interactuando = false;

    }

    public void CooldownInteraccion(float segundos)
    {
        Interactuando = true;
        ray.PuedeInteractuar = false;
        StartCoroutine(IntCool(segundos));
    }

    /// <summary>
    /// If a full lock began during the wait, interaction stays blocked; otherwise it is reopened.
    /// </summary>
    IEnumerator IntCool(float segs)
    {
        yield return new WaitForSeconds(segs);
        if (bloqueoTotal) yield break;
        Interactuando = false;
        ray.PuedeInteractuar = true;
    }

    /// <summary>
    /// The speeds in effect at the call are saved, and SpCool writes them back after segundos.
    /// SpCool does not check bloqueoTotal, so the speeds return even during a full lock.
    /// </summary>
    public void LimitarPlayerSpeed(float VelocidadTemporal,float segundos)
    {
        float originalBaseSpeed = move.baseSpeed;
        float originalMaxSpeed = move.maxSpeed;

        move.maxSpeed = VelocidadTemporal;
        move.baseSpeed = VelocidadTemporal;
        StartCoroutine(SpCool(segundos,originalBaseSpeed,originalMaxSpeed));
    }

    IEnumerator SpCool(float segs,float originalBaseSpeed,float originalMaxSpeed)
    {
        yield return new WaitForSeconds(segs);
        move.maxSpeed = originalMaxSpeed;
        move.baseSpeed = originalBaseSpeed;
    }

    /// <summary>
    /// Uses the same pattern for mouse sensitivity: the current value is saved, and SensCool puts
    /// it back after segundos.
    /// </summary>
    public void LimitarSensibilidad(float sensibilidadTemporal, float segundos)
    {
        float sensOriginal = mouse.mouseSensitivity;

        mouse.mouseSensitivity = sensibilidadTemporal;
        StartCoroutine(SensCool(sensOriginal,segundos));
    }

    IEnumerator SensCool(float sensOriginal, float segs)
    {
        yield return new WaitForSeconds(segs);
        mouse.mouseSensitivity = sensOriginal;
    }

    public void DesactivarSorteo(float segundos)
    {
        inv.PuedeSortear = false;
        StartCoroutine(DesacSorteo(segundos));
    }

    IEnumerator DesacSorteo(float segs)
    {
        yield return new WaitForSeconds(segs);
        if (bloqueoTotal) yield break;
        inv.PuedeSortear = true;
    }

    /// <summary>
    /// move.canMove stays false after the turn, because nothing in this method or its coroutine
    /// sets it back.
    /// </summary>
    public void GirarCuerpo(Transform direccion,float tiempo)
    {
        move.canMove = false;
        StartCoroutine(GirarCuerpoCoroutine(direccion,tiempo));
    }

    /// <summary>
    /// The look target moves from where frente was at the start to direccion's position at the
    /// player's own height, so the body ends facing level. girador grows by deltaTime times tiempo
    /// each frame, so the turn lasts about 1/tiempo seconds; for example, tiempo = 2 ends after
    /// roughly 0.5 s. A tiempo of 0 or less keeps the loop running.
    /// </summary>
    IEnumerator GirarCuerpoCoroutine(Transform direccion, float tiempo)
    {
        float girador = 0;
        Vector3 frentePrimario = frente.position;
        Vector3 direccionFinal = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);


         while (girador < .9999)
        {
            transform.LookAt(Vector3.Lerp(frentePrimario, direccionFinal, girador));  
            girador += (Time.deltaTime) * tiempo;
            yield return null;
        }

    }

    public void GirarCamara(Transform direccion, float tiempo)
    {
        mouse.CamActive = false;
        StartCoroutine(GirarCamaraCoroutine(direccion, tiempo));
    }

    /// <summary>
    /// Uses the same interpolation for the camera object, but toward direccion's full position,
    /// height included. Mouse look stays off afterward, since CamActive is not restored.
    /// </summary>
    IEnumerator GirarCamaraCoroutine(Transform direccion, float tiempo)
    {
        float girador = 0;
        Vector3 frentePrimario = frenteCamara.position;
        Vector3 direccionFinal = direccion.position;


        while (girador < .9999)
        {
            mouse.gameObject.transform.LookAt(Vector3.Lerp(frentePrimario, direccionFinal, girador));
            girador += (Time.deltaTime) * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Activates the outfit chosen by Atuendo (0 trabajo, 1 casual) and deactivates the other,
    /// after resetting the inventory to slot 0. Each outfit is its own rig, so every skeleton
    /// reference is found again on it by bone path. The inventory anchor is re-parented to the
    /// right hand with a per-outfit local offset, and the head, camera anchor, spine root,
    /// Animator, IK and animation script are reassigned. Any other value changes nothing.
    /// </summary>
    public void SetAtuendo()
    {
        switch (Atuendo)
        {
            case 0:
                inv.ActiveSlot = 0;
                inv.SetPose(); inv.ActualizarUI();
                AtuendoTrabajo.SetActive(true);
                Vector3 poscionInvAtuendoTrabajo = new Vector3(0.01274614f, 0.0828372f, 0.01883542f);
                Vector3 rotacionInvAtuendoTrabajo = new Vector3(-4.569f, -91.964f, 90.293f);
                Transform newRot1 = AtuendoTrabajo.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand");
                invPoint.transform.parent = newRot1; invPoint.transform.localPosition = poscionInvAtuendoTrabajo; invPoint.transform.localEulerAngles = rotacionInvAtuendoTrabajo;
                Transform newHead = AtuendoTrabajo.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head");
                cabezaTalvator = newHead;
                camPosCopier.ObjToCopy = AtuendoTrabajo.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head/PlayerCamPos");
                Transform newTalvatorRoot = AtuendoTrabajo.transform.Find("mixamorig:Hips/mixamorig:Spine/");
                inv.TalvatorRoot = newTalvatorRoot;
                inv.LoreAnim = AtuendoTrabajo.GetComponent<Animator>();
                ik.ik = AtuendoTrabajo.GetComponent<RootMotion.FinalIK.FullBodyBipedIK>(); ik.Inicializar();
                move.loreAnim = AtuendoTrabajo.GetComponent<TalvatorAnimScript>();
                loreAnim = AtuendoTrabajo.GetComponent<TalvatorAnimScript>();
                AtuendoCasual.SetActive(false);
                break;

            case 1:
                inv.ActiveSlot = 0;
                inv.SetPose(); inv.ActualizarUI();
                AtuendoCasual.SetActive(true);
                Vector3 poscionInvAtuendoCasual = new Vector3(0.0145f, 0.1092f, 0.0204f);
                Vector3 rotacionInvAtuendoCasual = new Vector3(-4.569f, -91.964f, 90.293f);
                Transform newRot2 = AtuendoCasual.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:RightShoulder/mixamorig:RightArm/mixamorig:RightForeArm/mixamorig:RightHand");
                invPoint.transform.parent = newRot2; invPoint.transform.localPosition = poscionInvAtuendoCasual; invPoint.transform.localEulerAngles = rotacionInvAtuendoCasual;
                Transform newHead2 = AtuendoCasual.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head");
                cabezaTalvator = newHead2;
                camPosCopier.ObjToCopy = AtuendoCasual.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2/mixamorig:Neck/mixamorig:Head/PlayerCamPos");
                Transform newTalvatorRoot2 = AtuendoCasual.transform.Find("mixamorig:Hips/mixamorig:Spine/");
                inv.TalvatorRoot = newTalvatorRoot2;
                inv.LoreAnim = AtuendoCasual.GetComponent<Animator>();
                ik.ik = AtuendoCasual.GetComponent<RootMotion.FinalIK.FullBodyBipedIK>(); ik.Inicializar();
                move.loreAnim = AtuendoCasual.GetComponent<TalvatorAnimScript>();
                loreAnim = AtuendoCasual.GetComponent<TalvatorAnimScript>();
                AtuendoTrabajo.SetActive(false);
                    break;
        }
    }

    /// <summary>
    /// The flag is set first because CheckFog and avisarSonidos both read estaInterior.
    /// </summary>
    public void entroInterior() 
    {
        estaInterior = true;
        CheckFog();
        avisarSonidos();
    }

    public void salioAfuera()
    {
        estaInterior = false;
        CheckFog();
        avisarSonidos();
    }

    public void avisarSonidos()
    {
        if(estaInterior)
        {
            sonidos.entroInterior();
        }
        else
        {
            sonidos.salioExterior();
        }
    }

    /// <summary>
    /// Fog emits only outdoors. The isEmitting checks skip Play or Stop when the system is already
    /// in the wanted state, and StopEmitting lets existing particles finish instead of clearing
    /// them. Nothing happens while the player object is inactive in the hierarchy.
    /// </summary>
    public void CheckFog()
    {
        if (gameObject.activeInHierarchy)
        {
            if (estaInterior)
            {

                if (fog.isEmitting)
                {
                    fog.Stop(true, ParticleSystemStopBehavior.StopEmitting);
                }
            }
            else
            {
                if (!fog.isEmitting)
                {
                    fog.Play();
                }
            }
        }
    }

    /// <summary>
    /// Each call is one roll. When dry, Random.Range(0,10) gives 0 one time in 10 and starts rain;
    /// when raining, Random.Range(0,5) stops it one time in 5. At one call per 300 s, dry spells
    /// average about 50 minutes and rain about 25.
    /// </summary>
    public void Lluvia()
    {
        if(!estaLloviendo)
        {
            if(Random.Range(0,10) == 0)
            {
                rain.Play();
                sonidos.ComenzarLluvia();
                estaLloviendo = true;
            }
        }
        else
        {
            if (Random.Range(0, 5) == 0)
            {
                rain.Stop(true, ParticleSystemStopBehavior.StopEmitting );
                sonidos.PararLluvia();
                estaLloviendo = false;
            }
        }
    }

}
