/*
 * Runs a branching conversation for one NPC that the player starts by clicking on it. An outside
 * caller polls Interaction each tick. StartInteraction stops the NPC's NavMeshAgent, gives the
 * cursor to the player, turns both characters toward each other and opens the introduction. Each
 * line is shown through DialogoScript in the NPC's colour, and BotonesDecisionesScript receives
 * the next three methods with their labels; its buttons stay disabled for a cooldown that grows
 * with the line's length. The tree is two choices deep, and every leaf stores a closing line,
 * marks the talk finished and schedules Liberar, which restores control and pose and reopens
 * interaction two seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class NPC3Dials2 : MonoBehaviour
{
    //ESTE SCRIPT REQUIERE RECIBIR LOS SCRIPTS MASTERPLAYER Y INPUTMANAGER
    public LangController lang;
    /// <summary>
    /// master carries the player-side effects. Its ray member switches the crosshair between
    /// CrosshairRojo and NoInteraccion, and GirarCuerpo and GirarCamara turn the player toward this
    /// NPC. Interactuando is raised for the length of a conversation, and Liberar sets move.canMove
    /// and mouse.CamActive on it. Its transform and cabezaTalvator are the targets that the NPC's
    /// body and head turn toward. lang, just above, is read only in GenerateText.
    /// </summary>
    [Header("-----SCRIPTS DEL JUGADOR-----")]
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction. A click either starts the conversation or, after it
    /// has ended, shows the stored closing line again.
    /// </summary>
    public InputManager input;
    [Header("-----SCRIPTS DEL DIALOGO-----")]
    public DialogoScript dialogScript;
    /// <summary>
    /// After each non-final line this receives the three follow-up methods and their labels; when a
    /// leaf is reached it is told to clear and disable its buttons. ActivarBotones is called on it
    /// by name through Invoke, so that method must exist on the component under exactly that name.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    [Space(5)]

    private RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Both this Animator and the LookAtIK component above are fetched from this same GameObject in
    /// Start, so both must be present there before a conversation begins. anim drives the talk
    /// gestures through the integer parameter Talk and supplies the clip name that Liberar plays
    /// back.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate for Interaction: while false, clicks are ignored and the crosshair is set to
    /// NoInteraccion. StartInteraction clears it, and within this class only PuedeInteractuar sets
    /// it back, two seconds after Liberar runs.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf method sets this and nothing in this class clears it. Once it is true, a click no
    /// longer restarts the tree; it shows finalDialogo again without stopping the agent or turning
    /// anyone.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When set, StartInteraction turns the body toward the player and plays Idle1, lines trigger a
    /// random talk gesture, and Liberar rotates the NPC back and resumes the clip it was playing
    /// before.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the LookAtIK weight fades in toward master.cabezaTalvator at the start and fades
    /// back out in Liberar. With it off, the LookAtIK component is still fetched in Start but never
    /// touched.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call; TextArea(1, 1) only shapes
    /// how the field is edited in the Inspector.
    /// </summary>
    [TextArea(1, 1)]
    public string HEXColor;

    //ENCAPSULADOS//
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Clip name read from animator layer 0 when the conversation starts and replayed by name in
    /// Liberar, so the NPC resumes its earlier animation. originalRotation plays the same role for
    /// its facing.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf was reached to that leaf's closing line. It is shown again each time
    /// the player clicks after the conversation has ended.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds the decision buttons stay disabled, or the delay before Liberar, written by
    /// SetCooldownTime right before each use. Invoke reads the value at the moment of the call, so
    /// a later overwrite does not change a delay already scheduled.
    /// </summary>
    float cooldownTime;

    //ESTO DESDE AQUI SIEMPRE DEBE CONTAR EN CASTELLANO//
    string introduccion;
    /// <summary>
    /// respuesta fields are button labels, dialogo fields are the NPC's replies and final fields
    /// are closing lines. The introduction offers three answers; each answer gets a reply with
    /// three more answers, and each of those gets a reply and a closing line, giving nine endings.
    /// Only GenerateText fills them.
    /// </summary>
    string respuesta1;
    string respuesta2;
    string respuesta3;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo1x3;
    string final1x3;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string respuesta2x3;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    string dialogo2x3;
    string final2x3;
    string dialogo3;
    string respuesta3x1;
    string respuesta3x2;
    string respuesta3x3;
    string dialogo3x1;
    string final3x1;
    string dialogo3x2;
    string final3x2;
    string dialogo3x3;
    string final3x3;
    //HASTA AQUI SIEMPRE DEBE CONTAR EN CASTELLANO//
    
    private void Start()
    {
        // Fetched once here; StartInteraction and the coroutines use these fields without fetching
        // them again, so a conversation begun before Start has run would find them null.
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides on each call what a click on this NPC means, and is meant to be called repeatedly
    /// from outside while the player aims at it. There are three states. Available and not yet
    /// talked to gives a red crosshair, and a click starts the tree. Available after a finished
    /// talk gives a red crosshair, and a click repeats the closing line. Unavailable gives the
    /// neutral crosshair.
    /// </summary>
    public void Interaction()                 //DEBE ESTAR EN FIXEDUPDATE PARA QUE FUNCIONE CORRECTAMENTE, SI NO SE QUIERE QUE SEA UNA INTERACCIÓN DE CLICK
    {
        if (puedeInteractuar)                
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair is requested on every call, not just once, so it stays shown
                // for as long as the caller keeps polling and puedeInteractuar holds.
                master.ray.CrosshairRojo();          

                // StartInteraction clears puedeInteractuar before the first line. Further clicks
                // during the conversation therefore fall to the else branch at the bottom rather
                // than starting a second conversation.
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
                    // Nothing else changes state on this path, so the closing line can be shown on
                    // every click without locking the player, stopping the agent or touching the
                    // buttons.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }

        }
        else
        {
            // Also reached during an active conversation and for two seconds after Liberar,
            // because puedeInteractuar is false in both spans.
            master.ray.NoInteraccion();           
        }

    }

    /// <summary>
    /// Puts both characters into conversation. It halts the NPC, frees the cursor for the buttons,
    /// turns player and NPC toward each other, records what Liberar will restore, and then opens
    /// the introduction.
    /// </summary>
    public void StartInteraction()                 //SE QUITAN LAS COSAS Y SE PUEDE INTERACTUAR
    {
        // isStopped halts movement along the current path without discarding it, and zeroing
        // velocity as well stops the agent on this frame instead of letting it coast. Liberar
        // clears isStopped so the agent resumes.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;

        // The cursor is shown and unlocked so the player can click the decision buttons; Liberar
        // hides and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find with a slash path walks the hierarchy one child name at a time. It needs
        // a rig whose bones keep these exact names and nesting; if any step is missing, the result
        // is null and that null is what both GirarCuerpo and GirarCamara receive.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        // Captured before the GirarCuerpo coroutine below starts. StartCoroutine runs a coroutine
        // up to its first yield immediately, which already applies one LookAt, so capturing after
        // it would store a rotation that is already partly turned.
        originalRotation = gameObject.transform.rotation;
        // Read ahead of the Idle1 switch below, so the stored name describes what the NPC was
        // doing before the conversation. info[0] requires at least one clip to be active on layer
        // 0; an empty array makes the index throw.
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the NPC toward the player's root position; with rate 2 in GirarCuerpo the turn
            // lasts about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));           
            // Idle1 is played by state name on the default layer and stays until Liberar plays the
            // stored animation.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head turns toward master.cabezaTalvator at rate 2, taking about 0.5 s.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        // Cleared before the first line so Interaction stops treating clicks as a new start; it
        // comes back only through the delayed PuedeInteractuar call in Liberar.
        puedeInteractuar = false;

        // Introduccion is public and does not itself stop the agent or free the cursor, so calling
        // it directly skips all of the setup above.
        Introduccion();
    }

    //========================================================//
    //---------------FIRST DIALOG GODDAMIT--------------------//
    //========================================================//

    public void Introduccion()                  //EL PRIMER DIALOGO, EL DIALOGO INTRODUCTORIO ESTA EN LA VARIABLE "INTRODUCCION"
    {
        // Text is regenerated at the start of every conversation, so a language change takes
        // effect on the next conversation but not in the middle of one. This must run before
        // anything below reads the fields, because on a first conversation they are still null.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Derives the button delay from this line's length. For example, a 45-character
        // introduction keeps the answer buttons disabled for 3 seconds.
        SetCooldownTime(introduccion);
        // Method groups and labels are passed in matching order: respuesta1 goes with Dialogo1,
        // respuesta2 with Dialogo2, respuesta3 with Dialogo3. The pairs must stay aligned if
        // either list is edited.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Disabling first and then scheduling ActivarBotones through Invoke on decisiones itself
        // means the new answers cannot be used until this line's cooldown has passed.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // The gesture depends only on animarCuerpo; animarCabeza alone gives head tracking without
        // any talk animation.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }


    //========================================================//
    //---------------DIALOG 1, DIALOGS GODDAMIT--------------------//
    //========================================================//

    public void Dialogo1()               //EL SEGUNDO DIALOGO
    {
        // Second level of the tree: the same pattern as Introduccion minus GenerateText, so it
        // relies on the fields filled by this conversation's introduction.
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Offers the three answers of branch 1, each wired to a leaf method that ends the
        // conversation.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);         
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of branch 1. Instead of re-enabling buttons it clears them and schedules Liberar after
    /// the line's cooldown, so the conversation ends once the player has had the same reading time
    /// as for any other line.
    /// </summary>
    public void Dialogo1x1()               //LA RESPUESTA1X1 ES UN FINAL, NO TIENE RESPUESTAS
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // The Liberar delay reuses the cooldownTime just computed from this reply; for example, a
        // reply over 89 characters keeps the conversation open for 5 more seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // finalDialogo and interaccionFinalizada are set at once, not when Liberar runs, so
        // Interaction's finished branch is already in effect when puedeInteractuar returns.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf pattern as Dialogo1x1, storing the second closing line of branch 1.
    /// </summary>
    public void Dialogo1x2()                //LA RESPUESTA1X2 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Leaf with the same effects as the other leaves, except that no talk gesture is started here
    /// whatever animarCuerpo holds.
    /// </summary>
    public void Dialogo1x3()                //LA RESPUESTA1X3 ES UN FINAL, NO TIENE RESPUESTAS
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    //========================================================//
    //---------------DIALOG 2, AM I A JOKE TO YOU--------------------//
    //========================================================//

    public void Dialogo2()                  //EL TERCER DIALOGO
    {
        // Second top-level branch, the same in shape as Dialogo1, with its own reply and three
        // answers.
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Each of these three callbacks is a leaf; none of them offers further answers.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of branch 2: shows the reply, clears the buttons, schedules Liberar after the reply's
    /// cooldown and stores final2x1 as the line to repeat.
    /// </summary>
    public void Dialogo2x1()                    //LA RESPUESTA2X1 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Same leaf pattern, storing final2x2.
    /// </summary>
    public void Dialogo2x2()                    //LA RESPUESTA2X2 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Same leaf pattern, storing final2x3.
    /// </summary>
    public void Dialogo2x3()                    //LA RESPUESTA2X3 ES UN FINAL, NO TIENE RESPUESTAS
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

    //========================================================//
    //---------------DIALOG 3, LOOK AT MY MUSCLES--------------------//
    //========================================================//

    public void Dialogo3()                  //EL CUARTO DIALOGO
    {
        // Third top-level branch, the same in shape as Dialogo1 and Dialogo2.
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of branch 3, storing final3x1 for later clicks.
    /// </summary>
    public void Dialogo3x1()                    //LA RESPUESTA3X1 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Same leaf pattern, storing final3x2.
    /// </summary>
    public void Dialogo3x2()                     //LA RESPUESTA3X2 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Same leaf pattern, storing final3x3.
    /// </summary>
    public void Dialogo3x3()                    //LA RESPUESTA3X3 ES UN FINAL, NO TIENE RESPUESTAS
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
    /// Ends the conversation; each leaf invokes it by name after that leaf's cooldown. It restores
    /// player control, the NPC's facing, clip and head weight, and resumes the agent. Interaction
    /// returns only after a further two seconds, during which Interaction reports NoInteraccion.
    /// </summary>
    public void Liberar()                    //UNA VEZ QUE TERMINA EL DIALOGO SE VUELVE PONERS LOS ELEMENTOS ORIGINALES, EL CROSSHAIR ES LIBERADO DENTRO DE BOTONESDECISIONESSCRIPT
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // RegresarRotacion runs at rate 0.5, so the turn back lasts about two seconds, the
            // same span as the PuedeInteractuar delay below.
            StartCoroutine(RegresarRotacion(originalRotation));
            // originalAnimation holds a clip name, and Play looks up a state by that name, so the
            // earlier animation is restored only when its state is named like its clip.
            anim.Play(originalAnimation);
        } 

        if (animarCabeza)
        {
            // Fades the look-at weight out at 2 per second, about half a second from the weight
            // GirarCabeza left. The solver target set there is left in place.
            StartCoroutine(LiberarCabeza());
        }

        // Invoke by method name: renaming PuedeInteractuar without updating this string breaks the
        // call without a compile error. The same holds for the Liberar and ResetAnimacion invokes.
        Invoke("PuedeInteractuar", 2f);
        // Clearing isStopped lets the agent resume the path it held when StartInteraction stopped
        // it.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; it reopens Interaction to clicks.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures at random and clears it after 1.5 seconds. Every case does
    /// the same thing with its own number, so the switch amounts to setting Talk to the drawn
    /// value.
    /// </summary>
    public void HablarAnimacion()                //HACE QUE HABLE
    {
        // The int overload of Random.Range excludes its upper bound, so the value is 1 to 6 and
        // every outcome has a matching case. For example, a draw of 4 sets Talk to 4 until
        // ResetAnimacion puts it back to 0.
        int animation = UnityEngine.Random.Range(1, 7);

        switch (animation)
        {
            case 1:
                anim.SetInteger("Talk", animation);

                // Each line's buttons stay disabled for at least 2 seconds, so in the normal
                // button flow this 1.5-second reset fires before the next line sets a new gesture.
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", animation);

                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", animation);

                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", animation);

                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", animation);

                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", animation);

                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Puts Talk back to 0, the value it holds between gestures in this class.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is 0.0001 or below; from the weight of
    /// just under 1 that GirarCabeza leaves, that takes about half a second. The last step can take
    /// it slightly below zero, by at most one frame's decrement.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f){
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that slides from its Frente child toward the
    /// target, with the target flattened to the NPC's own height. tiempo is a rate, not a duration.
    /// With 2, at 60 frames per second, i grows by about 0.033 per frame and the loop runs about 30
    /// frames, half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente's position is read once, so the start of the blend stays fixed while the NPC
        // rotates. Find with a plain name searches only direct children, so Frente must sit
        // directly under this object.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Only x and z come from the target; y is this NPC's own, so the final LookAt faces level
        // instead of tilting toward the target's pivot height.
        Vector3 newdireccion = new Vector3(direccion.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // The loop stops once i reaches 0.9999, so the last LookAt uses an i just below 1 and the
        // NPC ends very slightly short of the exact target direction.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at the target at once, then ramps its weight up from 0 by tiempo
    /// per second. The weight is left at the last value below 0.9999, not raised to exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame this blends from the NPC's current rotation toward rot with a growing t. Because
    /// each blend starts from the rotation already moved, most of the gap closes well before i
    /// nears 1. At rate 0.5 the loop lasts about two seconds; at 60 frames per second t rises by
    /// about 0.0083 per frame.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    //FUNCION QUE GENERA EL TEXTO DEPENDIENDO DEL IDIOMA SELECCIONADO
    void GenerateText()                  
    {
        // Indexes 0 to 9 each fill every dialogue field. Any other value returns without assigning
        // anything and leaves the fields as they were, which on a first conversation means still
        // null.
        switch (lang.LangIndex)                            //EL SWITCH LEE EN QUÉ IDIOMA ESTÁ EL JUEGO
        {

            default:                       
                return;

            // Cases 0 to 2 carry one script and cases 3 to 9 another, so from the second answer
            // onward labels and replies differ in meaning between languages. For example,
            // respuesta2 here asks about the madman, while in case 3 it thanks the NPC. An edit to
            // the tree needs the matching change in every case that shares its meaning.
            case 0:                                   //SI ESTÁ EN ESPAÑOL--//
                

                // Every case assigns the full set of fields; a field left out of one case would
                // keep the text of the language loaded before it.
                introduccion = "¡Hey! Ten mucho cuidado muchacha, hay un loco suelto que anda secuestrando y matando mujeres jovenes";
                respuesta1 = "¿Sabes algo sobre los crimenes?";
                respuesta2 = "¿Un loco?";
                respuesta3 = "Estare bien, no te preocupes";
                dialogo1 = "¿Quien no ha oido de los crimenes? Mujeres desaparecen y algunas aparecen dias despues muertas y violadas, otras no vuelven a aparecer, ¿En que mundo vives?";
                respuesta1x1 = "¿Conoces a alguien que haya desaparecido?";
                dialogo1x1 = "Si, una de mis vecinas, al parecer tenia problemas financieros y estana buscando trabajo... Han pasado varios meses ya... Era una buena chica...";
                final1x1 = "Me has hecho recordar a mi vecina, ahora estoy triste";
                respuesta1x2 = "¿De que crees que se trate?";
                dialogo1x2 = "Pues todas las victimas tienen una caracteristica: son mujeres con problemas economicos, supongo que se trata de algun loco buscando aprovecharse de las necesidades de las muchachas...";
                final1x2 = "Ten cuidado muchacha, si ves algo raro no dudes en pedir ayuda";
                respuesta1x3 = "No te preocupes, puedo defenderme sola";
                dialogo1x3 = "Ya veo, eres una chica ruda ¿no?, pues buena suerte alla afuera";
                final1x3 = "Buena suerte muchacha";
                dialogo2 = "Si, nadie sabe quien es, el otro dia vi en las noticias que decian que el sospechoso era un hombre alto con sobretodo... Quien sabe en esta ciudad hay muchos asi...";
                respuesta2x1 = "¿Hombre alto con sobretodo?";
                dialogo2x1 = "Asi es, un hombre corpulento con ropas que le cubren todo el cuerpo, bastante adecuado para cometer estos crimenes, eso quiere decir que el bastardo es inteligente...";
                final2x1 = "Recuerda, si ves un hombre sospechoso no dudes en pedir ayuda";
                respuesta2x2 = "Sabes algo mas de los crimenes o del asesino?";
                dialogo2x2 = "Pues no, ya te dije todo lo que se, ¿Crees que tengo cara de policia o algo?";
                final2x2 = "Si quieres mas informacion sobre los crimenes, preguntale a las personas";
                respuesta2x3 = "Podria ser cualquiera, hasta tu";
                dialogo2x3 = "Muy graciosa muchacha, si yo fuera el asesino no estarias de pie hablando tonterias ahora mismo";
                final2x3 = "Ten cuidado, muchacha graciosa";
                dialogo3 = "Claro, todas dicen el mismo discurso feminista hasta que estan en una verdadera situacion de peligro... Evita problemas muchacha";
                respuesta3x1 = "¿Situacion de peligro?";
                dialogo3x1 = "Pues claro, ¿Tu crees que esas mujeres que son secuestradas no tratan de huir o pedir ayuda? Piensa por un momento";
                final3x1 = "Deja el orgullo por un lado y no dudes en pedir ayuda si la necesitas";
                respuesta3x2 = "¿Como evito los problemas?";
                dialogo3x2 = "Por ejemplo, evita caminar por callejones o calles muy oscuros, o muy solitarios, anda siempre que puedas en compañia, cosas asi";
                final3x2 = "Evita los problemas, ten cuidado";
                respuesta3x3 = "Eso suena un poco machista";
                dialogo3x3 = "Claro claro lo que tu digas, si llegas a ver al asesino puedes darle una clase de empoderamiento femenino... asi lo aburres y te deja en paz...";
                final3x3 = "Fuera de bromas, ten cuidado, ve a casa";



                break;

            // When this language is active, the lengths of these English strings, not the Spanish
            // ones, decide every cooldown.
            case 1:                                 //SI ESTÁ EN INGLÉS--//

                introduccion = "Hey! Be very careful girl, there is a loose madman who is kidnaping and killing young women";
                respuesta1 = "Do you know anything about crimes?";
                respuesta2 = "A madman?";
                respuesta3 = "I'll be fine, don't worry";
                dialogo1 = "Who has not heard of crimes? Women disappear and some appear after dead and raped, others do not reappear, what world do you live?";
                respuesta1x1 = "Do you know someone who has disappeared? ";
                dialogo1x1 = "Yes, one of my neighbors, apparently I had financial problems and Esta looking for a job ... they have already spent several months... was a good girl...";
                final1x1 = "You have reminded my neighbor, now I'm sad";
                respuesta1x2 = "What do you think is about?";
                dialogo1x2 = "Well, all victims have a characteristic: they are women with economic problems, I suppose it is some crazy looking to take advantage of the needs of the girls ...";
                final1x2 = "Be careful girl, if you see something weird do not hesitate to ask for help";
                respuesta1x3 = "Don't worry, I can defend myself alone";
                dialogo1x3 = "I see, you are a rough girl, right? Well, good luck outside";
                final1x3 = "Good luck girl";
                dialogo2 = "Yes, nobody knows who it is, the other day I saw in the news that they said that the suspect was a high man with especially ... who knows in this city there are many like that ...";
                respuesta2x1 = "High man with above all? ";
                dialogo2x1 = "That's right, a corpulent man with clothes that cover his entire body, quite suitable to commit these crimes, that means that the bastard is intelligent ...";
                final2x1 = "Remember, if you see a suspicious man do not hesitate to ask for help";
                respuesta2x2 = "Do you know something more of the crimes or the murderer? ";
                dialogo2x2 = "Well no, I already told you everything I know, do you think I have a police face or something?";
                final2x2 = "If you want more information about crimes, ask people";
                respuesta2x3 = "It could be anyone, even you";
                dialogo2x3 = "very funny girl, if I were the murderer you would not be standing tonsorso right now";
                final2x3 = "be careful, funny girl";
                dialogo3 = "Of course, all say the same feminist discourse until they are in a true situation of danger... avoid girl problems";
                respuesta3x1 = "Danger situation?";
                dialogo3x1 = "Well, do you think those women who are kidnapped do not try to flee or ask for help? Think for a moment";
                final3x1 = "Leave pride on the one hand and do not hesitate to ask for help if you need it";
                respuesta3x2 = "How do I avoid problems? ";
                dialogo3x2 = "For example, avoid walking through alleys or very dark, very lonely streets, whenever you can in company, things like that";
                final3x2 = "Avoid problems, be careful";
                respuesta3x3 = "That sounds a bit sexist";
                dialogo3x3 = "Of course of course what you say, if you get to see the murderer you can give him a female empowerment class ... so bore him and leaves you alone...";
                final3x3 = "Out of jokes, be careful, go home";



                break;

            case 2:                                 //SI ESTÁ EN PORTUGUÉS--///

                introduccion = "Ei! Seja muito cuidadosa, há um louco solto que está sequestrando e matando mulheres jovens";
                respuesta1 = "Você sabe alguma coisa sobre crimes?";
                respuesta2 = "Um louco?";
                respuesta3 = "Eu vou ficar bem, não se preocupe";
                dialogo1 = "Quem não ouviu falar de crimes? As mulheres desaparecem e algumas aparecem depois de mortas e estupradas, outras não reaparecem, que mundo você mora?";
                respuesta1x1 = "Você conhece alguém que desapareceu? ";
                dialogo1x1 = "Sim, minha vizinha, aparentemente teve problemas financeiros e estava procurando um emprego ... já passaram vários meses... era uma boa garota ...";
                final1x1 = "Você lembrou minha vizinha, agora estou triste";
                respuesta1x2 = "O que você acha que é? ";
                dialogo1x2 = "Bem, todas as vítimas têm uma característica: são mulheres com problemas econômicos, suponho que e um louco que se aproveita das necessidades das meninas ...";
                final1x2 = "Tenha cuidado, se você vê algo estranho, não hesite em pedir ajuda";
                respuesta1x3 = "Não se preocupe, eu posso me defender sozinho";
                dialogo1x3 = "Entendo, você é uma garota difícil, certo? Bem, boa sorte lá fora";
                final1x3 = "boa sorte menina";
                dialogo2 = "Sim, ninguém sabe quem é, outro dia que vi nas notícias de que eles disseram que o suspeito era um homem alto com acima de tudo... quem sabe nesta cidade existem muitos assim ...";
                respuesta2x1 = "Homem alto com acima de tudo?";
                dialogo2x1 = "Isso mesmo, um homem corpulento com roupas que cobrem todo o corpo, bastante adequadas para cometer esses crimes, isso significa que o bastardo é inteligente ...";
                final2x1 = "Lembre-se, se você vir um homem suspeito, não hesite em pedir ajuda";
                respuesta2x2 = "Você sabe algo mais dos crimes ou do assassino? ";
                dialogo2x2 = "Bem, não, eu já lhe disse tudo o que sei, você acha que eu tenho um rosto da polícia ou algo assim? ";
                final2x2 = "Se você quiser mais informações sobre crimes, pergunte às pessoas";
                respuesta2x3 = "Pode ser qualquer um, até você";
                dialogo2x3 = "Garota muito engraçada, se eu fosse o assassino, você não estaria muito com tonseo agora";
                final2x3 = "Tenha cuidado, Garota engraçada";
                dialogo3 = "É claro, todos dizem o mesmo discurso feminista até que estejam em uma verdadeira situação de perigo ... evite problemas menina";
                respuesta3x1 = "situação de perigo? ";
                dialogo3x1 = "Bem, você acha que as mulheres que são sequestradas não tentam fugir ou pedir ajuda? Pense por um momento";
                final3x1 = "Deixe o orgulho, por um lado, e não hesite em pedir ajuda se precisar";
                respuesta3x2 = "Como evito problemas? ";
                dialogo3x2 = "Por exemplo, evite caminhar por becos ou ruas muito escuras e muito solitárias, sempre que puder na companhia, coisas assim";
                final3x2 = "Evite problemas, tenha cuidado";
                respuesta3x3 = "Isso soa um pouco machista";
                dialogo3x3 = "É claro que o que você diz, se você puder ver o assassino, poderá dar a ele uma aula de empoderamento feminina ... então o aborrece e o deixa sozinha...";
                final3x3 = "fora de piadas, tenha cuidado, vá para casa";

                break;

            case 3:                                 //SI ESTÁ EN ITALIANO--///

                introduccion = "Hey ragazza, fai attenzione a camminare per strada così tardi, ci sono stati molti crimini verso le giovani donne ultimamente";
                respuesta1 = "Sai qualcosa sui crimini?";
                respuesta2 = "Grazie per la preoccupazione, starò bene";
                respuesta3 = "Non preoccuparti, posso difendermi";
                dialogo1 = "Beh, non proprio, solo quello che dicono nelle notizie, molte donne scompaiono, alcune sembrano poi assassinate e violentate, è orribile...";
                respuesta1x1 = "Conosci una donna che è scomparsa?";
                dialogo1x1 = "No, per fortuna non è successo a nessuno che lo sappia, ho sentito solo da terzi ... beh, devo andare, fare attenzione alla ragazza!";
                final1x1 = "Fai attenzione fuori, evita strade e vicoli solitari o molto scuri";
                respuesta1x2 = "Hai sentito qualcosa sull'assassino?";
                dialogo1x2 = "Quasi nulla si sa per l'omicidio, il bastardo è intelligente, pianifica i crimini in un modo molto accurato ... comunque, fai attenzione";
                final1x2 = "Fai attenzione fuori, evita strade e vicoli solitari o molto scuri";
                respuesta1x3 = "Starò bene, difendermi";
                dialogo1x3 = "Sei una ragazza forte, non è così? Molto bene, limita che puoi prenderti cura di te stesso, ma è bene prendere misure di prevenzione, giusto? Stai attento";
                final1x3 = "Stai attento mancante, se vedi qualcosa, non esitare a chiedere aiuto";
                dialogo2 = "Molto bene, ma richiede alcune misure di prevenzione, apparentemente è qualcuno pericoloso";
                respuesta2x1 = "Sai qualcosa sull'assassino?";
                dialogo2x1 = "Molto poco, ma con certezza è qualcuno molto forte e intelligente, per quanto tu sia forte, devi stare molto attento...";
                final2x1 = "Fai attenzione alla ragazza, se vedi qualcosa di strano non esitare a chiedere aiuto in nessuno degli affari";
                respuesta2x2 = "Quali misure di prevenzione?";
                dialogo2x2 = "Perché, ad esempio, evitare di camminare per strade e vicoli solitari o molto buie, sono lo scenario perfetto per quei crimini ...";
                final2x2 = "Fai attenzione fuori, evita strade e vicoli solitari o molto buie";
                respuesta2x3 = "Non preoccuparti per me, starò bene";
                dialogo2x3 = "Molto bene, mi fido di te, ma qualsiasi cosa non esita a chiedere aiuto";
                final2x3 = "Fai attenzione a Lady Strong, se vedi qualcosa, non esitare a chiedere aiuto";
                dialogo3 = "Vedo, sei una ragazza ruvida, giusto? Molto bene, comunque prendere alcune misure di prevenzione non è male?";
                respuesta3x1 = "Quali misure di prevenzione?";
                dialogo3x1 = "Perché, ad esempio, evitare di camminare per strade e vicoli solitari o molto buie, sono lo scenario perfetto per quei crimini ...";
                final3x1 = "Fai attenzione fuori, evita strade e vicoli solitari o molto buie";
                respuesta3x2 = "Dove posso trovare maggiori informazioni sui crimini ? ";
                dialogo3x2 = "Perché ultimamente è molto popolare, puoi chiedere a quasi chiunque tu veda, chiunque può sapere qualcosa ...";
                final3x2 = "Puoi trovare maggiori informazioni chiedendo alle persone qui";
                respuesta3x3 = "Non preoccuparti per me, starò bene";
                dialogo3x3 = "Molto bene, mi fido di te, ma qualsiasi cosa non esita a chiedere aiuto";
                final3x3 = "Molto attento Lady Strong, se vedi qualcosa, non esitare a chiedere aiuto";

                break;

            case 4:                                 //SI ESTÁ EN FRANCÉS--//

                introduccion = "Hey Girl, soyez prudent en marchant dans la rue si tard, il y a eu de nombreux crimes envers les jeunes femmes ces derniers temps";
                respuesta1 = "Savez - vous quelque chose sur les crimes ? ";
                respuesta2 = "Merci pour la préoccupation, je vais bien";
                respuesta3 = "Ne t'inquiète pas, je peux me défendre";
                dialogo1 = "Eh bien, pas vraiment, seulement ce qu'ils disent dans les nouvelles, de nombreuses femmes disparaissent, certaines semblent alors assassinées et violées, c'est horrible ...";
                respuesta1x1 = "Connaissez - vous une femme qui a disparu ? ";
                dialogo1x1 = "Non, heureusement, cela n'est arrivé à personne qui sait, je n'ai entendu que de tiers... eh bien, je dois y aller, soyez prudent fille!";
                final1x1 = "soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta1x2 = "Avez - vous entendu parler du meurtrier?";
                dialogo1x2 = "Presque rien n'est connu sur le meurtre, le salaud est intelligent, planifie les crimes d'une manière très approfondie ... de toute façon, soyez prudent";
                final1x2 = "Soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta1x3 = "Je vais bien, défendez - moi";
                dialogo1x3 = "Êtes - vous une fille forte, ce n'est pas comme ça? Très bien, confie que vous pouvez prendre soin de vous, mais il est bon de prendre des mesures de prévention, non? Soyez prudent";
                final1x3 = "Soyez prudent, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";
                dialogo2 = "très bien, mais il faut des mesures de prévention, apparemment c'est quelqu'un de dangereux";
                respuesta2x1 = "Savez - vous quelque chose sur le meurtrier ? ";
                dialogo2x1 = "Très peu, mais avec certitude, c'est quelqu'un de très fort et intelligent, aussi fort que vous soyez, vous devez être très prudent ...";
                final2x1 = "Soyez prudent, si vous voyez quelque chose de bizarre, n'hésitez pas à demander de l'aide dans l'une des affaires";
                respuesta2x2 = "Quelles mesures de prévention?";
                dialogo2x2 = "Par exemple, évitez de marcher dans des rues et des ruelles solitaires ou très sombres, ils sont le scénario parfait pour ces crimes...";
                final2x2 = "Soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta2x3 = "Ne vous inquiétez pas pour moi, je vais bien";
                dialogo2x3 = "Très bien, je vous fais confiance, mais tout n'hésite pas à demander de l'aide";
                final2x3 = "Soyez prudent dame forte, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";
                dialogo3 = "Je vois, êtes-vous une fille difficile, non? Très bien, de toute façon, prendre des mesures de prévention n'est pas mauvaise?";
                respuesta3x1 = "Quelles mesures de prévention?";
                dialogo3x1 = "Par exemple, évitez de marcher dans des rues et des ruelles solitaires ou très sombres, ils sont le scénario parfait pour ces crimes...";
                final3x1 = "soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta3x2 = "où puis-je trouver plus d'informations sur les crimes?";
                dialogo3x2 = "Parce qu'il est très populaire ces derniers temps, vous pouvez demander à presque tous ceux que vous voyez, n'importe qui peut savoir quelque chose ...";
                final3x2 = "Vous pouvez trouver plus d'informations en demandant aux gens ici";
                respuesta3x3 = "Ne vous inquiétez pas pour moi, je vais bien";
                dialogo3x3 = "Très bien, je vous fais confiance, mais tout n'hésite pas à demander de l'aide";
                final3x3 = "La dame très prudente forte, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";

                break;

            case 5:                                 //SI ESTÁ EN ALEMÁN--///

                introduccion = "Hey Mädchen, sei so spät auf der Straße zu gehen, dass es in letzter Zeit viele Verbrechen gegenüber jungen Frauen gab.";
                respuesta1 = "Weißt du etwas über Verbrechen ? ";
                respuesta2 = "Danke für die Sorge, es wird mir gut gehen";
                respuesta3 = "Mach dir keine Sorgen, ich kann mich verteidigen";
                dialogo1 = "Nun, nicht wirklich, nur das, was sie in den Nachrichten sagen, viele Frauen verschwinden, einige erscheinen dann ermordet und vergewaltigt, es ist schrecklich ...";
                respuesta1x1 = "Kennst du eine Frau, die verschwunden ist?";
                dialogo1x1 = "Nein, zum Glück ist es niemandem passiert, der weiß, ich habe nur von Dritten gehört ... nun, ich muss gehen, vorsichtiges Mädchen sein!";
                final1x1 = "Seien Sie draußen vorsichtig, vermeiden Sie einsame oder sehr dunkle Straßen und Gassen";
                respuesta1x2 = "Hast du etwas über den Mörder gehört ? ";
                dialogo1x2 = "Fast nichts ist über die Ermordeten bekannt, der Bastard ist intelligent, plane die Verbrechen auf sehr gründliche Weise ... Wie auch immer, sei vorsichtig";
                final1x2 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta1x3 = "Mir geht es gut, verteidige mich";
                dialogo1x3 = "Bist du ein starkes Mädchen, es ist nicht so?";
                final1x3 = "Seien Sie vorsichtig vermisst. Wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";
                dialogo2 = "Sehr gut, aber es erfordert einige Präventionsmaßnahmen, anscheinend ist es jemand gefährlich";
                respuesta2x1 = "Weißt du etwas über den Mörder?";
                dialogo2x1 = "Sehr wenig, aber mit Sicherheit ist es jemand sehr stark und intelligent, so stark Sie auch, Sie müssen sehr vorsichtig sein ...";
                final2x1 = "Seien Sie vorsichtiges Mädchen, wenn Sie etwas Seltsames sehen, zögern Sie nicht, um Hilfe im Geschäft zu bitten.";
                respuesta2x2 = "Welche Prävention misst ? ";
                dialogo2x2 = "Weil zum Beispiel vermeiden, durch einsame oder sehr dunkle Straßen und Gassen zu gehen, sind sie das perfekte Szenario für diese Verbrechen ...";
                final2x2 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta2x3 = "Mach dir keine Sorgen um mich, es wird mir gut gehen";
                dialogo2x3 = "Sehr gut, ich vertraue dir, aber alles zögere nicht, um Hilfe zu bitten";
                final2x3 = "Seien Sie vorsichtiger Dame stark, wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";
                dialogo3 = "Ich sehe, bist du ein hartes Mädchen, oder? Sehr gut, sowieso ist einige Präventionsmaßnahmen nicht schlecht ? ";
                respuesta3x1 = "Welche Prävention misst ? ";
                dialogo3x1 = "Weil zum Beispiel vermeiden, durch einsame oder sehr dunkle Straßen und Gassen zu gehen, sind sie das perfekte Szenario für diese Verbrechen ...";
                final3x1 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta3x2 = "Wo finde ich weitere Informationen über Verbrechen ? ";
                dialogo3x2 = "Weil es in letzter Zeit sehr beliebt ist, können Sie fast jeden fragen, den Sie sehen, jeder kann etwas wissen ...";
                final3x2 = "Sie können weitere Informationen finden, indem Sie hier die Leute fragen";
                respuesta3x3 = "Mach dir keine Sorgen um mich, es geht mir gut";
                dialogo3x3 = "Sehr gut, ich vertraue dir, aber alles zögere nicht, um Hilfe zu bitten";
                final3x3 = "Sehr vorsichtiger Lady Strong, wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";

                break;

            case 6:                                 //SI ESTÁ EN RUSO--///

                introduccion = "Эй, девочка, будь осторожен, прогуливаясь по улице так поздно, в последнее время было много преступлений по отношению к молодым женщинам";
                respuesta1 = "Вы знаете что - нибудь о преступлениях?";
                respuesta2 = "Спасибо за беспокойство, я буду в порядке";
                respuesta3 = "Не волнуйтесь, я могу защитить себя";
                dialogo1 = "Ну, не совсем, только то, что они говорят в новостях, многие женщины исчезают, некоторые появляются, затем убиты и изнасилованы, это ужасно ...";
                respuesta1x1 = "Вы знаете женщину, которая исчезла?";
                dialogo1x1 = "Нет, к счастью, это не случилось ни с кем, кто знает, я слышал только от третьих лиц... ну, я должен пойти, будь осторожен с девушкой!";
                final1x1 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta1x2 = "Вы слышали что - нибудь о убийце?";
                dialogo1x2 = "Почти ничего не известно об убитых, ублюдок умный, спланируйте преступления очень тщательно ... во всяком случае, будьте осторожны";
                final1x2 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta1x3 = "Я буду в порядке, защитить меня";
                dialogo1x3 = "Вы сильная девушка, это не так?";
                final1x3 = "Будьте осторожны, если вы что -то видите, не стесняйтесь просить о помощи";
                dialogo2 = "Очень хорошо, но это требует некоторых мер по профилактике, очевидно, это кто - то опасный";
                respuesta2x1 = "Вы знаете что - нибудь о убийце?";
                dialogo2x1 = "Очень мало, но с уверенностью это кто -то очень сильный и умный, каким бы сильным вы ни были, вы должны быть очень осторожны...";
                final2x1 = "Будь осторожен, девочка, если вы видите что - то странное, не стесняйтесь просить о помощи в любом бизнесе";
                respuesta2x2 = "Какие меры профилактики ? ";
                dialogo2x2 = "Потому что, например, избегайте ходить по одиноким или очень темным улицам и переулкам, они являются идеальным сценарием для этих преступлений...";
                final2x2 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta2x3 = "Не беспокойся обо мне, все будет в порядке";
                dialogo2x3 = "Очень хорошо, я доверяю вам, но все, без колебаний просить о помощи";
                final2x3 = "Будьте осторожны, дама сильна, если вы что - то видите, не стесняйтесь просить о помощи";
                dialogo3 = "Понятно, вы грубая девушка, верно? Очень хорошо, в любом случае принимать некоторые меры по профилактике неплохо ?";
                respuesta3x1 = "Какие меры по профилактике?";
                dialogo3x1 = "Потому что, например, избегайте ходить по одиноким или очень темным улицам и переулкам, они являются идеальным сценарием для этих преступлений...";
                final3x1 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta3x2 = "где я могу найти больше информации о преступлениях?";
                dialogo3x2 = "Поскольку в последнее время он очень популярен, вы можете спросить почти всех, кого видите, любой может что -то знать...";
                final3x2 = "Вы можете найти больше информации, спросив людей здесь";
                respuesta3x3 = "Не беспокойтесь обо мне, все будет в порядке";
                dialogo3x3 = "Очень хорошо, я доверяю вам, но все, без колебаний просить о помощи";
                final3x3 = "Очень осторожная женщина сильна, если вы что -то видите, не стесняйтесь просить о помощи";

                break;

            case 7:                                 //SI ESTÁ EN CHINO SIMPLIFICADO--///

                // For Chinese, Japanese and Korean, string.Length counts UTF-16 units, about one
                // per character, so these shorter strings usually get smaller cooldowns. For
                // example, a 40-unit line here gets 3 seconds, while a 120-character counterpart
                // in Spanish gets 5.
                introduccion = "嘿，女孩，请小心在街上行走这么晚，最近有很多罪行对年轻女性有很多罪行";
                respuesta1 = "您对犯罪有什么了解吗？";
                respuesta2 = "谢谢您的担忧，我会没事的";
                respuesta3 = "不用担心，我可以捍卫自己";
                dialogo1 = "嗯，不是真的，只有他们在新闻中说的话，许多妇女消失了，有些妇女似乎被谋杀和强奸，这太可怕了……";
                respuesta1x1 = "您知道一个失踪的女人吗？";
                dialogo1x1 = "不，幸运的是，任何认识的人都没有发生过，我只从第三方那里听到……好吧，我必须走，小心的女孩！";
                final1x1 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta1x2 = "您听说过有关凶手的消息吗？";
                dialogo1x2 = "关于被谋杀的人几乎一无所知，混蛋是聪明的，以非常彻底的方式计划犯罪……无论如何，要小心";
                final1x2 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta1x3 = "我会没事的，捍卫我";
                dialogo1x3 = "你是一个坚强的女孩吗，不是那样的？很好，局限于您可以照顾好自己，但是采取预防措施是一件好事，对吗？要小心";
                final1x3 = "请小心失踪，如果您看到某事，请不要犹豫寻求帮助";
                dialogo2 = "很好，但是要采取一些预防措施，显然这是一个危险的人";
                respuesta2x1 = "您对凶手有什么了解吗？";
                dialogo2x1 = "很少，但是可以肯定的是，它是一个非常强大而聪明的人，无论您是多么强壮，您必须非常小心...";
                final2x1 = "要小心的女孩，如果您看到一些怪异的东西，请毫不犹豫地在任何业务中寻求帮助";
                respuesta2x2 = "什么预防措施？";
                dialogo2x2 = "例如，避免穿过孤独或非常黑暗的街道和小巷，它们是这些犯罪的完美场景……";
                final2x2 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta2x3 = "不用担心我，我会没事的";
                dialogo2x3 = "很好，我相信你，但是任何事情都毫不犹豫地寻求帮助";
                final2x3 = "请小心女士坚强，如果您看到某事，请随时寻求帮助";
                dialogo3 = "我知道，你是一个粗糙的女孩，对吗？很好，无论如何采取一些预防措施还不错吗？";
                respuesta3x1 = "什么预防措施？";
                dialogo3x1 = "例如，避免穿过孤独或非常黑暗的街道和小巷，它们是这些犯罪的理想场景……";
                final3x1 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta3x2 = "我在哪里可以找到有关犯罪的更多信息？";
                dialogo3x2 = "因为最近非常受欢迎，所以您可以问几乎所有人看到的人，任何人都可以知道...";
                final3x2 = "您可以通过在这里询问人们来找到更多信息";
                respuesta3x3 = "不用担心我，我会没事的";
                dialogo3x3 = "很好，我相信你，但是任何事情都毫不犹豫地寻求帮助";
                final3x3 = "非常小心的女士坚强，如果您看到什么，请不要犹豫寻求帮助";

                break;

            case 8:                                 //SI ESTÁ EN JAPONÉS--///

                introduccion = "ちょっと女の子、路上を歩いて遅く歩いて、最近若い女性に対して多くの犯罪がありました。";
                respuesta1 = "犯罪について何か知っていますか？";
                respuesta2 = "懸念してくれてありがとう、私は大丈夫だろう。";
                respuesta3 = "心配しないでください、私は自分自身を守ることができます";
                dialogo1 = "まあ、実際には、彼らがニュースで言っていることだけではなく、多くの女性が姿を消し、何人かは姿を消してレイプされた、それは恐ろしい...";
                respuesta1x1 = "あなたは姿を消した女性を知っていますか？";
                dialogo1x1 = "いいえ、幸運なことに、それは知っている人には起こりませんでした、私は第三者からしか聞いたことがありません...まあ、私は行かなければなりません、注意しなければなりません！";
                final1x1 = "屋外で注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta1x2 = "殺人者について何か聞いたことがありますか？";
                dialogo1x2 = "殺害されたことについてほとんど何も知られていない、ろくでなしは知的で、非常に徹底的な方法で犯罪を計画している...とにかく、注意してください";
                final1x2 = "屋外に注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta1x3 = "私は元気になります、私を守る";
                dialogo1x3 = "あなたは強い女の子ですか、それはそうではありませんか？あまりうまくいきません。";
                final1x3 = "何かを見た場合は、心から尋ねることをためらわないでください。";
                dialogo2 = "非常にうまくいきますが、いくつかの予防措置が必要です。どうやら危険な人\u200B\u200Bです。";
                respuesta2x1 = "殺人者について何か知っていますか？";
                dialogo2x1 = "非常に少ないが、確実にそれは非常に強くて知的な人であり、あなたが非常に強くても、あなたは非常に注意しなければならない...";
                final2x1 = "奇妙なことを見た場合は注意してください。ビジネスの助けを求めることをheしないでください。";
                respuesta2x2 = "どのような予防措置？";
                dialogo2x2 = "たとえば、孤独または非常に暗い通りや路地を歩くのは避けないため、それらはそれらの犯罪の完璧なシナリオです...";
                final2x2 = "屋外で注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta2x3 = "私のことを心配しないでください、私は大丈夫です";
                dialogo2x3 = "非常に良い、私はあなたを信頼していますが、何も助けを求めることをためらいません。";
                final2x3 = "あなたが何かを見たら、助けを求めることをheしないでください。";
                dialogo3 = "わかりました、あなたはラフな女の子ですか？そうですか？";
                respuesta3x1 = "どのような予防措置？";
                dialogo3x1 = "たとえば、孤独な通りや非常に暗い通りや路地を歩くのは避けないため、それらはそれらの犯罪の完璧なシナリオです...";
                final3x1 = "屋外に注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta3x2 = "犯罪に関する詳細情報をどこで見つけることができますか？";
                dialogo3x2 = "最近非常に人気があるので、あなたが見るほとんど誰でも、誰でも何かを知ることができる...";
                final3x2 = "ここで人々に尋ねることで詳細情報を見つけることができます";
                respuesta3x3 = "私のことを心配しないでください、私は大丈夫です";
                dialogo3x3 = "非常に良い、私はあなたを信頼していますが、何も助けを求めることをためらいません。";
                final3x3 = "非常に慎重な女性は、何かを見れば、助けを求めることをheしないでください。";

                break;

            case 9:                                 //SI ESTÁ EN COREANO--///

                introduccion = "이봐 소녀, 너무 늦게 길거리를 걷는 데주의를 기울여서 요즘 젊은 여성들에게 많은 범죄가있었습니다.";
                respuesta1 = "범죄에 대해 아는 것이 있습니까 ? ";
                respuesta2 = "걱정 해주셔서 감사합니다.괜찮을 것입니다.";
                respuesta3 = "걱정하지 마십시오. 나는 내 자신을 방어 할 수 있습니다.";
                dialogo1 = "글쎄요, 실제로, 그들이 뉴스에서 말하는 것만, 많은 여성들이 사라지고, 일부는 살해 당하고 강간 당하고, 끔찍합니다 ...";
                respuesta1x1 = "당신은 사라진 여성을 알고 있습니까 ? ";
                dialogo1x1 = "아니요, 운 좋게도 아는 사람에게는 일어나지 않았습니다. 제 3 자로부터 들었습니다 ... 글쎄, 나는 가야합니다.";
                final1x1 = "외부에서 조심하고 외로움을 피하거나 매우 어두운 거리와 골목을 피하십시오";
                respuesta1x2 = "살인자에 대해 들어 본 적이 있습니까?";
                dialogo1x2 = "살해 된 사람들에 대해 알려진 것은 거의없고, 놈은 지능적이며, 매우 철저한 방식으로 범죄를 계획합니다 ... 어쨌든 조심하십시오";
                final1x2 = "외부에서 조심하고 외로움이나 매우 어두운 거리와 골목을 피하십시오";
                respuesta1x3 = "나는 괜찮을 것입니다.";
                dialogo1x3 = "당신은 강한 소녀입니까, 그렇지 않습니까? 아주 잘, 당신이 스스로 돌볼 수 있다고 제한하십시오.그러나 예방 조치를 취하는 것이 좋습니다.";
                final1x3 = "조심해야합니다.무언가가 보이면 주저하지 말고 도움을 요청하십시오.";
                dialogo2 = "매우 잘하지만 약간의 예방 조치가 필요합니다. 분명히 위험한 사람입니다.";
                respuesta2x1 = "살인자에 대해 아는 것이 있습니까 ? ";
                dialogo2x1 = "아주 적지 만 확실하게 그것은 매우 강력하고 지능적이지만, 당신이 강해지면 매우 조심해야합니다...";
                final2x1 = "조심스러운 소녀가 되십시오.만약 당신이 이상한 것을 보면 주저하지 말고 사업에 도움을 요청하는 것을 주저하지 마십시오.";
                respuesta2x2 = "어떤 예방 조치 ? ";
                dialogo2x2 = "예를 들어, 외로움이나 매우 어두운 거리와 골목을 걷는 것을 피하기 때문에 그 범죄에 대한 완벽한 시나리오입니다...";
                final2x2 = "외부에서 조심하고 외로움이나 매우 어두운 거리와 골목을 피하십시오";
                respuesta2x3 = "나에 대해 걱정하지 마세요, 나는 괜찮을 것입니다";
                dialogo2x3 = "매우 좋아, 나는 당신을 믿지만 도움을 요청하는 것을 망설이지 않는 것은 무엇이든";
                final2x3 = "조심해야합니다.강한 여인을 조심하십시오.무언가가 보이면 주저하지 말고 도움을 요청하십시오.";
                dialogo3 = "나는 당신이 거친 소녀입니까? 맞습니다.어쨌든 예방 조치를 취하는 것은 나쁘지 않습니까 ? ";
                respuesta3x1 = "어떤 예방 조치 ? ";
                dialogo3x1 = "예를 들어, 외로움이나 매우 어두운 거리와 골목을 걷는 것을 피하기 때문에 그들은 그 범죄에 대한 완벽한 시나리오입니다 ...";
                final3x1 = "외부에서 조심하고 외로움을 피하거나 매우 어두운 거리와 골목을 피하십시오";
                respuesta3x2 = "범죄에 대한 자세한 정보는 어디에서 찾을 수 있습니까?";
                dialogo3x2 = "최근에 매우 인기가 있기 때문에 거의 누구나 물어볼 수 있습니다. 누구나 무언가를 알 수 있습니다...";
                final3x2 = "여기에 사람들에게 물어 보면 더 많은 정보를 찾을 수 있습니다";
                respuesta3x3 = "나에 대해 걱정하지 마세요, 나는 괜찮을 것입니다";
                dialogo3x3 = "매우 좋아, 나는 당신을 믿지만 도움을 요청하는 것을 망설이지 않는 것은 무엇이든";
                final3x3 = "매우 조심스럽게 여신, 당신이 무언가를 본다면 주저하지 말고 도움을 요청하는 것을 주저하지 마십시오.";

                break;

        }
    }

    //FUNCIÓN QUE VE EL TAMAÑO DEL TEXTO Y SETEA UNA CANTIDAD PREDETERMINADA DE TIEMPO DEPENDIENDO DEL TAMAÑO
    void SetCooldownTime(string texto)       
    {
        //1-29 caracteres = dos segundos
        //30-49 caracteres = tres segundos
        //50-89 caracteres 4 segundos
        //lo demás 5 segundos

        if(texto.Length < 30)
        {
            // Below 30 units the result is 2 seconds, including for an empty string; for example,
            // "A madman?" has 9 characters and gets 2.
            cooldownTime = 2;
            return;
        }
        
        // The lower bounds in this and the next tests restate what the earlier returns already
        // guarantee. For example, a 45-unit line fails the first test and lands here with 3
        // seconds.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
            return;
        }
        
        // 50 to 89 units give 4 seconds; for example, a 60-unit reply keeps the buttons disabled
        // for 4.
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        
        // Anything from 90 up gives 5, so the four ranges cover every non-negative length and
        // cooldownTime is written on every call. Very long lines get no longer delay: a 200-unit
        // reply still waits 5 seconds.
        if (texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }
        
    }

}
