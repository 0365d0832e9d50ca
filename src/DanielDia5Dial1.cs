/*
 * Runs one scripted encounter with a walking character. Once enabled, the character walks up to
 * the player through NavMeshRutaScript, and Interaction runs on arrival. Interaction stops the
 * character's route, turns its body and head toward the player and shows a localized introduction
 * line. Liberar then hands control back to the player after a cooldown scaled by text length,
 * sends the character to irseLejosPoint, shows a second line in white three seconds later and
 * deactivates the object after 40 to 60 seconds. The Dialogo methods are button callbacks that
 * either offer two further choices or end the encounter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using RootMotion.FinalIK;

public class DanielDia5Dial1: MonoBehaviour
{

    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    public Transform irseLejosPoint;

    /// <summary>
    /// Filled in Start from this object. Used by GirarCabeza and LiberarCabeza to blend the head
    /// toward and away from a target.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Filled in Start from this object. Read in StartInteraction and driven through the "Talk"
    /// integer.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Once true, Interaction no longer restarts the conversation and only repeats finalDialogo on
    /// click.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Cleared when an interaction starts and set again by PuedeInteractuar two seconds after
    /// Liberar, so the guard in Interaction blocks re-entry in between.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Passed as the colour argument of every NewDialog call spoken by this character.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Line repeated on later clicks once interaccionFinalizada is set, assigned from whichever
    /// final string the conversation ended on.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Shared between SetCooldownTime and the Invoke calls that follow it, so each method must
    /// compute it before scheduling with it.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// The localized text fields below are assigned only inside GenerateText, so they stay null
    /// until it has run.
    /// </summary>
    private string introduccion;

    private string respuesta1;
    private string respuesta2;

    private string dialogo1;

    // Rama 1x1
    private string respuesta1x1;
    private string respuesta1x2;

    private string dialogo1x1;
    private string final1x1;
    
    private string dialogo1x2;

    private string final1x2;

    private string dialogo2;

    //Rama 2x1
    private string respuesta2x1;
    private string respuesta2x2;

    private string dialogo2x1;

    private string final2x1;

    private string dialogo2x2;

    private string final2x2;

    private string dialogoTalvator;

    /// <summary>
    /// Runs on every enable, so reactivating the object starts the approach again.
    /// </summary>
    void OnEnable()
    {       
        StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
    {
        yield return null;
        //En vez de hacer esto normal lo hago asi por si el mismo original con el que quieres interactuar destruye este script por que lo hace normal, en OnEnable me da error y por eso lo hago asi
        this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // All three conditions must hold: the player is not already in an interaction, this
        // character accepts one, and the player's ray has not found another interaction.
        if (!master.Interactuando && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            if (!interaccionFinalizada)
            {
                StartInteraction();
                return;
            }
            // After the conversation has finished, looking at the character only turns the
            // crosshair red, and a single click replays the closing line.
            master.ray.CrosshairRojo();
            if (input.clickOnce)
            {
                dialogScript.NewDialog(finalDialogo, HEXColor);
            }
            
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;

        // Bone path under the character's rig that the player's body and camera turn toward over
        // the given time of 2.
        Transform pivote = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pivote, 2f);
        master.GirarCamara(pivote, 2f);

        originalRotation = gameObject.transform.rotation;

        //Animations
        //Guardar la animacion actual
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 assumes layer 0 is playing at least one clip, otherwise this read throws.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            //Rotaciones para que el original mire al player
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Switches to the idle state so the "Talk" parameter set by HablarAnimacion starts
            // from a standing pose.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            //Rotaciones para que el original mire al player guardar el punto a donde miraba
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before Introduccion so a second call to Interaction during the dialog cannot
        // start another interaction.
        puedeInteractuar = false;
        Introduccion();

        //Estado 0 no puede mover, 1 si puede mover
        this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // Must come first: introduccion and final1x1 are only filled here, and SetCooldownTime
        // would throw on a null string.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // Control returns to the player once the line has had its cooldown, for example 5 seconds
        // for a text of 90 or more characters.
        Invoke(nameof(Liberar), cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // The introduction ends the encounter directly with final1x1 as the repeat line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // Registers Dialogo1x1 and Dialogo1x2 as the two button callbacks with their labels.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        // Disabling right away and re-enabling by name after cooldownTime keeps a choice from
        // being made before the line has been shown. ActivarBotones must exist on the decisiones
        // component under exactly that name.
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);
        
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Ending branches clear the buttons, disable them and release the player after the
        // cooldown. They differ only in their text and in the closing line they store.
        decisiones.Limpiar();

        Invoke(nameof(Liberar), cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1x2()
    {

        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();

        Invoke(nameof(Liberar), cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Mirrors Dialogo1, but offers the 2x1 and 2x2 branches.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);
        
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();

        Invoke(nameof(Liberar), cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    public void Dialogo2x2()
    {

        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();

        Invoke(nameof(Liberar), cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Restores the player's locked cursor, movement and camera, then starts the character's exit.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        //Controles de player
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps the same arrival from immediately re-triggering Interaction.
        Invoke(nameof(PuedeInteractuar), 2f);
        StartCoroutine(Irse());
        // Fires 3 seconds after release, while the character is already walking away.
        Invoke(nameof(DialogoTalvator), 3f);
    }

    public void DialogoTalvator()
    {
        // Regenerated so the line follows the current LangIndex even if the language changed
        // during the dialog.
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }

    IEnumerator Irse()
    {
        // Avoidance is turned off before sending the agent toward irseLejosPoint.
        this.gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer overload of Random.Range excludes its upper bound, so the wait is 40 to 60
        // whole seconds.
        int random = Random.Range(40, 61);
        yield return new WaitForSeconds(random);
        // Deactivation also stops this object's coroutines. Enabling it again reruns OnEnable and
        // the approach.
        this.gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Yields 1 to 6, because the upper bound is excluded. Each value sets "Talk" to that
        // number and schedules ResetAnimacion 1.5 seconds later.
        int random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            default: //Disponible si deseo añadir una mas
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Zero is the value written whenever no talk animation is playing.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Lowers the look-at weight by 2 per second, so a full weight of 1 fades out in about half
        // a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= 2f * Time.deltaTime;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Start point of the turn is the position of the child named "Frente", read once. The
        // target is flattened to this object's height so the body only turns around its vertical
        // axis.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // With tiempo 2, i goes from 0 to past 0.9999 in about half a second of frames, moving
            // the look point from Frente to the player.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is set before the loop so the weight ramp blends toward it. The weight rises
        // by tiempo per second, reaching about 1 after 1/tiempo seconds.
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
        float i = 0f;

        while (i < 0.9999f)
        {
            // Lerps from the current rotation each frame with a growing factor, so the turn eases
            // in. At a rate of 0.5 the loop lasts about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // Cases 0 to 9 set the three shown strings. Any other index leaves them unchanged, which
        // on the first call means null.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Um, perdon, ¿Puedes venir al parque despues del trabajo? Necesito contarte algo importante";

                final1x1 = "Ven al parque, por favor";

                dialogoTalvator = "¿Para que Daniel quiere que vaya al parque?...";
                break;
            case 1:
                introduccion = "Um, sorry, can you come to the park after work? I need to tell you something important";

                final1x1 = "Come to the park, please";

                dialogoTalvator = "Why does Daniel want me to go to the park?...";
                break;
            case 2:
                introduccion = "Hum, desculpe, você pode vir ao parque depois do trabalho? Preciso lhe dizer uma coisa importante";

                final1x1 = "Venha ao parque, por favor";

                dialogoTalvator = "Por que Daniel quer que eu vá ao parque?...";
                break;
            case 3:
                introduccion = "Ehm, scusa, puoi venire al parco dopo il lavoro? Devo dirti una cosa importante";

                final1x1 = "Vieni al parco, per favore";

                dialogoTalvator = "Perché Daniel vuole che vada al parco?...";
                break;
            case 4:
                introduccion = "Euh, désolé, pouvez-vous venir au parc après le travail\u00A0? Je dois vous dire quelque chose d'important";

                final1x1 = "Venez au parc, s'il vous plaît";

                dialogoTalvator = "Pourquoi Daniel veut-il que j'aille au parc\u00A0?...";
                break;
            case 5:
                introduccion = "Ähm, tut mir leid, können Sie nach der Arbeit in den Park kommen? Ich muss Ihnen etwas Wichtiges sagen";

                final1x1 = "Komm bitte in den Park";

                dialogoTalvator = "Warum möchte Daniel, dass ich in den Park gehe? …";
                break;
            case 6:
                introduccion = "Эм, простите, вы можете прийти в парк после работы? Мне нужно сказать вам кое-что важное";

                final1x1 = "Приходите в парк, пожалуйста";

                dialogoTalvator = "Почему Даниэль хочет, чтобы я пошла в парк?...";
                break;
            case 7:
                introduccion = "嗯，抱歉，你下班后能来公园吗？我有重要的事情要告诉你";

                final1x1 = "请到公园来";

                dialogoTalvator = "丹尼尔为什么要我去公园？...";
                break;
            case 8:
                introduccion = "あの、ごめんなさい、仕事が終わったら公園に来てくれませんか？大事な話をしたいんです。";

                final1x1 = "公園に来てください。";

                dialogoTalvator = "なぜダニエルは私に公園に行くように言ったのですか?...";
                break;
            case 9:
                introduccion = "음, 죄송합니다. 퇴근 후에 공원에 오실 수 있나요? 중요한 것을 말씀드릴 필요가 있습니다.";

                final1x1 = "공원으로 오세요";

                dialogoTalvator = "Daniel은 왜 내가 공원에 가기를 원합니까?...";
                break;
            default: //Ya no hay mas idiomas
                break;
        }
    }

    private void SetCooldownTime(string texto)
    {
        // The ranges cover every length with no gaps: under 30 gives 2 s, 30 to 49 gives 3 s, 50
        // to 89 gives 4 s and 90 or more gives 5 s. For example, a 45-character line waits 3
        // seconds.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
