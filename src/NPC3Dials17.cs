/*
 * Runs one branching conversation with an NPC. A click while interaction is allowed stops the
 * NavMeshAgent, turns the player, camera, NPC body and head toward each other, and shows an
 * introduction with three answer buttons. Each first answer leads to three more, and each of the
 * nine second answers shows a final reply, schedules Liberar after a reading delay and marks the
 * conversation finished; after that, clicks only repeat a stored closing line. GenerateText fills
 * every string for the current language when an interaction starts, and SetCooldownTime turns a
 * line's length into the delay that gates the buttons and the release. The NPC's rotation and clip
 * are saved at the start and restored by Liberar, while the turns run as coroutines that ramp a
 * value each frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using TMPro;
using RootMotion.FinalIK;

/// <summary>
/// Needs an Animator on this same GameObject in every case. It also needs a NavMeshAgent, a
/// LookAtIK when animarCabeza is set, a child named Frente when animarCuerpo is set, and the spine
/// chain under mixamorig:Hips. The code finds these with GetComponent and transform.Find, so none
/// of them is optional for the features that use it.
/// </summary>
public class NPC3Dials17 : MonoBehaviour
{
    /// <summary>
    /// Read only by GenerateText. Its LangIndex selects one of the cases 0 to 9.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object. It supplies the crosshair states through ray, the GirarCuerpo and
    /// GirarCamara turn helpers, the Interactuando flag, the move and mouse components re-enabled
    /// by Liberar, the head transform the NPC looks at, and its own transform as the body-turn
    /// target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read. It is checked inside Interaction, both to start the conversation and
    /// to repeat the closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line of this NPC goes through NewDialog together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer-button controller. NuevasDecisiones loads three callbacks with three labels,
    /// DeshabilitarBotones and ActivarBotones gate them, and Limpiar runs at every leaf of the
    /// tree.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    //Animaciones
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start. StartInteraction reads its current clip even when animarCuerpo is off, so
    /// an Animator is required either way.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// puedeInteractuar gates every click. It is cleared when a conversation starts and set again
    /// two seconds after Liberar. interaccionFinalizada is only ever set to true in this class.
    /// Once set, clicks stop calling StartInteraction and only repeat finalDialogo, so the tree
    /// runs once per instance.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada;
    /// <summary>
    /// animarCuerpo enables the body turn, the Idle1 clip, the talk animations and the rotation and
    /// clip restore. animarCabeza enables the head aim and its fade-out.
    /// </summary>
    public bool animarCuerpo, animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved in StartInteraction before the body turn starts, then handed to RegresarRotacion by
    /// Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on layer 0 when the conversation starts. Liberar passes it to
    /// Animator.Play, which expects a state name, so this restore only works if a state carries the
    /// same name as the clip.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Null until one of the nine leaf methods copies its matching final string here. From then on,
    /// every click in Interaction shows it again.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds of reading time for the line just shown. SetCooldownTime writes it and the Invoke
    /// calls right after read it, so each step must call SetCooldownTime before scheduling
    /// anything.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Texts for the whole tree, filled by GenerateText. respuestaN labels the Nth first answer and
    /// dialogoN is the reply to it. respuestaNxM and dialogoNxM are the Mth second answer and its
    /// reply under branch N. finalNxM becomes finalDialogo when that leaf is reached.
    /// </summary>
    string
        introduccion,
        respuesta1,
        respuesta2,
        respuesta3,
        dialogo1,
        respuesta1x1,
        respuesta1x2,
        respuesta1x3,
        dialogo1x1,
        final1x1,
        dialogo1x2,
        final1x2,
        dialogo1x3,
        final1x3,
        dialogo2,
        respuesta2x1,
        respuesta2x2,
        respuesta2x3,
        dialogo2x1,
        final2x1,
        dialogo2x2,
        final2x2,
        dialogo2x3,
        final2x3,
        dialogo3,
        respuesta3x1,
        respuesta3x2,
        respuesta3x3,
        dialogo3x1,
        final3x1,
        dialogo3x2,
        final3x2,
        dialogo3x3,
        final3x3;


    // Start is called before the first frame update
    void Start()
    {
        // If LookAtIK is absent, GetComponent returns null here and only the head coroutines would
        // touch it.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles the player pointing at this NPC. While interaction is allowed, it shows the red
    /// crosshair and a single click either starts the tree or, once the tree is finished, repeats
    /// the closing line. During a conversation puedeInteractuar is false, so the else branch shows
    /// the no-interaction crosshair and clicks do nothing.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                // clickOnce is checked rather than a held button, so one press triggers one start
                // or one repeat.
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // Repeats the stored closing line only. Buttons, cursor, rotation and
                    // animation are left alone, and no talk animation plays.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Opens the conversation, and the order of steps matters. The agent is halted first so it no
    /// longer moves the NPC during the turns. The rotation and clip are saved before any turn
    /// coroutine or Play call can change them. puedeInteractuar is cleared before Introduccion so
    /// that later clicks fall into Interaction's else branch.
    /// </summary>
    public void StartInteraction()
    {
        //Parar movimiento
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        // Liberar later resets only isStopped; this velocity value is not restored there.
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        //Giros
        master.Interactuando = true;
        // The cursor is freed and shown so the answer buttons can be clicked; Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Hard-coded bone path. If any name in it differs, Find returns null and that null is
        // passed to both master turn helpers.
        Transform columna = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player body and the camera both aim at the NPC's upper spine, using the same 2f
        // argument the NPC's own turns use.
        master.GirarCuerpo(columna, 2f);
        master.GirarCamara(columna, 2f);

        //Tomamos valor original rotacion
        originalRotation = this.gameObject.transform.rotation;

        //Tomamos animacion original
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads only the first entry of layer 0's clip info, so a clip must be playing on that
        // layer when the interaction starts.
        originalAnimation = clipInfo[0].clip.name;

        // The body coroutine aims at the player's root position, which GirarCuerpo flattens to the
        // NPC's height. Idle1 replaces the current clip for the length of the conversation.
        if (animarCuerpo == true)
        {
            // StartCoroutine runs GirarCuerpo up to its first yield at once. Because of that,
            // originalRotation has to be captured above this line.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            // The head aims at master.cabezaTalvator, not the player root, so the gaze meets the
            // player's head.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;
        // Introduccion calls GenerateText, so a language change made before this click takes
        // effect in this conversation.
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. It builds the texts for the current language, shows the introduction and
    /// loads the three first answers. The buttons are disabled and ActivarBotones is invoked on the
    /// decisions component after cooldownTime, so no answer can be picked before the reading time
    /// ends. For example, a 95-character introduction gives cooldownTime 5, and the buttons unlock
    /// five seconds later.
    /// </summary>
    public void Introduccion()
    {
        // Must run before any text is used, since all string fields are null until it has run
        // once.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Sets the shared cooldownTime that the Invoke two lines below reads.
        SetCooldownTime(introduccion);
        // The three callbacks are passed in the same order as their three labels: Dialogo1 with
        // respuesta1, and so on.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Disabling comes after loading the new decisions, so the freshly loaded buttons start out
        // locked.
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke finds the method by its name at run time. Renaming ActivarBotones
        // on the decisions class is therefore not caught by the compiler.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    #region Respuestas Introduccion
    /// <summary>
    /// Second level of branch 1. It follows Introduccion's order of show, cooldown, load, disable
    /// and delayed enable, but loads the three answers under the first choice.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf 1x1. It shows the reply, clears the buttons and schedules Liberar after the reading
    /// time, so the player stays in the conversation until the line has had its time.
    /// interaccionFinalizada is set at once, but clicks stay ignored until PuedeInteractuar runs
    /// two seconds after Liberar. With a 4-second cooldown, the closing line becomes clickable
    /// about six seconds after this call.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke on this component finds Liberar by name, the same way PuedeInteractuar and
        // ResetAnimacion are found below.
        this.Invoke("Liberar", cooldownTime);
        // Disabling after Limpiar leaves no active button while the final reply is shown.
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Stored in the language active now. Within this class, GenerateText only runs through
        // StartInteraction, which Interaction no longer calls once interaccionFinalizada is true,
        // so a later language change does not alter this line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 1x2. Same steps as Dialogo1x1, with the reply and final string of the second answer
    /// under branch 1.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 1x3. Unlike the other eight leaves, it starts no talk animation; otherwise it does the
    /// same steps.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Second level of branch 2. Same order of steps as Introduccion, loading the three answers
    /// under the second first choice.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf 2x1. It shows its reply, schedules Liberar after the cooldown, plays a talk variant
    /// when animarCuerpo is set, and stores final2x1 as the closing line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 2x2. Same steps as Dialogo2x1, with the texts of the 2x2 leaf.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 2x3. Same steps as Dialogo2x1, with the texts of the 2x3 leaf.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Second level of branch 3. Same order of steps as Introduccion, loading the three answers
    /// under the third first choice.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf 3x1. It shows its reply, schedules Liberar after the cooldown, plays a talk variant
    /// when animarCuerpo is set, and stores final3x1 as the closing line.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 3x2. Same steps as Dialogo3x1, with the texts of the 3x2 leaf.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf 3x3. Same steps as Dialogo3x1, with the texts of the 3x3 leaf.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }
    #endregion

    /// <summary>
    /// Ends the conversation and undoes StartInteraction in turn. It clears Interactuando, hides
    /// and locks the cursor, re-enables movement and mouse look, restores the saved rotation and
    /// clip, fades out the head aim and resumes the agent. puedeInteractuar comes back only two
    /// seconds later through PuedeInteractuar, so for that time Interaction treats the NPC as not
    /// interactable.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // These two flags are set back to true here, and nothing in this class sets them to false.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // RegresarRotacion takes about two seconds (see that method). Meanwhile, Play switches
            // to the saved state immediately.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            // Starts the fade from whatever weight GirarCabeza reached, normally just under 1.
            StartCoroutine(LiberarCabeza());
        }
        // Invoked by name, like Liberar itself, so a rename of PuedeInteractuar is only noticed at
        // run time.
        Invoke("PuedeInteractuar", 2f);
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Runs two seconds after Liberar. Since interaccionFinalizada is already true by then, the
    /// clicks it re-enables go to the closing-line branch of Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk variant. Each case writes the chosen value to the Talk parameter and
    /// schedules ResetAnimacion 1.5 seconds later. The shortest cooldown is 2 seconds and the
    /// buttons stay disabled until it ends, so the reset from one step fires before the next step
    /// can write a new value.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so selector is 1 to 6 and
        // always matches one of the six cases.
        int selector = Random.Range(1, 7);
        switch (selector)
        {
            case 1:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 2:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 3:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 4:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 5:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 6:
                {
                    anim.SetInteger("Talk", selector);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
        }
    }
    /// <summary>
    /// Writes 0, a value outside the 1 to 6 that HablarAnimacion sets, 1.5 seconds after each talk
    /// value.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the head aim out. The weight drops by twice the frame time per frame, so from 1 it
    /// falls below the 0.0001 threshold in about half a second, around 30 frames at 60 fps. The
    /// solver target set by GirarCabeza is left unchanged.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the NPC toward a point on its own height over about 1/tiempo seconds. frente is copied
    /// once as a Vector3 from the Frente child, so the start point stays fixed while the NPC
    /// rotates. Each frame, the NPC looks at a point slid from frente toward the target by
    /// temporizador. With tiempo 2 at 60 fps, temporizador grows by about 0.033 per frame, so the
    /// loop ends after roughly 30 frames. The last LookAt uses a value a little below 0.9999, so
    /// the final facing is very close to, but not exactly on, the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float temporizador = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // Replacing the target's y with the NPC's own y makes the end point level with the NPC, so
        // the final LookAt adds no up or down tilt.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (temporizador < 0.9999f)
        {
            // At temporizador 0, the look point is frente itself, so the first frame only faces
            // the NPC's own front point.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, temporizador));
            temporizador += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at the given transform and raises the solver weight from 0, taking about
    /// 1/tiempo seconds, or half a second with tiempo 2. When the loop ends, the weight stays at
    /// its last value below 0.9999, and LiberarCabeza lowers it from there.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float temporizador = 0;
        lookik.solver.target = direccion;
        while (temporizador < 0.9999f)
        {
            // The weight is written before temporizador grows, so the first frame applies weight
            // 0.
            lookik.solver.IKPositionWeight = temporizador;
            temporizador += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases back to the saved rotation. Each frame lerps from the current rotation toward rot by
    /// temporizador, which grows by half the frame time, so the loop lasts about two seconds.
    /// Because each step starts from the rotation already moved and the factor keeps rising, the
    /// turn starts slowly and closes most of the remaining gap in the last frames, when the factor
    /// nears 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float temporizador = 0;
        while (temporizador < 0.9999f)
        {
            // At temporizador 0 this line leaves the rotation unchanged, so the first frame does
            // not move the NPC.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, temporizador);
            temporizador += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Fills every dialog string field for lang.LangIndex. Each of the cases 0 to 9 assigns all of
    /// the fields, so a supported index never leaves a line from another language behind. Any other
    /// index matches no case and leaves the fields as they were, which before the first run means
    /// null; SetCooldownTime would then throw on the null introduction.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            //Español
            case 0:
                {
                    introduccion = "Mi novio se la pasa todo el dia en casa viendo animes y jugando videojuegos, no se que hacer con el ya...";

                    // These labels go to the first set of buttons, and the button labeled with
                    // respuestaN calls DialogoN.
                    respuesta1 = "¿Viendo animes y jugando videojuegos?";
                    respuesta2 = "Tienes que ser paciente con el";
                    respuesta3 = "Deberias de dejarlo";

                    // Shown by Dialogo1. At well over 89 characters it gets the 5-second cooldown
                    // before the branch 1 answers unlock.
                    dialogo1 = "Asi es, ¿Puedes creerlo? Solo se despega del televisor cuando va al baño o quiere comer algo, todo el dia hablando sobre cual personaje es mas bonita, solo son personajes ficticios";

                    // Each leaf is a group of three: the button label, the reply shown by
                    // DialogoNxM, and the final string that becomes finalDialogo.
                    respuesta1x1 = "Tienes un gran problema";
                    dialogo1x1 = "Ni que lo digas, todavia no me he decidido, voy a preguntarle a mis amigas y pensarlo bien, probablemente lo deje...";
                    final1x1 = "Mi novio es un inutil";

                    respuesta1x2 = "Deberias de entenderlo";
                    dialogo1x2 = "El aveces quiere que juegue con el o vea animes con el pero simplemente no me llama la atencion, ah, estoy en una situacion dificil...";
                    final1x2 = "Intentare ser mas comprensiva con el";

                    respuesta1x3 = "Deberias de dejarlo";
                    dialogo1x3 = "Absolutamente, lo he pensado mucho pero he estado indecisa, pero tienes razon, esta relacion no puede seguir asi...";
                    final1x3 = "Voy a prepararme para romper con mi novio";

                    dialogo2 = "¿Tu crees? El aveces quiere que juegue con el o vea animes con el pero simplemente no me llama la atencion, ah, estoy en una situacion dificil...";

                    respuesta2x1 = "Claro, parece un buen chico";
                    dialogo2x1 = "Bueno, supongo que tienes un buen punto, es el buen chico enserio, nunca me ha hecho daño y siempre es comprensivo conmigo, creo que sere paciente con el...";
                    final2x1 = "Intentare ser mas comprensiva con el";

                    respuesta2x2 = "Tienen que hablar muchas cosas ustedes...";
                    dialogo2x2 = "Sin duda... Cuando llegue a casa tendremos una charla, deseame suerte, le voy a explicar muy bien como me siento...";
                    final2x2 = "Gracias por tus consejos";

                    respuesta2x3 = "No, es mejor que lo dejes";
                    // This reply and its final string repeat the 1x3 leaf word for word, but as
                    // separate literals; editing one leaf leaves the other unchanged.
                    dialogo2x3 = "Absolutamente, lo he pensado mucho pero he estado indecisa, pero tienes razon, esta relacion no puede seguir asi...";
                    final2x3 = "Voy a prepararme para romper con mi novio";

                    dialogo3 = "Ahora que lo mencionas, tienes razon, lo he pensado mucho pero he estado indecisa, pero tienes razon, esta relacion no puede seguir asi...";

                    respuesta3x1 = "Se buena con el";
                    dialogo3x1 = "Voy a hacer un esfuerzo, pero no prometo nada... La verdad estoy muy cansada y frustrada por todo...";
                    final3x1 = "Muchas gracias, nos vemos luego";

                    respuesta3x2 = "Trata de que nadie salga herido";
                    dialogo3x2 = "Claro, tienes razon, eso es lo mas importante, bueno, ire a casa a hablar con el entonces";
                    final3x2 = "Muchas gracias, nos vemos luego";

                    respuesta3x3 = "Adelante, su relacion no puede seguir";
                    // This reply and its final string repeat the 1x1 leaf as separate literals, so
                    // 1x1 and 3x3 end the same way only while both copies match.
                    dialogo3x3 = "Ni que lo digas, todavia no me he decidido, voy a preguntarle a mis amigas y pensarlo bien, probablemente lo deje...";
                    final3x3 = "Mi novio es un inutil";
                    break;
                }
            //Ingles
            case 1:
                {
                    introduccion = "My boyfriend spends all day at home watching anime and playing videogames, I don't know what to do with him now...";

                    respuesta1 = "Watching anime and playing video games?";
                    respuesta2 = "You have to be patient with him";
                    respuesta3 = "You should quit";

                    // This reply is far past 89 characters, so it unlocks the branch 1 answers
                    // after 5 seconds, like its Spanish counterpart.
                    dialogo1 = "That's right, can you believe it? he only detaches himself from the TV when he goes to the bathroom or wants to eat something, all day talking about which character she is prettier, they're just fictional characters";

                    respuesta1x1 = "You have a big problem";
                    dialogo1x1 = "Not to mention it, I haven't made up my mind yet, I'm going to ask my friends and think about it, I'll probably give it up...";
                    final1x1 = "My boyfriend is useless";

                    respuesta1x2 = "You should understand";
                    dialogo1x2 = "Sometimes he wants me to play with him or watch anime with him but it just doesn't appeal to me, ah, I'm in a difficult situation...";
                    final1x2 = "I'll try to be more understanding with him";

                    respuesta1x3 = "You should quit";
                    dialogo1x3 = "Absolutely, I've thought about it a lot but I've been undecided, but you're right, this relationship can't go on like this...";
                    final1x3 = "I'm going to prepare to break up with my boyfriend";

                    dialogo2 = "Do you think so? Sometimes he wants me to play with him or watch anime with him but it just doesn't appeal to me, ah, I'm in a difficult situation...";

                    respuesta2x1 = "Sure, he seems like a nice guy";
                    dialogo2x1 = "Well, I guess you have a good point, he's the really good guy, he's never hurt me and he's always understanding with me, I guess I'll be patient with him...";
                    final2x1 = "I'll try to be more understanding with him";

                    respuesta2x2 = "You have to talk about a lot of things...";
                    dialogo2x2 = "Without a doubt... When I get home we'll have a chat, wish me luck, I'm going to explain very well how I feel...";
                    final2x2 = "Thanks for your advice";

                    respuesta2x3 = "No, you better leave it";
                    dialogo2x3 = "Absolutely, I've thought about it a lot but I've been undecided, but you're right, this relationship can't go on like this...";
                    final2x3 = "I'm going to prepare to break up with my boyfriend";

                    dialogo3 = "Now that you mention it, you're right, I've thought about it a lot but I've been undecided, but you're right, this relationship can't go on like this...";

                    respuesta3x1 = "Be nice to him";
                    dialogo3x1 = "I'm going to make an effort, but I don't promise anything... I'm really tired and frustrated by everything...";
                    final3x1 = "Thank you very much, see you later";

                    respuesta3x2 = "Try so no one gets hurt";
                    dialogo3x2 = "Of course, you're right, that's the most important thing, well, I'll go home to talk to him then";
                    final3x2 = "Thank you very much, see you later";

                    respuesta3x3 = "Go ahead, his relationship can't go on";
                    dialogo3x3 = "Not to mention it, I haven't made up my mind yet, I'm going to ask my friends and think about it, I'll probably give it up...";
                    final3x3 = "My boyfriend is useless";
                    break;
                }
            //Portugues
            case 2:
                {
                    introduccion = "Meu namorado passa o dia todo em casa assistindo anime e jogando videogame, não sei o que fazer com ele agora...";

                    respuesta1 = "Assistindo anime e jogando videogame?";
                    respuesta2 = "Você tem que ser paciente com ele";
                    respuesta3 = "Você deve sair";

                    // Like the other Latin-script versions of dialogo1, this line is long enough
                    // to reach the 5-second band.
                    dialogo1 = "Isso mesmo, dá pra acreditar? Ele só sai da TV quando vai ao banheiro ou quer comer alguma coisa, o dia todo falando qual personagem é mais bonito, são apenas personagens fictícios";

                    respuesta1x1 = "Você tem um grande problema";
                    dialogo1x1 = "Sem falar nisso, ainda não me decidi, vou perguntar aos meus amigos e pensar sobre isso, provavelmente vou desistir...";
                    final1x1 = "Meu namorado é inútil";

                    respuesta1x2 = "Você deve entender";
                    dialogo1x2 = "Às vezes ele quer que eu brinque com ele ou assista anime com ele mas simplesmente não me atrai, ah, estou em uma situação difícil...";
                    final1x2 = "Vou tentar ser mais compreensivo com ele";

                    respuesta1x3 = "Você deve sair";
                    dialogo1x3 = "Com certeza, já pensei muito nisso mas ando indeciso, mas você tem razão, esse relacionamento não pode continuar assim...";
                    final1x3 = "Vou me preparar para terminar com meu namorado";

                    dialogo2 = "Você acha? Às vezes ele quer que eu brinque com ele ou assista anime com ele, mas simplesmente não me atrai, ah, estou em uma situação difícil...";

                    respuesta2x1 = "Claro, ele parece ser um cara legal";
                    dialogo2x1 = "Bem, acho que você tem razão, ele é um cara muito bom, nunca me machucou e sempre é compreensivo comigo, acho que vou ser paciente com ele...";
                    final2x1 = "Vou tentar ser mais compreensivo com ele";

                    respuesta2x2 = "Você tem que falar sobre um monte de coisas...";
                    dialogo2x2 = "Sem dúvida... Quando eu chegar em casa vamos bater um papo, me desejem sorte, vou explicar muito bem como me sinto...";
                    final2x2 = "Obrigado pelo seu conselho";

                    respuesta2x3 = "Não, é melhor deixar";
                    dialogo2x3 = "Com certeza, já pensei muito nisso mas estou indecisa, mas você tem razão, esse relacionamento não pode continuar assim...";
                    final2x3 = "Vou me preparar para terminar com meu namorado";

                    dialogo3 = "Agora que você mencionou, você está certo, eu pensei muito sobre isso, mas estou indeciso, mas você está certo, esse relacionamento não pode continuar assim...";

                    respuesta3x1 = "Seja legal com ele";
                    dialogo3x1 = "Vou me esforçar, mas não prometo nada... Estou muito cansado e frustrado com tudo...";
                    final3x1 = "Muito obrigado, até logo";

                    respuesta3x2 = "Tente para ninguém se machucar";
                    dialogo3x2 = "Claro, você está certo, isso é o mais importante, bom, vou para casa falar com ele então";
                    final3x2 = "Muito obrigado, até logo";

                    respuesta3x3 = "Vá em frente, seu relacionamento não pode continuar";
                    dialogo3x3 = "Sem falar nisso, ainda não me decidi, vou perguntar aos meus amigos e pensar sobre isso, provavelmente vou desistir...";
                    final3x3 = "Meu namorado é inútil";
                    break;
                }
            //Italiano
            case 3:
                {
                    introduccion = "Il mio ragazzo passa tutto il giorno a casa a guardare anime e giocare ai videogiochi, non so cosa fare con lui adesso...";

                    respuesta1 = "Guardi anime e giochi ai videogiochi?";
                    respuesta2 = "Devi essere paziente con lui";
                    respuesta3 = "Dovresti smettere";

                    dialogo1 = "Esatto, ci credete? si stacca dalla tv solo quando va in bagno o vuole mangiare qualcosa, tutto il giorno a parlare di quale personaggio sia più carino, sono solo personaggi di fantasia";

                    respuesta1x1 = "Hai un grosso problema";
                    dialogo1x1 = "Per non parlare, non ho ancora deciso, vado a chiedere ai miei amici e ci penso, probabilmente ci rinuncio...";
                    final1x1 = "Il mio ragazzo è inutile";

                    respuesta1x2 = "Dovresti capire";
                    dialogo1x2 = "A volte vuole che giochi con lui o guardi un anime con lui ma non mi piace, ah, sono in una situazione difficile...";
                    final1x2 = "Cercherò di essere più comprensivo con lui";

                    respuesta1x3 = "Dovresti uscire";
                    dialogo1x3 = "Assolutamente, ci ho pensato molto ma sono stato indeciso, ma hai ragione, questo rapporto non può continuare così...";
                    final1x3 = "Mi preparo a rompere con il mio ragazzo";

                    dialogo2 = "Pensi così? A volte vuole che giochi con lui o guardi un anime con lui ma non mi piace, ah, sono in una situazione difficile...";

                    respuesta2x1 = "Certo, sembra un bravo ragazzo";
                    dialogo2x1 = "Beh, immagino che tu abbia ragione, lui è davvero un bravo ragazzo, non mi ha mai fatto del male ed è sempre comprensivo con me, immagino che sarò paziente con lui...";
                    final2x1 = "Cercherò di essere più comprensivo con lui";

                    respuesta2x2 = "Devi parlare di molte cose...";
                    dialogo2x2 = "Senza dubbio... Quando torno a casa facciamo due chiacchiere, augurami buona fortuna, ti spiego molto bene come mi sento...";
                    final2x2 = "Grazie per il tuo consiglio";

                    respuesta2x3 = "No, meglio lasciarlo";
                    dialogo2x3 = "Assolutamente, ci ho pensato molto ma sono stato indeciso, ma hai ragione, questo rapporto non può continuare così...";
                    final2x3 = "Mi preparo a rompere con il mio ragazzo";

                    dialogo3 = "Ora che me lo dici hai ragione, ci ho pensato tanto ma sono stato indeciso, ma hai ragione tu, questo rapporto non può continuare così...";

                    respuesta3x1 = "Sii gentile con lui";
                    dialogo3x1 = "Farò uno sforzo, ma non prometto nulla... sono davvero stanco e frustrato da tutto...";
                    final3x1 = "Grazie mille, a dopo";

                    respuesta3x2 = "Prova che nessuno si faccia male";
                    dialogo3x2 = "Certo, hai ragione, questa è la cosa più importante, allora vado a casa a parlargli";
                    final3x2 = "Grazie mille, a dopo";

                    respuesta3x3 = "Vai avanti, la sua relazione non può andare avanti";
                    dialogo3x3 = "Per non parlare, non ho ancora deciso, vado a chiedere ai miei amici e ci penso, probabilmente ci rinuncio...";
                    final3x3 = "Il mio ragazzo è inutile";
                    break;
                }
            //Frances 
            case 4:
                {
                    introduccion = "Mon copain passe toute la journée à la maison à regarder des anime et à jouer à des jeux vidéo, je ne sais pas quoi faire de lui maintenant...";

                    respuesta1 = "Regarder des anime et jouer à des jeux vidéo\u00A0?";
                    respuesta2 = "Vous devez être patient avec lui";
                    respuesta3 = "Vous devriez arrêter";

                    // The same no-break space before the question mark as in respuesta1 of this
                    // case.
                    dialogo1 = "C'est vrai, tu peux le croire\u00A0? il ne se détache de la télé que lorsqu'il va aux toilettes ou veut manger quelque chose, parlant toute la journée du personnage qu'elle est la plus jolie, ce ne sont que des personnages fictifs";

                    respuesta1x1 = "Vous avez un gros problème";
                    dialogo1x1 = "Pour ne rien dire, je n'ai pas encore pris ma décision, je vais demander à mes amis et réfléchir, je vais probablement abandonner...";
                    final1x1 = "Mon copain est inutile";

                    respuesta1x2 = "Vous devriez comprendre";
                    dialogo1x2 = "Parfois, il veut que je joue avec lui ou que je regarde un anime avec lui, mais ça ne me plaît pas, ah, je suis dans une situation difficile...";
                    final1x2 = "Je vais essayer d'être plus compréhensif avec lui";

                    respuesta1x3 = "Vous devriez arrêter";
                    dialogo1x3 = "Absolument, j'y ai beaucoup réfléchi mais j'étais indécis, mais tu as raison, cette relation ne peut pas continuer comme ça...";
                    final1x3 = "Je vais me préparer à rompre avec mon copain";

                    dialogo2 = "Tu crois? Parfois, il veut que je joue avec lui ou que je regarde un anime avec lui mais ça ne me plaît pas, ah, je suis dans une situation difficile...";

                    respuesta2x1 = "Bien sûr, il a l'air d'être un gars sympa";
                    dialogo2x1 = "Eh bien, je suppose que tu as raison, c'est vraiment un bon gars, il ne m'a jamais fait de mal et il est toujours compréhensif avec moi, je suppose que je serai patient avec lui...";
                    final2x1 = "Je vais essayer d'être plus compréhensif avec lui";

                    respuesta2x2 = "Vous devez parler de beaucoup de choses...";
                    dialogo2x2 = "Sans aucun doute... Quand je rentrerai à la maison, nous discuterons, souhaitez-moi bonne chance, je vais très bien vous expliquer ce que je ressens...";
                    final2x2 = "Merci pour vos conseils";

                    respuesta2x3 = "Non, tu ferais mieux de laisser tomber";
                    dialogo2x3 = "Absolument, j'y ai beaucoup réfléchi mais j'étais indécis, mais tu as raison, cette relation ne peut pas continuer comme ça...";
                    final2x3 = "Je vais me préparer à rompre avec mon copain";

                    dialogo3 = "Maintenant que tu en parles, tu as raison, j'y ai beaucoup réfléchi mais j'étais indécis, mais tu as raison, cette relation ne peut pas continuer comme ça...";

                    respuesta3x1 = "Soyez gentil avec lui";
                    dialogo3x1 = "Je vais faire un effort, mais je ne promets rien... Je suis vraiment fatigué et frustré par tout...";
                    final3x1 = "Merci beaucoup, à plus tard";

                    respuesta3x2 = "Essayez pour que personne ne soit blessé";
                    dialogo3x2 = "Bien sûr, tu as raison, c'est le plus important, eh bien, je vais rentrer chez lui pour lui parler alors";
                    final3x2 = "Merci beaucoup, à plus tard";

                    respuesta3x3 = "Allez-y, sa relation ne peut plus durer";
                    dialogo3x3 = "Pour ne rien dire, je n'ai pas encore pris ma décision, je vais demander à mes amis et réfléchir, je vais probablement abandonner...";
                    final3x3 = "Mon copain est inutile";
                    break;
                }
            //Aleman
            case 5:
                {
                    introduccion = "Mein Freund verbringt den ganzen Tag zu Hause damit, Animes zu schauen und Videospiele zu spielen, ich weiß nicht, was ich jetzt mit ihm machen soll...";

                    respuesta1 = "Anime anschauen und Videospiele spielen?";
                    respuesta2 = "Du musst geduldig mit ihm sein";
                    respuesta3 = "Du solltest aufhören";

                    dialogo1 = "Stimmt, kannst du das glauben? Er löst sich nur vom Fernseher, wenn er auf die Toilette geht oder etwas essen will, redet den ganzen Tag darüber, welche Figur sie hübscher findet, das sind nur fiktive Charaktere";

                    respuesta1x1 = "Sie haben ein großes Problem";
                    dialogo1x1 = "Ganz zu schweigen davon, ich habe mich noch nicht entschieden, ich werde meine Freunde fragen und darüber nachdenken, ich werde es wahrscheinlich aufgeben...";
                    final1x1 = "Mein Freund ist nutzlos";

                    respuesta1x2 = "Du solltest verstehen";
                    dialogo1x2 = "Manchmal möchte er, dass ich mit ihm spiele oder Anime mit ihm schaue, aber es sagt mir einfach nicht zu, ah, ich bin in einer schwierigen Situation...";
                    final1x2 = "Ich werde versuchen, verständnisvoller mit ihm umzugehen";

                    respuesta1x3 = "Du solltest aufhören";
                    dialogo1x3 = "Absolut, ich habe viel darüber nachgedacht, aber ich war unentschlossen, aber du hast recht, diese Beziehung kann so nicht weitergehen...";
                    final1x3 = "Ich bereite mich darauf vor, mit meinem Freund Schluss zu machen";

                    dialogo2 = "Glaubst du? Manchmal möchte er, dass ich mit ihm spiele oder Animes mit ihm schaue, aber es sagt mir einfach nicht zu, ah, ich bin in einer schwierigen Situation...";

                    respuesta2x1 = "Sicher, er scheint ein netter Kerl zu sein";
                    dialogo2x1 = "Nun, ich denke, Sie haben einen guten Punkt, er ist der wirklich gute Typ, er hat mich nie verletzt und er ist immer verständnisvoll mit mir, ich denke, ich werde geduldig mit ihm sein ...";
                    final2x1 = "Ich werde versuchen, verständnisvoller mit ihm umzugehen";

                    respuesta2x2 = "Man muss über viele Dinge reden...";
                    dialogo2x2 = "Ohne Zweifel... Wenn ich nach Hause komme, werden wir uns unterhalten, wünscht mir Glück, ich werde sehr gut erklären, wie ich mich fühle...";
                    final2x2 = "Danke für Ihren Rat";

                    respuesta2x3 = "Nein, lass es besser";
                    dialogo2x3 = "Absolut, ich habe viel darüber nachgedacht, aber ich war unentschlossen, aber du hast recht, diese Beziehung kann so nicht weitergehen...";
                    final2x3 = "Ich bereite mich darauf vor, mit meinem Freund Schluss zu machen";

                    dialogo3 = "Jetzt wo du es sagst, du hast Recht, ich habe viel darüber nachgedacht, aber ich war unentschlossen, aber du hast recht, diese Beziehung kann so nicht weitergehen...";

                    respuesta3x1 = "Sei nett zu ihm";
                    dialogo3x1 = "Ich werde mich anstrengen, aber ich verspreche nichts... Ich bin wirklich müde und frustriert von allem...";
                    final3x1 = "Vielen Dank, bis später";

                    respuesta3x2 = "Versuchen Sie es, damit niemand verletzt wird";
                    dialogo3x2 = "Du hast natürlich recht, das ist das Wichtigste, naja, dann gehe ich nach Hause und rede mit ihm";
                    final3x2 = "Vielen Dank, bis später";

                    respuesta3x3 = "Mach weiter, seine Beziehung kann nicht weitergehen";
                    dialogo3x3 = "Ganz zu schweigen davon, ich habe mich noch nicht entschieden, ich werde meine Freunde fragen und darüber nachdenken, ich werde es wahrscheinlich aufgeben...";
                    final3x3 = "Mein Freund ist nutzlos";
                    break;
                }
            //Ruso
            case 6:
                {
                    // Cyrillic letters are one UTF-16 code unit each, so SetCooldownTime measures
                    // these lines the same way as the Latin-script cases.
                    introduccion = "Мой парень целыми днями сидит дома, смотрит аниме и играет в видеоигры, я не знаю, что с ним теперь делать...";

                    respuesta1 = "Смотрите аниме и играете в видеоигры?";
                    respuesta2 = "Вы должны быть терпеливы с ним";
                    respuesta3 = "Вы должны выйти";

                    dialogo1 = "Правильно, ты можешь в это поверить? Он отрывается от телевизора только когда идет в ванную или хочет чего-нибудь поесть, целыми днями говорит о том, какой персонаж она красивее, это просто выдуманные персонажи";

                    respuesta1x1 = "У вас большая проблема";
                    dialogo1x1 = "Не говоря уже об этом, я еще не решил, я спрошу своих друзей и подумаю, я, наверное, откажусь...";
                    final1x1 = "Мой парень бесполезен";

                    respuesta1x2 = "Вы должны понять";
                    dialogo1x2 = "Иногда он хочет, чтобы я поиграл с ним или посмотрел с ним аниме, но мне это просто не нравится, ах, я в сложной ситуации...";
                    final1x2 = "Я постараюсь быть с ним более понимающим";

                    respuesta1x3 = "Вы должны выйти";
                    dialogo1x3 = "Конечно, я много думал об этом, но еще не решил, но вы правы, эти отношения не могут продолжаться так...";
                    final1x3 = "Я собираюсь расстаться со своим парнем";

                    dialogo2 = "Ты так думаешь? Иногда он хочет, чтобы я поиграла с ним или посмотрела с ним аниме, но меня это просто не привлекает, ах, я в сложной ситуации...";

                    respuesta2x1 = "Конечно, он кажется хорошим парнем";
                    dialogo2x1 = "Ну, я думаю, вы правы, он действительно хороший парень, он никогда не делал мне больно и всегда меня понимает, я думаю, я буду терпелив с ним...";
                    final2x1 = "Я постараюсь быть с ним более понимающим";

                    respuesta2x2 = "Тебе нужно о многом поговорить...";
                    dialogo2x2 = "Без сомнения... Когда я вернусь домой, мы поговорим, пожелайте мне удачи, я очень хорошо объясню, что я чувствую...";
                    final2x2 = "Спасибо за совет";

                    respuesta2x3 = "Нет, лучше оставить";
                    dialogo2x3 = "Конечно, я много думал об этом, но еще не решил, но вы правы, эти отношения не могут продолжаться так...";
                    final2x3 = "Я собираюсь расстаться со своим парнем";

                    dialogo3 = "Теперь, когда вы упомянули об этом, вы правы, я много думал об этом, но не решил, но вы правы, эти отношения не могут продолжаться так...";

                    respuesta3x1 = "Будьте с ним добры";
                    dialogo3x1 = "Я постараюсь, но ничего не обещаю... Я очень устал и расстроен всем...";
                    final3x1 = "Большое спасибо, увидимся позже";

                    respuesta3x2 = "Постарайтесь, чтобы никто не пострадал";
                    dialogo3x2 = "Конечно, ты прав, это самое главное, ну я тогда пойду домой поговорю с ним";
                    final3x2 = "Большое спасибо, увидимся позже";

                    respuesta3x3 = "Давай, его отношения не могут продолжаться";
                    dialogo3x3 = "Не говоря уже об этом, я еще не решил, я спрошу своих друзей и подумаю, я, наверное, откажусь...";
                    final3x3 = "Мой парень бесполезен";
                    break;
                }
            //Chino Simple
            case 7:
                {
                    // Each Chinese character is one UTF-16 code unit, so these lines usually have
                    // far fewer units than the same sentence in the Latin-script cases and fall
                    // into lower cooldown bands.
                    introduccion = "我男朋友整天在家看动漫打游戏，我现在都不知道拿他怎么办...";

                    respuesta1 = "看动漫玩电子游戏？";
                    respuesta2 = "你必须对他有耐心";
                    respuesta3 = "你应该退出";

                    dialogo1 = "对啊，你信不信？他只有上厕所或者想吃东西的时候才从电视上抽身出来，整天说她哪个角色更漂亮，都是虚构的角色";

                    respuesta1x1 = "你有一个大问题";
                    dialogo1x1 = "先不说，我还没拿定主意，我去问问身边的朋友再考虑考虑，估计还是放弃吧……";
                    final1x1 = "我男朋友没用";

                    respuesta1x2 = "你应该明白";
                    dialogo1x2 = "有时候他想让我和他一起玩，或者和他一起看动漫，但我不喜欢，啊，我处境艰难......";
                    final1x2 = "我会尽量多理解他";

                    respuesta1x3 = "你应该退出";
                    dialogo1x3 = "当然可以，我想了很多但一直拿不定主意，不过你说得对，这段感情不能再这样下去了……";
                    final1x3 = "我准备和男朋友分手";

                    dialogo2 = "你是这么认为的吗？有时候他想让我陪他玩，或者陪他看动漫，但我不喜欢，啊，我处境艰难......";

                    respuesta2x1 = "当然，他看起来是个好人";
                    dialogo2x1 = "好吧，我想你说的有道理，他是个非常好的人，他从来没有伤害过我，他总是理解我，我想我会对他有耐心……";
                    final2x1 = "我会尽量多理解他";

                    respuesta2x2 = "你必须谈论很多事情......";
                    dialogo2x2 = "毫无疑问......当我回到家时我们会聊聊，祝我好运，我会很好地解释我的感受......";
                    final2x2 = "谢谢你的建议";

                    respuesta2x3 = "不，你最好离开它";
                    dialogo2x3 = "当然可以，我想了很多但一直拿不定主意，不过你说得对，这段感情不能就这样继续下去了……";
                    final2x3 = "我准备和男朋友分手";

                    dialogo3 = "既然你这么说了，你说的对，我想了很多，一直拿不定主意，但是你说的对，这段感情不能就这样继续下去了……";

                    respuesta3x1 = "对他好一点";
                    dialogo3x1 = "我会努力的，但我不承诺任何事情......我真的很累，对一切都感到沮丧......";
                    final3x1 = "非常感谢，回头见";

                    respuesta3x2 = "尽量不让任何人受伤";
                    dialogo3x2 = "当然，你说的对，这才是最重要的，好吧，那我就回家跟他说吧";
                    final3x2 = "非常感谢，回头见";

                    respuesta3x3 = "继续吧，他的关系不能再继续了";
                    dialogo3x3 = "先不说了，我还没拿定主意，我去问问身边的朋友再考虑考虑，估计还是放弃吧……";
                    final3x3 = "我男朋友没用";
                    break;
                }
            //Japones
            case 8:
                {
                    // Japanese kana and kanji also count one unit each, so the same
                    // length-to-delay effect applies as in the Chinese case.
                    introduccion = "彼氏は一日中家でアニメを見たりビデオゲームをしたりしています。今彼をどうしたらいいのかわかりません...";

                    respuesta1 = "アニメを見たり、ビデオ ゲームをしたりしますか?";
                    respuesta2 = "彼には我慢しなければなりません";
                    respuesta3 = "やめた方がいい";

                    dialogo1 = "そうです、信じられますか? 彼はトイレに行くときや何か食べたいときだけテレビから離れて、一日中どのキャラクターが彼女のほうがかわいいかについて話しています。それらは単なる架空の人物です";

                    respuesta1x1 = "大きな問題があります";
                    dialogo1x1 = "言うまでもなく、私はまだ決心していません。友達に聞いて考えます。おそらくあきらめます...";
                    final1x1 = "私の彼氏はだめです";

                    respuesta1x2 = "理解する必要があります";
                    dialogo1x2 = "時々、彼は私と一緒に遊んだり、一緒にアニメを見たりすることを望んでいますが、私には魅力的ではありません。ああ、私は難しい状況にいます...";
                    final1x2 = "彼ともっと理解し合えるように努力します";

                    respuesta1x3 = "やめるべきです";
                    dialogo1x3 = "確かに、いろいろ考えましたが決めかねていましたが、その通りです。この関係はこのままではいけません...";
                    final1x3 = "彼氏と別れる準備をするつもりです";

                    dialogo2 = "そう思いますか? 彼は私と一緒に遊んだり、一緒にアニメを見たりすることを時々望んでいますが、私には魅力的ではありません。ああ、私は難しい状況にいます...";

                    respuesta2x1 = "確かに、彼はナイスガイのようです";
                    dialogo2x1 = "まあ、あなたの言い分は正しいと思います。彼は本当にいい人です。彼は決して私を傷つけることはなく、いつも私のことを理解してくれます。私は彼のことを我慢すると思います...";
                    final2x1 = "彼ともっと理解し合えるように努力します";

                    respuesta2x2 = "多くのことについて話さなければなりません...";
                    dialogo2x2 = "間違いなく...家に帰ったら、チャットをします。運が良ければ、自分の気持ちをよく説明します...";
                    final2x2 = "アドバイスありがとうございます";

                    respuesta2x3 = "いいえ、やめたほうがいいです";
                    dialogo2x3 = "確かに、私はそれについてたくさん考えましたが、私は決めかねていました。しかし、あなたの言うとおりです。この関係はこのままでは続きません...";
                    final2x3 = "彼氏と別れる準備をします";

                    dialogo3 = "そういえば、そうですね、いろいろ考えたけど決めかねていましたが、そうですよね、このままこの関係は続けられませんよね…";

                    respuesta3x1 = "彼に優しくしてください";
                    dialogo3x1 = "私は努力するつもりですが、何も約束することはできません...私は本当に疲れていて、すべてにイライラしています...";
                    final3x1 = "どうもありがとうございました。またお会いしましょう";

                    respuesta3x2 = "誰も怪我をしないように";
                    dialogo3x2 = "もちろん、その通りです。それが最も重要なことです。それでは、家に帰って彼と話をします";
                    final3x2 = "どうもありがとうございました。またお会いしましょう";

                    respuesta3x3 = "どうぞ、彼との関係は続けられません";
                    dialogo3x3 = "言うまでもなく、私はまだ決心していません。友達に聞いて考えます。おそらくあきらめます...";
                    final3x3 = "私のボーイフレンドは役に立たない";
                    break;
                }
            //Koreano
            case 9:
                {
                    // Hangul syllables count one unit each, while the spaces here add units too,
                    // so the delays can differ from the Chinese and Japanese cases for a similar
                    // reply.
                    introduccion = "제 남자친구는 하루 종일 집에서 애니메이션을 보고 비디오 게임을 합니다. 지금은 그와 무엇을 해야할지 모르겠습니다...";

                    respuesta1 = "애니메이션을 보고 비디오 게임을 하시겠습니까?";
                    respuesta2 = "당신은 그에게 인내심을 가져야 합니다";
                    respuesta3 = "종료해야 합니다";

                    dialogo1 = "맞아요, 믿겨지세요? 화장실 갈때나 뭐 먹고 싶을때에만 티비에서 손을 떼고 하루종일 어떤 캐릭터가 더 예쁜지 이야기만 하는, 그냥 허구의 캐릭터일 뿐";

                    respuesta1x1 = "큰 문제가 있습니다.";
                    dialogo1x1 = "그건 말할 것도 없고, 아직 마음을 정하지도 못했어요. 친구들에게 물어보고 생각해보고, 아마 포기할 것 같아요...";
                    final1x1 = "내 남친은 쓸모없어";

                    respuesta1x2 = "이해해야 합니다";
                    dialogo1x2 = "때때로 그는 내가 그와 함께 놀거나 그와 함께 애니메이션을 보기를 원하지만 그것은 나에게 매력적이지 않습니다. 아, 나는 어려운 상황에 처해 있습니다...";
                    final1x2 = "그와 좀 더 이해하려고 노력할게";

                    respuesta1x3 = "종료해야 합니다";
                    dialogo1x3 = "당연히 많이 생각해봤지만 아직 결정하지 못했는데 네 말이 맞아 이 관계가 이렇게 될 수는 없어...";
                    final1x3 = "남자친구와 헤어질 준비를 하려고 합니다.";

                    dialogo2 = "그렇게 생각하세요? 가끔 같이 놀고 싶거나 애니메이션을 같이 보길 원하지만 마음에 들지 않습니다. 아, 어려운 상황에 처해 있습니다...";

                    respuesta2x1 = "예, 그는 좋은 사람처럼 보입니다";
                    dialogo2x1 = "글쎄요, 당신이 좋은 지적을 했다고 생각합니다. 그는 정말 좋은 사람입니다. 그는 결코 나를 해치지 않았고 그는 항상 나를 이해합니다. 나는 그에게 인내심을 가질 것 같습니다...";
                    final2x1 = "그와 좀 더 이해하려고 노력할게";

                    respuesta2x2 = "당신은 많은 것에 대해 이야기해야 합니다...";
                    dialogo2x2 = "의심할 여지 없이... 집에 도착하면 채팅을 할 것입니다. 행운을 빕니다. 제 기분을 아주 잘 설명하겠습니다...";
                    final2x2 = "조언 감사합니다";

                    respuesta2x3 = "아니요, 그대로 두는 것이 좋습니다";
                    dialogo2x3 = "당연히 많이 생각해봤지만 아직 결정하지 못했는데 네 말이 맞아, 이 관계가 이렇게 될 수는 없어...";
                    final2x3 = "남자친구와 헤어질 준비를 해야겠다";

                    dialogo3 = "말씀하시니 그렇군요. 많이 고민해봤지만 아직 결정을 못했는데, 그렇군요. 이 관계가 이대로는 안되겠죠...";

                    respuesta3x1 = "그에게 친절하게 대해주세요";
                    dialogo3x1 = "노력은 하겠지만 기약은 없습니다... 모든 일에 정말 지치고 답답합니다...";
                    final3x1 = "감사합니다. 나중에 뵙겠습니다.";

                    respuesta3x2 = "아무도 다치지 않도록 노력하세요";
                    dialogo3x2 = "물론, 당신 말이 맞아요. 그게 가장 중요합니다. 그럼 제가 집에 가서 그와 얘기하겠습니다.";
                    final3x2 = "감사합니다. 나중에 뵙겠습니다.";

                    respuesta3x3 = "계속하세요, 그의 관계는 계속될 수 없습니다";
                    dialogo3x3 = "그건 말할 것도 없고, 아직 마음을 정하지도 못했어요. 친구들에게 물어보고 생각해보고, 아마 포기할 것 같아요...";
                    final3x3 = "내 남자친구는 쓸모없어";
                    break;
                }
        }
    }

    /// <summary>
    /// Maps text length to seconds of reading time: under 30 characters gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. The bands together cover every length, so
    /// cooldownTime is always overwritten, and the text must not be null. Length counts UTF-16 code
    /// units, so for example a 45-unit line waits 3 seconds and a 120-unit line waits 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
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
