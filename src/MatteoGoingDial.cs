/*
 * Runs a two-choice NPC conversation that the player starts by clicking while puedeInteractuar is
 * set. StartInteraction takes control away from free movement, records the NPC's pose and clip,
 * and turns both characters toward each other. Introduccion then fills the localized strings and
 * shows two buttons, which stay disabled for a time based on text length. The first button runs
 * TeleportCoroutine, which ends by deactivating this object. The second calls Liberar, which
 * undoes the pose changes and re-arms the trigger. The string fields and cooldownTime are shared
 * scratch state, refilled on each conversation.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Conversation that offers to leave. Choosing to go sets dias.fueApartMatteo, fades the screen out
/// and in, and moves the player to TalvatorTeleportPoint. Declining releases the player, and the
/// conversation can start again 2 s later.
/// </summary>
public class MatteoGoingDial : MonoBehaviour
{
    /// <summary>
    /// LangIndex picks which case of GenerateText fills the strings; values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public BlackscreenScript black;
    public GameObject ApartParent;
    public Transform TalvatorTeleportPoint;
    public DiasControllers dias;
    /// <summary>
    /// Fetched in Start; GirarCabeza raises its solver weight toward 1 and LiberarCabeza lowers it
    /// back toward 0.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gates Interaction. It is cleared when a conversation starts and set again by
    /// PuedeInteractuar, invoked 2 s after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, a click only repeats finalDialogo instead of opening the choice.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds the decision buttons stay disabled. It is written by SetCooldownTime just before the
    /// Invoke that reads it.
    /// </summary>
    float cooldownTime;
    string introduccion;

    string respuesta1;
   
    string respuesta2;


    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Performs no movement or timing of its own. Each call only updates the crosshair and reacts
    /// to input.clickOnce, so it must be called repeatedly while the player aims at the NPC.
    /// </summary>
    public void Interaction()
    {

        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // Clears the hover hint so it does not overlap the crosshair while this NPC is
                // targeted.
                master.ray.InfoText.text = "";
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {

                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);

                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        //DIALOGO 1/////////////////////
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The Mixamo spine bone must exist at this path. Transform.Find returns null otherwise,
        // and that null is passed to the player's turning calls.
        Transform girarcamara = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(girarcamara, 2);
        master.GirarCamara(girarcamara, 2);
        originalRotation = gameObject.transform.rotation;
        // Reads layer 0's playing clips. An empty array makes the [0] index below throw, so a clip
        // must be playing when the conversation starts.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // The NPC turns toward the player's root. With rate 2, GirarCuerpo finishes in about
            // 0.5 s.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the dialogue so further clicks during the conversation cannot restart it.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Must run first, because every string read below is filled here for the current language.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled before the delayed ActivarBotones. For the English line (39
        // characters) SetCooldownTime gives 3, so the choices unlock after 3 s.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        
        // Disabled at once so a second click cannot start the teleport coroutine twice.
        decisiones.DeshabilitarBotones();

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        StartCoroutine(TeleportCoroutine());
    }
    /// <summary>
    /// The flag is set before any wait, so it is recorded even if the sequence is interrupted. The
    /// teleport and ApartParent activation happen between the two Correr calls, 1.2 s after the
    /// first, and camera control returns 1.2 s after the second.
    /// </summary>
    IEnumerator TeleportCoroutine() {
        dias.fueApartMatteo=true;
        gameObject.GetComponent<AudioSource>().Play();
        master.DesactivarCamaraMovimiento();
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1.2f);
        ApartParent.SetActive(true);
        master.Teleport(TalvatorTeleportPoint);
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1.2f);
        master.ActivarCamaraMovimiento();
        // Kept as the last step, because deactivating the GameObject stops the coroutines it is
        // running.
        gameObject.SetActive(false);
    }
    public void Dialogo2()
    {
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    /// <summary>
    /// Restores player movement, camera and cursor. The NPC's saved rotation and clip are restored
    /// only for the parts that were animated at the start.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The 2 s delay keeps the same click that closed the dialogue from reopening it at once.
        Invoke("PuedeInteractuar", 2);

    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //Animacion Hablando
    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so the value is 1 to 6. Each case sets
        // Talk to that value and resets it to 0 after 1.5 s.
        int randomAnimation = Random.Range(1, 7);
        switch (randomAnimation)
        {
            case 1:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    //Liberar Componentes
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second, so a full weight of 1 fades out in about 0.5 s. The
        // last step can leave it slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    //Girar IA
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // The look target is interpolated from the Frente child's position, captured once, to the
        // player's position. The player's height is flattened to the NPC's y, so the NPC only
        // turns about its vertical axis. With tiempo 2, i reaches 1 after about 0.5 s.
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight ramp, so the head blends toward the player's head
        // rather than a stale target.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation with a growing t, so the turn eases in
            // and snaps close to rot near the end. At 0.5 per second the loop lasts about 2 s.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }



    //Generate Text & Speed
    void GenerateText()
    {
        // Any index outside 0 to 9 leaves the strings as they were. On a first conversation they
        // are still null, so NewDialog gets null and SetCooldownTime throws on texto.Length.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Todo listo preciosa? ¿Nos vamos?";

                respuesta1 = "[Ir]";

                respuesta2 = "Ahora no";

                break;
            case 1:
                introduccion = "Everything ready precious? Shall we go?";

                respuesta1 = "[Go]";

                respuesta2 = "Not now";
                break;
            case 2:
                introduccion = "Tudo pronto preciosa? Vamos?";

                respuesta1 = "[Ir]";
                
                respuesta2 = "Agora não";
                break;
            case 3:
                introduccion = "Tutto pronto prezioso? Andiamo?";

                respuesta1 = "[Vai]";
                
                respuesta2 = "Non ora";
                break;
            case 4:
                introduccion = "Tout est prêt, précieux\u00A0? Allons-nous y aller\u00A0?";

                respuesta1 = "[Aller]";

                respuesta2 = "Pas maintenant";
                break;
            case 5:
                introduccion = "Alles bereit, Schatz? Sollen wir gehen?";

                respuesta1 = "[Los]";
                
                respuesta2 = "Nicht jetzt";
                break;
            case 6:
                introduccion = "Все готово, дорогая? Пойдем?";

                respuesta1 = "[Перейти]";
                
                respuesta2 = "Не сейчас";
                break;
            case 7:
                introduccion = "一切都准备好了吗？我们要走了吗？";

                respuesta1 = "[开始]";
                
                respuesta2 = "不是现在";
                break;
            case 8:
                introduccion = "大切なものはすべて準備できました? 行きましょうか?";

                respuesta1 = "[行く]";
                
                respuesta2 = "今はダメ";
                break;
            case 9:
                introduccion = "소중한 모든 것이 준비되었나요? 갈까요?";

                respuesta1 = "[이동]";
                
                respuesta2 = "나중에";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Maps text length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or
    /// more gives 5. Length counts UTF-16 units, so short CJK lines get the minimum.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
