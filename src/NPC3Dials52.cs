/*
 * Runs a one-time branching conversation with a non-player character: an introduction, three
 * player choices, three follow-up choices under each, and nine closing replies. Interaction is not
 * called from inside this class; when it is, a click calls StartInteraction, which locks the
 * player into the conversation, turns the NPC body and head toward the player and hands off to
 * Introduccion. Each dialog method shows its text through dialogScript and sizes the shared
 * cooldownTime with SetCooldownTime. A branch node then offers the next three choices through
 * decisiones, passing its own methods as callbacks, while a leaf schedules Liberar to return
 * control to the player. Once a leaf has run, later clicks only repeat the closing line stored in
 * finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using RootMotion.FinalIK;

public class NPC3Dials52 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which of the ten text sets GenerateText writes; only the values 0 to 9
    /// have a case.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: this class sets its Interactuando flag, turns its body and camera
    /// toward the NPC, drives its crosshair through ray, uses its cabezaTalvator as the head target
    /// and sets move.canMove and mouse.CamActive back to true in Liberar.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, inside Interaction, to decide whether the current call counts as a
    /// click.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line the NPC speaks goes through NewDialog, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives three callbacks and three labels at each branch node, and is told when to disable,
    /// re-enable and clear its buttons.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start and used only by GirarCabeza and LiberarCabeza, so it is needed only when
    /// animarCabeza is set.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start; StartInteraction reads its layer 0 clip whether or not animarCuerpo is set,
    /// so the NPC needs an Animator in every case.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate for Interaction: StartInteraction clears it so clicks during the conversation are
    /// ignored, and PuedeInteractuar sets it again two seconds after Liberar. While it is false the
    /// crosshair shows the no-interaction state.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by whichever of the nine leaf methods runs; nothing in this class clears it, so after
    /// one full conversation every later click only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When set, the NPC turns its whole body toward the player, plays Idle1 and talk gestures, and
    /// in Liberar is rotated back and returned to its saved clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, LookAtIK weight is ramped up toward the player's head at the start and ramped back
    /// down in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every NewDialog call in this class, so all of this NPC's lines share
    /// the same value.
    /// </summary>
    public string HEXColor;

    //Variables ocultas
    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;

    [HideInInspector]
    public string finalDialogo;

    //Cooldown
    private float cooldownTime;

    //Todos los textos del NPC
    private string introduccion;

    /// <summary>
    /// Labels for the three first-level buttons; their callbacks are Dialogo1, Dialogo2 and
    /// Dialogo3 in the same order. The private cooldownTime above is the single delay value written
    /// by SetCooldownTime and read by every scheduled Invoke, so each node must compute it right
    /// before scheduling.
    /// </summary>
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    /// <summary>
    /// Branch 1 texts. dialogoN is the reply to respuestaN, respuestaNxM labels the button that
    /// runs DialogoNxM, dialogoNxM is that reply, and finalNxM is the line repeated on later
    /// clicks. Branches 2 and 3 use the same scheme.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;

    /// <summary>
    /// Branch 2 texts, reached through the second first-level button.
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

    /// <summary>
    /// Branch 3 texts, reached through the third first-level button.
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

    /// <summary>
    /// Fetches the Animator and LookAtIK from this same GameObject. GetComponent returns null when
    /// a component is absent, and the code that later uses these two fields does not check for
    /// null.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Chooses, per call, what the crosshair shows and what a click does. There are three cases:
    /// unavailable (neutral crosshair, clicks ignored), available and unfinished (red crosshair, a
    /// click starts the conversation), and available and finished (red crosshair, a click repeats
    /// finalDialogo).
    /// </summary>
    public void Interaction()
    {
        //Verificamos que el personaje pueda ser interactuado
        if (puedeInteractuar == true)
        {
            //Diferenciamos si la interaccion fue finalizada
            if (interaccionFinalizada == false)
            {
                //Marcamos el centro de la pantalla en rojo
                master.ray.CrosshairRojo();

                //Al hacer click iniciamos la interaccion
                if (input.clickOnce == true)
                {
                    // StartInteraction clears puedeInteractuar, so later calls fall into the outer
                    // else branch until the conversation ends.
                    StartInteraction();
                }
            }
            //En cambio si ya no podemos interactuar con el hablamos con el lo que falta decir
            else
            {
                //Marcamos el centro de la pantalla en rojo
                master.ray.CrosshairRojo();

                //Al hacer click iniciamos la interaccion
                if (input.clickOnce == true)
                {
                    // Repeating the closing line changes neither puedeInteractuar, the cursor nor
                    // the player's movement, so each further click simply shows it again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        //Si no, bloqueamos el crosshair en el centro de la pantalla
        else
        {
            // Reached during a conversation and in the two seconds after Liberar, because
            // puedeInteractuar is false in both periods.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Order matters here. The rotation and clip name must be saved before the turn coroutine and
    /// anim.Play change them, and puedeInteractuar must be cleared before Introduccion shows the
    /// first line.
    /// </summary>
    public void StartInteraction()
    {
        //Detectamos que ya esta interactuando
        master.Interactuando = true;

        //Liberamos y hacemos visible el mouse
        Cursor.visible = true;
        // The cursor is freed so the decision buttons can be clicked; Liberar hides and locks it
        // again.
        Cursor.lockState = CursorLockMode.None;

        //Obtenemos la ubicacion de la columna
        var columna = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        //Giramos el cuerpo y la camara del personaje para verificar con el jugador
        master.GirarCuerpo(columna, 2);
        // Both player calls receive the same spine bone and the value 2. Transform.Find with a
        // slash-separated path walks down named children one level at a time and returns null if
        // any name in the chain is missing, which is then what these calls receive.
        master.GirarCamara(columna, 2);

        //Guardamos la rotacion original del NPC
        originalRotation = gameObject.transform.rotation;

        //Obtenemos la referencia de la animacion original
        var animacionActual = anim.GetCurrentAnimatorClipInfo(0);
        // GetCurrentAnimatorClipInfo(0) returns the clips currently weighted on layer 0. Element 0
        // is read without a length check, so at least one clip must be playing on that layer when
        // the conversation starts.
        originalAnimation = animacionActual[0].clip.name;

        //Si el NPC tiene cuerpo animado activamos la animacion deseada
        if (animarCuerpo == true)
        {
            // StartCoroutine runs the first step at once, so the first LookAt happens before Idle1
            // is played. With a rate of 2 the turn then completes in about half a second (1 / 2).
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 replaces the saved clip for the length of the conversation; Liberar plays
            // originalAnimation to go back.
            anim.Play("Idle1");
        }

        //Si el NPC puede interactuar con la cabeza activamos la correspondiente coroutine
        if (animarCabeza == true)
        {
            // The player's cabezaTalvator becomes the look target, and the weight climbs from 0
            // toward 1 in roughly half a second at rate 2.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        //Iniciamos la introduccion
        puedeInteractuar = false;
        // Cleared before Introduccion so Interaction stops acting on clicks from here on.
        Introduccion();
    }

    /// <summary>
    /// First node of the tree. Dialogo1, Dialogo2 and Dialogo3 follow the same steps: show the
    /// text, size cooldownTime from it, register the next three choices, disable the buttons and
    /// schedule them to come back after cooldownTime seconds, then start a talk gesture.
    /// </summary>
    public void Introduccion()
    {
        // Texts are rebuilt from lang.LangIndex each time a conversation starts, so a language
        // change made before that point is picked up. An index outside 0 to 9 leaves every field
        // as it was, and SetCooldownTime reads Length, so the texts must not be null at this
        // point.
        GenerateText();

        //Introduccion
        dialogScript.NewDialog(introduccion, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(introduccion);

        //Decisiones posibles
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);

        //Inhabilitamos los botones de respuesta para que no sean clickeados antes de que aparezca el dialogo
        decisiones.DeshabilitarBotones();
        // Invoke is called on decisiones, so ActivarBotones is looked up by name on that component
        // at runtime and a rename would not be caught by the compiler. Example: a 45-character
        // introduction gives 3 seconds before the buttons return.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Each node plays one random gesture; see HablarAnimacion.
            HablarAnimacion();
        }
    }

    //Final 1
    public void Dialogo1()
    {
        //Dialogo 1
        dialogScript.NewDialog(dialogo1, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo1);

        //Decisiones posibles
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);

        //Inhabilitamos los botones de respuesta para que no sean clickeados antes de que aparezca el dialogo
        decisiones.DeshabilitarBotones();
        // cooldownTime was just recomputed from dialogo1, so the buttons wait for the length of
        // this reply, not of the introduction.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node. Instead of offering new choices, it clears and disables the buttons, schedules
    /// Liberar after cooldownTime to hand control back, stores the closing line and marks the
    /// conversation finished. The other eight leaves repeat these steps with their own dialogo and
    /// final texts.
    /// </summary>
    public void Dialogo1x1()
    {
        //Dialogo 1x1
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo1x1);

        //Decisiones posibles
        decisiones.Limpiar();

        // Scheduled on this component, so Liberar runs even though no button is left to press. The
        // delay gives the player time to read the last reply. Example: a 95-character reply gives
        // 5 seconds.
        Invoke("Liberar", cooldownTime);

        // Disabling follows Limpiar, and unlike at the branch nodes nothing here schedules
        // ActivarBotones, so the buttons stay disabled.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Talk gesture for the last reply, while the body still faces the player.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final1x1;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 1, second button, using dialogo1x2 and final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        //Dialogo 1x2
        dialogScript.NewDialog(dialogo1x2, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo1x2);

        //Decisiones posibles
        decisiones.Limpiar();

        // Example: a 60-character reply falls in the 50 to 89 band, so Liberar runs 4 seconds
        // later.
        Invoke("Liberar", cooldownTime);

        // Same order as the other leaves: clear the choices, then disable the buttons.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // The talk gesture, if enabled, plays while the reply is shown.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final1x2;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 1, third button. It clears and disables the buttons, schedules Liberar and
    /// stores final1x3; it does not call HablarAnimacion.
    /// </summary>
    public void Dialogo1x3()
    {
        //Dialogo 1x3
        dialogScript.NewDialog(dialogo1x3, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo1x3);

        //Decisiones posibles
        decisiones.Limpiar();

        // Invoke takes the method name as a string, so Liberar must keep exactly that name.
        Invoke("Liberar", cooldownTime);

        // No ActivarBotones is scheduled after this, since the conversation ends here.
        decisiones.DeshabilitarBotones();

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final1x3;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }


    //Final 2
    public void Dialogo2()
    {
        //Dialogo 2
        dialogScript.NewDialog(dialogo2, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo2);

        //Decisiones posibles
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);

        //Inhabilitamos los botones de respuesta para que no sean clickeados antes de que aparezca el dialogo
        decisiones.DeshabilitarBotones();
        // Same pattern as Introduccion with the branch 2 texts; the buttons become usable
        // cooldownTime seconds after dialogo2 is shown.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Gesture for the branch 2 reply.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf under branch 2, first button, using dialogo2x1 and final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        //Dialogo 2x1
        dialogScript.NewDialog(dialogo2x1, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo2x1);

        //Decisiones posibles
        decisiones.Limpiar();

        // After this fires, Liberar schedules PuedeInteractuar two seconds later, so the NPC
        // ignores clicks for cooldownTime plus 2 seconds in all, for example 3 + 2 = 5 seconds
        // after a 40-character reply.
        Invoke("Liberar", cooldownTime);

        // Buttons stay disabled from here until another object enables them.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Talk gesture for the final reply of this leaf.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final2x1;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 2, second button, using dialogo2x2 and final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        //Dialogo 2x2
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo2x2);

        //Decisiones posibles
        decisiones.Limpiar();

        // The delay depends only on the length of dialogo2x2 in the current language.
        Invoke("Liberar", cooldownTime);

        // Follows Limpiar, as in every leaf.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Talk gesture, only when animarCuerpo is set.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final2x2;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 2, third button, using dialogo2x3 and final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        //Dialogo 2x3
        dialogScript.NewDialog(dialogo2x3, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo2x3);

        //Decisiones posibles
        decisiones.Limpiar();

        // Liberar restores the cursor, movement and camera once this delay has passed.
        Invoke("Liberar", cooldownTime);

        // Disables the cleared buttons.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Gesture for this leaf's reply.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final2x3;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }


    //Final 3
    public void Dialogo3()
    {
        //Dialogo 3
        dialogScript.NewDialog(dialogo3, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo3);

        //Decisiones posibles
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);

        //Inhabilitamos los botones de respuesta para que no sean clickeados antes de que aparezca el dialogo
        decisiones.DeshabilitarBotones();
        // ActivarBotones is scheduled on decisiones rather than on this object, so CancelInvoke on
        // this component would not stop it.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Gesture for the branch 3 reply.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf under branch 3, first button, using dialogo3x1 and final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        //Dialogo 3x1
        dialogScript.NewDialog(dialogo3x1, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo3x1);

        //Decisiones posibles
        decisiones.Limpiar();

        // Same scheduling as the other leaves: Liberar runs cooldownTime seconds after this reply
        // appears.
        Invoke("Liberar", cooldownTime);

        // Disables the buttons after clearing them.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Talk gesture, if the body is animated.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final3x1;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 3, second button, using dialogo3x2 and final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        //Dialogo 3x2
        dialogScript.NewDialog(dialogo3x2, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo3x2);

        //Decisiones posibles
        decisiones.Limpiar();

        // Example: a 25-character reply gives the shortest delay, 2 seconds.
        Invoke("Liberar", cooldownTime);

        // No new choices follow, so nothing re-enables the buttons.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Talk gesture for this reply.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final3x2;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf under branch 3, third button, using dialogo3x3 and final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        //Dialogo 3x3
        dialogScript.NewDialog(dialogo3x3, HEXColor);

        //Calculamos el cooldown en segundos de la seccion actual de dialogo
        SetCooldownTime(dialogo3x3);

        //Decisiones posibles
        decisiones.Limpiar();

        // Example: a reply of 90 or more characters gives the longest delay, 5 seconds.
        Invoke("Liberar", cooldownTime);

        // Disables the cleared buttons.
        decisiones.DeshabilitarBotones();

        //Si el NPC tiene cuerpo animado activamos la animacion de habla
        if (animarCuerpo == true)
        {
            // Final talk gesture of this branch.
            HablarAnimacion();
        }

        //Texto final de esta escena despues de la interaccion
        finalDialogo = final3x3;

        //Finalizamos la escena
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Hands control back to the player: clears Interactuando, hides and locks the cursor,
    /// re-enables movement and camera, eases the NPC back to its saved rotation and clip, lowers
    /// the head IK, and after two more seconds reopens Interaction. Within this class it is reached
    /// only through the Invoke in the leaf methods.
    /// </summary>
    public void Liberar()
    {
        //Liberamos al jugador
        master.Interactuando = false;

        //Bloqueamos el cursor y lo ocultamos
        Cursor.visible = false;
        // Undoes the unlock made in StartInteraction.
        Cursor.lockState = CursorLockMode.Locked;
        // canMove and CamActive are only set back to true here; nothing in this class sets them
        // false.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        //Si el NPC tiene cuerpo animado activamos la animacion original
        if (animarCuerpo == true)
        {
            // Eases from wherever the NPC now faces back to the rotation saved in
            // StartInteraction, over roughly two seconds at 0.5 per second.
            StartCoroutine(RegresarRotacion(originalRotation));
            // anim.Play switches straight to the saved state, with no crossfade.
            anim.Play(originalAnimation);
        }

        //Inhabilitamos el movimiento de la cabeza hacia el jugador
        if (animarCabeza == true)
        {
            // Lowers the LookAtIK weight at 2 per second, so from about 1 it reaches zero in
            // roughly half a second.
            StartCoroutine(LiberarCabeza());
        }

        // For these two seconds Interaction treats the NPC as unavailable; afterwards clicks
        // repeat finalDialogo, because interaccionFinalizada is already true.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; the name string there must match this method.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so randomTalk is 1 to 6 and every
    /// case is reachable. Each case writes that number to the Talk parameter and schedules
    /// ResetAnimacion 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        // Example: Random.Range(1, 7) can return 6 but never 7.
        int randomTalk = Random.Range(1, 7);

        // All six cases run the same two statements with their own value.
        switch (randomTalk)
        {
            case 1:
                anim.SetInteger("Talk", randomTalk);
                // Invoke does not cancel an earlier pending ResetAnimacion, so when two nodes run
                // within 1.5 seconds the first reset also sets Talk to 0 for the second gesture,
                // sooner than its own 1.5 seconds.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, 1.5 seconds after HablarAnimacion set it.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Coroutine that undoes GirarCabeza by lowering the weight each frame until it is at or below
    /// 0.0001. The look target set in GirarCabeza is left in place; only the weight changes.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            // There is no clamp, so the last step can leave the weight slightly negative. Example:
            // at 0.01 with deltaTime 0.02 it becomes 0.01 - 0.04 = -0.03, and the loop ends.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;

            // Yielding null resumes on the next frame, so each change is scaled by that frame's
            // deltaTime.
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC toward a point that slides from its Frente child's position to the target's
    /// position at the NPC's own height. tiempo is a rate, not a duration: i grows by deltaTime *
    /// tiempo, so 2 gives about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente must be a direct child, since Find is called with a bare name. Its position is
        // read once, so later movement of the NPC does not move the start point.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Using this object's y keeps the end point level with the NPC's pivot instead of tilting
        // toward the target's height.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops once i reaches 0.9999, and the last LookAt used the value before that
        // step. Example: at 60 frames per second and rate 2, i steps by about 0.033, so the last
        // used value can be about 0.97 and the NPC ends almost, not exactly, on the target.
        while (i < 0.9999)
        {
            // LookAt sets the whole rotation each frame from the interpolated point, so the turn
            // does not build up frame on frame.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i)); //Gira el u objeto.
            // Advances i after the LookAt, so the first frame uses i = 0 and looks at the Frente
            // point.
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at direccion and raises its weight from 0 by deltaTime * tiempo per frame,
    /// about half a second for a rate of 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set once here; LiberarCabeza lowers the weight but leaves this target in
        // place.
        lookik.solver.target = direccion;

        while (i < 0.9999)
        {
            // The weight written is i before its increment, so the loop ends with a value below
            // 0.9999 and never writes exactly 1; LiberarCabeza later starts from that value.
            lookik.solver.IKPositionWeight = i; //Gira el u objeto.
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Blends from the current rotation toward rot with a growing factor i that rises at 0.5 per
    /// second, about two seconds in all.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999)
        {
            // Because the start rotation is re-read each frame, each step closes a share of the
            // remaining gap rather than following a straight schedule. Example: at i = 0.5 half of
            // what is left is covered in that frame, so most of the turn happens early.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i); //Gira el u objeto.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language in lang.LangIndex. Each case assigns all 34 fields,
    /// so a switch replaces the whole set; an index with no case assigns nothing and the previous
    /// values remain.
    /// </summary>
    void GenerateText()
    {
        // Cases 0 to 9 only, with no default branch.
        switch (lang.LangIndex)
        {
            // Spanish text set.
            case 0:

                introduccion = "¿Que pasa? ¿No te estas divirtiendo abajo?";

                respuesta1 = "¿Sabes algo de los secuestros?";
                respuesta2 = "¿Por que estas solo?";
                respuesta3 = "No, no me estoy divirtiendo";

                dialogo1 = "Los secuestros son llevados a cabo por una organizacion criminal... Dicha organizacion esta controlada por un empresario que tiene muchos negocios en este barrio...";
                respuesta1x1 = "¿Quien es ese empresario?";
                dialogo1x1 = "No se su nombre, nadie lo sabe realmente, solo su seudonimo, 'Charles of the Joy'. No se nada mas, si escuchas ese nombre alguna vez, vete de ahi...";
                final1x1 = "No te involucres con ese hombre ni con ninguno de sus asociados";
                respuesta1x2 = "¿Como se llama esa organizacion criminal?";
                dialogo1x2 = "Es una organizacion criminal, no una fundacion caritativa, no tiene nombre... Su lider utiliza un seudonimo, 'Charles of the Joy', no te involucres nunca con ese hombre";
                final1x2 = "No te involucres con ese hombre ni con ninguno de sus asociados";
                respuesta1x3 = "¿El Secuestrador es el empresario?";
                dialogo1x3 = "Por supuesto que no, los que hacen el trabajo sucio tienen que ser otras personas... Y no es 'el secuestrador' sino 'los secuestradores'";
                final1x3 = "Mantente alejada de los problemas";

                dialogo2 = "¿Y que pasa? ¿No puedo estar solo? Me gusta estar aqui cuando no hay nadie, me ayuda a despejar mi mente";
                respuesta2x1 = "La soledad se siente bien";
                dialogo2x1 = "Veo que me entiendes, podriamos llegar a ser buenos amigos... Pero bueno, ahora mismo quiero seguir solo";
                final2x1 = "Eres una buena chica, no como las perras que abundan en este barrio";
                respuesta2x2 = "Deberias de tener compañia";
                dialogo2x2 = "Bueno, no me molestaria tener la compañia de una belleza como tu algun dia, pero ahora mismo me gustaria seguir solo, tengo cosas que pensar";
                final2x2 = "Eres una buena chica, no como las perras que abundan en este barrio";
                respuesta2x3 = "Como tu quieras";
                dialogo2x3 = "Por supuesto, deberias ir a beber o bailar abajo, estare bien solo";
                final2x3 = "¿Todavia sigues aqui?";

                dialogo3 = "Que raro, normalmente le das una cerveza y musica a cualquier perra de este barrio y es feliz, ¿Contigo no es asi?";
                respuesta3x1 = "No soy como las demas";
                dialogo3x1 = "Ya veo, pareces una buena chica... Mantente alejada de lugares nefastos como este, ojala podamos salir algun dia, por ahora quiero estar solo";
                final3x1 = "Eres una buena chica, no como las perras que abundan en este barrio";
                respuesta3x2 = "Me gusta la cerveza y la musica";
                dialogo3x2 = "Claro, no hay nada de eso con eso, no me malinterpretes... Bueno, que te diviertas mucho...";
                final3x2 = "¿Todavia sigues aqui?";
                respuesta3x3 = "Eso sono machista";
                dialogo3x3 = "Bueno, mira, no quiero discutir contigo, asi que si, sono machista, me disculpo por eso. Bueno, ve a divertirte abajo o algo";
                final3x3 = "¿Todavia sigues aqui?";

                break;

            // English text set.
            case 1:

                introduccion = "What's up? Aren't you having fun downstairs?";

                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "Why are you alone?";
                respuesta3 = "No, I'm not having fun";

                dialogo1 = "The kidnappings are carried out by a criminal organization... This organization is controlled by a businessman who has many businesses in this neighborhood...";
                respuesta1x1 = "Who is that businessman?";
                dialogo1x1 = "I don't know his name, nobody really knows, just his pseudonym, 'Charles of the Joy'. I don't know anything else, if you ever hear that name, get out of there...";
                final1x1 = "Do not get involved with that man or any of his associates";
                respuesta1x2 = "What is the name of that criminal organization?";
                dialogo1x2 = "It is a criminal organization, not a charitable foundation, it has no name... Its leader uses a pseudonym, 'Charles of the Joy', never get involved with that man";
                final1x2 = "Do not get involved with that man or any of his associates";
                respuesta1x3 = "Is the kidnapper the businessman?";
                dialogo1x3 = "Of course not, the ones doing the dirty work have to be other people... And it's not 'the kidnapper' but 'the kidnappers'";
                final1x3 = "Stay out of trouble";

                dialogo2 = "And what's wrong? Can't I be alone? I like being here when there's no one around, it helps me clear my mind";
                respuesta2x1 = "Loneliness feels good";
                dialogo2x1 = "I see you understand me, we could become good friends... But hey, right now I want to continue alone";
                final2x1 = "You are a good girl, not like the bitches that abound in this neighborhood";
                respuesta2x2 = "You should have company";
                dialogo2x2 = "Well, I wouldn't mind having the company of a beauty like you someday, but right now I'd like to continue alone, I have things to think about";
                final2x2 = "You are a good girl, not like the bitches that abound in this neighborhood";
                respuesta2x3 = "As you want";
                dialogo2x3 = "Of course, you should go drink or dance downstairs, I'll be fine alone";
                final2x3 = "Are you still here?";

                dialogo3 = "How strange, normally you give a beer and music to any bitch in this neighborhood and she's happy, isn't that the case with you?";
                respuesta3x1 = "I'm not like the others";
                dialogo3x1 = "I see, you seem like a nice girl... Stay away from bad places like this, hopefully we can go out some day, for now I want to be alone";
                final3x1 = "You are a good girl, not like the bitches that abound in this neighborhood";
                respuesta3x2 = "I like beer and music";
                dialogo3x2 = "Sure, there's nothing like that with that, don't get me wrong... Well, have a lot of fun...";
                final3x2 = "Are you still here?";
                respuesta3x3 = "That sounded sexist";
                dialogo3x3 = "Okay, look, I don't want to argue with you, so yeah, I'm sounding sexist, I apologize for that. Well, go have fun downstairs or something";
                final3x3 = "Are you still here?";

                break;

            // Portuguese text set.
            case 2:

                introduccion = "E aí? Você não está se divertindo lá embaixo?";

                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "Por que você está sozinho?";
                respuesta3 = "Não, não estou me divertindo";

                dialogo1 = "Os sequestros são realizados por uma organização criminosa... Essa organização é controlada por um empresário que tem muitos negócios neste bairro...";
                respuesta1x1 = "Quem é esse empresário?";
                dialogo1x1 = "Não sei o nome dele, ninguém sabe ao certo, só o pseudônimo dele, 'Charles of the Joy'. Não sei de mais nada, se você ouvir esse nome, saia daí...";
                final1x1 = "Não se envolva com esse homem ou qualquer um de seus associados";
                respuesta1x2 = "Qual é o nome dessa organização criminosa?";
                dialogo1x2 = "É uma organização criminosa, não é uma fundação de caridade, não tem nome... Seu líder usa um pseudônimo, 'Charles of the Joy', nunca se envolva com esse homem";
                final1x2 = "Não se envolva com esse homem ou qualquer um de seus associados";
                respuesta1x3 = "O sequestrador é o empresário?";
                dialogo1x3 = "Claro que não, quem faz o trabalho sujo tem que ser outras pessoas... E não é 'o sequestrador' mas sim 'os sequestradores'";
                final1x3 = "Fique longe de problemas";

                dialogo2 = "E o que há de errado? Não posso ficar sozinho? Gosto de estar aqui quando não há ninguém por perto, isso me ajuda a clarear a mente";
                respuesta2x1 = "A solidão é boa";
                dialogo2x1 = "Vejo que você me entende, poderíamos nos tornar bons amigos... Mas ei, agora eu quero continuar sozinho";
                final2x1 = "Você é uma boa menina, não como as cadelas que abundam neste bairro";
                respuesta2x2 = "Você deveria ter companhia";
                dialogo2x2 = "Bem, eu não me importaria de ter a companhia de uma beleza como você um dia, mas agora eu gostaria de continuar sozinho, tenho coisas para pensar";
                final2x2 = "Você é uma boa menina, não como as cadelas que abundam neste bairro";
                respuesta2x3 = "Como quiser";
                dialogo2x3 = "Claro, você deveria ir beber ou dançar lá embaixo, ficarei bem sozinho";
                final2x3 = "Você ainda está aqui?";

                dialogo3 = "Que estranho, normalmente você dá cerveja e música para qualquer puta desse bairro e ela fica feliz, não é o seu caso?";
                respuesta3x1 = "Não sou como os outros";
                dialogo3x1 = "Entendo, você parece uma garota legal... Fique longe de lugares ruins como este, espero que possamos sair algum dia, por enquanto eu quero ficar sozinho";
                final3x1 = "Você é uma boa menina, não como as cadelas que abundam neste bairro";
                respuesta3x2 = "Gosto de cerveja e música";
                dialogo3x2 = "Claro, não tem nada disso, não me entenda mal... Bem, divirta-se muito...";
                final3x2 = "Você ainda está aqui?";
                respuesta3x3 = "Isso soou machista";
                dialogo3x3 = "Ok, olha, eu não quero discutir com você, então sim, estou soando machista, peço desculpas por isso. Bem, vá se divertir lá embaixo ou algo assim";
                final3x3 = "Você ainda está aqui?";


                break;

            // Italian text set.
            case 3:

                introduccion = "Che c'è? Non ti stai divertendo di sotto?";

                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Perché sei solo?";
                respuesta3 = "No, non mi diverto";

                dialogo1 = "I sequestri sono compiuti da un'organizzazione criminale... Questa organizzazione è controllata da un imprenditore che ha molte attività commerciali in questo quartiere...";
                respuesta1x1 = "Chi è quell'uomo d'affari?";
                dialogo1x1 = "Non conosco il suo nome, nessuno lo sa davvero, solo il suo pseudonimo, 'Charles of the Joy'. Non so altro, se senti mai quel nome, vattene da lì...";
                final1x1 = "Non farti coinvolgere da quell'uomo o da nessuno dei suoi associati";
                respuesta1x2 = "Come si chiama quell'organizzazione criminale?";
                dialogo1x2 = "E' un'organizzazione criminale, non una fondazione di beneficenza, non ha nome... Il suo leader usa uno pseudonimo, 'Charles of the Joy', non metterti mai in contatto con quell'uomo";
                final1x2 = "Non farti coinvolgere da quell'uomo o da nessuno dei suoi associati";
                respuesta1x3 = "Il rapitore è l'uomo d'affari?";
                dialogo1x3 = "Certo che no, quelli che fanno il lavoro sporco devono essere altre persone... E non è 'il rapitore' ma 'i rapitori'";
                final1x3 = "Stai fuori dai guai";

                dialogo2 = "E cosa c'è che non va? Non posso stare da solo? Mi piace stare qui quando non c'è nessuno intorno, mi aiuta a schiarirmi le idee";
                respuesta2x1 = "La solitudine fa bene";
                dialogo2x1 = "Vedo che mi capisci, potremmo diventare buoni amici... Ma ehi, in questo momento voglio continuare da solo";
                final2x1 = "Sei una brava ragazza, non come le puttane che abbondano in questo quartiere";
                respuesta2x2 = "Dovresti avere compagnia";
                dialogo2x2 = "Beh, un giorno non mi dispiacerebbe avere la compagnia di una bellezza come te, ma in questo momento vorrei continuare da solo, ho delle cose a cui pensare";
                final2x2 = "Sei una brava ragazza, non come le puttane che abbondano in questo quartiere";
                respuesta2x3 = "Come vuoi";
                dialogo2x3 = "Certo, dovresti andare a bere o ballare di sotto, sto bene da solo";
                final2x3 = "Sei ancora qui?";

                dialogo3 = "Che strano, normalmente dai birra e musica a una qualsiasi puttana di questo quartiere e lei è contenta, non è così anche per te?";
                respuesta3x1 = "Non sono come gli altri";
                dialogo3x1 = "Capisco, sembri una brava ragazza... Stai lontana da posti brutti come questo, speriamo di poter uscire un giorno, per ora voglio stare da sola";
                final3x1 = "Sei una brava ragazza, non come le puttane che abbondano in questo quartiere";
                respuesta3x2 = "Mi piacciono la birra e la musica";
                dialogo3x2 = "Certo, non c'è niente del genere, non fraintendetemi... Beh, divertitevi...";
                final3x2 = "Sei ancora qui?";
                respuesta3x3 = "Sembrava sessista";
                dialogo3x3 = "Va bene, guarda, non voglio discutere con te, quindi sì, sembro sessista, mi scuso per questo. Bene, vai a divertirti di sotto o qualcosa del genere";
                final3x3 = "Sei ancora qui?";

                break;

            // French text set.
            case 4:

                introduccion = "Quoi de neuf\u00A0? Tu ne t'amuses pas en bas\u00A0?";

                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Pourquoi es-tu seul ?";
                respuesta3 = "Non, je ne m'amuse pas";

                dialogo1 = "Les enlèvements sont effectués par une organisation criminelle... Cette organisation est contrôlée par un homme d'affaires qui a de nombreuses entreprises dans ce quartier...";
                respuesta1x1 = "Qui est cet homme d'affaires\u00A0?";
                dialogo1x1 = "Je ne connais pas son nom, personne ne le sait vraiment, juste son pseudonyme, 'Charles of the Joy'. Je ne sais rien d'autre, si jamais vous entendez ce nom, sortez de là...";
                final1x1 = "Ne vous impliquez pas avec cet homme ou l'un de ses associés";
                respuesta1x2 = "Quel est le nom de cette organisation criminelle\u00A0?";
                dialogo1x2 = "C'est une organisation criminelle, pas une fondation caritative, elle n'a pas de nom... Son chef utilise un pseudonyme, 'Charles of the Joy', ne jamais s'impliquer avec cet homme";
                final1x2 = "Ne vous impliquez pas avec cet homme ou l'un de ses associés";
                respuesta1x3 = "Est-ce que le kidnappeur est l'homme d'affaires\u00A0?";
                dialogo1x3 = "Bien sûr que non, ceux qui font le sale boulot doivent être d'autres personnes... Et ce n'est pas 'le kidnappeur' mais 'les ravisseurs'";
                final1x3 = "Évitez les ennuis";

                dialogo2 = "Et qu'est-ce qui ne va pas\u00A0? Je ne peux pas être seul\u00A0? J'aime être ici quand il n'y a personne, ça m'aide à me vider l'esprit";
                respuesta2x1 = "La solitude fait du bien";
                dialogo2x1 = "Je vois que tu me comprends, on pourrait devenir de bons amis... Mais bon, en ce moment je veux continuer seul";
                final2x1 = "Tu es une fille bien, pas comme les salopes qui abondent dans ce quartier";
                respuesta2x2 = "Vous devriez avoir de la compagnie";
                dialogo2x2 = "Eh bien, ça ne me dérangerait pas d'avoir la compagnie d'une beauté comme toi un jour, mais pour l'instant j'aimerais continuer seul, j'ai des choses à penser";
                final2x2 = "Tu es une fille bien, pas comme les salopes qui abondent dans ce quartier";
                respuesta2x3 = "Comme vous voulez";
                dialogo2x3 = "Bien sûr, tu devrais aller boire ou danser en bas, je serai bien seul";
                final2x3 = "Êtes-vous toujours là\u00A0?";

                dialogo3 = "Comme c'est étrange, normalement tu donnes une bière et de la musique à n'importe quelle chienne de ce quartier et elle est contente, n'est-ce pas ton cas ?";
                respuesta3x1 = "Je ne suis pas comme les autres";
                dialogo3x1 = "Je vois, tu as l'air d'être une gentille fille... Éloigne-toi des mauvais endroits comme celui-ci, j'espère que nous pourrons sortir un jour, pour l'instant je veux être seul";
                final3x1 = "Tu es une fille bien, pas comme les salopes qui abondent dans ce quartier";
                respuesta3x2 = "J'aime la bière et la musique";
                dialogo3x2 = "Bien sûr, il n'y a rien de tel avec ça, ne vous méprenez pas... Eh bien, amusez-vous bien...";
                final3x2 = "Êtes-vous toujours là\u00A0?";
                respuesta3x3 = "Cela semblait sexiste";
                dialogo3x3 = "D'accord, écoute, je ne veux pas me disputer avec toi, alors oui, j'ai l'air sexiste, je m'excuse pour ça. Eh bien, va t'amuser en bas ou quelque chose comme ça";
                final3x3 = "Êtes-vous toujours là\u00A0?";

                break;

            // German text set.
            case 5:

                introduccion = "Was ist los? Hast du unten keinen Spaß?";

                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Warum bist du allein?";
                respuesta3 = "Nein, ich habe keinen Spaß";

                dialogo1 = "Die Entführungen werden von einer kriminellen Organisation durchgeführt... Diese Organisation wird von einem Geschäftsmann kontrolliert, der viele Geschäfte in dieser Nachbarschaft hat...";
                respuesta1x1 = "Wer ist dieser Geschäftsmann?";
                dialogo1x1 = "Ich kenne seinen Namen nicht, niemand weiß es wirklich, nur sein Pseudonym, 'Charles of the Joy'. Ich weiß nichts anderes, wenn du jemals diesen Namen hörst, verschwinde da...";
                final1x1 = "Lassen Sie sich nicht mit diesem Mann oder einem seiner Mitarbeiter ein";
                respuesta1x2 = "Wie heißt diese kriminelle Organisation?";
                dialogo1x2 = "Es ist eine kriminelle Organisation, keine Wohltätigkeitsstiftung, sie hat keinen Namen... Ihr Anführer benutzt ein Pseudonym, 'Charles of the Joy', lass dich niemals mit diesem Mann ein.";
                final1x2 = "Lassen Sie sich nicht mit diesem Mann oder einem seiner Mitarbeiter ein";
                respuesta1x3 = "Ist der Entführer der Geschäftsmann?";
                dialogo1x3 = "Natürlich nicht, die Drecksarbeit müssen andere Leute machen... Und es ist nicht 'der Entführer', sondern 'die Entführer'";
                final1x3 = "Halten Sie sich aus Ärger heraus";

                dialogo2 = "Und was ist los? Kann ich nicht alleine sein? Ich mag es hier zu sein, wenn niemand da ist, es hilft mir, meinen Kopf frei zu bekommen";
                respuesta2x1 = "Einsamkeit fühlt sich gut an";
                dialogo2x1 = "Ich sehe du verstehst mich, wir könnten gute Freunde werden... Aber hey, jetzt möchte ich alleine weitermachen";
                final2x1 = "Du bist ein braves Mädchen, nicht wie die Hündinnen, die es in dieser Gegend gibt";
                respuesta2x2 = "Du solltest Gesellschaft haben";
                dialogo2x2 = "Nun, es würde mir nichts ausmachen, eines Tages die Gesellschaft einer Schönheit wie Ihnen zu haben, aber im Moment würde ich gerne alleine weitermachen, ich muss über Dinge nachdenken";
                final2x2 = "Du bist ein braves Mädchen, nicht wie die Hündinnen, die es in dieser Gegend gibt";
                respuesta2x3 = "Wie Sie wollen";
                dialogo2x3 = "Natürlich solltest du unten etwas trinken oder tanzen gehen, ich komme alleine zurecht";
                final2x3 = "Bist du immer noch hier?";

                dialogo3 = "Wie seltsam, normalerweise gibst du jeder Schlampe in dieser Gegend ein Bier und Musik und sie ist glücklich, ist das bei dir nicht der Fall?";
                respuesta3x1 = "Ich bin nicht wie die anderen";
                dialogo3x1 = "Ich sehe, du scheinst ein nettes Mädchen zu sein... Halte dich von schlechten Orten wie diesem fern, hoffentlich können wir eines Tages ausgehen, denn jetzt möchte ich allein sein";
                final3x1 = "Du bist ein braves Mädchen, nicht wie die Hündinnen, die es in dieser Gegend gibt";
                respuesta3x2 = "Ich mag Bier und Musik";
                dialogo3x2 = "Sicher, so etwas gibt es nicht, verstehen Sie mich nicht falsch... Nun, viel Spaß...";
                final3x2 = "Bist du immer noch hier?";
                respuesta3x3 = "Das klang sexistisch";
                dialogo3x3 = "Okay, schau, ich will nicht mit dir streiten, also ja, ich klinge sexistisch, ich entschuldige mich dafür. Nun, geh und hab Spaß nach unten oder so.";
                final3x3 = "Bist du immer noch hier?";

                break;

            // Russian text set.
            case 6:

                introduccion = "Как дела? Разве тебе не весело внизу?";

                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Почему ты один?";
                respuesta3 = "Нет, мне не весело";

                dialogo1 = "Похищения осуществляются преступной организацией... Эта организация контролируется бизнесменом, у которого много бизнеса в этом районе...";
                respuesta1x1 = "Кто этот бизнесмен?";
                dialogo1x1 = "Я не знаю его имени, на самом деле никто не знает, только его псевдоним 'Charles of the Joy'. Больше я ничего не знаю, если вы когда-нибудь услышите это имя, уходите оттуда...";
                final1x1 = "Не связывайтесь с этим человеком или с кем-либо из его сообщников";
                respuesta1x2 = "Как называется эта преступная организация?";
                dialogo1x2 = "Это преступная организация, а не благотворительный фонд, у нее нет названия... Ее лидер использует псевдоним 'Charles of the Joy', никогда не связывайтесь с этим человеком";
                final1x2 = "Не связывайтесь с этим человеком или с кем-либо из его сообщников";
                respuesta1x3 = "Похититель бизнесмен?";
                dialogo1x3 = "Конечно нет, грязную работу должны делать другие люди... И это не 'похититель', а 'похитители'";
                final1x3 = "Держись подальше от неприятностей";

                dialogo2 = "А что не так? Разве я не могу побыть один? Мне нравится быть здесь, когда никого нет рядом, это помогает мне очистить свой разум";
                respuesta2x1 = "Одиночество приятно";
                dialogo2x1 = "Вижу, вы меня понимаете, мы могли бы стать хорошими друзьями... Но сейчас я хочу продолжить один";
                final2x1 = "Ты хорошая девочка, не то что стервы, которых полно в этом районе";
                respuesta2x2 = "У вас должна быть компания";
                dialogo2x2 = "Ну, я был бы не прочь когда-нибудь оказаться в компании такой красавицы, как ты, но сейчас я хотел бы продолжить один, мне есть о чем подумать";
                final2x2 = "Ты хорошая девочка, не то что стервы, которых полно в этом районе";
                respuesta2x3 = "Как хотите";
                dialogo2x3 = "Конечно, ты должен пойти выпить или потанцевать внизу, мне одному будет хорошо";
                final2x3 = "Вы все еще здесь?";

                dialogo3 = "Как странно, обычно ты даришь пиво и музыку любой стерве в этом районе, и она счастлива, а у тебя не так?";
                respuesta3x1 = "Я не такой, как все";
                dialogo3x1 = "Вижу, вы кажетесь милой девочкой... Держитесь подальше от таких плохих мест, как это, надеюсь, мы когда-нибудь сможем сходить куда-нибудь, а пока я хочу побыть один";
                final3x1 = "Ты хорошая девочка, не то что стервы, которых полно в этом районе";
                respuesta3x2 = "Я люблю пиво и музыку";
                dialogo3x2 = "Конечно, с этим ничего подобного, не поймите меня неправильно... Что ж, получайте массу удовольствия...";
                final3x2 = "Вы все еще здесь?";
                respuesta3x3 = "Это прозвучало сексистски";
                dialogo3x3 = "Ладно, послушай, я не хочу с тобой спорить, так что да, я звучу как сексист, прошу прощения за это. Ну, иди веселись вниз или что-то в этом роде";
                final3x3 = "Вы все еще здесь?";


                break;

            // Chinese text set.
            case 7:

                introduccion = "怎么了？你在楼下玩的不开心吗？";

                respuesta1 = "你知道绑架吗？";
                respuesta2 = "你为什么一个人？";
                respuesta3 = "不，我没有乐趣";

                dialogo1 = "绑架是由一个犯罪组织实施的......这个组织由一个在这附近有很多生意的商人控制......";
                respuesta1x1 = "那个商人是谁？";
                dialogo1x1 = "我不知道他的名字，没有人真正知道，只知道他的化名，'Charles of the Joy'。我不知道其他任何东西，如果你听到那个名字，离开那里......";
                final1x1 = "不要与那个人或他的任何同事有牵连";
                respuesta1x2 = "那个犯罪组织的名字是什么？";
                dialogo1x2 = "这是一个犯罪组织，不是慈善基金会，它没有名字......它的领导者使用化名'Charles of the Joy'，永远不要与那个人有任何关系";
                final1x2 = "不要与那个人或他的任何同事有牵连";
                respuesta1x3 = "绑架者是商人吗？";
                dialogo1x3 = "当然不是，干脏活的肯定是其他人……而且不是'绑匪'而是'绑匪'";
                final1x3 = "远离麻烦";

                dialogo2 = "怎么了？我不能一个人呆着吗？我喜欢在没有人的时候呆在这里，这有助于我理清思绪";
                respuesta2x1 = "孤独感觉很好";
                dialogo2x1 = "我看你理解我，我们可以成为好朋友......但是嘿，现在我想继续一个人";
                final2x1 = "你是个好女孩，不像这附近到处都是婊子";
                respuesta2x2 = "你应该有人陪伴";
                dialogo2x2 = "好吧，我不介意有一天有你这样的美女陪伴，但现在我想一个人继续，我有事情要考虑";
                final2x2 = "你是个好女孩，不像这附近到处都是婊子";
                respuesta2x3 = "如你所愿";
                dialogo2x3 = "当然，你应该去楼下喝酒或跳舞，我一个人会没事的";
                final2x3 = "你还在吗？";

                dialogo3 = "真奇怪，通常你给这附近的任何婊子一杯啤酒和音乐，她都很高兴，你不是这样吗？";
                respuesta3x1 = "我和其他人不一样";
                dialogo3x1 = "我明白了，你看起来是个不错的女孩......远离这种糟糕的地方，希望有一天我们能出去，现在我想一个人呆着";
                final3x1 = "你是个好女孩，不像这附近到处都是婊子";
                respuesta3x2 = "我喜欢啤酒和音乐";
                dialogo3x2 = "当然，没有什么比这更重要的了，不要误会我的意思......好吧，玩得开心......";
                final3x2 = "你还在吗？";
                respuesta3x3 = "这听起来像是性别歧视";
                dialogo3x3 = "好吧，听着，我不想和你争论，所以是的，我听起来有点性别歧视，对此我深表歉意。好吧，去楼下找点乐子什么的";
                final3x3 = "你还在吗？";


                break;

            // Japanese text set.
            case 8:

                introduccion = "どうしたの?階下で楽しんでいませんか?";

                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "なぜあなたは一人なのですか?";
                respuesta3 = "いいえ、楽しくありません";

                dialogo1 = "誘拐は犯罪組織によって実行されています...この組織は、この地域で多くの事業を行っているビジネスマンによって管理されています...";
                respuesta1x1 = "そのビジネスマンは誰?";
                dialogo1x1 = "私は彼の名前を知りません。誰も本当のことを知りません。彼のペンネームは 'Charles of the Joy' だけです。私は他に何も知りません。その名前を聞いたら、そこから出てください...";
                final1x1 = "その男またはその仲間とは関わらないでください";
                respuesta1x2 = "その犯罪組織の名前は?";
                dialogo1x2 = "これは犯罪組織であり、慈善団体ではありません。名前はありません...そのリーダーは「Charles of the Joy」という仮名を使用しています。その男とは決して関わりません";
                final1x2 = "その男またはその仲間とは関わらないでください";
                respuesta1x3 = "誘拐犯はビジネスマンですか?";
                dialogo1x3 = "もちろんそうではありません。汚い仕事をしているのは他の人でなければなりません...そして、それは「誘拐犯」ではなく「誘拐犯」です";
                final1x3 = "トラブルを避ける";

                dialogo2 = "それでどうしたの? 一人でいられないの? 周りに誰もいないときにここにいるのが好きです。頭がすっきりするのに役立ちます";
                respuesta2x1 = "孤独は気持ちいい";
                dialogo2x1 = "私はあなたが私を理解しているようです.私たちは良い友達になることができます...しかしねえ、今は一人で続けたいです";
                final2x1 = "あなたは良い子です。この近所にたくさんいる愚痴とは違います";
                respuesta2x2 = "仲間が必要です";
                dialogo2x2 = "まあ、いつかあなたのような美人と付き合ってもいいのですが、今は一人で続けたいと思っています。考えなければならないことがあります";
                final2x2 = "あなたはいい子です。この近所にたくさんいる愚痴とは違います";
                respuesta2x3 = "お望み通り";
                dialogo2x3 = "もちろん、階下で飲んだり踊ったりするべきです。私は一人で大丈夫です";
                final2x3 = "まだここにいますか?";

                dialogo3 = "奇妙なことに、通常、この近所の雌犬にビールと音楽を与えると、彼女は満足します。あなたの場合はそうではありませんか?";
                respuesta3x1 = "私は他の人とは違う";
                dialogo3x1 = "なるほど、あなたは素敵な女の子のようですね...このような悪い場所には近づかないでください。いつか一緒に出かけられるといいのですが、今のところ私は一人になりたいです";
                final3x1 = "あなたはいい子です。この近所にたくさんいる愚痴とは違います";
                respuesta3x2 = "ビールと音楽が好きです";
                dialogo3x2 = "もちろん、そのようなことは何もありません。誤解しないでください...まあ、たくさん楽しんでください...";
                final3x2 = "まだここにいますか?";
                respuesta3x3 = "それは性差別に聞こえました";
                dialogo3x3 = "わかりました。私はあなたと議論したくありません。だから、私は性差別主義者に聞こえます。申し訳ありません。それでは、階下か何かで楽しんでください";
                final3x3 = "まだここにいますか?";

                break;

            // Korean text set.
            case 9:

                introduccion = "무슨 일이야? 아래층에서 놀지 않니?";

                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "왜 혼자입니까?";
                respuesta3 = "아니요, 재미가 없습니다";

                dialogo1 = "유괴는 범죄 조직에 의해 수행됩니다... 이 조직은 이 동네에서 많은 사업을 하는 사업가에 의해 통제됩니다...";
                respuesta1x1 = "저 사업가는 누구입니까?";
                dialogo1x1 = "나는 그의 이름을 모릅니다. 아무도 모릅니다. 단지 그의 가명인 'Charles of the Joy'입니다. 다른 것은 모릅니다. 그 이름을 들으면 그곳에서 나가십시오...";
                final1x1 = "그 사람이나 그의 동료와 엮이지 마세요";
                respuesta1x2 = "그 범죄 조직의 이름은 무엇입니까?";
                dialogo1x2 = "자선 재단이 아니라 범죄 조직입니다. 이름이 없습니다... 그 지도자는 'Charles of the Joy'라는 가명을 사용합니다. 절대 그 사람과 엮이지 마십시오.";
                final1x2 = "그 사람이나 그의 동료와 엮이지 마세요";
                respuesta1x3 = "유괴범이 사업가입니까?";
                dialogo1x3 = "물론 아닙니다. 더러운 일을 하는 사람은 다른 사람이어야 합니다... 그리고 그것은 '유괴범'이 아니라 '유괴범'입니다";
                final1x3 = "문제를 피하십시오";

                dialogo2 = "그런데 왜 그래? 혼자 있으면 안 돼? 아무도 없을 때 여기 있는 게 좋아, 정신을 맑게 하는데 도움이 돼.";
                respuesta2x1 = "외로움이 좋다";
                dialogo2x1 = "저를 이해하시는군요, 우리는 좋은 친구가 될 수 있습니다... 하지만 지금은 혼자 계속하고 싶습니다";
                final2x1 = "당신은 이 동네에 많은 암캐들과는 달리 착한 소녀입니다";
                respuesta2x2 = "친구가 있어야 합니다";
                dialogo2x2 = "언젠가는 당신과 같은 미인과 함께 있어도 상관없지만 지금은 혼자 계속하고 싶습니다. 생각할 것이 있습니다.";
                final2x2 = "넌 착한 여자야, 이 동네에 많은 암캐들 같지 않아";
                respuesta2x3 = "원하는 대로";
                dialogo2x3 = "물론, 당신은 술을 마시거나 아래층에서 춤을 춰야 합니다. 저는 혼자 괜찮을 것입니다.";
                final2x3 = "아직 여기 계세요?";

                dialogo3 = "얼마나 이상한가요, 일반적으로 당신은 이 동네의 아무 암캐에게 맥주와 음악을 주면 그녀는 행복해합니다. 당신도 그렇지 않나요?";
                respuesta3x1 = "나는 남들과 다르다";
                dialogo3x1 = "그래요, 당신은 좋은 여자인 것 같아요... 이런 나쁜 곳은 멀리하세요. 언젠가는 우리가 외출할 수 있기를 바랍니다. 지금은 혼자 있고 싶기 때문입니다.";
                final3x1 = "넌 착한 여자야, 이 동네에 많은 암캐들 같지 않아";
                respuesta3x2 = "맥주와 음악을 좋아합니다";
                dialogo3x2 = "예, 그와 같은 것은 없습니다. 오해하지 마세요... 그럼, 즐거운 시간 보내세요...";
                final3x2 = "아직 여기 계세요?";
                respuesta3x3 = "성차별적으로 들렸습니다";
                dialogo3x3 = "알겠습니다. 당신과 논쟁하고 싶지 않습니다. 그래서 성차별주의자처럼 들립니다. 사과드립니다. 음, 아래층으로 가서 즐거운 시간을 보내십시오.";
                final3x3 = "아직 여기 계세요?";

                break;

        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. The bands meet without gaps, so every non-null string
    /// sets cooldownTime. Length counts UTF-16 units, so the Chinese, Japanese and Korean texts,
    /// which use fewer characters, often get shorter delays than the same line in Spanish.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Example: 29 characters gives 2 seconds, and 30 characters moves to the next band.
        if (texto.Length < 30)
        {
            // The shortest wait, used for the brief replies.
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            // The lower bound checks repeat what the earlier branch already excluded; they do not
            // change the result.
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // Example: 89 characters gives 4 seconds, and 90 gives 5.
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            // There is no upper band, so even a 400-character line waits only 5 seconds.
            cooldownTime = 5f;
        }
    }
}
