/*
 * Runs a branching conversation with a NavMeshAgent character, using three choices at each of two
 * levels. Interaction colours the crosshair and turns a click into StartInteraction.
 * StartInteraction halts the agent, frees the cursor, saves the NPC's rotation and animation, can
 * turn its body and head toward the player, then calls Introduccion. Each dialog node shows its
 * line through dialogScript and gets a delay from the line's length with SetCooldownTime. A branch
 * node hands decisiones three handlers and labels, whose buttons return after that delay. A leaf
 * node stores a closing line, marks the talk finished and schedules Liberar, which restores
 * control and reopens interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using TMPro;
using RootMotion.FinalIK;

public class NPC3Dials19 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which switch case in GenerateText fills the text fields. Only the values
    /// 0 through 9 have a case.
    /// </summary>
    [SerializeField]
    public LangController lang;
    /// <summary>
    /// Shared player object. This class uses its ray crosshair, its Interactuando flag, its move
    /// and mouse components and its cabezaTalvator transform, so it must be assigned before any
    /// interaction.
    /// </summary>
    [SerializeField]
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction, so a click is seen only on a call of
    /// Interaction.
    /// </summary>
    [SerializeField]
    public InputManager input;
    /// <summary>
    /// Receives every line this NPC speaks, always paired with HEXColor.
    /// </summary>
    [SerializeField]
    public DialogoScript dialogScript;
    /// <summary>
    /// Shared decision panel. Branch nodes give it three callbacks with three labels, disable its
    /// buttons and schedule its ActivarBotones by name. Leaf nodes clear it with Limpiar instead.
    /// </summary>
    [SerializeField]
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Looked up on this GameObject in Start. Only GirarCabeza and LiberarCabeza touch its solver,
    /// and those run only when animarCabeza is set.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Looked up in Start and read in StartInteraction even when animarCuerpo is false, so an
    /// Animator playing a clip on layer 0 is needed in every case.
    /// </summary>
    Animator anim;

    #region Variables "Hide In Inspector"
    /// <summary>
    /// Gate for the whole exchange. StartInteraction clears it, and the only code here that sets it
    /// back is PuedeInteractuar, run two seconds into Liberar. It therefore has to start as true in
    /// the Inspector, or the NPC can never be talked to.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the leaf nodes once a path through the tree is done. Nothing in this class sets it
    /// back to false, so from then on clicks only replay finalDialogo and the tree never runs
    /// again.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// When true, the NPC turns its whole body toward the player, switches to Idle1 and plays
    /// random talk gestures. Liberar then turns it back and restores its animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight fades in toward master.cabezaTalvator during the talk and
    /// fades out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed as the second argument of every NewDialog call from this NPC, including the closing
    /// line.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Saved in StartInteraction before any turning starts. RegresarRotacion eases back to it in
    /// Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began. Liberar passes it to Animator.Play,
    /// which looks up a state by that name, so the earlier state comes back only when the state and
    /// its clip share a name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Closing line set by whichever leaf node ran. Interaction shows it on every click once
    /// interaccionFinalizada is true.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    #endregion

    #region Textos HotSwap
    //INTRODUCCION
    float cooldownTime;
    /// <summary>
    /// Shape of the tree: introduccion is shown with respuesta1 to 3 as the first labels. Each
    /// dialogoN answers respuestaN and offers respuestaNx1 to Nx3, and each dialogoNxM is a leaf
    /// reply with finalNxM as the line kept afterwards. GenerateText fills them all, and
    /// cooldownTime holds the delay from the last SetCooldownTime call.
    /// </summary>
    string introduccion;
    string respuesta1, respuesta2, respuesta3;

    //RAMA 1
    string dialogo1;
    /// <summary>
    /// Labels for the buttons offered after dialogo1, wired in this order to Dialogo1x1, Dialogo1x2
    /// and Dialogo1x3.
    /// </summary>
    string respuesta1x1, respuesta1x2, respuesta1x3;

    /// <summary>
    /// Each leaf pairs the reply shown when its option is clicked with the closing line that
    /// replaces the tree from then on.
    /// </summary>
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo1x3;
    string final1x3;

    //RAMA 2
    string dialogo2;
    /// <summary>
    /// Labels offered after dialogo2, wired in order to Dialogo2x1, Dialogo2x2 and Dialogo2x3.
    /// </summary>
    string respuesta2x1, respuesta2x2, respuesta2x3;

    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    string dialogo2x3;
    string final2x3;

    //RAMA 3
    string dialogo3;
    /// <summary>
    /// Labels offered after dialogo3, wired in order to Dialogo3x1, Dialogo3x2 and Dialogo3x3.
    /// </summary>
    string respuesta3x1, respuesta3x2, respuesta3x3;

    string dialogo3x1;
    string final3x1;
    string dialogo3x2;
    string final3x2;
    string dialogo3x3;
    string final3x3;
    #endregion

    #region Core
    /// <summary>
    /// Both lookups happen once and search this GameObject only, not its children or parents, so
    /// both components must sit on the same object as this script.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// The caller decides when this runs. Each call only colours the crosshair, unless clickOnce is
    /// true on that call. While puedeInteractuar is false, which covers the whole conversation plus
    /// two seconds after Liberar, clicks are ignored and the crosshair shows NoInteraccion.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // Before any path is finished, a click runs the full StartInteraction sequence.
                if (input.clickOnce)
                    StartInteraction();
            }
            else
            {
                // After a finished path, a click only shows the closing line. The cursor, the
                // agent and the player flags are left untouched, and Liberar is not scheduled.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                    dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
        else
        {
            // Shown during a conversation and for the two seconds after it ends.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Order matters here. The agent stops, and the rotation and clip name are saved before
    /// GirarCuerpo or Idle1 change them. puedeInteractuar is cleared before Introduccion, so
    /// further calls of Interaction during the talk cannot start a second one.
    /// </summary>
    public void StartInteraction()
    {
        // Besides isStopped, velocity is set to zero so no leftover speed carries the agent on.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        // Raised for the whole conversation. Liberar lowers it again.
        master.Interactuando = true;

        // The cursor is shown and unlocked while choices are on screen. Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find reads this as a slash-separated chain of child names, so the rig must
        // keep exactly these bone names. One renamed bone makes it return null.
        Transform cabezaCliente = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera are both pointed at the same bone, with the same argument
        // 2.
        master.GirarCuerpo(cabezaCliente, 2f);
        master.GirarCamara(cabezaCliente, 2f);

        //Guardo la rotacion original
        originalRotation = gameObject.transform.rotation;
        //Guardo la animacion original
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 is read directly, so layer 0 must be playing at least one clip at this moment.
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body turns toward the player's root transform, while the head looks at
            // master.cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.transform, 2f));
            // Idle1 is forced only after the snapshot above, so the saved name still refers to
            // what was playing before.
            anim.Play("Idle1");
        }
        // The head can turn without the body, since the two flags are checked separately.
        if (animarCabeza)
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));

        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root node of the tree. GenerateText runs here and nowhere else, so a change of language
    /// applies from the next conversation on, not in the middle of one.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        // The line shown comes from the fields GenerateText has just filled.
        dialogScript.NewDialog(introduccion, HEXColor);
        // SetCooldownTime must run before the Invoke below, because that Invoke reads the shared
        // cooldownTime field when it is called. Swapped, it would reuse the delay of the previous
        // line.
        SetCooldownTime(introduccion);

        // The handlers follow the same order as the labels, so respuesta1 leads to Dialogo1,
        // respuesta2 to Dialogo2 and respuesta3 to Dialogo3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke by name runs ActivarBotones on the decisiones component after cooldownTime
        // seconds. The buttons stay disabled while the line is read: 2 s for short lines, up to 5
        // s for long ones.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Gestures only play when the body is animated. Head-only NPCs keep their current
        // animation.
        if (animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Branch node reached from the first intro button. It follows Introduccion's sequence but
    /// reuses the texts already generated, and offers Dialogo1x1 to Dialogo1x3.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // New handlers and labels go in first, then disabling happens, so the fresh buttons are
        // the ones kept off until the delay ends.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Leaf node. Instead of new choices it empties the panel and schedules Liberar after the
    /// line's cooldown, then keeps final1x1 as the line for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Clearing and disabling leave no live button, so nothing else can be picked while Liberar
        // is pending.
        decisiones.Limpiar();
        // This Invoke targets this component, whereas the branch nodes schedule ActivarBotones on
        // decisiones. The delay is the same length rule, so the reply stays readable before
        // control returns.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        // These two assignments switch Interaction into closing-line mode from the next click on.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second option of branch 1. It closes on final1x2 with the same clear, schedule
    /// and mark steps.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third option of branch 1. It empties the panel, schedules Liberar and closes on
    /// final1x3.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }


    /// <summary>
    /// Branch node reached from respuesta2. Its choices lead to Dialogo2x1 through Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        // Same order rule as the other branch nodes: handlers match the labels one to one.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Leaf for the first option of branch 2. It closes on final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second option of branch 2. It closes on final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third option of branch 2. It closes on final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Branch node reached from respuesta3. Its choices lead to Dialogo3x1 through Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);

        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Leaf for the first option of branch 3. It closes on final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second option of branch 3. It closes on final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third option of branch 3. It closes on final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    #endregion
    /// <summary>
    /// Ends a conversation and is reached through a leaf node's delayed Invoke. It gives control
    /// back to the player and undoes the NPC's pose, following the same two flags StartInteraction
    /// checked. It then resumes the agent.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        // Reverses the cursor change made in StartInteraction.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // This class only ever sets these two back to true; it never sets them to false itself.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The turn back takes about two seconds, while the animation switch is immediate. Both
            // use values saved in StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        // The head fade-out runs on its own, so body and head release can overlap.
        if (animarCabeza)
            StartCoroutine(LiberarCabeza());
        // The delay means that for two seconds Interaction treats the NPC as not interactable and
        // shows NoInteraccion.
        Invoke("PuedeInteractuar", 2f);
        // Path following resumes at once. For about two more seconds, RegresarRotacion keeps
        // writing transform.rotation every frame while the agent moves.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar, which finds it by name. A rename would therefore
    /// not be caught when compiling.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    #region Animaciones
    /// <summary>
    /// Random.Range with int arguments leaves out the upper bound, so masculino is 1 to 6 and every
    /// value hits a case. Each case writes that number into the Talk parameter and schedules
    /// ResetAnimacion 1.5 s later. For example, a roll of 4 sets Talk to 4, and it drops back to 0
    /// after 1.5 s.
    /// </summary>
    public void HablarAnimacion()
    {
        int masculino = Random.Range(1, 7);
        switch (masculino)
        {
            case 1:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", masculino);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Invoked by name from HablarAnimacion. Zero is the value Talk returns to after each gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the LookAtIK weight at two units per second, so from a weight near 1 it takes about
    /// half a second. The target set by GirarCabeza is left as it is.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            // The check comes before this subtraction, so the last step can leave the weight
            // slightly below zero.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the NPC by pointing LookAt at a point that slides from its Frente child toward the
    /// target. i rises by tiempo per second, so tiempo works as a rate: 2 gives about half a
    /// second. The loop stops once i reaches 0.9999, so the last LookAt can fall up to one frame's
    /// step short of the exact target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Find without a slash searches direct children only, so a child named Frente must exist.
        // Its position is read once, so the NPC's own turning does not move the start point.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Only the target is brought down to the NPC's height, so the turn ends level. Frente
        // keeps its own y along the way.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < .9999f)
        {
            // The look-at point, not the angle, is interpolated, so the speed of the turn depends
            // on where Frente sits relative to the target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the LookAtIK target first, then raises the weight from 0 by tiempo per second. The
    /// weight is written before i grows, so it ends at the last i below 0.9999. With a step of 0.05
    /// per frame it stops at 0.95 and never reaches a full 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < .9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation rather than the saved start, with t = i rising by
    /// 0.5 per second, so the NPC covers a growing share of what is left. At i = 0.5, half the
    /// remaining angle goes in that frame. The motion eases out and ends close to rot after about
    /// two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < .9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    #region Textos
    /// <summary>
    /// Fills every text field for the language in lang.LangIndex. Each case assigns the same fields
    /// in the same order, so a new line must be added to all ten cases. An index with no case
    /// leaves the fields as the last call set them, or null if GenerateText has not run before.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // In this case the second and third options of branch 2 use the same labels, replies
            // and closing lines as those of branch 1, so those paths end alike.
            case 0:
                //Castellano
                introduccion = "Perfecto, como si no tuvieramos suficientes problemas en este pais ahora estan diciendo que habra otra crisis economica...";
                respuesta1 = "¿Te ha afectado la crisis de alguna manera?";
                respuesta2 = "No es para tanto";
                respuesta3 = "Es culpa de los americanos";

                dialogo1 = "Todavia no, pero de seguro que me quedo sin trabajo, o que me suben el alquiler, o los servicios, ¿Que tal tu?";
                // Each option keeps its label, the NPC's reply and the closing line together, in
                // the order respuesta, dialogo, final.
                respuesta1x1 = "Yo recien consegui trabajo";
                dialogo1x1 = "Claro, lo puedo ver, por tu uniforme, dejame decirte que tienes bastante suerte, mi amiga, hoy en dia conseguir un empleo en este barrio se ha vuelto complicado...";
                final1x1 = "Tienes suerte, cuida mucho tu trabajo";
                respuesta1x2 = "Si algo sale mal, ire con mi familia";
                dialogo1x2 = "Supongo que tienes razon, es lo mejor, si las cosas me salen mal, considerare irme, mi familia esta en Minas Gerais..";
                final1x2 = "La familia es importante, ¿No?...";
                respuesta1x3 = "No me pasara nada, estare bien";
                dialogo1x3 = "Te veo muy optimista, bueno, quizas tienes tus razones, a los supermercados siempre les va bien, a otros negocios no tanto...";
                final1x3 = "Tienes suerte, cuida mucho tu trabajo";

                dialogo2 = "Oh claro que lo es mi amiga, ¿Has visto las noticias?, La economia se reducira este año y el desempleo y la inflacion aumentara, deberias de tomarte mas enserio esto...";
                respuesta2x1 = "Quiza tengas razon, deberia prepararme";
                dialogo2x1 = "Pues claro, te recomiendo tener algo de dinero ahorrado, asi si algo sale mal puedes ir con tu familia y no quedarte en la calle como ha pasado con otras personas aqui...";
                final2x1 = "Recuerda, preparate siempre para lo peor";
                respuesta2x2 = "Si algo sale mal, ire con mi familia";
                dialogo2x2 = "Supongo que tienes razon, es lo mejor, si las cosas me salen mal, considerare irme, mi familia esta en Minas Gerais..";
                final2x2 = "La familia es importante, ¿No?...";
                respuesta2x3 = "No me pasara nada, estare bien";
                dialogo2x3 = "Te veo muy optimista, bueno, quizas tienes tus razones, a los supermercados siempre les va bien, a otros negocios no tanto...";
                final2x3 = "Tienes suerte, cuida mucho tu trabajo";

                dialogo3 = "Bueno, fijate siempre trato de ser tolerante y odio el racismo y la xenofobia pero tienes razon, todo es culpa de esos malditos americanos y su sistema financiero...";
                respuesta3x1 = "Deberiamos volver a ser un pais industrial";
                dialogo3x1 = "Ahi si tienes toda la razon mi amiga... Mi padre trabajaba en una fabrica de automoviles cuando era niña, ganaba muy bien a pesar de ser un obrero, ahora apenas puede vivir con su pension...";
                final3x1 = "Ojala nuestro pais volviera a ser prospero...";
                respuesta3x2 = "Bueno, nuestro pais tambien tiene responsabilidad...";
                dialogo3x2 = "Por supuesto, eso no lo niego, con la escoria de politicos que nos gobiernan... Supiste que el alcalde fue removido por corrupcion ¿no?, Estoy segura que todos son iguales...";
                final3x2 = "Malditos politicos de mierda";
                respuesta3x3 = "Estas siendo un poco dura con los Americanos...";
                dialogo3x3 = "Bueno, si tal vez me pase un poco... Pero es que esos Americanos son demasiado poderosos... Cualquier cosa que pase en su economia nos afecta a nosotros...";
                final3x3 = "Ojala nuestro pais volviera a ser prospero...";
                break;
            case 1:
                //Ingles
                introduccion = "Perfect, as if we don't have enough problems in this country now they are saying there will be another economic crisis...";
                respuesta1 = "Has the crisis affected you in any way?";
                respuesta2 = "It's not that bad";
                respuesta3 = "It's the Americans' fault";

                dialogo1 = "Not yet, but I'm sure I'll lose my job, or that my rent will go up, or my services, how about you?";
                respuesta1x1 = "I just got a job";
                dialogo1x1 = "Sure, I can see it, by your uniform, let me tell you that you are quite lucky, my friend, nowadays getting a job in this neighborhood has become complicated...";
                final1x1 = "You are lucky, take good care of your work";
                respuesta1x2 = "If something goes wrong, I'll go with my family";
                dialogo1x2 = "I guess you're right, it's for the best, if things go wrong for me, I'll consider leaving, my family is in Minas Gerais...";
                final1x2 = "Family is important, right?...";
                respuesta1x3 = "Nothing will happen to me, I'll be fine";
                dialogo1x3 = "I see you as very optimistic, well, maybe you have your reasons, supermarkets always do well, other businesses not so much...";
                final1x3 = "You are lucky, take good care of your work";

                dialogo2 = "Oh of course it is my friend, have you seen the news? The economy will shrink this year and unemployment and inflation will rise, you should take this more seriously...";
                respuesta2x1 = "Maybe you're right, I should prepare myself";
                dialogo2x1 = "Of course, I recommend you have some money saved, so if something goes wrong you can go with your family and not stay on the street as has happened with other people here...";
                final2x1 = "Remember, always prepare for the worst";
                respuesta2x2 = "If something goes wrong, I'll go with my family";
                dialogo2x2 = "I guess you're right, it's for the best, if things go wrong for me, I'll consider leaving, my family is in Minas Gerais...";
                final2x2 = "Family is important, right?...";
                respuesta2x3 = "Nothing will happen to me, I'll be fine";
                dialogo2x3 = "I see you as very optimistic, well, maybe you have your reasons, supermarkets always do well, other businesses not so much...";
                final2x3 = "You're lucky, take good care of your work";

                dialogo3 = "Well, look, I always try to be tolerant and I hate racism and xenophobia but you're right, it's all the fault of those damn Americans and their financial system...";
                respuesta3x1 = "We should go back to being an industrial country";
                dialogo3x1 = "There you are absolutely right my friend... My father worked in a car factory when I was a child, he earned very well despite being a worker, now he can barely live on his pension... ";
                final3x1 = "I wish our country would be prosperous again...";
                respuesta3x2 = "Well, our country also has responsibility...";
                dialogo3x2 = "Of course, I don't deny that, with the scum of politicians who govern us... You knew that the mayor was removed for corruption, right? I'm sure they're all the same...";
                final3x2 = "Damn shitty politicians";
                respuesta3x3 = "You're being a little hard on the Americans...";
                dialogo3x3 = "Well, maybe it happens to me a bit... But those Americans are too powerful... Anything that happens in their economy affects us...";
                final3x3 = "I wish our country would be prosperous again...";
                break;
            case 2:
                //Portugues
                introduccion = "Perfeito, como se já não tivéssemos problemas suficientes neste país agora estão a dizer que vai haver outra crise económica...";
                respuesta1 = "A crise o afetou de alguma forma?";
                respuesta2 = "Não é tão ruim assim";
                respuesta3 = "A culpa é dos americanos";

                dialogo1 = "Ainda não, mas tenho certeza que vou perder meu emprego, ou que meu aluguel vai subir, ou meus serviços, e você?";
                respuesta1x1 = "Acabei de conseguir um emprego";
                dialogo1x1 = "Claro, eu posso ver, pelo seu uniforme, deixe-me dizer-lhe que você tem muita sorte, meu amigo, hoje em dia conseguir um emprego neste bairro ficou complicado...";
                final1x1 = "Você tem sorte, cuide bem do seu trabalho";
                respuesta1x2 = "Se algo der errado, irei com minha família";
                dialogo1x2 = "Acho que você está certo, é o melhor, se as coisas derem errado para mim, vou pensar em ir embora, minha família está em Minas Gerais...";
                final1x2 = "Família é importante, né?...";
                respuesta1x3 = "Nada vai acontecer comigo, eu vou ficar bem";
                dialogo1x3 = "Vejo-te muito optimista, bem, talvez tenhas as tuas razões, os supermercados vão sempre bem, os outros comércios nem tanto...";
                final1x3 = "Você tem sorte, cuide bem do seu trabalho";

                dialogo2 = "Ah é claro meu amigo, você viu as notícias? A economia vai encolher este ano e o desemprego e a inflação vão subir, você deveria levar isso mais a sério...";
                respuesta2x1 = "Talvez você esteja certo, eu deveria me preparar";
                dialogo2x1 = "Claro, eu recomendo que você tenha algum dinheiro guardado, então se algo der errado você pode ir com sua família e não ficar na rua como tem acontecido com outras pessoas aqui...";
                final2x1 = "Lembre-se, sempre se prepare para o pior";
                respuesta2x2 = "Se algo der errado, irei com minha família";
                dialogo2x2 = "Acho que você está certo, é o melhor, se as coisas derem errado para mim, vou pensar em ir embora, minha família está em Minas Gerais...";
                final2x2 = "Família é importante, né?...";
                respuesta2x3 = "Nada vai acontecer comigo, eu vou ficar bem";
                dialogo2x3 = "Vejo-te muito optimista, bem, talvez tenhas as tuas razões, os supermercados vão sempre bem, os outros comércios nem tanto...";
                final2x3 = "Você tem sorte, cuide bem do seu trabalho";

                dialogo3 = "Bem, olha, eu sempre tento ser tolerante e odeio o racismo e a xenofobia, mas você tem razão, é tudo culpa desses malditos americanos e de seu sistema financeiro...";
                respuesta3x1 = "Devemos voltar a ser um país industrial";
                dialogo3x1 = "Aí tens toda a razão meu amigo... O meu pai trabalhava numa fábrica de automóveis quando eu era criança, ganhava muito bem apesar de ser operário, agora mal consegue viver da pensão...";
                final3x1 = "Gostaria que nosso país voltasse a ser próspero...";
                respuesta3x2 = "Bem, nosso país também tem responsabilidade...";
                dialogo3x2 = "Claro, não nego isso, com a escória dos políticos que nos governam... Você sabia que o prefeito foi afastado por corrupção, certo? Tenho certeza que são todos iguais...";
                final3x2 = "Malditos políticos de merda";
                respuesta3x3 = "Você está sendo um pouco duro com os americanos...";
                dialogo3x3 = "Bem, talvez aconteça um pouco comigo... Mas aqueles americanos são muito poderosos... Qualquer coisa que aconteça na economia deles nos afeta...";
                final3x3 = "Gostaria que nosso país voltasse a ser próspero...";
                break;
            case 3:
                //Italiano
                introduccion = "Perfetto, come se non avessimo abbastanza problemi in questo paese ora dicono che ci sarà un'altra crisi economica...";
                respuesta1 = "La crisi ti ha colpito in qualche modo?";
                respuesta2 = "Non è poi così male";
                respuesta3 = "È colpa degli americani";

                dialogo1 = "Non ancora, ma sono sicuro che perderò il lavoro, o che l'affitto aumenterà, o i miei servizi, e tu?";
                respuesta1x1 = "Ho appena trovato un lavoro";
                dialogo1x1 = "Certo, lo vedo, dalla tua divisa, lascia che ti dica che sei abbastanza fortunato, amico mio, oggigiorno trovare lavoro in questo quartiere è diventato complicato...";
                final1x1 = "Sei fortunato, abbi cura del tuo lavoro";
                respuesta1x2 = "Se qualcosa va storto, andrò con la mia famiglia";
                dialogo1x2 = "Credo che tu abbia ragione, è meglio così, se le cose mi vanno male, penserò di andarmene, la mia famiglia è a Minas Gerais...";
                final1x2 = "La famiglia è importante, vero?...";
                respuesta1x3 = "Non mi succederà niente, starò bene";
                dialogo1x3 = "Ti vedo molto ottimista, beh, forse hai i tuoi motivi, i supermercati vanno sempre bene, gli altri esercizi meno...";
                final1x3 = "Sei fortunato, abbi cura del tuo lavoro";

                dialogo2 = "Oh certo amico mio, hai visto il telegiornale? Quest'anno l'economia si ridurrà e la disoccupazione e l'inflazione aumenteranno, dovresti prenderla più seriamente...";
                respuesta2x1 = "Forse hai ragione, dovrei prepararmi";
                dialogo2x1 = "Certo, ti consiglio di mettere da parte dei soldi, così se qualcosa va storto puoi andare con la tua famiglia e non stare per strada come è successo con altre persone qui...";
                final2x1 = "Ricorda, preparati sempre al peggio";
                respuesta2x2 = "Se qualcosa va storto, vado con la mia famiglia";
                dialogo2x2 = "Credo che tu abbia ragione, è meglio così, se le cose mi vanno male, penserò di andarmene, la mia famiglia è a Minas Gerais...";
                final2x2 = "La famiglia è importante, vero?...";
                respuesta2x3 = "Non mi succederà niente, starò bene";
                dialogo2x3 = "Ti vedo molto ottimista, beh, forse hai i tuoi motivi, i supermercati vanno sempre bene, gli altri esercizi meno...";
                final2x3 = "Sei fortunato, abbi cura del tuo lavoro";

                dialogo3 = "Beh, guarda, io cerco sempre di essere tollerante e odio il razzismo e la xenofobia ma hai ragione, è tutta colpa di quei dannati americani e del loro sistema finanziario...";
                respuesta3x1 = "Dovremmo tornare ad essere un paese industriale";
                dialogo3x1 = "Hai perfettamente ragione amico mio... Mio padre lavorava in una fabbrica di automobili quando ero bambino, guadagnava molto bene nonostante fosse un operaio, ora riesce a malapena a vivere di pensione... ";
                final3x1 = "Vorrei che il nostro paese fosse di nuovo prospero...";
                respuesta3x2 = "Bene, anche il nostro paese ha delle responsabilità...";
                dialogo3x2 = "Certo, non lo nego, con la feccia dei politici che ci governano... Lo sapevi che il sindaco è stato destituito per corruzione, vero? Sono sicuro che sono tutti uguali...";
                final3x2 = "Dannati politici di merda";
                respuesta3x3 = "Sei un po' duro con gli americani...";
                dialogo3x3 = "Beh, forse un po' mi capita... Ma quegli americani sono troppo potenti... Tutto quello che accade nella loro economia ci riguarda...";
                final3x3 = "Vorrei che il nostro paese fosse di nuovo prospero...";
                break;
            case 4:
                //Frances
                introduccion = "Parfait, comme si nous n'avions pas assez de problèmes dans ce pays maintenant, ils disent qu'il y aura une autre crise économique...";
                respuesta1 = "La crise vous a-t-elle affecté d'une manière ou d'une autre\u00A0?";
                respuesta2 = "Ce n'est pas si mal";
                respuesta3 = "C'est la faute des Américains";

                dialogo1 = "Pas encore, mais je suis sûr que je vais perdre mon travail, ou que mon loyer va augmenter, ou mes services, et vous ?";
                respuesta1x1 = "Je viens de trouver un emploi";
                dialogo1x1 = "Bien sûr, je le vois, à ton uniforme, laisse-moi te dire que tu as bien de la chance, mon ami, aujourd'hui trouver un boulot dans ce quartier est devenu compliqué...";
                final1x1 = "Vous avez de la chance, prenez bien soin de votre travail";
                respuesta1x2 = "Si quelque chose ne va pas, j'irai avec ma famille";
                dialogo1x2 = "Je suppose que tu as raison, c'est tant mieux, si les choses tournent mal pour moi, j'envisagerai de partir, ma famille est dans le Minas Gerais...";
                final1x2 = "La famille est importante, n'est-ce pas\u00A0?...";
                respuesta1x3 = "Rien ne m'arrivera, tout ira bien";
                dialogo1x3 = "Je vous trouve très optimiste, eh bien, vous avez peut-être vos raisons, les supermarchés marchent toujours bien, les autres commerces pas tellement...";
                final1x3 = "Vous avez de la chance, prenez bien soin de votre travail";

                dialogo2 = "Oh bien sûr que c'est mon ami, avez-vous vu les nouvelles\u00A0? L'économie va se contracter cette année et le chômage et l'inflation vont augmenter, vous devriez prendre cela plus au sérieux...";
                respuesta2x1 = "Tu as peut-être raison, je devrais me préparer";
                dialogo2x1 = "Bien sûr, je vous recommande d'économiser de l'argent, donc si quelque chose ne va pas, vous pouvez y aller avec votre famille et ne pas rester dans la rue comme cela s'est produit avec d'autres personnes ici...";
                final2x1 = "N'oubliez pas, préparez-vous toujours au pire";
                respuesta2x2 = "Si quelque chose ne va pas, j'irai avec ma famille";
                dialogo2x2 = "Je suppose que tu as raison, c'est tant mieux, si les choses tournent mal pour moi, j'envisagerai de partir, ma famille est dans le Minas Gerais...";
                final2x2 = "La famille est importante, n'est-ce pas\u00A0?...";
                respuesta2x3 = "Rien ne m'arrivera, tout ira bien";
                dialogo2x3 = "Je vous trouve très optimiste, eh bien, vous avez peut-être vos raisons, les supermarchés marchent toujours bien, les autres commerces pas tellement...";
                final2x3 = "Vous avez de la chance, prenez bien soin de votre travail";

                dialogo3 = "Eh bien, écoutez, j'essaie toujours d'être tolérant et je déteste le racisme et la xénophobie mais vous avez raison, tout est de la faute de ces maudits américains et de leur système financier...";
                respuesta3x1 = "Nous devrions redevenir un pays industriel";
                dialogo3x1 = "Voilà tu as tout à fait raison mon ami... Mon père travaillait dans une usine automobile quand j'étais enfant, il gagnait très bien malgré le fait qu'il était ouvrier, maintenant il peut à peine vivre de sa pension...";
                final3x1 = "Je souhaite que notre pays redevienne prospère...";
                respuesta3x2 = "Eh bien, notre pays a aussi une responsabilité...";
                dialogo3x2 = "Bien sûr, je ne le nie pas, avec la racaille des politiciens qui nous gouvernent... Vous saviez que le maire avait été démis de ses fonctions pour corruption, n'est-ce pas ? Je suis sûr qu'ils sont tous pareils...";
                final3x2 = "Maudits politiciens de merde";
                respuesta3x3 = "Vous êtes un peu dur avec les américains...";
                dialogo3x3 = "Eh bien, peut-être que ça m'arrive un peu... Mais ces Américains sont trop puissants... Tout ce qui se passe dans leur économie nous affecte...";
                final3x3 = "Je souhaite que notre pays redevienne prospère...";
                break;
            case 5:
                //Aleman
                introduccion = "Perfekt, als hätten wir nicht schon genug Probleme in diesem Land, jetzt sagen sie, dass es eine weitere Wirtschaftskrise geben wird...";
                respuesta1 = "Hat Sie die Krise in irgendeiner Weise beeinflusst?";
                respuesta2 = "Es ist nicht so schlimm";
                respuesta3 = "Amerikaner sind schuld";

                dialogo1 = "Noch nicht, aber ich bin mir sicher, dass ich meinen Job verlieren werde oder dass meine Miete oder meine Dienstleistungen steigen werden, wie sieht es mit dir aus?";
                respuesta1x1 = "Ich habe gerade einen Job bekommen";
                dialogo1x1 = "Sicher, ich kann es an deiner Uniform sehen, lass mich dir sagen, dass du ziemlich viel Glück hast, mein Freund, heutzutage ist es kompliziert geworden, in dieser Gegend einen Job zu bekommen ...";
                final1x1 = "Du hast Glück, kümmere dich gut um deine Arbeit";
                respuesta1x2 = "Wenn etwas schief geht, gehe ich mit meiner Familie";
                dialogo1x2 = "Ich schätze, du hast Recht, es ist das Beste, wenn es für mich schief geht, werde ich darüber nachdenken, zu gehen, meine Familie ist in Minas Gerais ...";
                final1x2 = "Familie ist wichtig, richtig?...";
                respuesta1x3 = "Mir wird nichts passieren, mir geht es gut";
                dialogo1x3 = "Ich sehe Sie als sehr optimistisch an, naja, vielleicht haben Sie Ihre Gründe, Supermärkte laufen immer gut, andere Geschäfte nicht so sehr...";
                final1x3 = "Du hast Glück, kümmere dich gut um deine Arbeit";

                dialogo2 = "Oh, natürlich ist es mein Freund, hast du die Nachrichten gesehen? Die Wirtschaft wird dieses Jahr schrumpfen und Arbeitslosigkeit und Inflation werden steigen, du solltest das ernster nehmen...";
                respuesta2x1 = "Vielleicht hast du Recht, ich sollte mich vorbereiten";
                dialogo2x1 = "Natürlich empfehle ich Ihnen, etwas Geld zu sparen, damit Sie, wenn etwas schief geht, mit Ihrer Familie gehen können und nicht auf der Straße bleiben müssen, wie es anderen hier passiert ist...";
                final2x1 = "Denken Sie daran, bereiten Sie sich immer auf das Schlimmste vor";
                respuesta2x2 = "Wenn etwas schief geht, gehe ich mit meiner Familie";
                dialogo2x2 = "Ich schätze, du hast recht, es ist das Beste, wenn es für mich schief geht, werde ich darüber nachdenken, zu gehen, meine Familie ist in Minas Gerais ...";
                final2x2 = "Familie ist wichtig, richtig?...";
                respuesta2x3 = "Mir wird nichts passieren, mir geht es gut";
                dialogo2x3 = "Ich sehe Sie als sehr optimistisch an, naja, vielleicht haben Sie Ihre Gründe, Supermärkte laufen immer gut, andere Geschäfte nicht so sehr...";
                final2x3 = "Du hast Glück, kümmere dich gut um deine Arbeit";

                dialogo3 = "Nun, schau, ich versuche immer tolerant zu sein und ich hasse Rassismus und Fremdenfeindlichkeit, aber du hast recht, es ist alles die Schuld dieser verdammten Amerikaner und ihres Finanzsystems...";
                respuesta3x1 = "Wir sollten wieder ein Industrieland werden";
                dialogo3x1 = "Da hast du vollkommen recht mein Freund... Mein Vater hat in meiner Kindheit in einer Autofabrik gearbeitet, er hat trotz Arbeiter sehr gut verdient, jetzt kann er kaum noch von seiner Rente leben... ";
                final3x1 = "Ich wünschte, unser Land wäre wieder wohlhabend...";
                respuesta3x2 = "Nun, unser Land hat auch Verantwortung...";
                dialogo3x2 = "Natürlich bestreite ich das nicht, mit dem Abschaum der Politiker, die uns regieren... Sie wussten, dass der Bürgermeister wegen Korruption abgesetzt wurde, richtig? Ich bin sicher, sie sind alle gleich...";
                final3x2 = "Verdammte beschissene Politiker";
                respuesta3x3 = "Du bist ein bisschen hart zu den Amerikanern...";
                dialogo3x3 = "Nun, vielleicht passiert mir das ein bisschen... Aber diese Amerikaner sind zu mächtig... Alles, was in ihrer Wirtschaft passiert, betrifft uns...";
                final3x3 = "Ich wünschte, unser Land wäre wieder wohlhabend...";
                break;
            case 6:
                //Ruso
                introduccion = "Прекрасно, как будто у нас в стране мало проблем, теперь говорят, что будет еще один экономический кризис...";
                respuesta1 = "Кризис как-то повлиял на вас?";
                respuesta2 = "Все не так уж и плохо";
                respuesta3 = "Это вина американцев";

                dialogo1 = "Пока нет, но я уверен, что потеряю работу, или моя арендная плата вырастет, или мои услуги, а вы?";
                respuesta1x1 = "Я только что получил работу";
                dialogo1x1 = "Конечно, я вижу это по вашей форме, позвольте сказать, что вам очень повезло, друг мой, в наше время устроиться на работу в этом районе стало сложно...";
                final1x1 = "Вам повезло, берегите свою работу";
                respuesta1x2 = "Если что-то пойдет не так, я пойду со своей семьей";
                dialogo1x2 = "Думаю, вы правы, это к лучшему, если что-то пойдет не так, я подумаю об уходе, моя семья в Минас-Жерайсе...";
                final1x2 = "Семья важна, верно?...";
                respuesta1x3 = "Со мной ничего не случится, я буду в порядке";
                dialogo1x3 = "Я вижу вас очень оптимистичным, ну может быть у вас есть на то свои причины, супермаркеты всегда идут хорошо, другие предприятия не очень...";
                final1x3 = "Вам повезло, берегите свою работу";

                dialogo2 = "О, конечно, мой друг, ты видел новости? В этом году экономика сократится, а безработица и инфляция вырастут, ты должен отнестись к этому более серьезно...";
                respuesta2x1 = "Возможно, вы правы, мне нужно подготовиться";
                dialogo2x1 = "Конечно, я рекомендую вам накопить немного денег, чтобы, если что-то пойдет не так, вы могли бы пойти с семьей, а не оставаться на улице, как это случилось с другими людьми здесь...";
                final2x1 = "Помните, всегда готовьтесь к худшему";
                respuesta2x2 = "Если что-то пойдет не так, я пойду со своей семьей";
                dialogo2x2 = "Думаю, вы правы, это к лучшему, если что-то пойдет не так, я подумаю об уходе, моя семья в Минас-Жерайсе...";
                final2x2 = "Семья важна, верно?...";
                respuesta2x3 = "Со мной ничего не случится, я буду в порядке";
                dialogo2x3 = "Я вижу вас очень оптимистичным, ну может быть у вас есть на то свои причины, супермаркеты всегда идут хорошо, другие предприятия не очень...";
                final2x3 = "Вам повезло, берегите свою работу";

                dialogo3 = "Ну слушайте, я всегда стараюсь быть толерантным и ненавижу расизм и ксенофобию, но вы правы, во всем виноваты эти чертовы американцы и их финансовая система...";
                respuesta3x1 = "Мы должны снова стать индустриальной страной";
                dialogo3x1 = "Ты совершенно прав друг мой... Мой отец работал на автозаводе, когда я был ребенком, он очень хорошо зарабатывал, несмотря на то, что был рабочим, теперь он едва проживает на свою пенсию...";
                final3x1 = "Я хочу, чтобы наша страна снова стала процветающей...";
                respuesta3x2 = "Ну, у нашей страны тоже есть ответственность...";
                dialogo3x2 = "Конечно, я этого не отрицаю, с отбросами политиков, которые нами правят... Вы ведь знали, что мэра сняли за коррупцию, да? Я уверен, что они все одинаковые...";
                final3x2 = "Чертовы дерьмовые политики";
                respuesta3x3 = "Вы слишком строги с американцами...";
                dialogo3x3 = "Ну, может быть, это немного случается со мной... Но эти американцы слишком сильны... Все, что происходит в их экономике, влияет на нас...";
                final3x3 = "Я хочу, чтобы наша страна снова стала процветающей...";
                break;
            // Lines in this case and the next have a far smaller String.Length than their
            // Latin-script versions. SetCooldownTime counts UTF-16 units, so these languages fall
            // into lower delay bands for the same sentence.
            case 7:
                //Chino
                introduccion = "完美，好像我们这个国家的问题还不够多，现在他们说还会有另一场经济危机......";
                respuesta1 = "这场危机对你有什么影响吗？";
                respuesta2 = "没那么糟糕";
                respuesta3 = "这是美国人的错";

                dialogo1 = "还没有，但我确定我会失业，或者我的房租会上涨，或者我的服务，你呢？";
                respuesta1x1 = "我刚找到一份工作";
                dialogo1x1 = "当然，我看得出来，看你的制服，我告诉你，你很幸运，我的朋友，现在在这附近找工作变得很复杂......";
                final1x1 = "你很幸运，好好照顾你的工作";
                respuesta1x2 = "如果出了什么问题，我会和家人一起去";
                dialogo1x2 = "我想你是对的，这是最好的，如果我遇到问题，我会考虑离开，我的家人在米纳斯吉拉斯州......";
                final1x2 = "家庭很重要，对吧？...";
                respuesta1x3 = "我不会有事的，我会没事的";
                dialogo1x3 = "我看你很乐观，好吧，也许你有你的理由，超市总是做得很好，其他企业就没那么多......";
                final1x3 = "你很幸运，好好照顾你的工作";

                dialogo2 = "哦，当然是我的朋友，你看到新闻了吗？今年经济将萎缩，失业率和通货膨胀率将上升，你应该更认真地对待这个......";
                respuesta2x1 = "也许你是对的，我应该做好准备";
                dialogo2x1 = "当然，我建议你存点钱，这样如果出了什么问题你可以和家人一起去，而不是像这里的其他人那样呆在街上......";
                final2x1 = "记住，永远做最坏的打算";
                respuesta2x2 = "如果出现问题，我会和我的家人一起去";
                dialogo2x2 = "我想你是对的，这是最好的，如果我遇到问题，我会考虑离开，我的家人在米纳斯吉拉斯州......";
                final2x2 = "家庭很重要，对吧？...";
                respuesta2x3 = "我不会有事的，我会没事的";
                dialogo2x3 = "我看你很乐观，好吧，也许你有你的理由，超市总是做得很好，其他企业就没那么多......";
                final2x3 = "你很幸运，好好照顾你的工作";

                dialogo3 = "好吧，你看，我总是尽量保持宽容，我讨厌种族主义和仇外心理，但你是对的，这都是那些该死的美国人和他们的金融体系的错......";
                respuesta3x1 = "我们应该回到工业国家";
                dialogo3x1 = "你说得对，我的朋友......我父亲在我小时候在一家汽车厂工作，尽管他是一名工人，但他的收入非常好，现在他几乎不能靠他的养老金生活......";
                final3x1 = "我希望我们的国家再次繁荣昌盛......";
                respuesta3x2 = "好吧，我们国家也有责任......";
                dialogo3x2 = "当然，我不否认，统治我们的都是政客败类……你知道市长是因为腐败被免职的，对吧？我敢肯定他们都是一样的……";
                final3x2 = "该死的卑鄙政客";
                respuesta3x3 = "你对美国人有点苛刻......";
                dialogo3x3 = "好吧，也许它发生在我身上......但是那些美国人太强大了......他们经济中发生的任何事情都会影响我们......";
                final3x3 = "我希望我们的国家再次繁荣昌盛......";
                break;
            case 8:
                //Japones
                introduccion = "完璧です。まるで、この国に十分な問題がないかのように、彼らは別の経済危機が起こると言っています...";
                respuesta1 = "この危機は何らかの形であなたに影響を与えましたか?";
                respuesta2 = "それほど悪くはありません";
                respuesta3 = "アメリカ人のせいです";

                dialogo1 = "まだですが、私は仕事を失うか、家賃が上がるか、サービスが上がると確信しています。あなたはどうですか?";
                respuesta1x1 = "就職しました";
                dialogo1x1 = "確かに、あなたの制服を見ればわかりますが、あなたは非常に幸運であると言えます。私の友人、最近、この近所で仕事を得るのが難しくなっています...";
                final1x1 = "あなたは幸運です。仕事に気をつけてください";
                respuesta1x2 = "何か問題が発生した場合は、家族と一緒に行きます";
                dialogo1x2 = "あなたの言う通りだと思います。それが最善です。うまくいかない場合は、家を出ることを検討します。私の家族はミナス ジェライス州にいます...";
                final1x2 = "家族は大事ですよね…";
                respuesta1x3 = "私には何も起こりません。大丈夫です";
                dialogo1x3 = "あなたは非常に楽観的だと思います。まあ、あなたには理由があるのかもしれません。スーパーマーケットは常にうまくいっていますが、他のビジネスはあまりうまくいきません...";
                final1x3 = "あなたは幸運です。仕事に気をつけてください";

                dialogo2 = "ああ、もちろん私の友人です。ニュースを見ましたか? 今年は経済が縮小し、失業率とインフレ率が上昇します。これをもっと真剣に受け止めるべきです...";
                respuesta2x1 = "おそらくあなたの言うとおりです。準備をしておく必要があります";
                dialogo2x1 = "もちろん、お金を貯めておくことをお勧めします。何か問題が発生した場合は、家族と一緒に行くことができます。ここにいる他の人たちのように路上に留まることはありません...";
                final2x1 = "常に最悪の事態に備えることを忘れないでください";
                respuesta2x2 = "何か問題が発生した場合は、家族と一緒に行きます";
                dialogo2x2 = "おっしゃる通りです。最善を尽くします。もしうまくいかない場合は、家を出ることを検討します。私の家族はミナス ジェライス州にいます...";
                final2x2 = "家族は大事ですよね…";
                respuesta2x3 = "私には何も起こりません。大丈夫です";
                dialogo2x3 = "あなたは非常に楽観的だと思います。まあ、あなたには理由があるのかもしれません。スーパーマーケットは常に好調で、他のビジネスはあまりうまくいかない...";
                final2x3 = "あなたは幸運です。仕事に気をつけてください";

                dialogo3 = "ほら、私はいつも寛容になろうとしているし、人種差別や外国人排斥は嫌いだけど、あなたの言う通りだ、それはすべてアメリカ人とその金融システムのせいだ...";
                respuesta3x1 = "工業国に戻るべきです";
                dialogo3x1 = "おっしゃる通りです...私の父は私が子供の頃、自動車工場で働いていました。彼は労働者であったにも関わらず、非常に良い収入を得ていましたが、今では年金だけではかろうじて生活できています... ";
                final3x1 = "私たちの国が再び繁栄することを願っています...";
                respuesta3x2 = "まあ、私たちの国にも責任があります...";
                dialogo3x2 = "もちろん、私たちを統治する政治家のクズについては否定しません... 市長が汚職で解任されたことは知っていましたよね? きっとみんな同じだと思います...";
                final3x2 = "くそったれな政治家";
                respuesta3x3 = "あなたはアメリカ人に少し厳しいことをしています...";
                dialogo3x3 = "まあ、私にも少し起こるかもしれません...しかし、アメリカ人はあまりにも強力です.彼らの経済で起こることはすべて私たちに影響を与えます...";
                final3x3 = "私たちの国が再び繁栄することを願っています...";
                break;
            case 9:
                //Koreano
                introduccion = "완벽해, 지금 이 나라에 충분한 문제가 없는 것처럼 그들은 또 다른 경제 위기가 있을 것이라고 말하고 있다...";
                respuesta1 = "어떤 식으로든 위기가 귀하에게 영향을 미쳤습니까?";
                respuesta2 = "나쁘지 않습니다";
                respuesta3 = "미국인의 잘못입니다";

                dialogo1 = "아직은 아니지만 직장을 잃거나 임대료가 인상되거나 서비스가 제공될 것입니다. 귀하는 어떻습니까?";
                respuesta1x1 = "방금 취직했습니다";
                dialogo1x1 = "네, 제복을 보면 알겠습니다. 제 친구여, 요즘 이 동네에서 일자리를 구하는 것이 복잡해졌습니다...";
                final1x1 = "당신은 운이 좋습니다. 일을 잘 처리하세요";
                respuesta1x2 = "무슨 일이 생기면 가족과 함께 가겠습니다";
                dialogo1x2 = "네 말이 맞는 것 같아. 최선이야. 일이 잘못되면 떠날 생각이야. 우리 가족은 미나스제라이스에 있어...";
                final1x2 = "가족이 중요하죠?...";
                respuesta1x3 = "나에게 아무 일도 일어나지 않을 것입니다. 저는 괜찮을 것입니다.";
                dialogo1x3 = "나는 당신이 매우 낙관적이라고 생각합니다. 아마도 당신은 이유가 있을 것입니다. 슈퍼마켓은 항상 잘되고 다른 사업체는 그렇지 않습니다...";
                final1x3 = "당신은 운이 좋습니다. 일을 잘 처리하세요";

                dialogo2 = "물론이죠, 제 친구입니다. 뉴스 보셨나요? 올해 경제가 위축되고 실업률과 인플레이션이 상승할 것입니다. 이 문제를 더 심각하게 받아들여야 합니다...";
                respuesta2x1 = "어쩌면 당신이 옳을 수도 있습니다. 준비를 해야겠습니다.";
                dialogo2x1 = "물론, 약간의 돈을 저축해 두는 것이 좋습니다. 그래서 뭔가 잘못되면 가족과 함께 갈 수 있고 여기 있는 다른 사람들처럼 거리에 머물지 않아도 됩니다...";
                final2x1 = "기억하세요, 항상 최악의 상황에 대비하세요";
                respuesta2x2 = "무슨 일이 생기면 가족과 함께 가겠습니다";
                dialogo2x2 = "네 말이 맞는 것 같아. 최선이야. 일이 잘못되면 떠날 생각이야. 우리 가족은 미나스제라이스에 있어...";
                final2x2 = "가족이 중요하죠?...";
                respuesta2x3 = "나에게 아무 일도 일어나지 않을 것입니다. 저는 괜찮을 것입니다.";
                dialogo2x3 = "나는 당신이 매우 낙관적이라고 생각합니다. 아마도 당신은 이유가 있을 것입니다. 슈퍼마켓은 항상 잘되고 다른 사업체는 그렇지 않습니다...";
                final2x3 = "당신은 운이 좋습니다. 일을 잘 처리하세요";

                dialogo3 = "글쎄요, 저는 항상 관용적이 되려고 노력하고 인종차별과 외국인 혐오증을 싫어합니다. 하지만 당신 말이 맞아요. 그것은 모두 빌어먹을 미국인들과 그들의 금융 시스템의 잘못입니다...";
                respuesta3x1 = "우리는 산업 국가로 돌아가야 합니다.";
                dialogo3x1 = "당신 말이 맞아요 내 친구... 내 아버지는 내가 어렸을 때 자동차 공장에서 일하셨고, 일꾼임에도 불구하고 아주 잘 벌었습니다. 지금은 연금으로 거의 살 수 없습니다... ";
                final3x1 = "우리 나라가 다시 번영하기를 바랍니다...";
                respuesta3x2 = "글쎄요, 우리나라도 책임이 있습니다...";
                dialogo3x2 = "물론 부정하지는 않습니다. 우리를 다스리는 정치인들의 쓰레기들과 함께... 시장이 부패로 해임되었다는 사실을 알고 계셨죠? 모두 똑같을 거라고 확신합니다...";
                final3x2 = "빌어먹을 정치인들";
                respuesta3x3 = "당신은 미국인들에게 약간 가혹합니다...";
                dialogo3x3 = "글쎄요, 제게 그런 일이 일어날 수도 있습니다... 하지만 그 미국인들은 너무 강력합니다... 그들의 경제에서 일어나는 모든 일이 우리에게 영향을 미칩니다...";
                final3x3 = "우리 나라가 다시 번영하기를 바랍니다...";
                break;
        }
    }

    void SetCooldownTime(string texto)
    {
        // Length is read in the first comparison, so texto must not be null.
        if (texto.Length < 30)
            cooldownTime = 2f;
        else if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3f;
        else if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4f;
        else if (texto.Length > 89)
            cooldownTime = 5f;
    }
    #endregion
}
