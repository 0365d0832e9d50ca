/*
 * Runs one NPC's branching conversation with the player. When interaction is allowed and the
 * player clicks, it stops the NPC's NavMeshAgent and frees the cursor. It turns the player toward
 * the NPC and, where enabled, turns the NPC's body and head toward the player. It then shows an
 * introduction with three answer buttons; each answer leads to a second line with three more
 * answers, and each of those nine replies ends the talk. Every shown line sets cooldownTime from
 * its length, and that value delays both the answer buttons and the later release through Liberar.
 * Liberar restores cursor, movement, camera and the NPC's pose, and allows interaction again 2
 * seconds later; after any ending, a click only repeats that ending's closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

public class NPC3Dials13 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects the case in GenerateText that fills every text field; indices 0 to 9
    /// are handled, and any other value leaves the fields as they were.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side object used throughout. Its ray sets the crosshair state, GirarCuerpo and
    /// GirarCamara aim the player at the NPC, and Interactuando marks the talk as running. Liberar
    /// re-enables its move and mouse parts, and cabezaTalvator is the transform the NPC's head IK
    /// is aimed at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, as the trigger that either starts the talk or repeats the stored
    /// closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line of the conversation is shown through its NewDialog, together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer buttons. NuevasDecisiones binds three callbacks to three labels, DeshabilitarBotones
    /// and ActivarBotones gate clicks around each line's cooldown, and Limpiar clears them when a
    /// branch ends.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Looked up on this GameObject in Start. GirarCabeza ramps its weight up toward the player,
    /// and LiberarCabeza ramps it back down.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Looked up in Start. It supplies the clip name saved for restoring, plays Idle1 during the
    /// talk, and carries the Talk integer for gestures.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate checked first in Interaction. StartInteraction clears it so clicks during the talk
    /// can't restart it, and PuedeInteractuar sets it again 2 s after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the nine ending methods. Once true, a click in Interaction repeats
    /// finalDialogo instead of starting the conversation again.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Enables the NPC body turn, the Idle1 pose, the random talk gestures and the rotation and
    /// animation restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the head IK turn toward the player at the start and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body turn starts, so RegresarRotacion can rotate the
    /// NPC back to how it stood before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on Animator layer 0 when the talk starts. Liberar passes it to
    /// Animator.Play, which looks up a state by name, so it restores correctly only where the state
    /// carries the clip's name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line of whichever branch ended last; a later ending overwrites it.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds computed by SetCooldownTime for the line just shown. The Invoke calls that follow
    /// each NewDialog read it straight away, so it must be set before those calls.
    /// </summary>
    private float cooldownTime;
    #region TEXTOS AQUI
    /// <summary>
    /// Every field in this region is filled only by GenerateText and stays null until that has run
    /// for a handled language index.
    /// </summary>
    private string introduccion;

    /// <summary>
    /// Labels of the three buttons under the introduction; they lead to Dialogo1, Dialogo2 and
    /// Dialogo3 in that order.
    /// </summary>
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    #region HISTORIA 1
    /// <summary>
    /// Line the NPC speaks when the first introduction answer is picked.
    /// </summary>
    private string dialogo1;

    /// <summary>
    /// Labels of the three buttons under dialogo1, bound to Dialogo1x1, Dialogo1x2 and Dialogo1x3.
    /// </summary>
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;

    /// <summary>
    /// Each dialogoNxM is the reply that ends its branch. The matching finalNxM is copied into
    /// finalDialogo and repeated on every later click.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;
    #endregion

    #region HISTORIA 2
    /// <summary>
    /// Second branch, laid out the same way as the first: the line, three button labels, then reply
    /// and closing line per answer.
    /// </summary>
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string respuesta2x3;

    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;
    private string dialogo2x3;
    private string final2x3;
    #endregion

    #region HISTORIA 3
    /// <summary>
    /// Third branch, again with the same layout of line, labels, replies and closing lines.
    /// </summary>
    private string dialogo3;
    private string respuesta3x1;
    private string respuesta3x2;
    private string respuesta3x3;
    private string dialogo3x1;
    private string final3x1;
    private string dialogo3x2;
    private string final3x2;
    private string dialogo3x3;
    private string final3x3;
    #endregion
    #endregion

    void Start()
    {
        // Both components are fetched from this same GameObject, not from children.
        // StartInteraction, Liberar and the coroutines use them without any check, so the NPC
        // needs a LookAtIK and an Animator beside this script.
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides the crosshair state and what a click does. It has three states: interaction blocked
    /// shows NoInteraccion; allowed and not yet finished starts the conversation on click; allowed
    /// and finished repeats finalDialogo on click.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair is shown in both allowed states; only the click action
                // differs.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else //Interaccion Finalizada
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Only the stored closing line is shown. No buttons are bound and
                    // puedeInteractuar stays true, so each further click shows it again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else //NO PUEDE INTERACTUAR
        {
            // Also reached during a running talk and for 2 s after Liberar, because
            // puedeInteractuar is false for that whole span.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Enters conversation mode and must run before the answer callbacks. It freezes the NPC, frees
    /// the cursor, aims both characters, records the NPC's pose for Liberar and then hands over to
    /// Introduccion.
    /// </summary>
    public void StartInteraction()
    {
        // Stopping the agent and zeroing its velocity together makes the NPC halt on the spot
        // rather than coast. Liberar resumes the agent with isStopped = false.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        //INTERACTUANDO
        master.Interactuando = true;

        //El cursor sigue las movidas
        Cursor.visible = true;
        // The cursor is shown and unlocked so the answer buttons can be clicked. Liberar hides and
        // locks it again.
        Cursor.lockState = CursorLockMode.None;

        //Girar Cuerpo y Cámara PC
        Transform lookDirection = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera are both pointed at the NPC's upper spine bone, with the
        // same value 2 passed to each. Transform.Find returns null if that bone path is absent
        // from this rig.
        master.GirarCuerpo(lookDirection, 2);
        master.GirarCamara(lookDirection, 2);

        //Rotacion Y Animacion Original NPC
        originalRotation = this.gameObject.transform.rotation;
        // The rotation is saved before GirarCuerpo starts turning the body. The clip list of layer
        // 0 must hold at least one entry, or indexing element 0 throws.
        var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body turn runs at rate 2, so it finishes in about 0.5 s. Idle1 replaces whatever
            // state was playing until Liberar plays the saved one.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Aims the NPC's head IK at the player's head transform, also at rate 2.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f)); 
        }

        // Cleared before the introduction is shown, so the click that started the talk can't fire
        // StartInteraction again.
        puedeInteractuar = false;

        this.Introduccion();
    }
    /// <summary>
    /// Shows the opening line and offers the three first answers. The texts are regenerated here
    /// each time, so a language change between talks takes effect on the next one.
    /// </summary>
    public void Introduccion()
    {
        //Establece Cooldown y todo lo demás
        this.GenerateText();
        // GenerateText must run before this line, otherwise introduccion is null or still in the
        // previous language.
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime. For example, a 45-character
        // line sets 3 s, so the buttons unlock 3 s after the line appears.
        this.SetCooldownTime(introduccion);

        //Genera las decisiones y activa los botones cuando termina el cooldown
        decisiones.NuevasDecisiones(Dialogo1,Dialogo2,Dialogo3, respuesta1, respuesta2, respuesta3);
        // The buttons are disabled right after binding, so the new answers can't be clicked before
        // the line has had its cooldown.
        decisiones.DeshabilitarBotones();
        // Invoke calls the method by its string name on the decisiones component. A method with
        // exactly that name must exist there, or it fails at run time.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            // Each shown line triggers one random gesture when body animation is on.
            HablarAnimacion();
        }
    }

    #region HISTORIA 1
    /// <summary>
    /// Second level of the first branch. It follows the same steps as Introduccion but reuses the
    /// texts already generated, and binds the three ending methods of this branch.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        this.SetCooldownTime(dialogo1);

        // The callbacks bound here are the branch endings, each of which schedules Liberar.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Ending of branch 1, first answer. It shows the reply, clears the buttons, schedules Liberar
    /// after the reply's cooldown and records the closing line. Every other ending method follows
    /// the same steps.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        this.SetCooldownTime(dialogo1x1);

        // The buttons are cleared and disabled, because nothing follows an ending.
        decisiones.Limpiar();
        // Release waits for cooldownTime, so the player stays in dialog mode with a free cursor
        // while the final reply is shown.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        // The ending is marked at once, but Interaction keeps ignoring clicks until
        // PuedeInteractuar runs 2 s after Liberar.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 1, second answer, with the same steps as Dialogo1x1 and its own reply and
    /// closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        this.SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 1, third answer. It takes the same steps as Dialogo1x1 except that it
    /// doesn't call HablarAnimacion.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        this.SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    #endregion

    #region HISTORIA 2
    /// <summary>
    /// Second level of the second branch, with the same steps as Dialogo1 using dialogo2 and the
    /// branch 2 answers.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        this.SetCooldownTime(dialogo2);

        // Binds the three endings of branch 2 to their labels.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Ending of branch 2, first answer. It shows the reply, releases the player after its cooldown
    /// and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        this.SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 2, second answer, which stores final2x2 for later clicks.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        this.SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 2, third answer, which stores final2x3 for later clicks.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        this.SetCooldownTime(dialogo2x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }
    #endregion

    #region HISTORIA 3
    /// <summary>
    /// Second level of the third branch, with the same steps as Dialogo1 using dialogo3 and the
    /// branch 3 answers.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        this.SetCooldownTime(dialogo3);

        // Binds the three endings of branch 3 to their labels.
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Ending of branch 3, first answer, which stores final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        this.SetCooldownTime(dialogo3x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 3, second answer, which stores final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        this.SetCooldownTime(dialogo3x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 3, third answer, which stores final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        this.SetCooldownTime(dialogo3x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }
    #endregion

    #region LIBERA Y REGRESA ROTACION
    /// <summary>
    /// Leaves conversation mode; it is reached only through the Invoke in an ending method, after
    /// that reply's cooldown. It hands control back to the player, returns the NPC to its saved
    /// pose and schedules the re-arming of interaction.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        // The cursor is locked and hidden again for first-person control, reversing
        // StartInteraction.
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        // Player movement and camera look are switched back on through the master's components.
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The rotation saved in StartInteraction is eased back over about 2 s while the saved
            // state resumes at once.
            StartCoroutine(this.RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // The head IK weight fades from its current value toward zero.
            StartCoroutine(this.LiberarCabeza());
        }

        // After a further 2 s, puedeInteractuar is set again, and with interaccionFinalizada
        // already true a click then shows the closing line. The agent below resumes right away,
        // before that delay.
        Invoke("PuedeInteractuar", 2f);
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }
    /// <summary>
    /// Target of the delayed Invoke in Liberar. The string name used there must match this method.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #endregion

    #region ANIMAR NPC
    /// <summary>
    /// Plays one of six talk gestures by writing its number to the Animator's Talk integer, then
    /// schedules ResetAnimacion to clear it 1.5 s later.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload excludes the maximum, so random is always 1 to 6 and matches one of
        // the Animator's Talk values.
        int random = Random.Range(1, 7);
        // All six cases run the same two steps, and default can't be reached given the range
        // above.
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                // Every line has a cooldown of at least 2 s before the next button can be clicked.
                // So the reset queued here fires before the next HablarAnimacion call from a
                // button.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Writing 0 to Talk lets the Animator leave the gesture chosen in HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    #endregion

    #region COROUTINES
    /// <summary>
    /// Fades the look IK out, lowering its weight by 2 per second. From a weight near 1 that takes
    /// about 0.5 s, or about 30 frames at 60 fps.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        // The loop ends once the weight is at or below the 0.0001 threshold; the last subtraction
        // can leave it slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;

            yield return null;
        }
    }
    /// <summary>
    /// Turns the NPC's body toward the target over time. The second parameter is a rate, not a
    /// duration: i grows by deltaTime × tiempo, so tiempo 2 reaches the end in about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The position of the child named Frente is read once, before any turning. It is the
        // starting look point, so the NPC begins by looking straight ahead and swings toward the
        // target.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target is flattened to the NPC's own height, so LookAt only yaws the body and never
        // tilts it up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The 0.9999 bound stops the loop just short of i = 1, so the last LookAt aims at a point
        // a hair short of the target.
        while (i < 0.9999f)
        {
            // Each frame aims at a point sliding from the front point to the target; for example,
            // at i = 0.5 it is halfway between them.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }
    /// <summary>
    /// Sets the head IK target once, then ramps its weight from 0 up toward 1 at rate tiempo. With
    /// tiempo 2 the ramp takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        // The target is assigned before any weight is applied, so the head never blends toward an
        // old target.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // Each frame assigns i before incrementing it, so the final weight is the last value
            // of i below 0.9999, not exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }
    /// <summary>
    /// Eases the NPC back to rot at a rate of 0.5 per second, so the loop runs for about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            // The lerp starts each frame from the current rotation, not from a fixed start, and t
            // also grows. So the turn moves quickly at first and is very close to rot well before
            // the loop ends.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }
    #endregion

    #region MULTILENGUAJE
    /// <summary>
    /// Fills every text field for the active language. Introduccion calls it at the start of each
    /// talk; the later methods read the fields it leaves behind.
    /// </summary>
    void GenerateText()
    {
        // Cases 0 to 9 are tagged by their labels as Spanish, English, Portuguese, Italian,
        // French, German, Russian, Chinese, Japanese and Korean.
        switch (lang.LangIndex)
        {
            // For an unhandled index, nothing is assigned, so the fields keep whatever the last
            // handled language wrote, or null if none has been applied yet.
            default:
                break;
            // This case assigns the introduction, its three answer labels and, for each of the
            // three branches, the branch line, three labels, three replies and three closing
            // lines.
            case 0: //ESPAÑOL
                introduccion = "Hey, ¿Tu trabajas en el supermercado? De casualidad no has visto a una chica joven negra de cabello largo?";

                // These labels are the introduction's button texts in the order of Dialogo1,
                // Dialogo2 and Dialogo3.
                respuesta1 = "Hay muchas chicas asi en esta ciudad";
                respuesta2 = "¿Por que preguntas?";
                respuesta3 = "No, no me suena de nada";

                // In each branch, the respuesta lines are button labels, the dialogo lines are the
                // NPC's spoken replies, and the final lines are repeated after the talk ends.
                dialogo1 = "Bueno, si, tienes razon, su nombre es Ana, es mi mejor amiga, es de baja estatura, piel negra, cabello largo rizado, es muy bonita";
                respuesta1x1 = "¿Que le sucedio?";
                dialogo1x1 = "Es una de las mujeres desaparecidas, tenia problemas economicos, y consiguio trabajo con un hombre chino que hablaba ingles... ya ha pasado un mes... Por favor si ves a alguien parecida me avisas";
                // A closing line is shown only on clicks after the talk has ended, through
                // finalDialogo.
                final1x1 = "Recuerda, su nombre es Ana";
                respuesta1x2 = "Si la veo, te avisare";
                dialogo1x2 = "Muchas gracias, te lo agradezco, Ana tenia problemas economicos, y consiguio trabajo con un hombre chino que hablaba ingles... ya ha pasado un mes... Por favor si ves a alguien parecida me avisas";
                final1x2 = "Si te enteras de algo no dudes en decirme";
                respuesta1x3 = "No, no he visto a nadie asi";
                dialogo1x3 = "Enserio?, vaya, que mal... Ana tenia problemas economicos, y consiguio trabajo con un hombre chino que hablaba ingles... ya ha pasado un mes... Por favor si ves a alguien parecida me avisas";
                final1x3 = "Lamento las molestias, si ves a alguien como Ana, por favor dime";
                
                dialogo2 = "Ana es mi mejor amiga, y es una de las mujeres desaparecidas, tenia problemas economicos, y consiguio trabajo con un hombre chino que hablaba ingles... ya ha pasado un mes...";
                respuesta2x1 = "¿Hombre chino que hablaba ingles?";
                dialogo2x1 = "Si, nunca nos dio muchos detalles, solo supimos eso, un hombre con apariencia China que hablaba ingles con acento Britanico... Lo dijimos en la policia pero ni ellos saben quien es...";
                final2x1 = "Quien sera ese hombre chino...";
                respuesta2x2 = "¿Que clase de trabajo consiguio?";
                dialogo2x2 = "Limpieza en una fabrica vieja... Parecia que le iba muy bien, estaba muy feliz, el pago era muy alto, supongo que todo era sospechoso desde el principio...";
                final2x2 = "Si te enteras de algo no dudes en decirme";
                respuesta2x3 = "Ya veo, que mal";
                dialogo2x3 = "Sin duda, Ana es una gran persona, ella no se merece que le pase nada malo, todos los dias le pido a Dios para que la encontremos a salvo...";
                final2x3 = "Recuerda, su nombre es Ana";

                dialogo3 = "¿De verdad? Su nombre es Ana y es mi mejor amiga, desaparecio hace como un mes, y desde entonces no sabemos nada de ella";
                respuesta3x1 = "¿Como desaparecio?";
                dialogo3x1 = "Ana tenia problemas economicos, y consiguio trabajo de limpieza en una fabrica vieja, trabajaba de noche, y una noche simplemente no regreso...";
                final3x1 = "Si te enteras de algo no dudes en decirme";
                respuesta3x2 = "Ana, recordare su nombre";
                dialogo3x2 = "Muchas gracias, te lo agradezco mucho, si te enteras de algo no dudes en decirme";
                final3x2 = "Recuerda, su nombre es Ana";
                respuesta3x3 = "Ya veo, que mal";
                dialogo3x3 = "Sin duda, Ana es una gran persona, ella no se merece que le pase nada malo, todos los dias le pido a Dios para que la encontremos a salvo...";
                final3x3 = "Recuerda, su nombre es Ana";
                break;
            // Same field layout as the Spanish case, with English texts.
            case 1: //INGLÉS
                introduccion = "Hey, you work at the supermarket? Haven't you by any chance seen a young black girl with long hair?";

                respuesta1 = "There are many girls like that in this city";
                respuesta2 = "Why do you ask?";
                respuesta3 = "No, i haven't seen";

                dialogo1 = "Well, yes, you're right, her name is Ana, she's my best friend, she's short, black skin, long curly hair, she's very pretty";
                respuesta1x1 = "What happened to it?";
                dialogo1x1 = "She is one of the missing women, she had financial problems, and got a job with a Chinese man who spoke English... a month has already passed... Please let me know if you see someone similar";
                final1x1 = "Remember, her name is Ana";
                respuesta1x2 = "If I see her, I'll let you know";
                dialogo1x2 = "Thank you very much, I appreciate it, Ana had financial problems, and she got a job with a Chinese man who spoke English... it's been a month now... Please let me know if you see someone similar";
                final1x2 = "If you find out something, don't hesitate to tell me";
                respuesta1x3 = "No, I haven't seen anyone like that";
                dialogo1x3 = "Really?, wow, that's bad... Ana had financial problems, and she got a job with a Chinese man who spoke English... it's been a month now... Please let me know if you see someone similar";
                final1x3 = "Sorry for the inconvenience, if you see someone like Ana, please tell me";
                
                dialogo2 = "Ana is my best friend, and she is one of the missing women, she had financial problems, and she got a job with a Chinese man who spoke English... a month has passed...";
                respuesta2x1 = "Chinese man who spoke English?";
                dialogo2x1 = "Yes, he never gave us many details, we only found out that, a man with a Chinese appearance who spoke English with a British accent... We told the police but they don't even know who he is...";
                final2x1 = "Who will that Chinese man be...";
                respuesta2x2 = "What kind of job did you get?";
                dialogo2x2 = "Cleaning in an old factory... She seemed to be doing very well, she was very happy, the pay was very high, I guess everything was suspicious from the beginning...";
                final2x2 = "If you find out something, don't hesitate to tell me";
                respuesta2x3 = "I see, too bad";
                dialogo2x3 = "Without a doubt, Ana is a great person, she doesn't deserve anything bad to happen to her, every day I ask God to find her safe...";
                final2x3 = "Remember, her name is Ana";

                dialogo3 = "Really? Her name is Ana and she's my best friend, she disappeared from her about a month ago, and since then we haven't heard from her";
                respuesta3x1 = "How did it disappear?";
                dialogo3x1 = "Ana had financial problems, and she got a job as a cleaner in an old factory, she worked at night, and one night she just didn't come back...";
                final3x1 = "If you find out something, don't hesitate to tell me";
                respuesta3x2 = "Ana, I will remember her name";
                dialogo3x2 = "Thank you very much, I really appreciate it, if you find out something, don't hesitate to tell me";
                final3x2 = "Remember, her name is Ana";
                respuesta3x3 = "I see, too bad";
                dialogo3x3 = "Without a doubt, Ana is a great person, she doesn't deserve anything bad to happen to her, every day I ask God to find her safe...";
                final3x3 = "Remember, her name is Ana";
                break;
            // Same field layout, with Portuguese texts.
            case 2: //PORTUGUÉS
                introduccion = "Ei, você trabalha no supermercado? Por acaso você não viu uma jovem negra de cabelo comprido?";

                respuesta1 = "Existem muitas garotas assim nesta cidade";
                respuesta2 = "Por que você pergunta?";
                respuesta3 = "Não, não soa nada";

                dialogo1 = "Bem, sim, você está certo, o nome dela é Ana, ela é minha melhor amiga, ela é baixinha, pele negra, cabelo longo cacheado, ela é muito bonita";
                respuesta1x1 = "O que aconteceu com ele?";
                dialogo1x1 = "Ela é uma das mulheres desaparecidas, tinha problemas econômicos e conseguiu emprego com um chinês que falava inglês... já se passou um mês... Avise-me se vir alguém parecido";
                final1x1 = "Lembre-se, o nome dela é Ana";
                respuesta1x2 = "Se eu a vir, avisarei";
                dialogo1x2 = "Muito obrigado, eu agradeço, Ana teve problemas financeiros, e ela conseguiu um emprego com um chinês que falava inglês... já faz um mês... Por favor me avise se você vir alguém parecido";
                final1x2 = "Se você descobrir algo, não hesite em me dizer";
                respuesta1x3 = "Não, nunca vi ninguém assim";
                dialogo1x3 = "Sério?, uau, isso é ruim... Ana tinha problemas financeiros, e ela conseguiu um emprego com um chinês que falava inglês... já faz um mês... Por favor, me avise se você ver alguém parecido ";
                final1x3 = "Desculpe o inconveniente, se você ver alguém como Ana, por favor me avise";
                
                dialogo2 = "A Ana é a minha melhor amiga, e ela é uma das mulheres desaparecidas, teve problemas económicos, e arranjou emprego com um chinês que falava inglês... já passou um mês...";
                respuesta2x1 = "Chinês que falava inglês?";
                dialogo2x1 = "Sim, ele nunca nos deu muitos detalhes, apenas descobrimos que, um homem com aparência chinesa que falava inglês com sotaque britânico... Contamos à polícia, mas eles nem sabem quem ele é.. .";
                final2x1 = "Quem será esse chinês...";
                respuesta2x2 = "Que tipo de trabalho você conseguiu?";
                dialogo2x2 = "Fazendo limpeza em uma fábrica antiga... Ele parecia estar indo muito bem, estava muito feliz, o salário era muito alto, acho que tudo era suspeito desde o começo...";
                final2x2 = "Se você descobrir algo, não hesite em me dizer";
                respuesta2x3 = "Entendo, que pena";
                dialogo2x3 = "Sem dúvida a Ana é uma grande pessoa, ela não merece que nada de mal lhe aconteça, todos os dias peço a Deus que a encontre segura...";
                final2x3 = "Lembre-se, o nome dela é Ana";

                dialogo3 = "Sério? O nome dela é Ana e ela é minha melhor amiga, ela desapareceu há cerca de um mês, e desde então não tivemos notícias dela";
                respuesta3x1 = "Como desapareceu?";
                dialogo3x1 = "Ana teve problemas financeiros, conseguiu um emprego de faxineira em uma antiga fábrica, trabalhava à noite, e uma noite simplesmente não voltou...";
                final3x1 = "Se você descobrir algo, não hesite em me dizer";
                respuesta3x2 = "Ana, vou me lembrar do seu nome";
                dialogo3x2 = "Muito obrigado, eu realmente aprecio isso, se você descobrir algo, não hesite em me dizer";
                final3x2 = "Lembre-se, o nome dela é Ana";
                respuesta3x3 = "Entendo, que pena";
                dialogo3x3 = "Sem dúvida a Ana é uma grande pessoa, ela não merece que nada de mal lhe aconteça, todos os dias peço a Deus que a encontre bem...";
                final3x3 = "Lembre-se, o nome dela é Ana";
                break;
            // Same field layout, with Italian texts.
            case 3: //ITALIANO
                introduccion = "Ehi, lavori al supermercato? Non hai per caso visto una ragazzina nera con i capelli lunghi?";

                respuesta1 = "Ci sono molte ragazze così in questa città";
                respuesta2 = "Perché me lo chiedi?";
                respuesta3 = "No, non ho visto";

                dialogo1 = "Beh, sì, hai ragione, si chiama Ana, è la mia migliore amica, è bassa, pelle nera, lunghi capelli ricci, è molto carina";
                respuesta1x1 = "Cosa gli è successo?";
                dialogo1x1 = "Lei è una delle donne scomparse, ha avuto problemi finanziari, e ha trovato lavoro presso un cinese che parlava inglese... è già passato un mese... Per favore fatemi sapere se vedete qualcuno simile";
                final1x1 = "Ricorda, il suo nome è Ana";
                respuesta1x2 = "Se la vedo, ti faccio sapere";
                dialogo1x2 = "Grazie mille, lo apprezzo, Ana ha avuto problemi finanziari e ha trovato lavoro con un cinese che parlava inglese... è passato un mese... Per favore fatemi sapere se vedete qualcuno simile";
                final1x2 = "Se scopri qualcosa, non esitare a dirmelo";
                respuesta1x3 = "No, non ho visto nessuno così";
                dialogo1x3 = "Davvero?, wow, è brutto... Ana ha avuto problemi finanziari, e ha trovato lavoro con un cinese che parlava inglese... è passato un mese... Per favore fatemi sapere se vedete qualcuno simile ";
                final1x3 = "Scusa per l'inconveniente, se vedi qualcuno come Ana, per favore dimmelo";
                
                dialogo2 = "Ana è la mia migliore amica, ed è una delle donne scomparse, ha avuto problemi finanziari, e ha trovato lavoro con un cinese che parlava inglese... è passato un mese...";
                respuesta2x1 = "Cinese che parlava inglese?";
                dialogo2x1 = "Sì, non ci ha mai dato molti dettagli, abbiamo solo scoperto che, un uomo dall'aspetto cinese che parlava inglese con accento britannico... L'abbiamo detto alla polizia ma non sanno nemmeno chi sia.. .";
                final2x1 = "Chi sarà quel cinese...";
                respuesta2x2 = "Che tipo di lavoro hai ottenuto?";
                dialogo2x2 = "Pulizia in una vecchia fabbrica... Sembrava che se la cavasse molto bene, era molto contenta, la paga era molto alta, immagino che tutto fosse sospetto fin dall'inizio...";
                final2x2 = "Se scopri qualcosa, non esitare a dirmelo";
                respuesta2x3 = "Capisco, peccato";
                dialogo2x3 = "Senza dubbio Ana è una grande persona, non merita che le succeda qualcosa di brutto, ogni giorno chiedo a Dio di trovarla al sicuro...";
                final2x3 = "Ricorda, il suo nome è Ana";

                dialogo3 = "Davvero? Si chiama Ana ed è la mia migliore amica, è scomparsa da lei circa un mese fa, e da allora non abbiamo più avuto sue notizie";
                respuesta3x1 = "Come è sparito?";
                dialogo3x1 = "Ana ha avuto problemi finanziari, e ha trovato lavoro come donna delle pulizie in una vecchia fabbrica, lavorava di notte, e una notte proprio non è tornata...";
                final3x1 = "Se scopri qualcosa, non esitare a dirmelo";
                respuesta3x2 = "Ana, ricorderò il suo nome";
                dialogo3x2 = "Grazie mille, lo apprezzo molto, se scopri qualcosa non esitare a dirmelo";
                final3x2 = "Ricorda, il suo nome è Ana";
                respuesta3x3 = "Capisco, peccato";
                dialogo3x3 = "Senza dubbio Ana è una grande persona, non merita che le succeda qualcosa di brutto, ogni giorno chiedo a Dio di trovarla al sicuro...";
                final3x3 = "Ricorda, il suo nome è Ana";
                break;
            case 4: //FRANCÉS
                introduccion = "Hé, tu travailles au supermarché ? Tu n'as pas vu par hasard une jeune fille noire aux cheveux longs ?";

                respuesta1 = "Il y a beaucoup de filles comme ça dans cette ville";
                respuesta2 = "Pourquoi demandez-vous ?";
                respuesta3 = "Non, je n'ai pas vu";

                dialogo1 = "Eh bien, oui, tu as raison, elle s'appelle Ana, c'est ma meilleure amie, elle est petite, peau noire, cheveux longs bouclés, elle est très jolie";
                respuesta1x1 = "Que lui est-il arrivé\u00A0?";
                dialogo1x1 = "C'est l'une des femmes disparues, elle a eu des problèmes financiers, et a trouvé un travail avec un Chinois qui parlait anglais... un mois s'est déjà écoulé... S'il vous plaît, faites-moi savoir si vous voyez quelqu'un de similaire";
                final1x1 = "N'oubliez pas qu'elle s'appelle Ana";
                respuesta1x2 = "Si je la vois, je vous le ferai savoir";
                dialogo1x2 = "Merci beaucoup, j'apprécie, Ana avait des problèmes financiers, et elle a trouvé un emploi avec un Chinois qui parlait anglais... ça fait un mois maintenant... S'il vous plaît, faites-moi savoir si vous voyez quelqu'un de similaire";
                final1x2 = "Si vous découvrez quelque chose, n'hésitez pas à me le dire";
                respuesta1x3 = "Non, je n'ai vu personne comme ça";
                dialogo1x3 = "Vraiment\u00A0?, wow, c'est mauvais... Ana avait des problèmes financiers, et elle a trouvé un travail avec un Chinois qui parlait anglais... ça fait un mois maintenant... S'il vous plaît, faites-moi savoir si vous voyez quelqu'un de similaire ";
                final1x3 = "Désolé pour le dérangement, si vous voyez quelqu'un comme Ana, merci de me le dire";
                
                dialogo2 = "Ana est ma meilleure amie, et elle est l'une des femmes disparues, elle avait des problèmes financiers, et elle a trouvé un emploi avec un Chinois qui parlait anglais... un mois s'est écoulé...";
                respuesta2x1 = "Homme chinois qui parlait anglais?";
                dialogo2x1 = "Oui, il ne nous a jamais donné beaucoup de détails, nous avons seulement découvert qu'un homme d'apparence chinoise qui parlait anglais avec un accent britannique... Nous l'avons dit à la police mais ils ne savent même pas qui il est.. .";
                final2x1 = "Qui sera ce Chinois...";
                respuesta2x2 = "Quel type d'emploi avez-vous obtenu\u00A0?";
                dialogo2x2 = "Nettoyage dans une ancienne usine... Elle avait l'air de bien se débrouiller, elle était très contente, le salaire était très élevé, je suppose que tout était suspect depuis le début...";
                final2x2 = "Si vous découvrez quelque chose, n'hésitez pas à me le dire";
                respuesta2x3 = "Je vois, tant pis";
                dialogo2x3 = "Sans aucun doute, Ana est une personne formidable, elle ne mérite pas qu'il lui arrive quelque chose de mal, chaque jour je demande à Dieu de la retrouver en sécurité...";
                final2x3 = "N'oubliez pas qu'elle s'appelle Ana";

                dialogo3 = "Vraiment\u00A0? Elle s'appelle Ana et c'est ma meilleure amie, elle a disparu d'elle il y a environ un mois, et depuis, nous n'avons plus eu de nouvelles d'elle";
                respuesta3x1 = "Comment a-t-il disparu\u00A0?";
                dialogo3x1 = "Ana a eu des problèmes financiers, et elle a trouvé un emploi de femme de ménage dans une ancienne usine, elle a travaillé la nuit, et une nuit, elle n'est tout simplement pas revenue...";
                final3x1 = "Si vous découvrez quelque chose, n'hésitez pas à me le dire";
                respuesta3x2 = "Ana, je me souviendrai de son nom";
                dialogo3x2 = "Merci beaucoup, j'apprécie vraiment, si vous découvrez quelque chose, n'hésitez pas à me le dire";
                final3x2 = "N'oubliez pas qu'elle s'appelle Ana";
                respuesta3x3 = "Je vois, dommage";
                dialogo3x3 = "Sans aucun doute, Ana est une personne formidable, elle ne mérite pas qu'il lui arrive quelque chose de mal, chaque jour je demande à Dieu de la retrouver en sécurité...";
                final3x3 = "N'oubliez pas, elle s'appelle Ana";
                break;
            // Same field layout, with German texts.
            case 5: //ALEMÁN
                introduccion = "Hey, du arbeitest im Supermarkt? Hast du nicht zufällig ein junges schwarzes Mädchen mit langen Haaren gesehen?";

                respuesta1 = "Es gibt viele solche Mädchen in dieser Stadt";
                respuesta2 = "Warum fragst du?";
                respuesta3 = "Nein, habe ich nicht gesehen";

                dialogo1 = "Nun, ja, du hast recht, ihr Name ist Ana, sie ist meine beste Freundin, sie ist klein, schwarze Haut, langes lockiges Haar, sie ist sehr hübsch";
                respuesta1x1 = "Was ist damit passiert?";
                dialogo1x1 = "Sie ist eine der vermissten Frauen, sie hatte finanzielle Probleme und bekam einen Job bei einem Chinesen, der Englisch sprach... ein Monat ist bereits vergangen... Bitte lassen Sie es mich wissen, wenn Sie jemanden ähnlichen sehen";
                final1x1 = "Denken Sie daran, ihr Name ist Ana";
                respuesta1x2 = "Wenn ich sie sehe, lasse ich es dich wissen";
                dialogo1x2 = "Vielen Dank, ich weiß es zu schätzen, Ana hatte finanzielle Probleme und sie bekam einen Job bei einem Chinesen, der Englisch sprach ... es ist jetzt ein Monat her ... Bitte lassen Sie es mich wissen, wenn Sie jemanden sehen, der ähnlich ist.";
                final1x2 = "Wenn du etwas herausfindest, zögere nicht, es mir zu sagen";
                respuesta1x3 = "Nein, so jemanden habe ich noch nicht gesehen";
                dialogo1x3 = "Wirklich?, wow, das ist schlimm... Ana hatte finanzielle Probleme und bekam einen Job bei einem Chinesen, der Englisch sprach... es ist jetzt ein Monat her... Bitte lassen Sie es mich wissen, wenn Sie jemanden sehen, der ähnlich ist ";
                final1x3 = "Entschuldigen Sie die Unannehmlichkeiten, wenn Sie jemanden wie Ana sehen, sagen Sie es mir bitte";
                
                dialogo2 = "Ana ist meine beste Freundin, und sie ist eine der vermissten Frauen, sie hatte finanzielle Probleme, und sie bekam einen Job bei einem Chinesen, der Englisch sprach... ein Monat ist vergangen...";
                respuesta2x1 = "Chinesischer Mann, der Englisch sprach?";
                dialogo2x1 = "Ja, er hat uns nie viele Details gegeben, wir haben nur das herausgefunden, ein Mann mit chinesischem Aussehen, der Englisch mit britischem Akzent sprach ... Wir haben es der Polizei gesagt, aber sie wissen nicht einmal, wer er ist ... .";
                final2x1 = "Wer wird dieser Chinese sein...";
                respuesta2x2 = "Was für einen Job hast du bekommen?";
                dialogo2x2 = "Reinigung in einer alten Fabrik... Sie schien sich sehr gut zu schlagen, sie war sehr glücklich, die Bezahlung war sehr hoch, ich schätze, alles war von Anfang an verdächtig...";
                final2x2 = "Wenn du etwas herausfindest, zögere nicht, es mir zu sagen";
                respuesta2x3 = "Ich verstehe, schade";
                dialogo2x3 = "Ohne Zweifel ist Ana eine großartige Person, sie verdient es nicht, dass ihr etwas Schlimmes widerfährt. Jeden Tag bitte ich Gott, sie in Sicherheit zu bringen...";
                final2x3 = "Denken Sie daran, ihr Name ist Ana";

                dialogo3 = "Wirklich? Ihr Name ist Ana und sie ist meine beste Freundin, sie ist vor etwa einem Monat von ihr verschwunden und seitdem haben wir nichts mehr von ihr gehört";
                respuesta3x1 = "Wie ist es verschwunden?";
                dialogo3x1 = "Ana hatte finanzielle Probleme und bekam einen Job als Putzfrau in einer alten Fabrik, sie arbeitete nachts und eines Nachts kam sie einfach nicht zurück...";
                final3x1 = "Wenn du etwas herausfindest, zögere nicht, es mir zu sagen";
                respuesta3x2 = "Ana, ich werde mir ihren Namen merken";
                dialogo3x2 = "Vielen Dank, ich weiß es wirklich zu schätzen, wenn Sie etwas herausfinden, zögern Sie nicht, es mir zu sagen";
                final3x2 = "Denken Sie daran, ihr Name ist Ana";
                respuesta3x3 = "Ich verstehe, schade";
                dialogo3x3 = "Ohne Zweifel ist Ana eine großartige Person, sie verdient es nicht, dass ihr etwas Schlimmes widerfährt. Jeden Tag bitte ich Gott, sie in Sicherheit zu bringen...";
                final3x3 = "Denken Sie daran, ihr Name ist Ana";
                break;
            // Same field layout, with Russian texts in Cyrillic.
            case 6: //RUSO
                introduccion = "Эй, ты работаешь в супермаркете? Ты случайно не видел молодую черную девушку с длинными волосами?";

                respuesta1 = "В этом городе много таких девушек";
                respuesta2 = "Почему ты спрашиваешь?";
                respuesta3 = "Нет, не видел";

                dialogo1 = "Ну да, вы правы, ее зовут Ана, она моя лучшая подруга, она невысокая, с черной кожей, длинными вьющимися волосами, очень красивая";
                respuesta1x1 = "Что с ним случилось?";
                dialogo1x1 = "Она одна из пропавших женщин, у нее были финансовые проблемы, и она устроилась на работу к китайцу, который говорил по-английски... прошел уже месяц... Пожалуйста, дайте мне знать, если увидите кого-то похожего";
                final1x1 = "Помните, ее зовут Ана";
                respuesta1x2 = "Если я ее увижу, то дам вам знать";
                dialogo1x2 = "Большое спасибо, я ценю это, у Аны были финансовые проблемы, и она устроилась на работу к китайцу, который говорил по-английски... прошел уже месяц... Пожалуйста, дайте мне знать, если вы встретите кого-то похожего";
                final1x2 = "Если вы что-то узнаете, не стесняйтесь, сообщите мне";
                respuesta1x3 = "Нет, такого я еще не видел";
                dialogo1x3 = "Правда? Вау, это плохо... У Аны были финансовые проблемы, и она устроилась на работу к китайцу, который говорил по-английски... прошел уже месяц... Пожалуйста, дайте мне знать, если вы встретите кого-то похожего ";
                final1x3 = "Извините за неудобства, если вы увидите кого-то вроде Аны, пожалуйста, сообщите мне";

                dialogo2 = "Ана - моя лучшая подруга, и она одна из пропавших женщин, у нее были финансовые проблемы, и она устроилась на работу к китайцу, который говорил по-английски... прошел месяц...";
                respuesta2x1 = "Китаец, говоривший по-английски?";
                dialogo2x1 = "Да, он никогда не сообщал нам много подробностей, мы только узнали, что мужчина с китайской внешностью, который говорил по-английски с британским акцентом... Мы сказали полиции, но они даже не знают, кто он такой.. .";
                final2x1 = "Кто будет этот китаец...";
                respuesta2x2 = "Какую работу вы нашли?";
                dialogo2x2 = "Уборка на старой фабрике... Казалось, у нее все хорошо, она была очень счастлива, зарплата была очень высокой, я думаю, все было подозрительно с самого начала...";
                final2x2 = "Если вы что-то узнаете, не стесняйтесь, сообщите мне";
                respuesta2x3 = "Понятно, очень плохо";
                dialogo2x3 = "Без сомнения, Ана - великий человек, она не заслуживает того, чтобы с ней случилось что-то плохое, каждый день я прошу Бога найти ее в безопасности...";
                final2x3 = "Помните, ее зовут Ана";

                dialogo3 = "Правда? Ее зовут Ана, и она моя лучшая подруга, она пропала от нее около месяца назад, и с тех пор мы о ней ничего не слышали";
                respuesta3x1 = "Как оно исчезло?";
                dialogo3x1 = "У Аны были финансовые проблемы, и она устроилась уборщицей на старую фабрику, работала по ночам, а однажды ночью просто не вернулась...";
                final3x1 = "Если вы что-то узнаете, не стесняйтесь, сообщите мне";
                respuesta3x2 = "Ана, я запомню ее имя";
                dialogo3x2 = "Большое спасибо, я вам очень признателен, если вы что-то узнаете, не стесняйтесь, скажите мне";
                final3x2 = "Помните, ее зовут Ана";
                respuesta3x3 = "Понятно, очень плохо";
                dialogo3x3 = "Без сомнения, Ана - великий человек, она не заслуживает того, чтобы с ней случилось что-то плохое, каждый день я прошу Бога найти ее в безопасности...";
                final3x3 = "Помните, ее зовут Ана";
                break;
            // Cooldowns come from string.Length, which counts UTF-16 code units. Text in this
            // script and the two after it packs a sentence into far fewer characters than Latin
            // text, so the same line often gets a shorter cooldown here.
            case 7: //CHINO
                introduccion = "嘿，你在超市工作？你有没有见过一个留着长头发的年轻黑人女孩？";

                respuesta1 = "这个城市有很多这样的女孩";
                respuesta2 = "你为什么这么问？";
                respuesta3 = "没有，我没见过";

                dialogo1 = "嗯，是的，你是对的，她叫安娜，她是我最好的朋友，她身材矮小，皮肤黝黑，长着卷发，非常漂亮";
                respuesta1x1 = "发生了什么事？";
                dialogo1x1 = "她是失踪女性中的一员，她有经济问题，和一个说英语的中国男人找到了一份工作......已经过去了一个月......如果你看到类似的人请告诉我";
                final1x1 = "记住，她的名字叫安娜";
                respuesta1x2 = "如果我看到她，我会告诉你的";
                dialogo1x2 = "非常感谢，我很感激，Ana 有经济问题，她在一个会说英语的中国男人那里找到了一份工作......现在已经一个月了......如果你看到类似的人请告诉我";
                final1x2 = "如果你发现了什么，请不要犹豫告诉我";
                respuesta1x3 = "不，我没见过这样的人";
                dialogo1x3 = "真的吗？，哇，那太糟糕了……安娜有经济问题，她在一个说英语的中国男人那里找到了一份工作……现在已经一个月了……如果你看到类似的人请告诉我 ";
                final1x3 = "很抱歉给您带来不便，如果您看到像 Ana 这样的人，请告诉我";

                dialogo2 = "Ana 是我最好的朋友，她是失踪女性之一，她有经济问题，她在一个会说英语的中国男人那里找到了一份工作......一个月过去了......";
                respuesta2x1 = "说英语的中国人？";
                dialogo2x1 = "是的，他从来没有给我们提供很多细节，我们只发现，一个长着中国人的男人，说着带有英国口音的英语......我们告诉了警察，但他们甚至不知道他是谁.. ";
                final2x1 = "那个中国男人会是谁...";
                respuesta2x2 = "你得到了什么样的工作？";
                dialogo2x2 = "老厂房打扫卫生……她好像干得很好，很开心，工资也很高，我猜一切从一开始就很可疑……";
                final2x2 = "如果你发现了什么，请不要犹豫告诉我";
                respuesta2x3 = "我明白了，太糟糕了";
                dialogo2x3 = "毫无疑问，安娜是一个伟大的人，她不应该发生任何不好的事情，我每天都祈求上帝保佑她安全......";
                final2x3 = "记住，她的名字叫安娜";

                dialogo3 = "真的吗？她叫安娜，是我最好的朋友，大约一个月前她从她身边消失了，从那以后我们就再也没有她的消息";
                respuesta3x1 = "它是怎么消失的？";
                dialogo3x1 = "Ana 有经济问题，她在一家旧工厂找到了一份清洁工的工作，她上夜班，有一天晚上她就没有回来......";
                final3x1 = "如果你发现了什么，请不要犹豫告诉我";
                respuesta3x2 = "安娜，我会记住她的名字";
                dialogo3x2 = "非常感谢，我真的很感激，如果你发现了什么，请不要犹豫告诉我";
                final3x2 = "记住，她的名字叫安娜";
                respuesta3x3 = "我明白了，太糟糕了";
                dialogo3x3 = "毫无疑问，安娜是一个伟大的人，她不应该发生任何不好的事情，我每天都祈求上帝保佑她安全......";
                final3x3 = "记住，她的名字叫安娜";
                break;
            // Same field layout, with Japanese texts, subject to the same Length effect as
            // Chinese.
            case 8: //JAPONÉS
                introduccion = "ねえ、あなたはスーパーマーケットで働いていますか? たまたま髪の長い黒人の若い女の子を見たことがありませんか?";

                respuesta1 = "この街にはそのような女の子がたくさんいます";
                respuesta2 = "なぜ質問するのですか?";
                respuesta3 = "いいえ、見ていません";

                dialogo1 = "そうです、その通りです。彼女の名前はアナです。彼女は私の親友です。背が低く、黒い肌で、長い巻き毛があり、とてもきれいです";
                respuesta1x1 = "どうしたの?";
                dialogo1x1 = "彼女は行方不明の女性の 1 人で、経済的な問題を抱えていて、英語を話す中国人男性と仕事を見つけました...もう 1 か月が経ちました...似たような人を見かけたらお知らせください";
                final1x1 = "思い出してください、彼女の名前はアナです";
                respuesta1x2 = "彼女に会ったら連絡します";
                dialogo1x2 = "どうもありがとうございます。感謝しています。アナは経済的な問題を抱えていましたが、彼女は英語を話す中国人男性と仕事を見つけました...それから 1 か月が経ちました...似たような人を見かけたら教えてください";
                final1x2 = "何かわかったら、遠慮なく教えてください";
                respuesta1x3 = "いいえ、私はそのような人を見たことがありません";
                dialogo1x3 = "そうですか、うわー、それは悪いです... アナは経済的な問題を抱えていて、英語を話す中国人男性と仕事を得ました.1ヶ月が経ちました...似たような人を見かけたら教えてください. ";
                final1x3 = "ご迷惑をおかけして申し訳ありません。アナのような人を見かけたら教えてください";
                
                dialogo2 = "Ana は私の親友です。彼女は行方不明の女性の 1 人です。彼女は経済的な問題を抱えていました。彼女は英語を話す中国人男性と仕事を得ました...1 か月が経過しました...";
                respuesta2x1 = "英語を話した中国人男性は?";
                dialogo2x1 = "はい、彼は私たちに多くの詳細を教えてくれませんでした.私たちが知ったのは、イギリスのアクセントで英語を話している中国人の外見の男.. .";
                final2x1 = "その中国人男性は誰になる...";
                respuesta2x2 = "どのような仕事に就きましたか?";
                dialogo2x2 = "古い工場での清掃...彼女はとてもうまくやっているようでした。彼女はとても幸せでした。給料はとても高かったです。最初からすべてが疑わしいと思いました...";
                final2x2 = "何かわかったら、遠慮なく教えてください";
                respuesta2x3 = "なるほど、残念です";
                dialogo2x3 = "間違いなく、Ana は素晴らしい人です。彼女に何か悪いことが起こるに値するものではありません。私は毎日、彼女が無事であることを神に祈ります...";
                final2x3 = "思い出してください、彼女の名前はアナです";

                dialogo3 = "本当ですか? 彼女の名前は Ana で、彼女は私の親友です。彼女は約 1 か月前に彼女から姿を消しました。それ以来、彼女からの連絡はありません";
                respuesta3x1 = "どうやって消えたの?";
                dialogo3x1 = "アナは経済的な問題を抱えていました。彼女は古い工場で清掃の仕事に就き、夜勤をしていましたが、ある夜、彼女は戻ってこなかったのです...";
                final3x1 = "何かわかったら、遠慮なく教えてください";
                respuesta3x2 = "アナ、彼女の名前を覚えておきます";
                dialogo3x2 = "どうもありがとうございます。本当に感謝しています。何かわかりましたら、遠慮なく教えてください";
                final3x2 = "思い出してください、彼女の名前はアナです";
                respuesta3x3 = "なるほど、残念です";
                dialogo3x3 = "間違いなく、Ana は素晴らしい人です。彼女に何か悪いことが起こるに値するものではありません。私は毎日、彼女が無事であることを神に祈ります...";
                final3x3 = "思い出してください、彼女の名前はアナです";
                break;
            // Same field layout, with Korean texts.
            case 9: //KOREAN
                introduccion = "이봐, 너 슈퍼마켓에서 일하니? 혹시 긴 머리를 가진 젊은 흑인 소녀를 본 적이 없니?";

                respuesta1 = "이 도시에는 그런 여자가 많다";
                respuesta2 = "왜 물어보나요?";
                respuesta3 = "아니요, 본 적이 없습니다";

                dialogo1 = "글쎄, 네, 맞습니다. 그녀의 이름은 Ana이고 그녀는 제 가장 친한 친구입니다. 그녀는 키가 작고 검은 피부에 긴 곱슬머리에 매우 아름답습니다.";
                respuesta1x1 = "무슨 일이 있었나요?";
                dialogo1x1 = "그녀는 실종된 여성 중 한 명이며 재정적인 문제가 있었고 영어를 할 수 있는 중국인 남자와 일자리를 얻었습니다... 벌써 한 달이 지났습니다... 비슷한 사람이 있으면 알려주세요";
                final1x1 = "기억하세요, 그녀의 이름은 Ana입니다";
                respuesta1x2 = "그녀를 보면 알려줄게";
                dialogo1x2 = "대단히 감사합니다. 감사합니다. Ana는 재정적인 문제가 있었고 그녀는 영어를 할 수 있는 중국인 남자와 일자리를 얻었습니다... 이제 한 달이 지났습니다... 비슷한 사람이 있으면 알려주세요.";
                final1x2 = "뭔가를 알게 되면 주저하지 말고 말해줘";
                respuesta1x3 = "아니오, 그런 사람을 본 적이 없습니다.";
                dialogo1x3 = "정말?, 와우, 안됐군... Ana는 재정적인 문제가 있었고 영어를 할 줄 아는 중국인 남자와 일자리를 구했습니다... 이제 한 달이 지났습니다... 비슷한 사람이 있으면 알려주세요. ";
                final1x3 = "불편을 끼쳐드려 죄송합니다. 혹시 아나 같은 분이 보이면 말씀해주세요.";
                
                dialogo2 = "Ana는 나의 가장 친한 친구이고 그녀는 실종된 여성 중 한 명입니다. 그녀는 재정적인 문제가 있었고 그녀는 영어를 할 줄 아는 중국 남자와 일자리를 얻었습니다... 한 달이 지났습니다...";
                respuesta2x1 = "영어를 하는 중국인?";
                dialogo2x1 = "예, 그는 우리에게 많은 세부 사항을 알려주지 않았습니다. 우리는 단지 영국 억양으로 영어를 말하는 중국인 외모를 가진 남자를 발견했습니다... 경찰에 신고했지만 그들은 그가 누구인지조차 모릅니다.. .";
                final2x1 = "그 중국인은 누구일까요...";
                respuesta2x2 = "어떤 직업을 구하셨나요?";
                dialogo2x2 = "오래된 공장에서 청소... 그녀는 매우 잘하고 있는 것 같았습니다. 그녀는 매우 행복했습니다. 급여가 매우 높았습니다. 처음부터 모든 것이 의심스러웠던 것 같습니다...";
                final2x2 = "뭔가를 알게 되면 주저하지 말고 말해줘";
                respuesta2x3 = "그렇군요, 안타깝네요";
                dialogo2x3 = "의심할 여지 없이, 아나는 훌륭한 사람입니다. 그녀에게 나쁜 일이 생길 자격이 없습니다. 저는 매일 신에게 그녀의 안전을 찾도록 간구합니다...";
                final2x3 = "기억하세요, 그녀의 이름은 Ana입니다";

                dialogo3 = "정말요? 그녀의 이름은 Ana이고 그녀는 내 가장 친한 친구입니다. 그녀는 약 한 달 전에 그녀에게서 사라졌고 그 이후로 그녀의 소식을 듣지 못했습니다.";
                respuesta3x1 = "어떻게 사라졌나요?";
                dialogo3x1 = "Ana는 재정적인 문제가 있었습니다. 그녀는 오래된 공장에서 청소부로 일했고 밤에 일했고 어느 날 밤 그녀는 돌아오지 않았습니다...";
                final3x1 = "뭔가를 알게 되면 주저하지 말고 말해줘";
                respuesta3x2 = "Ana, 그녀의 이름을 기억하겠습니다";
                dialogo3x2 = "정말 감사합니다. 정말 감사합니다. 뭔가를 알게 되면 주저하지 말고 알려주세요.";
                final3x2 = "기억하세요, 그녀의 이름은 Ana입니다";
                respuesta3x3 = "그렇군요, 안타깝네요";
                dialogo3x3 = "의심할 여지 없이, 아나는 훌륭한 사람입니다. 그녀에게 나쁜 일이 생길 자격이 없습니다. 저는 매일 신에게 그녀의 안전을 구합니다...";
                final3x3 = "기억하세요, 그녀의 이름은 Ana입니다";
                break;
        }
    }
    #endregion

    /// <summary>
    /// Maps a line's character count to how long, in seconds, the buttons stay locked or the
    /// release waits. Under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // The four ranges meet at 29/30, 49/50 and 89/90 without gaps or overlap, so exactly one
        // branch sets cooldownTime; for example, a 75-character line falls only in the third
        // range.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        // For example, a 30-character line fails the first test and passes this one, giving 3 s.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        // For example, an 89-character line lands here with 4 s, while one more character moves it
        // to 5 s.
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        // There is no upper cap: a 400-character line still waits only 5 s.
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
