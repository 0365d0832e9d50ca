/*
 * Runs a branching conversation with one NPC in Unity. A click while looking at the NPC frees the
 * cursor, turns the player and the NPC toward each other and shows an opening line with three
 * reply buttons. Each reply leads to a second line with three more replies, and each of those nine
 * ends shows a closing line, schedules Liberar after a reading delay and stores a final line that
 * later clicks repeat. GenerateText fills all text for the current language, and SetCooldownTime
 * turns each line's length into the shared cooldownTime that every delayed button re-enable and
 * release reads. Body turning, head IK and talk gestures run as coroutines and Invoke timers,
 * gated by animarCuerpo and animarCabeza.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// Sits on the NPC itself. Start looks up LookAtIK and Animator on the same GameObject,
/// StartInteraction searches its children for a spine bone path, and GirarCuerpo looks for a child
/// named Frente, so the model must carry all of them.
/// </summary>
public class NPC3Dials57 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks one of the ten text blocks in GenerateText, 0 through 9. It is read each
    /// time Introduccion runs, so a language change takes effect at the next conversation, not in
    /// the middle of one.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object that supplies the crosshair through ray, the Interactuando flag, the two
    /// turning helpers, the head target cabezaTalvator, and the move and mouse components that
    /// Liberar re-enables.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read from it, in Interaction, either to start a conversation or to repeat
    /// the final line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every NPC line through NewDialog, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Reply-button controller. NuevasDecisiones binds three callbacks to three labels, and
    /// DeshabilitarBotones and Limpiar are called on it directly. ActivarBotones is reached only by
    /// name through Invoke, so that method name must stay exactly as written.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// GirarCabeza sets this solver's target and raises its weight. LiberarCabeza lowers the weight
    /// again but leaves the target in place.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Used to save the clip playing on layer 0, to switch to Idle1 and back, and to drive the Talk
    /// integer for gestures.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate for starting a conversation. StartInteraction clears it, and PuedeInteractuar sets it
    /// again two seconds after Liberar, so while it is false Interaction only shows the
    /// no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the nine closing replies. Once true, clicks show finalDialogo instead of
    /// running StartInteraction, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// animarCuerpo enables the body turn, the switch to Idle1, the talk gestures and the return
    /// rotation. animarCabeza enables the LookAtIK head turn and its release.
    /// </summary>
    public bool animarCuerpo, animarCabeza;
    /// <summary>
    /// Passed unchanged with every NPC line to NewDialog, including the repeated final line.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body starts turning, then restored by
    /// RegresarRotacion when Liberar runs.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer-0 clip at the moment the conversation began. Liberar hands it to
    /// Animator.Play, which expects a state name, so the controller needs a state named like that
    /// clip.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Copied from the chosen finalNxM text when a closing reply is picked. Every later click in
    /// Interaction displays it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait before the buttons are enabled or the player is released. SetCooldownTime
    /// overwrites it right before each Invoke that reads it, so its value belongs to the line just
    /// shown.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Text fields filled by GenerateText for the current language. introduccion is the opening
    /// line, and respuesta1 to respuesta3 are the labels of the three first replies.
    /// </summary>
    string introduccion, respuesta1, respuesta2, respuesta3;
    /// <summary>
    /// Branch 1 of the tree. dialogo1 answers the first reply, respuesta1xM labels its follow-up M,
    /// dialogo1xM is what the NPC says for that follow-up, and final1xM becomes finalDialogo. For
    /// example, reply 1 then follow-up 2 shows dialogo1, then dialogo1x2, and stores final1x2.
    /// </summary>
    string dialogo1, respuesta1x1, respuesta1x2, respuesta1x3, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo1x3, final1x3;
    /// <summary>
    /// Branch 2, same scheme, reached from respuesta2 through Dialogo2.
    /// </summary>
    string dialogo2, respuesta2x1, respuesta2x2, respuesta2x3, dialogo2x1, final2x1, dialogo2x2, final2x2, dialogo2x3, final2x3;
    /// <summary>
    /// Branch 3, same scheme, reached from respuesta3 through Dialogo3.
    /// </summary>
    string dialogo3, respuesta3x1, respuesta3x2, respuesta3x3, dialogo3x1, final3x1, dialogo3x2, final3x2, dialogo3x3, final3x3;

    // Start is called before the first frame update
    void Start()
    {
        // GetComponent returns null when the component is missing. lookik is only used when
        // animarCabeza is set.
        lookik = gameObject.GetComponent<LookAtIK>();
        // anim is used in StartInteraction without any flag check, so every NPC with this script
        // needs an Animator.
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three outcomes. A fresh NPC turns the crosshair red and starts the conversation on a click.
    /// A finished NPC turns it red and repeats its final line on a click. An NPC mid-conversation,
    /// or inside the two-second lockout, shows the no-interaction crosshair.
    /// </summary>
    public void Interaction()//Se ejecuta el codigo cuando el mirar esta sobre el npc, y ademas cuando el NPC puede interactuar
    {
        if (puedeInteractuar)
        {//cuando puede interactuar
            if (!interaccionFinalizada)
            {//Siempre se ejecuta hasta que ya no se cumple la condicion
                master.ray.CrosshairRojo();
                // StartInteraction clears puedeInteractuar, so after one start the following calls
                // fall to the no-interaction branch until Liberar's delay has run out.
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else if (interaccionFinalizada)
            {//Se ejecuta la ultima intreaccion el unica vez
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Shows only the stored closing line. This path never touches the cursor,
                    // turning or buttons, and puedeInteractuar stays true, so each further click
                    // shows the same line again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {//Cuando no puede interactuar
            // Reached during a conversation and for two seconds after Liberar, because
            // puedeInteractuar is false during both.
            master.ray.NoInteraccion();   
        }
    }

    /// <summary>
    /// Order matters here. The NPC's rotation and current clip are saved before the body coroutine
    /// and Idle1 change them, and puedeInteractuar is cleared before Introduccion, so the next
    /// Interaction calls cannot start a second conversation.
    /// </summary>
    public void StartInteraction()
    {
        // Marks the player as busy and shows and frees the cursor so the reply buttons can be
        // clicked. Liberar reverses all three.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player turns toward the NPC's upper spine bone, not its root. If that bone path
        // changes, Transform.Find returns null and both turning helpers receive null.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");//Se le envia el objeto distinto porque si no se veia muy forzado
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        originalRotation = gameObject.transform.rotation;

        // Reads layer 0 only and keeps its first clip, so at least one clip must be playing on
        // that layer when the conversation starts.
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacion[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the NPC toward the player's position. GirarCuerpo advances its time by 2 per
            // second, so the turn takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Idle1 replaces whatever was playing. originalAnimation was saved just before this so
            // that Liberar can return to it.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Aims the head IK at the player's cabezaTalvator transform and raises its weight over
            // about half a second, given the rate of 2.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;

        Introduccion();
    }
    /// <summary>
    /// Builds the texts for the current language, shows the opening line and offers the three first
    /// replies, whose buttons stay disabled for the line's cooldown. Example: a 60-character
    /// opening gives cooldownTime 4, so ActivarBotones runs four seconds later.
    /// </summary>
    public void Introduccion()
    {
        // Must run before any text field is read. It only assigns them for LangIndex 0 to 9; any
        // other index leaves them as they were, which is unassigned on a first conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The three callbacks and the three labels are passed in matching order: Dialogo1 beside
        // respuesta1, and so on for 2 and 3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Disabling comes after NuevasDecisiones, so the newly set buttons cannot be clicked
        // before the line has had its reading time. The delayed ActivarBotones undoes it.
        decisiones.DeshabilitarBotones();
        // Invoke is called on decisiones, not on this component, so the timer runs there and
        // ActivarBotones is looked up by name on that component.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // The talk gesture depends on animarCuerpo; there is no separate flag for it.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of branch 1. It shows dialogo1 and replaces the three buttons with the branch-1
    /// follow-ups, which stay disabled for dialogo1's cooldown, mirroring Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Dialogo1x1 to Dialogo1x3 are each paired with respuesta1x1 to respuesta1x3 in the same
        // order.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step for branch 1, follow-up 1. Instead of offering new buttons it clears the button
    /// set and schedules Liberar after the line's cooldown, so the player stays in conversation
    /// mode while reading.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke on this component, found by name. Liberar runs cooldownTime seconds later, for
        // example 5 seconds for a line of 90 characters or more.
        Invoke("Liberar", cooldownTime);
        // No ActivarBotones is scheduled on this path, so within this class the buttons stay
        // disabled from here on.
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Set before Liberar has run, while puedeInteractuar is still false, so the repeat branch
        // of Interaction only becomes reachable after Liberar's extra two-second delay.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step for branch 1, follow-up 2, with the same clear, delay and release as
    /// Dialogo1x1. It stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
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
    /// Same closing steps as the other eight ends, but without a HablarAnimacion call, so this line
    /// plays with no talk gesture even when animarCuerpo is set.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        // finalDialogo and interaccionFinalizada are set immediately, although the release itself
        // waits for the Invoke above.
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle step of branch 2, reached from the second first-level reply. It shows dialogo2 and
    /// offers the three branch-2 follow-ups after dialogo2's cooldown.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Dialogo2x1 to Dialogo2x3 are each paired with respuesta2x1 to respuesta2x3 in the same
        // order.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step for branch 2, follow-up 1. It clears the buttons, releases the player after the
    /// line's cooldown and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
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
    /// Closing step for branch 2, follow-up 2. It has the same sequence and stores final2x2 for
    /// later clicks.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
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
    /// Closing step for branch 2, follow-up 3. It has the same sequence and stores final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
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
    /// <summary>
    /// Middle step of branch 3, reached from the third first-level reply. It shows dialogo3 and
    /// offers the three branch-3 follow-ups after dialogo3's cooldown.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        // Dialogo3x1 to Dialogo3x3 are each paired with respuesta3x1 to respuesta3x3 in the same
        // order.
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step for branch 3, follow-up 1. It clears the buttons, releases the player after the
    /// line's cooldown and stores final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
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
    /// Closing step for branch 3, follow-up 2. It has the same sequence and stores final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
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
    /// Closing step for branch 3, follow-up 3. It has the same sequence and stores final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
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

    /// <summary>
    /// Ends a conversation. It reverses StartInteraction's cursor state, lets the player move and
    /// look again, returns the NPC's body, animation and head, and re-arms puedeInteractuar after a
    /// delay.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Re-enables player movement and camera control through master's move and mouse
        // components.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // RegresarRotacion eases back to the rotation saved in StartInteraction over up to two
            // seconds, while anim.Play switches to the saved state at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the IK weight down to about zero. The solver's target still points at the
            // player's head afterwards.
            StartCoroutine(LiberarCabeza());
        }

        // A two-second lockout before Interaction accepts the NPC again. During it, Interaction
        // shows the no-interaction crosshair.
        Invoke("PuedeInteractuar", 2);
    }
    /// <summary>
    /// Invoke target, looked up by name from Liberar, so its name must stay as written.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Sets the Animator's Talk integer to a random gesture from 1 to 6 and schedules
    /// ResetAnimacion 1.5 seconds later. Every case does the same thing with the value it matched.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so random is 1 to 6 and one
        // case always matches.
        int random = UnityEngine.Random.Range(1, 7);
        switch (random)
        {
            case (1):
                // Example: random 4 sets Talk to 4, and Talk goes back to 0 after 1.5 s. A second
                // call within that time queues a second reset, and the first reset then ends the
                // newer gesture sooner.
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case (2):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case (3):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case (4):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case (5):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case (6):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Invoke target. 0 is the value Talk returns to after each gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    #region Propiedades Talvator
    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is at most 0.0001, so a full weight of 1
    /// fades out in about half a second.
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
    /// Each frame, rotates the NPC to look at a point sliding from its Frente child toward the
    /// target. The end point is placed at the NPC's own pivot height. time grows by tiempo per
    /// second, so the value 2 used here ends after about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float time = 0;
        // Frente's position is read once, before any turning, so the slide starts from where the
        // NPC faced at that moment and does not follow the child as the body turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // The loop exits once time reaches 0.9999, so the last look point applied comes from the
        // previous frame's time value, close to the target.
        while (time < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, time));
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the LookAt solver at the given transform at once, then ramps its weight from 0 toward
    /// 1 at tiempo per second, about 0.5 s for the value 2. The last weight written stays just
    /// under 1 because the loop exits before writing a larger value.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float time = 0;
        lookik.solver.target = direccion;
        while (time < 0.9999f)
        {
            lookik.solver.IKPositionWeight = time;
            time += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame, lerps from the current rotation toward rot by a growing fraction, so the turn
    /// starts slow and speeds up. time grows by 0.5 per second, so it runs for up to about two
    /// seconds. Example: at time 0.5, one frame covers half of the angle still remaining.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float time = 0;
        while (time < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, time);
            time += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    /// <summary>
    /// Fills the text fields for the language in lang.LangIndex. Cases 0 to 9 exist; other values
    /// match no case and change nothing. Lines are copied into separate fields, so the same
    /// sentence can appear in several branches, for example dialogo1x3, dialogo2x3 and dialogo3x3
    /// in case 1. Editing one branch does not change the others.
    /// </summary>
    void GenerateText()
    {
        // Case 0 is Spanish, 1 English, 2 Portuguese, 3 Italian, 4 French, 5 German, 6 Russian, 7
        // Chinese, 8 Japanese and 9 Korean. Each case sets the same field names with that
        // language's text.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Mi amigo dice que Terminal 81 es lo peor, pero no concuerdo, hubo un tiempo cuando este barrio fue muy bonito";
                respuesta1 = "¿Como era Terminal 81 antes?";
                respuesta2 = "¿Cuanto tiempo has vivido aqui?";
                respuesta3 = "El tiene un buen punto";
                dialogo1= "Vivo aqui desde que era una niña, mi papa trabaja en una fabrica de automoviles, ganaba muy bien, tuve una buena infancia, pero en los 90 perdio su empleo";
                respuesta1x1 = "¿Que paso con la fabrica de automoviles?";
                dialogo1x1 = "Cerro, el edificio posteriormente fue vendido y remodelado, y hoy en dia es el conjunto de negocios y alquileres que esta aqui al lado";
                final1x1 = "Que recuerdos, me pongo muy nostalgica cuando lo recuerdo";
                respuesta1x2 = "¿Por que se quedo desempleado?";
                dialogo1x2= "La fabrica donde trabajaba cerro, eso fue en los 90, cuando Henrique Cardoso realizo su reforma economica, desde entonces mi papa odia a Henrique Cardoso";
                final1x2 = "Que recuerdos, me pongo muy nostalgica cuando lo recuerdo";
                respuesta1x3 = "Que mal escuchar eso";
                dialogo1x3 = "Si, bueno, estamos acostumbrados, te vas a encontrar a muchas personas aqui en terminal 81 con historias muy similares, asi que vete acostumbrando";
                final1x3 = "Que recuerdos, me pongo muy nostalgica cuando lo recuerdo";
                dialogo2 = "Desde que soy una niña, mi papa consiguio empleo en una fabrica y teniamos una buena vida, a partir de los años 90 fue empeorando poco a poco";
                respuesta2x1 = "¿Que paso con tu papa?";
                dialogo2x1 = "Oh, mi papa esta bien, es solo que desde entonces tuvo distintos trabajos, ganaba menos dinero y no nos fue tan bien";
                final2x1 = "Ojala Terminal 81 volviera a ser como antes";
                respuesta2x2 = "¿Que paso en los años 90?";
                dialogo2x2= "El Presidente Henrique Cardoso llevo a cabo su reforma economica, no se mucho de historia ni economia, pero muchas fabricas cerraron, como en la que trabajaba mi padre";
                final2x2 = "Ojala Terminal 81 volviera a ser como antes";
                respuesta2x3 = "Lo siento mucho";
                dialogo2x3 = "Si, bueno, estamos acostumbrados, te vas a encontrar a muchas personas aqui en terminal 81 con historias muy similares, asi que vete acostumbrando";
                final2x3 = "Que recuerdos, me pongo muy nostalgica cuando lo recuerdo";
                dialogo3 = "Bueno, si, ya se que Terminal 81 tiene problemas economicos o delincuencia, pero no siempre fue asi, antes de los 90 este barrio era muy prospero";
                respuesta3x1 = "¿Que paso en los años 90?";
                dialogo3x1= "El Presidente Henrique Cardoso llevo a cabo su reforma economica, no se mucho de historia ni economia, pero muchas fabricas cerraron, como en la que trabajaba mi padre";
                final3x1 = "Ojala Terminal 81 volviera a ser como antes";
                respuesta3x2 = "¿Como podriamos arreglar Terminal 81?";
                dialogo3x2 = "Jajajaja le estas preguntando eso a la persona menos indicada... Tal vez con menos politicos corruptos, como el imbecil del alcalde";
                final3x2 = "Ojala Terminal 81 volviera a ser como antes";
                respuesta3x3 = "Que mal escuchar eso";
                dialogo3x3 = "Si, bueno, estamos acostumbrados, te vas a encontrar a muchas personas aqui en terminal 81 con historias muy similares, asi que vete acostumbrando";
                final3x3 = "Que recuerdos, me pongo muy nostalgica cuando lo recuerdo";
                break;
            case 1:
                introduccion = "My friend says that Terminal 81 is the worst, but I don't agree, there was a time when this neighborhood was very nice";
                respuesta1 = "What was Terminal 81 like before?";
                respuesta2 = "How long have you lived here?";
                respuesta3 = "He has a good point";
                dialogo1 = "I've lived here since I was a child, my dad works in a car factory, he earned very well, I had a good childhood, but in the 90's he lost his job";
                respuesta1x1 = "What happened to the car factory?";
                dialogo1x1 = "It closed, the building was later sold and remodeled, and today it is the business and rental complex that is next door";
                final1x1 = "What memories, I get very nostalgic when I remember it";
                respuesta1x2 = "Why did you become unemployed?";
                dialogo1x2= "The factory where I worked closed, that was in the 90s, when Henrique Cardoso carried out his economic reform, since then my father hates Henrique Cardoso";
                final1x2 = "What memories, I get very nostalgic when I remember it";
                respuesta1x3 = "Too bad to hear that";
                dialogo1x3 = "Yes, well, we're used to it, you're going to find a lot of people here in terminal 81 with very similar stories, so get used to it";
                final1x3 = "What memories, I get very nostalgic when I remember it";
                dialogo2 = "Since I was a child, my father got a job in a factory and we had a good life, from the 90's it got worse little by little";
                respuesta2x1 = "What happened to your dad?";
                dialogo2x1 = "Oh, my dad is fine, it's just that since then he had different jobs, he earned less money and we didn't do so well";
                final2x1 = "I wish Terminal 81 would go back to the way it was";
                respuesta2x2 = "What happened in the 90s?";
                dialogo2x2 = "President Henrique Cardoso carried out his economic reform, I don't know much about history or economics, but many factories closed, like the one where my father worked";
                final2x2 = "I wish Terminal 81 would go back to the way it was";
                respuesta2x3 = "I'm so sorry";
                dialogo2x3 = "Yes, well, we're used to it, you're going to find a lot of people here in terminal 81 with very similar stories, so get used to it";
                final2x3 = "What memories, I get very nostalgic when I remember it";
                dialogo3 = "Well, yes, I know that Terminal 81 has financial problems or crime, but it wasn't always like that, before the 90's this neighborhood was very prosperous";
                respuesta3x1 = "What happened in the 90s?";
                dialogo3x1 = "President Henrique Cardoso carried out his economic reform, I don't know much about history or economics, but many factories closed, like the one where my father worked";
                final3x1 = "I wish Terminal 81 would go back to the way it was";
                respuesta3x2 = "How can we fix Terminal 81?";
                dialogo3x2 = "Hahahaha you are asking that to the least indicated person... Maybe with less corrupt politicians, like the idiot mayor";
                final3x2 = "I wish Terminal 81 would go back to the way it was";
                respuesta3x3 = "Too bad to hear that";
                dialogo3x3 = "Yes, well, we're used to it, you're going to find a lot of people here in terminal 81 with very similar stories, so get used to it";
                final3x3 = "What memories, I get very nostalgic when I remember it";
                break;
            case 2:
                introduccion = "Meu amigo diz que o Terminal 81 é o pior, mas não concordo, houve um tempo em que esse bairro era muito legal";
                respuesta1 = "Como era o Terminal 81 antes?";
                respuesta2 = "Há quanto tempo você mora aqui?";
                respuesta3 = "Ele tem um bom ponto";
                dialogo1 = "Moro aqui desde criança, meu pai trabalha em fábrica de automóveis, ganhava muito bem, tive uma infância boa, mas nos anos 90 ele perdeu o emprego";
                respuesta1x1 = "O que aconteceu com a fábrica de carros?";
                dialogo1x1 = "Cerro, o edifício foi posteriormente vendido e remodelado, sendo hoje o complexo comercial e de arrendamento que fica ao lado";
                final1x1 = "Que lembranças, fico muito nostálgico quando lembro";
                respuesta1x2 = "Por que você ficou desempregado?";
                dialogo1x2 = "A fábrica onde eu trabalhava fechou, isso foi nos anos 90, quando o Henrique Cardoso fez sua reforma econômica, desde então meu pai odeia o Henrique Cardoso";
                final1x2 = "Que lembranças, fico muito nostálgico quando lembro";
                respuesta1x3 = "Que pena ouvir isso";
                dialogo1x3 = "Sim, bem, estamos acostumados, você vai encontrar muitas pessoas aqui no terminal 81 com histórias muito parecidas, então se acostume";
                final1x3 = "Que lembranças, fico muito nostálgico quando lembro";
                dialogo2 = "Desde criança, meu pai trabalhava em uma fábrica e tínhamos uma vida boa, a partir dos anos 90 foi piorando aos poucos";
                respuesta2x1 = "O que aconteceu com seu pai?";
                dialogo2x1 = "Ah, meu pai está bem, só que desde então ele teve empregos diferentes, ganhava menos e a gente não ia tão bem";
                final2x1 = "Gostaria que o Terminal 81 voltasse a ser como era";
                respuesta2x2 = "O que aconteceu nos anos 90?";
                dialogo2x2 = "O presidente Henrique Cardoso fez a reforma econômica dele, não sei muito de história nem de economia, mas muitas fábricas fecharam, como aquela onde meu pai trabalhava";
                final2x2 = "Gostaria que o Terminal 81 voltasse a ser como era";
                respuesta2x3 = "Sinto muito";
                dialogo2x3 = "Sim, bem, estamos acostumados, você vai encontrar muitas pessoas aqui no terminal 81 com histórias muito parecidas, então se acostume";
                final2x3 = "Que lembranças, fico muito nostálgico quando lembro";
                dialogo3 = "Bem, sim, eu sei que o Terminal 81 tem problemas financeiros ou de criminalidade, mas nem sempre foi assim, antes dos anos 90 esse bairro era muito próspero";
                respuesta3x1 = "O que aconteceu nos anos 90?";
                dialogo3x1 = "O presidente Henrique Cardoso fez a reforma econômica dele, não sei muito de história nem de economia, mas muitas fábricas fecharam, como aquela onde meu pai trabalhava";
                final3x1 = "Gostaria que o Terminal 81 voltasse a ser como era";
                respuesta3x2 = "Como podemos consertar o Terminal 81?";
                dialogo3x2 = "Hahahaha você está perguntando isso para a pessoa menos indicada... Talvez com políticos menos corruptos, como o prefeito idiota";
                final3x2 = "Gostaria que o Terminal 81 voltasse a ser como era";
                respuesta3x3 = "Que pena ouvir isso";
                dialogo3x3 = "Sim, bem, estamos acostumados, você vai encontrar muitas pessoas aqui no terminal 81 com histórias muito parecidas, então se acostume";
                final3x3 = "Que lembranças, fico muito nostálgico quando lembro";
                break;
            case 3:
                introduccion = "Il mio amico dice che il Terminal 81 è il peggiore, ma io non sono d'accordo, c'è stato un tempo in cui questo quartiere era molto carino";
                respuesta1 = "Com'era il Terminal 81 prima?";
                respuesta2 = "Da quanto tempo vivi qui?";
                respuesta3 = "Ha ragione";
                dialogo1 = "Vivo qui da quando ero bambino, mio padre lavora in una fabbrica di automobili, guadagnava molto bene, io ho avuto una bella infanzia, ma negli anni '90 ha perso il lavoro";
                respuesta1x1 = "Cosa è successo alla fabbrica di automobili?";
                dialogo1x1 = "Ha chiuso, l'edificio è stato successivamente venduto e ristrutturato, e oggi è il complesso commerciale e locativo che si trova accanto";
                final1x1 = "Che ricordi, mi viene molta nostalgia quando li ricordo";
                respuesta1x2 = "Perché sei diventato disoccupato?";
                dialogo1x2 = "La fabbrica dove lavoravo chiuse, cioè negli anni '90, quando Henrique Cardoso fece la sua riforma economica, da allora mio padre odia Henrique Cardoso";
                final1x2 = "Che ricordi, mi viene molta nostalgia quando li ricordo";
                respuesta1x3 = "Peccato sentirlo";
                dialogo1x3 = "Sì, beh, ci siamo abituati, troverai molte persone qui al terminal 81 con storie molto simili, quindi abituati";
                final1x3 = "Che ricordi, divento molto nostalgico quando li ricordo";
                dialogo2 = "Da quando ero bambino, mio padre ha trovato lavoro in una fabbrica e abbiamo avuto una bella vita, dagli anni '90 è andata via via peggiorando";
                respuesta2x1 = "Cosa è successo a tuo padre?";
                dialogo2x1 = "Oh, mio padre sta bene, è solo che da allora ha fatto lavori diversi, guadagnava meno e noi non andavamo tanto bene";
                final2x1 = "Vorrei che il Terminal 81 tornasse com'era";
                respuesta2x2 = "Cosa è successo negli anni '90?";
                dialogo2x2 = "Il presidente Henrique Cardoso ha fatto la sua riforma economica, io non so molto di storia o di economia, ma molte fabbriche hanno chiuso, come quella dove lavorava mio padre";
                final2x2 = "Vorrei che il Terminal 81 tornasse com'era";
                respuesta2x3 = "Mi dispiace tanto";
                dialogo2x3 = "Sì, beh, ci siamo abituati, troverai molte persone qui al terminal 81 con storie molto simili, quindi abituati";
                final2x3 = "Che ricordi, mi viene molta nostalgia quando li ricordo";
                dialogo3 = "Beh, sì, lo so che il Terminal 81 ha problemi finanziari o criminalità, ma non è sempre stato così, prima degli anni '90 questo quartiere era molto prospero";
                respuesta3x1 = "Cosa è successo negli anni '90?";
                dialogo3x1 = "Il presidente Henrique Cardoso ha fatto la sua riforma economica, io non so molto di storia o di economia, ma molte fabbriche hanno chiuso, come quella dove lavorava mio padre";
                final3x1 = "Vorrei che il Terminal 81 tornasse com'era";
                respuesta3x2 = "Come possiamo riparare il Terminal 81?";
                dialogo3x2 = "Ahahahaha lo chiedi alla persona meno indicata... Magari con politici meno corrotti, come il sindaco idiota";
                final3x2 = "Vorrei che il Terminal 81 tornasse com'era";
                respuesta3x3 = "Peccato sentirlo";
                dialogo3x3 = "Sì, beh, ci siamo abituati, troverai molte persone qui al terminal 81 con storie molto simili, quindi abituati";
                final3x3 = "Che ricordi, mi viene molta nostalgia quando li ricordo";
                break;
            case 4:
                introduccion = "Mon ami dit que le Terminal 81 est le pire, mais je ne suis pas d'accord, il fut un temps où ce quartier était très sympa";
                respuesta1 = "A quoi ressemblait le Terminal 81 avant ?";
                respuesta2 = "Depuis combien de temps habitez-vous ici\u00A0?";
                respuesta3 = "Il a un bon point";
                dialogo1 = "Je vis ici depuis que je suis enfant, mon père travaille dans une usine automobile, il gagnait très bien, j'ai eu une belle enfance, mais dans les années 90, il a perdu son emploi";
                respuesta1x1 = "Qu'est-il arrivé à l'usine automobile\u00A0?";
                dialogo1x1 = "Il a fermé, le bâtiment a ensuite été vendu et rénové, et aujourd'hui c'est le complexe commercial et locatif qui se trouve juste à côté";
                final1x1 = "Quels souvenirs, je deviens très nostalgique quand je m'en souviens";
                respuesta1x2 = "Pourquoi êtes-vous devenu chômeur\u00A0?";
                dialogo1x2 = "L'usine où je travaillais a fermé, c'était dans les années 90, quand Henrique Cardoso a mené sa réforme économique, depuis lors mon père déteste Henrique Cardoso";
                final1x2 = "Quels souvenirs, je deviens très nostalgique quand je m'en souviens";
                respuesta1x3 = "C'est dommage d'entendre ça";
                dialogo1x3 = "Oui, ben, on a l'habitude, tu vas trouver plein de gens ici dans le terminal 81 avec des histoires très similaires, alors habitue-toi";
                final1x3 = "Quels souvenirs, je deviens très nostalgique quand je m'en souviens";
                dialogo2 = "Depuis que je suis enfant, mon père a trouvé un emploi dans une usine et nous avons eu une belle vie, à partir des années 90, ça a empiré petit à petit";
                respuesta2x1 = "Qu'est-il arrivé à ton père\u00A0?";
                dialogo2x1 = "Oh, mon père va bien, c'est juste que depuis il a eu différents boulots, il a gagné moins d'argent et nous n'avons pas si bien réussi";
                final2x1 = "J'aimerais que le Terminal 81 redevienne comme avant";
                respuesta2x2 = "Que s'est-il passé dans les années 90\u00A0?";
                dialogo2x2 = "Le président Henrique Cardoso a mené sa réforme économique, je ne m'y connais pas beaucoup en histoire ou en économie, mais de nombreuses usines ont fermé, comme celle où travaillait mon père";
                final2x2 = "J'aimerais que le Terminal 81 redevienne comme avant";
                respuesta2x3 = "Je suis vraiment désolé";
                dialogo2x3 = "Oui, ben, on a l'habitude, tu vas trouver plein de gens ici dans le terminal 81 avec des histoires très similaires, alors habitue-toi";
                final2x3 = "Quels souvenirs, je deviens très nostalgique quand je m'en souviens";
                dialogo3 = "Eh bien, oui, je sais que le Terminal 81 a des problèmes financiers ou de criminalité, mais ça n'a pas toujours été comme ça, avant les années 90 ce quartier était très prospère";
                respuesta3x1 = "Que s'est-il passé dans les années 90\u00A0?";
                dialogo3x1 = "Le président Henrique Cardoso a mené sa réforme économique, je ne m'y connais pas beaucoup en histoire ou en économie, mais de nombreuses usines ont fermé, comme celle où travaillait mon père";
                final3x1 = "J'aimerais que le Terminal 81 redevienne comme avant";
                respuesta3x2 = "Comment réparer le Terminal 81\u00A0?";
                dialogo3x2 = "Hahahaha tu demandes ça à la personne la moins indiquée... Peut-être avec des politiciens moins corrompus, comme l'idiot du maire";
                final3x2 = "J'aimerais que le Terminal 81 redevienne comme avant";
                respuesta3x3 = "C'est dommage d'entendre ça";
                dialogo3x3 = "Oui, ben, on a l'habitude, tu vas trouver pas mal de monde ici dans le terminal 81 avec des histoires très similaires, alors habitue-toi";
                final3x3 = "Quels souvenirs, je deviens très nostalgique quand je m'en souviens";
                break;
            case 5:
                introduccion = "Mein Freund sagt, dass Terminal 81 am schlimmsten ist, aber ich stimme dem nicht zu, es gab eine Zeit, in der diese Gegend sehr schön war";
                respuesta1 = "Wie war Terminal 81 vorher?";
                respuesta2 = "Wie lange lebst du schon hier?";
                respuesta3 = "Er hat einen guten Punkt";
                dialogo1 = "Ich lebe hier seit meiner Kindheit, mein Vater arbeitet in einer Autofabrik, er hat sehr gut verdient, ich hatte eine gute Kindheit, aber in den 90er Jahren hat er seinen Job verloren";
                respuesta1x1 = "Was ist mit der Autofabrik passiert?";
                dialogo1x1 = "Es wurde geschlossen, das Gebäude wurde später verkauft und umgebaut, und heute ist es der Geschäfts- und Mietkomplex nebenan";
                final1x1 = "Was für Erinnerungen, ich werde sehr nostalgisch, wenn ich mich daran erinnere";
                respuesta1x2 = "Warum wurden Sie arbeitslos?";
                dialogo1x2 = "Die Fabrik, in der ich gearbeitet habe, wurde geschlossen, das war in den 90er Jahren, als Henrique Cardoso seine Wirtschaftsreform durchführte, seitdem hasst mein Vater Henrique Cardoso";
                final1x2 = "Was für Erinnerungen, ich werde sehr nostalgisch, wenn ich mich daran erinnere";
                respuesta1x3 = "Schade, das zu hören";
                dialogo1x3 = "Ja, gut, wir sind daran gewöhnt, Sie werden hier im Terminal 81 viele Leute mit sehr ähnlichen Geschichten finden, also gewöhnen Sie sich daran.";
                final1x3 = "Was für Erinnerungen, ich werde sehr nostalgisch, wenn ich mich daran erinnere";
                dialogo2 = "Seit ich ein Kind war, bekam mein Vater einen Job in einer Fabrik und wir hatten ein gutes Leben, ab den 90er Jahren wurde es allmählich schlechter";
                respuesta2x1 = "Was ist mit deinem Vater passiert?";
                dialogo2x1 = "Oh, meinem Vater geht es gut, er hatte nur seitdem andere Jobs, er verdiente weniger Geld und wir waren nicht so erfolgreich";
                final2x1 = "Ich wünschte, Terminal 81 würde wieder so werden wie es war";
                respuesta2x2 = "Was ist in den 90ern passiert?";
                dialogo2x2 = "Präsident Henrique Cardoso führte seine Wirtschaftsreform durch, ich weiß nicht viel über Geschichte oder Wirtschaft, aber viele Fabriken wurden geschlossen, wie die, in der mein Vater arbeitete";
                final2x2 = "Ich wünschte, Terminal 81 würde wieder so werden wie es war";
                respuesta2x3 = "Es tut mir so leid";
                dialogo2x3 = "Ja, gut, wir sind daran gewöhnt, Sie werden hier im Terminal 81 viele Leute mit sehr ähnlichen Geschichten finden, also gewöhnen Sie sich daran";
                final2x3 = "Was für Erinnerungen, ich werde sehr nostalgisch, wenn ich mich daran erinnere";
                dialogo3 = "Nun, ja, ich weiß, dass Terminal 81 finanzielle Probleme oder Kriminalität hat, aber das war nicht immer so, vor den 90ern war diese Gegend sehr wohlhabend";
                respuesta3x1 = "Was ist in den 90ern passiert?";
                dialogo3x1 = "Präsident Henrique Cardoso führte seine Wirtschaftsreform durch, ich weiß nicht viel über Geschichte oder Wirtschaft, aber viele Fabriken wurden geschlossen, wie die, in der mein Vater arbeitete";
                final3x1 = "Ich wünschte, Terminal 81 würde wieder so werden wie es war";
                respuesta3x2 = "Wie können wir Terminal 81 reparieren?";
                dialogo3x2 = "Hahahaha, du fragst das an die am wenigsten angezeigte Person ... Vielleicht mit weniger korrupten Politikern, wie dem idiotischen Bürgermeister";
                final3x2 = "Ich wünschte, Terminal 81 würde wieder so werden wie es war";
                respuesta3x3 = "Schade, das zu hören";
                dialogo3x3 = "Ja, gut, wir sind daran gewöhnt, Sie werden hier im Terminal 81 viele Leute mit sehr ähnlichen Geschichten finden, also gewöhnen Sie sich daran.";
                final3x3 = "Was für Erinnerungen, ich werde sehr nostalgisch, wenn ich mich daran erinnere";
                break;
            case 6:
                introduccion = "Мой друг говорит, что Терминал 81 - худший, но я не согласен, когда-то этот район был очень хорошим";
                respuesta1 = "Каким был Терминал 81 раньше?";
                respuesta2 = "Как долго вы здесь живете?";
                respuesta3 = "Он прав";
                dialogo1 = "Я живу здесь с детства, мой папа работает на автозаводе, он очень хорошо зарабатывал, у меня было хорошее детство, но в 90-х он потерял работу";
                respuesta1x1 = "Что случилось с автозаводом?";
                dialogo1x1 = "Оно закрылось, позже здание было продано и реконструировано, а сегодня это бизнес и арендный комплекс, который находится по соседству";
                final1x1 = "Какие воспоминания, я очень ностальгирую, когда вспоминаю об этом";
                respuesta1x2 = "Почему вы стали безработным?";
                dialogo1x2 = "Фабрика, на которой я работал, закрылась, это было в 90-х, когда Энрике Кардосо проводил свою экономическую реформу, с тех пор мой отец ненавидит Энрике Кардосо";
                final1x2 = "Какие воспоминания, я ностальгирую, когда вспоминаю об этом";
                respuesta1x3 = "Очень жаль это слышать";
                dialogo1x3 = "Да, ну, мы к этому привыкли, вы найдете много людей здесь, в терминале 81, с очень похожими историями, так что привыкайте";
                final1x3 = "Какие воспоминания, я очень ностальгирую, когда вспоминаю об этом";
                dialogo2 = "С детства мой отец работал на заводе, и мы жили хорошо, с 90-х понемногу стало хуже";
                respuesta2x1 = "Что случилось с твоим отцом?";
                dialogo2x1 = "Ой, с папой все в порядке, просто с тех пор у него была другая работа, он меньше зарабатывал, и мы не так хорошо справлялись";
                final2x1 = "Я бы хотел, чтобы Терминал 81 вернулся к тому, что было раньше";
                respuesta2x2 = "Что было в 90-х?";
                dialogo2x2 = "Президент Энрике Кардосо провел свою экономическую реформу, я не очень разбираюсь в истории и экономике, но многие заводы закрылись, как и тот, на котором работал мой отец";
                final2x2 = "Я бы хотел, чтобы Терминал 81 вернулся к тому, что было раньше";
                respuesta2x3 = "Мне очень жаль";
                dialogo2x3 = "Да, ну, мы к этому привыкли, здесь, в терминале 81, вы найдете много людей с очень похожими историями, так что привыкайте";
                final2x3 = "Какие воспоминания, я очень ностальгирую, когда вспоминаю об этом";
                dialogo3 = "Ну да, я знаю, что в Терминале 81 финансовые проблемы или криминал, но так было не всегда, до 90-х этот район был очень благополучным";
                respuesta3x1 = "Что было в 90-х?";
                dialogo3x1 = "Президент Энрике Кардосо провел свою экономическую реформу, я не очень разбираюсь в истории и экономике, но многие заводы закрылись, как и тот, на котором работал мой отец";
                final3x1 = "Я бы хотел, чтобы Терминал 81 вернулся к тому, что было раньше";
                respuesta3x2 = "Как мы можем починить Терминал 81?";
                dialogo3x2 = "Хахахаха, вы спрашиваете об этом у наименее указанного человека... Возможно, у менее коррумпированных политиков, таких как мэр-идиот";
                final3x2 = "Я бы хотел, чтобы Терминал 81 вернулся к тому, что было раньше";
                respuesta3x3 = "Очень жаль это слышать";
                dialogo3x3 = "Да, ну, мы к этому привыкли, вы найдете много людей здесь, в терминале 81, с очень похожими историями, так что привыкайте";
                final3x3 = "Какие воспоминания, я очень ностальгирую, когда вспоминаю об этом";
                break;
            case 7:
                // Chinese and Japanese lines have far fewer characters than the same lines in
                // other cases, and SetCooldownTime counts characters, so they get shorter delays.
                // For example, a 40-character line gets 3 seconds.
                introduccion = "我朋友说Terminal 81是最差的，我不同意，曾经有段时间这个街区很不错";
                respuesta1 = "81 号航站楼以前是什么样子的？";
                respuesta2 = "你在这里住了多久了？";
                respuesta3 = "他说得有道理";
                dialogo1 = "我从小就住在这里，我爸爸在一家汽车厂工作，他的收入很好，我有一个美好的童年，但在90年代他失去了工作";
                respuesta1x1 = "汽车厂发生了什么事？";
                dialogo1x1 = "它关闭了，这栋建筑后来被出售和改造，今天它是隔壁的商业和租赁综合体";
                final1x1 = "什么回忆，一想起就很怀旧";
                respuesta1x2 = "你为什么失业了？";
                dialogo1x2 = "我工作的工厂倒闭了，那是在90年代，恩里克·卡多佐进行经济改革的时候，从那时起我父亲就讨厌恩里克·卡多佐";
                final1x2 = "什么回忆啊，一想起就很怀旧";
                respuesta1x3 = "太遗憾听到这个";
                dialogo1x3 = "是的，好吧，我们已经习惯了，你会在 81 号航站楼找到很多有着非常相似故事的人，所以习惯吧";
                final1x3 = "什么回忆，一想起就很怀旧";
                dialogo2 = "我小时候爸爸在工厂工作，我们过得很好，从90年代开始一点点变差";
                respuesta2x1 = "你爸爸怎么了？";
                dialogo2x1 = "哦，我爸还好，只是后来换了份工作，挣的钱少了，我们也没那么好过";
                final2x1 = "我希望 81 号航站楼能回到原来的样子";
                respuesta2x2 = "90 年代发生了什么？";
                dialogo2x2 = "恩里克·卡多佐总统进行了经济改革，我对历史和经济不太了解，但是很多工厂都关门了，就像我父亲工作的那家";
                final2x2 = "我希望 81 号航站楼能回到原来的样子";
                respuesta2x3 = "我很抱歉";
                dialogo2x3 = "是的，好吧，我们已经习惯了，你会在 81 号航站楼发现很多人都有非常相似的故事，所以习惯吧";
                final2x3 = "什么回忆啊，一想起就很怀旧";
                dialogo3 = "嗯，是的，我知道 81 号航站楼存在财务问题或犯罪，但并非总是如此，在 90 年代之前，这个社区非常繁荣";
                respuesta3x1 = "90 年代发生了什么？";
                dialogo3x1 = "恩里克·卡多佐总统进行了经济改革，我对历史和经济不太了解，但是很多工厂都关门了，就像我父亲工作的那家";
                final3x1 = "我希望 81 号航站楼能回到原来的样子";
                respuesta3x2 = "我们如何修复 81 号航站楼？";
                dialogo3x2 = "哈哈哈哈，你问的是最少的人......也许是那些不那么腐败的政客，比如白痴市长";
                final3x2 = "我希望 81 号航站楼能回到原来的样子";
                respuesta3x3 = "太遗憾听到这个";
                dialogo3x3 = "是的，好吧，我们已经习惯了，你会在 81 号航站楼找到很多有着非常相似故事的人，所以习惯吧";
                final3x3 = "多么美好的回忆啊，一想起就很怀旧";
                break;
            case 8:
                introduccion = "私の友人は、ターミナル 81 が最悪だと言っていますが、私は同意しません。この地域がとても良かった時期がありました";
                respuesta1 = "以前のターミナル 81 はどうでしたか?";
                respuesta2 = "どのくらいここに住んでいますか?";
                respuesta3 = "彼には良い点があります";
                dialogo1 = "私は子供の頃からここに住んでいます。私の父は自動車工場で働いていて、とても稼いでいます。私は良い子供時代を過ごしましたが、90 年代に彼は職を失いました";
                respuesta1x1 = "自動車工場はどうなりましたか?";
                dialogo1x1 = "閉鎖され、建物は後に売却および改造され、現在は隣接するビジネスと賃貸の複合施設になっています";
                final1x1 = "どんな思い出、思い出すととても懐かしくなります";
                respuesta1x2 = "なぜ失業したのですか?";
                dialogo1x2 = "私が働いていた工場は閉鎖されました。それは 90 年代にエンリケ カルドーゾが経済改革を実行したときでした。それ以来、私の父はエンリケ カルドーゾを嫌っています";
                final1x2 = "なんて思い出なんだろう、思い出すととても懐かしくなります";
                respuesta1x3 = "それは残念です";
                dialogo1x3 = "はい、まあ、私たちは慣れています。ターミナル 81 には非常によく似た話をする人がたくさんいるので、慣れてください";
                final1x3 = "どんな思い出、思い出すととても懐かしくなります";
                dialogo2 = "私が子供の頃から、父は工場で働き、私たちは良い生活を送っていましたが、90 年代から少しずつ悪化しました";
                respuesta2x1 = "お父さんはどうしたの?";
                dialogo2x1 = "ああ、私の父は元気です。それ以来、父は別の仕事に就いており、収入が減り、私たちの業績も良くありませんでした";
                final2x1 = "ターミナル 81 が元の状態に戻ることを願っています";
                respuesta2x2 = "90 年代に何があった?";
                dialogo2x2 = "ヘンリケ・カルドソ大統領は経済改革を実行しました。私は歴史や経済についてあまり知りませんが、父が働いていた工場のように多くの工場が閉鎖されました";
                final2x2 = "ターミナル 81 が元の状態に戻ることを願っています";
                respuesta2x3 = "申し訳ありません";
                dialogo2x3 = "はい、私たちは慣れています。ターミナル 81 には非常によく似た話をする人がたくさんいるので、慣れてください";
                final2x3 = "どんな思い出、思い出すととても懐かしくなります";
                dialogo3 = "そうです、ターミナル 81 が経済的な問題や犯罪を抱えていることは知っていますが、90 年代以前はこの地域は非常に繁栄していました。";
                respuesta3x1 = "90 年代に何があった?";
                dialogo3x1 = "ヘンリケ・カルドソ大統領は経済改革を実行しました。私は歴史や経済についてあまり知りませんが、父が働いていた工場のように多くの工場が閉鎖されました";
                final3x1 = "ターミナル 81 が元の状態に戻ることを願っています";
                respuesta3x2 = "ターミナル 81 を修正するにはどうすればよいですか?";
                dialogo3x2 = "はははは、あなたは最も知られていない人にそれを求めています...たぶん、ばか市長のような腐敗の少ない政治家と一緒に。";
                final3x2 = "ターミナル 81 が元の状態に戻ることを願っています";
                respuesta3x3 = "それは残念です";
                dialogo3x3 = "はい、私たちは慣れています。ここターミナル 81 には非常によく似た話をする人がたくさんいるので、慣れてください";
                final3x3 = "どんな思い出、思い出すととても懐かしくなります";
                break;
            case 9:
                introduccion = "내 친구는 터미널 81이 최악이라고 말하지만 동의하지 않습니다. 이 동네가 아주 좋았을 때가 있었습니다.";
                respuesta1 = "이전 터미널 81은 어땠나요?";
                respuesta2 = "여기서 얼마나 오래 사셨나요?";
                respuesta3 = "그는 좋은 지적을 가지고 있습니다";
                dialogo1 = "어릴 때부터 이곳에서 살았고, 아버지는 자동차 공장에서 일하셨고, 수입도 많았고, 어린 시절도 좋았지만 90년대에 직장을 잃었습니다.";
                respuesta1x1 = "자동차 공장은 어떻게 되었나요?";
                dialogo1x1 = "그것은 문을 닫았고 건물은 나중에 매각 및 리모델링되었으며 현재는 바로 옆에 있는 비즈니스 및 임대 단지입니다.";
                final1x1 = "기억이 뭐야, 생각날때마다 그리워지네";
                respuesta1x2 = "왜 실업자가 되었습니까?";
                dialogo1x2 = "내가 일했던 공장은 90년대에 문을 닫았고, 그때부터 Henrique Cardoso가 경제 개혁을 단행했습니다. 그 이후로 아버지는 Henrique Cardoso를 싫어했습니다.";
                final1x2 = "기억이 뭐야, 내가 그것을 기억할 때 나는 아주 향수를 불러일으킨다";
                respuesta1x3 = "안타깝게 들었습니다.";
                dialogo1x3 = "예, 우리는 그것에 익숙합니다. 여기 터미널 81에서 매우 유사한 이야기를 가진 많은 사람들을 찾을 것입니다. 그러니 익숙해지십시오.";
                final1x3 = "기억이 뭐야, 내가 그것을 기억할 때 나는 아주 향수를 불러일으킨다";
                dialogo2 = "어릴 때부터 아버지가 공장에 취직해서 잘 살았는데 90년대부터 조금씩 나빠졌다";
                respuesta2x1 = "아빠에게 무슨 일이 있었나요?";
                dialogo2x1 = "오, 우리 아빠는 괜찮습니다. 그 이후로 아버지는 다른 직업을 가지셨고, 수입도 적었고, 우리는 그렇게 잘하지 못했습니다.";
                final2x1 = "터미널 81이 원래대로 돌아갔으면 좋겠습니다.";
                respuesta2x2 = "90년대에 무슨 일이 있었나요?";
                dialogo2x2 = "Henrique Cardoso 대통령이 경제 개혁을 단행했습니다. 저는 역사나 경제에 대해 잘 모르지만 아버지가 일하던 공장처럼 많은 공장이 문을 닫았습니다.";
                final2x2 = "터미널 81이 원래대로 돌아갔으면 좋겠습니다.";
                respuesta2x3 = "죄송합니다";
                dialogo2x3 = "예, 익숙해졌습니다. 여기 터미널 81에서 매우 유사한 이야기를 가진 많은 사람들을 찾을 수 있으므로 익숙해지십시오.";
                final2x3 = "기억이 뭐야, 내가 그것을 기억할 때 나는 아주 향수를 불러일으킨다";
                dialogo3 = "음, 네, 저는 터미널 81에 재정 문제나 범죄가 있다는 것을 알고 있습니다. 하지만 항상 그런 것은 아니었습니다. 90년대 이전에 이 동네는 매우 번영했습니다.";
                respuesta3x1 = "90년대에 무슨 일이 있었나요?";
                dialogo3x1 = "Henrique Cardoso 대통령이 경제 개혁을 단행했습니다. 저는 역사나 경제에 대해 잘 모르지만 아버지가 일하던 공장과 같이 많은 공장이 문을 닫았습니다.";
                final3x1 = "터미널 81이 원래대로 돌아갔으면 좋겠습니다.";
                respuesta3x2 = "터미널 81을 어떻게 고칠 수 있습니까?";
                dialogo3x2 = "하하하하 당신은 가장 적게 언급된 사람에게 그것을 요구하고 있습니다... 아마도 바보 시장과 같이 덜 부패한 정치인과 함께 할 것입니다";
                final3x2 = "터미널 81이 원래대로 돌아갔으면 좋겠습니다.";
                respuesta3x3 = "그 말을 들으니 안타깝네요";
                dialogo3x3 = "예, 우리는 그것에 익숙합니다. 여기 터미널 81에서 매우 유사한 이야기를 가진 많은 사람들을 찾을 수 있을 것입니다. 그러니 익숙해지십시오.";
                final3x3 = "기억이 뭐야, 내가 그것을 기억할 때 나는 아주 향수를 불러일으킨다";
                break;
        }
    }
    /// <summary>
    /// Maps a line's Length, counted in UTF-16 characters, to a delay in whole seconds: under 30
    /// gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. The four ranges leave
    /// no gaps, so any string writes cooldownTime. Example: a 64-character line gets 4 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            // Short lines still get two seconds, so a reply's buttons never come back instantly.
            cooldownTime = 2;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            // Lengths 30 to 49. A line of 29 characters still gets 2, and one of 30 gets 3.
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // Lengths 50 to 89. A line of 89 characters gets 4, and one of 90 moves to the last
            // band.
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            // Any length of 90 or more. The cap means even a very long line waits only five
            // seconds before buttons or release.
            cooldownTime = 5;
        }
    }
}
