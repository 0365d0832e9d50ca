/*
 * Runs one branching NPC conversation: a player click starts it, the NPC's lines are sent to a
 * dialogue box, and the player picks from three answers at each step. From the intro the player
 * picks one of three branches, and each branch offers three more answers; every answer at that
 * second level ends the talk. StartInteraction saves the NPC's pose and optionally turns its body
 * and head toward the player, then Introduccion fills all strings for the current language and
 * wires the decision buttons to the next Dialogo method. Each line sets a cooldown from its
 * length, which delays either button re-enabling or the final Liberar call. Liberar restores the
 * cursor, camera, movement and NPC pose, and after two seconds the NPC can be clicked again, now
 * only repeating its stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Attach to the NPC object; Start reads the LookAtIK and Animator on this same GameObject, so both
/// must exist there, and the inspector must fill in the public references before any interaction.
/// </summary>
public class NPC3Dials27 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, whose LangIndex picks the language case.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player hub used for crosshair state, the Interactuando flag, turning the player, and
    /// re-enabling movement and camera in Liberar.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Its clickOnce flag is what lets Interaction react to a click.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every NPC line together with HEXColor through NewDialog.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Button panel: NuevasDecisiones binds three callbacks and three labels, and ActivarBotones is
    /// invoked on it by name after each cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Head-turn IK; its solver weight is ramped up by GirarCabeza and down by LiberarCabeza.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate checked first in Interaction; StartInteraction clears it and PuedeInteractuar sets it
    /// again two seconds after Liberar, so clicks during a conversation are not taken as new
    /// interactions.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every closing Dialogo method; once true, later clicks only repeat finalDialogo
    /// instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true the NPC turns its body toward the player, plays Idle1 and talk gestures, and its
    /// rotation and clip are restored afterward.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true the LookAtIK head turn toward the player is blended in and later blended out.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning so RegresarRotacion can return the NPC to
    /// it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer 0 clip playing when the talk began, replayed by Liberar.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line chosen by the closing branch the player picked; repeated on each click after
    /// the conversation.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds derived from the length of the current line by SetCooldownTime and read by the
    /// Invoke call that follows it.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Opening line plus the three first-level answer labels.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string respuesta3;

    /// <summary>
    /// Branch 1: the NPC's reply, then three answer labels leading to Dialogo1x1..1x3.
    /// </summary>
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;

    /// <summary>
    /// Closing replies for branch 1; each dialogo string is spoken once, and its matching final
    /// string becomes finalDialogo.
    /// </summary>
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo1x3;
    string final1x3;

    /// <summary>
    /// Branch 2 reply and its three answer labels.
    /// </summary>
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string respuesta2x3;

    /// <summary>
    /// Closing replies and closing lines for branch 2.
    /// </summary>
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    string dialogo2x3;
    string final2x3;

    /// <summary>
    /// Branch 3 reply and its three answer labels.
    /// </summary>
    string dialogo3;
    string respuesta3x1;
    string respuesta3x2;
    string respuesta3x3;

    /// <summary>
    /// Closing replies and closing lines for branch 3.
    /// </summary>
    string dialogo3x1;
    string final3x1;
    string dialogo3x2;
    string final3x2;
    string dialogo3x3;
    string final3x3;

    void Start()
    {
        // GetComponent returns null if the component is missing, and later calls on lookik or anim
        // would then throw.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles a player pointing at this NPC, choosing between starting, repeating the closing
    /// line, or showing no interaction.
    /// </summary>
    public void Interaction()
    {
        // While a conversation runs, or during the two-second wait after it, this branch is
        // skipped and the crosshair shows no interaction.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair is shown whether or not the player clicks, as long as the NPC
                // is interactable.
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
                    // After the tree is finished, a click only reshows the stored closing line; no
                    // buttons or cursor changes happen here.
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
    /// Enters the conversation: locks the player into interaction, turns both sides toward each
    /// other, saves the NPC's state, then shows the intro.
    /// </summary>
    public void StartInteraction()
    {
        // Set before anything else and cleared in Liberar.
        master.Interactuando = true;

        // The cursor is freed so the decision buttons can be clicked; Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Find uses this exact bone path under the NPC; if the hierarchy differs it returns null
        // and that null goes to both turning calls.
        Transform cabezaPlayer = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera are turned toward that spine bone with 2 as the second
        // argument.
        master.GirarCuerpo(cabezaPlayer, 2);
        master.GirarCamara(cabezaPlayer, 2);

        // Saved before GirarCuerpo starts changing rotation, otherwise RegresarRotacion would
        // restore an already-turned pose.
        originalRotation = gameObject.transform.rotation;
        // Read before anim.Play("Idle1") so the stored name is the clip that was running; an empty
        // clip array on layer 0 would throw on index 0.
        AnimatorClipInfo[] curAnimClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = curAnimClip[0].clip.name;

        //Si es que el NPC desea animarse.
        if (animarCuerpo)
        {
            // Both coroutines run on this MonoBehaviour; with tiempo 2 each takes about half a
            // second, since i grows by twice the frame time until it reaches 0.9999.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head targets the player's head transform exposed by master.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared here so Interaction stops starting or repeating dialogue until PuedeInteractuar
        // runs after Liberar.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree; the three buttons it sets up lead to Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    public void Introduccion()
    {
        // Strings are rebuilt each time a conversation starts, so a language change made since the
        // last talk is picked up.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);
        // Method groups are passed as callbacks with the labels in the same order, so callback one
        // goes with respuesta1.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Buttons are disabled right after being set up and turned back on by name after the
        // cooldown, giving the player time to read the line; e.g. a 45-character line waits 3
        // seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo) { HablarAnimacion();}
    }

    /// <summary>
    /// Second-level node: same pattern as Introduccion, but with branch 1 text and callbacks, and
    /// without regenerating the strings.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Closing node: clears the buttons, schedules Liberar after the reading time, and stores the
    /// closing line for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is scheduled by name on this component after the line's cooldown, so control
        // returns to the player only once the reply has been shown.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        // Assigned together with interaccionFinalizada so a later click in Interaction has a line
        // to repeat.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the second answer of branch 1; same steps as Dialogo1x1 with its own texts.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the third answer of branch 1, storing final1x3 as the line to repeat.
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
    /// Second-level node for branch 2, binding Dialogo2x1..2x3 to the labels respuesta2x1..2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Closing node for the first answer of branch 2.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the second answer of branch 2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the third answer of branch 2.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second-level node for branch 3, binding Dialogo3x1..3x3 to the labels respuesta3x1..3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Closing node for the first answer of branch 3.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the second answer of branch 3.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing node for the third answer of branch 3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the conversation: undoes the cursor change from StartInteraction, gives the player back
    /// movement and camera control, and restores the NPC.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        // Runs only when animarCuerpo is set, matching StartInteraction, which only turned and
        // re-animated the body in that case.
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip saved at the start by name; the rotation coroutine keeps running
            // alongside it.
            anim.Play(originalAnimation);
        }
        
        if (animarCabeza)
        {
            // Blends the head IK weight back down instead of dropping it in one frame.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay keeps the click that ended the talk, or one right after, from
        // starting the NPC again at once.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Called by name through Invoke from Liberar; it reopens the gate checked in Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so random is 1 to 6 and one of the six
    /// cases always runs; each sets the Talk parameter to that number and clears it 1.5 seconds
    /// later.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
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
        }
    }

    /// <summary>
    /// Setting Talk back to 0 lets the Animator leave the gesture picked by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by twice the frame time each frame; starting near 1 that takes about
    /// half a second, and the loop stops once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC toward a point that slides from its "Frente" child toward the target, so the
    /// turn starts from where the NPC already faces.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The Frente position is read once, so it does not follow the NPC as it turns; a missing
        // child makes Find return null and this line throw.
        var frente = this.gameObject.transform.Find("Frente").position;
        // The target keeps this NPC's own height so LookAt only yaws and does not tilt the NPC up
        // or down.
        var newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // The last value used is just under 1, so the NPC ends almost fully facing the target;
            // e.g. tiempo 2 at 60 fps moves i by about 0.033 a frame, about 30 frames.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK at the target and ramps its weight up from 0; the final weight set is
    /// the last i below 0.9999, not exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the start, toward rot with a growing factor,
    /// so the turn closes quickly at first; at 0.5 per second the loop lasts about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i = i + Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for the language in LangIndex; cases 0 to 9 are handled, and any
    /// other index leaves the fields unchanged, or null if never set, which SetCooldownTime would
    /// throw on.
    /// </summary>
    void GenerateText()
    {
        // Each case sets the intro, all answer labels, all replies and all closing lines, so the
        // tree reads entirely in one language.
        switch (lang.LangIndex)
        {
            case 0://ESP
                introduccion = "Ten cuidado, muchacha del supermercado";
                respuesta1 = "Mi nombre es Talvator";
                respuesta2 = "¿Cuidado de que?";
                respuesta3 = "Estare bien, no te preocupes";

                dialogo1 = "Entonces, ten cuidado, Talvator, hay muchos locos sueltos ultimamente";
                respuesta1x1 = "¿A que te refieres?";
                respuesta1x2 = "¿Sabes algo de las desapariciones?";
                respuesta1x3 = "Me puedo defender sola";

                dialogo1x1 = "A que este barrio alcanzo un nuevo nivel de degeneracion";
                final1x1 = "Ve con cuidado, Talvator";
                dialogo1x2 = "Habia una chica llamada Amanda que consiguio un trabajo con un extranjero rico, le pagaba bien, tenia beneficios, un buen horario, ¿No ves algo extraño?, es muy estupido...";
                final1x2 = "Ve con cuidado, Talvator";
                dialogo1x3 = "Jajajajajaja, claro, por supuesto";
                final1x3 = "Trata de no matar al secuestrador si lo ves, Talvator";

                dialogo2 = "Una desaparecida se llama Amanda, consiguio un trabajo con un extranjero rico, le pagaba bien, tenia beneficios, un buen horario, ¿No ves algo extraño?";
                respuesta2x1 = "Era sospechoso";
                respuesta2x2 = "Yo no trabajo con extranjeros";
                respuesta2x3 = "No, para nada";

                dialogo2x1 = "Por supuesto que lo era, pero la crisis economica lleva a las personas a aceptar ofertas extrañas que normalmente rechazaria, es todo una mierda...";
                final2x1 = "No confies en nadie";
                dialogo2x2 = "Oh, no lo decia por ti, tranquila, quiza tu si encontraste un trabajo honesto y tranquilo y no te pasara nada...";
                final2x2 = "Ve con cuidado, muchacha";
                dialogo2x3 = "Entiendo, bueno, ¿Sabes que? tienes toda la razon, no habia nada de extraño...";
                final2x3 = "Ve con cuidado, muchacha";

                dialogo3 = "Jajajajajaja, claro, por supuesto";
                respuesta3x1 = "¿Por que te ries?";
                respuesta3x2 = "Estare bien enserio";
                respuesta3x3 = "Idiota";

                dialogo3x1 = "Oh no, por nada, lo lamento, es solo que recorde una historia graciosa... Ten cuidado Muchacha";
                final3x1 = "Ve con cuidado, muchacha";
                dialogo3x2 = "Claro, claro, nunca lo puse en duda, quien deberian andarse con cuidado son los locos...";
                final3x2 = "Trata de no matar al secuestrador si lo ves, Muchacha";
                dialogo3x3 = "Tranquila muchacha, solo estoy bromeando contigo... Enserio, ve con cuidado...";
                final3x3 = "Ve con cuidado, muchacha";

                break;
            // Same tree as the Spanish case, with each string in the same field.
            case 1://ENG
                introduccion = "Be careful, supermarket girl";
                respuesta1 = "My name is Talvator";
                respuesta2 = "Careful of what?";
                respuesta3 = "I'll be fine, don't worry";

                dialogo1 = "So, be careful, Talvator, there are a lot of crazy people out there lately";
                respuesta1x1 = "What do you mean?";
                respuesta1x2 = "Do you know anything about the disappearances?";
                respuesta1x3 = "I can defend myself";

                dialogo1x1 = "Because this neighborhood has reached a new level of degeneration";
                final1x1 = "Be careful, Talvator";
                dialogo1x2 = "There was a girl named Amanda who got a job with a rich foreigner, she paid well, she had benefits, good hours, don't you see something strange?, she's very stupid...";
                final1x2 = "Be careful, Talvator";
                dialogo1x3 = "Hahahahahaha, of course, of course";
                final1x3 = "Try not to kill the kidnapper if you see him, Talvator";

                dialogo2 = "A missing person's name is Amanda, she got a job with a rich foreigner, she paid him well, she had benefits, a good schedule, don't you see something strange?";
                respuesta2x1 = "It was suspicious";
                respuesta2x2 = "I don't work with foreigners";
                respuesta2x3 = "No, not at all";

                dialogo2x1 = "Of course it was, but the economic crisis leads people to accept strange offers that they would normally reject, it's all bullshit...";
                final2x1 = "Trust no one";
                dialogo2x2 = "Oh, I didn't mean it for you, don't worry, maybe you found an honest and calm job and nothing will happen to you...";
                final2x2 = "Be careful, lass";
                dialogo2x3 = "I understand, well, you know what? You're absolutely right, there was nothing strange...";
                final2x3 = "Be careful, lass";

                dialogo3 = "Hahahahahaha, of course, of course";
                respuesta3x1 = "Why are you laughing?";
                respuesta3x2 = "I'll be fine seriously";
                respuesta3x3 = "Idiot";

                dialogo3x1 = "Oh no, you're welcome, I'm sorry, I just remembered a funny story... Be careful Girl";
                final3x1 = "Be careful, lass";
                dialogo3x2 = "Of course, of course, I never questioned it, those who should be careful are the crazy ones...";
                final3x2 = "Try not to kill the kidnapper if you see him, Girl";
                dialogo3x3 = "Calm down girl, I'm just joking with you... Seriously, be careful...";
                final3x3 = "Be careful, lass";
                break;
            // Same field layout as the cases above.
            case 2://POR
                introduccion = "Cuidado, garota do supermercado";
                respuesta1 = "Meu nome é Talvator";
                respuesta2 = "Cuidado com o quê?";
                respuesta3 = "Eu vou ficar bem, não se preocupe";

                dialogo1 = "Então cuidado Talvator, tem muita gente maluca por aí ultimamente";
                respuesta1x1 = "O que você quer dizer?";
                respuesta1x2 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta1x3 = "Eu posso me defender";

                dialogo1x1 = "Porque este bairro atingiu um novo nível de degeneração";
                final1x1 = "Cuidado, Talvator";
                dialogo1x2 = "Tinha uma menina chamada Amanda que arrumou um emprego com um estrangeiro rico, pagava bem, ela tinha benefícios, um bom horário, não vê uma coisa estranha?, ela é muito burra...";
                final1x2 = "Cuidado, Talvator";
                dialogo1x3 = "Hahahahahaha, claro, claro";
                final1x3 = "Tente não matar o sequestrador se o vir, Talvator";

                dialogo2 = "O nome de uma desaparecida é Amanda, ela conseguiu um emprego com um estrangeiro rico, pagava bem, ela tinha benefícios, um bom horário, não vê uma coisa estranha?";
                respuesta2x1 = "Era suspeito";
                respuesta2x2 = "Não trabalho com estrangeiros";
                respuesta2x3 = "Não, de jeito nenhum";

                dialogo2x1 = "Claro que foi, mas a crise econômica leva as pessoas a aceitarem ofertas estranhas que normalmente recusariam, é tudo besteira...";
                final2x1 = "Não confie em ninguém";
                dialogo2x2 = "Ah, eu não quis dizer isso para você, não se preocupe, talvez você tenha encontrado um emprego honesto e tranquilo e nada vai acontecer com você...";
                final2x2 = "Cuidado, moça";
                dialogo2x3 = "Entendo, bom, quer saber? Tem toda razão, não teve nada de estranho...";
                final2x3 = "Cuidado, moça";

                dialogo3 = "Hahahahahaha, claro, claro";
                respuesta3x1 = "Por que você está rindo?";
                respuesta3x2 = "Vou ficar bem sério";
                respuesta3x3 = "Idiota";

                dialogo3x1 = "Ah não, de nada, desculpe, acabei de lembrar de uma história engraçada... Cuidado menina";
                final3x1 = "Cuidado, moça";
                dialogo3x2 = "Claro, claro, nunca questionei, quem deve tomar cuidado são os malucos...";
                final3x2 = "Tente não matar o sequestrador se o vir, menina";
                dialogo3x3 = "Calma garota, só estou brincando com você... Sério, cuidado...";
                final3x3 = "Cuidado, moça";
                break;
            // Same field layout as the cases above.
            case 3://ITA
                introduccion = "Attenta, ragazza del supermercato";
                respuesta1 = "Mi chiamo Talvator";
                respuesta2 = "Attento a cosa?";
                respuesta3 = "Starò bene, non preoccuparti";

                dialogo1 = "Allora, stai attenta, Talvator, ultimamente ci sono un sacco di matti in giro";
                respuesta1x1 = "Cosa vuoi dire?";
                respuesta1x2 = "Sai qualcosa delle sparizioni?";
                respuesta1x3 = "posso difendermi";

                dialogo1x1 = "Perché questo quartiere ha raggiunto un nuovo livello di degenerazione";
                final1x1 = "Stai attenta, Talvator";
                dialogo1x2 = "C'era una ragazza di nome Amanda che trovò lavoro presso un ricco straniero, pagava bene, aveva sussidi, orari buoni, non vedi una cosa strana?, è molto stupida...";
                final1x2 = "Stai attenta, Talvator";
                dialogo1x3 = "Hahahahahaha, certo, certo";
                final1x3 = "Cerca di non uccidere il rapitore se lo vedi, Talvator";

                dialogo2 = "Una persona scomparsa si chiama Amanda, ha trovato lavoro con un ricco straniero, lo pagava bene, aveva dei sussidi, un buon orario, non vedi qualcosa di strano?";
                respuesta2x1 = "Era sospetto";
                respuesta2x2 = "Non lavoro con gli stranieri";
                respuesta2x3 = "No, per niente";

                dialogo2x1 = "Certo che lo era, ma la crisi economica porta le persone ad accettare offerte strane che normalmente rifiuterebbero, sono tutte stronzate...";
                final2x1 = "Non fidarti di nessuno";
                dialogo2x2 = "Oh, non lo intendevo per te, tranquillo, magari hai trovato un lavoro onesto e tranquillo e non ti succederà niente...";
                final2x2 = "Stai attenta, ragazza";
                dialogo2x3 = "Ho capito, beh, sai una cosa? Hai perfettamente ragione, non c'era niente di strano...";
                final2x3 = "Stai attenta, ragazza";

                dialogo3 = "Hahahahahaha, certo, certo";
                respuesta3x1 = "Perché ridi?";
                respuesta3x2 = "Starò bene sul serio";
                respuesta3x3 = "Idiota";

                dialogo3x1 = "Oh no, prego, mi dispiace, mi sono appena ricordato di una storia divertente... Stai attenta Ragazza";
                final3x1 = "Stai attenta, ragazza";
                dialogo3x2 = "Certo, certo, non l'ho mai messo in dubbio, quelli che dovrebbero stare attenti sono i matti...";
                final3x2 = "Cerca di non uccidere il rapitore se lo vedi, ragazza";
                dialogo3x3 = "Calmati ragazza, sto solo scherzando con te... Scherzi a parte, stai attenta...";
                final3x3 = "Stai attenta, ragazza";
                break;
            // Some French strings put a no-break space before the question mark, so the mark stays
            // on the same line as the word before it.
            case 4://FRA
                introduccion = "Soyez prudente, fille de supermarché";
                respuesta1 = "Je m'appelle Talvator";
                respuesta2 = "Attention à quoi ?";
                respuesta3 = "Je vais bien, ne vous inquiétez pas";

                dialogo1 = "Alors, fais attention, Talvator, il y a beaucoup de fous ces derniers temps";
                respuesta1x1 = "Que voulez-vous dire\u00A0?";
                respuesta1x2 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta1x3 = "Je peux me défendre";

                dialogo1x1 = "Parce que ce quartier a atteint un nouveau niveau de dégénérescence";
                final1x1 = "Soyez prudent, Talvator";
                dialogo1x2 = "Il y avait une fille qui s'appelait Amanda qui avait un travail avec un riche étranger, elle payait bien, elle avait des avantages sociaux, de bons horaires, vous ne voyez pas quelque chose d'étrange\u00A0?, elle est très stupide...";
                final1x2 = "Soyez prudent, Talvator";
                dialogo1x3 = "Hahahahahaha, bien sûr, bien sûr";
                final1x3 = "Essayez de ne pas tuer le kidnappeur si vous le voyez, Talvator";

                dialogo2 = "Le nom d'une personne disparue est Amanda, elle a trouvé un emploi chez un riche étranger, elle l'a bien payé, elle avait des avantages sociaux, un bon emploi du temps, ne voyez-vous pas quelque chose d'étrange\u00A0?";
                respuesta2x1 = "C'était suspect";
                respuesta2x2 = "Je ne travaille pas avec des étrangers";
                respuesta2x3 = "Non, pas du tout";

                dialogo2x1 = "Bien sûr que oui, mais la crise économique amène les gens à accepter des offres étranges qu'ils rejetteraient normalement, ce sont des conneries...";
                final2x1 = "Ne faites confiance à personne";
                dialogo2x2 = "Oh, je ne le pensais pas pour toi, ne t'inquiète pas, peut-être que tu as trouvé un travail honnête et calme et qu'il ne t'arrivera rien...";
                final2x2 = "Soyez prudente, jeune fille";
                dialogo2x3 = "Je comprends, eh bien, vous savez quoi\u00A0? Vous avez tout à fait raison, il n'y avait rien d'étrange...";
                final2x3 = "Soyez prudente, jeune fille";

                dialogo3 = "Hahahahahaha, bien sûr, bien sûr";
                respuesta3x1 = "Pourquoi riez-vous ?";
                respuesta3x2 = "Je vais bien sérieusement";
                respuesta3x3 = "Idiot";

                dialogo3x1 = "Oh non, de rien, je suis désolé, je viens de me souvenir d'une histoire amusante... Fais attention ma fille";
                final3x1 = "Soyez prudente, jeune fille";
                dialogo3x2 = "Bien sûr, bien sûr, je ne me suis jamais posé la question, ceux qui doivent faire attention sont les fous...";
                final3x2 = "Essayez de ne pas tuer le kidnappeur si vous le voyez, Girl";
                dialogo3x3 = "Calme-toi fille, je plaisante juste avec toi... Sérieusement, fais attention...";
                final3x3 = "Soyez prudente, jeune fille";
                break;
            // Same field layout as the cases above.
            case 5://GER
                introduccion = "Sei vorsichtig, Supermarktmädchen";
                respuesta1 = "Mein Name ist Talvator";
                respuesta2 = "Auf was achten?";
                respuesta3 = "Mir geht es gut, keine Sorge";

                dialogo1 = "Also, sei vorsichtig, Talvator, in letzter Zeit gibt es viele verrückte Leute da draußen";
                respuesta1x1 = "Was meinst du damit?";
                respuesta1x2 = "Wissen Sie etwas über das Verschwinden?";
                respuesta1x3 = "Ich kann mich verteidigen";

                dialogo1x1 = "Weil diese Nachbarschaft eine neue Degenerationsstufe erreicht hat";
                final1x1 = "Sei vorsichtig, Talvator";
                dialogo1x2 = "Da war ein Mädchen namens Amanda, die einen Job bei einem reichen Ausländer bekam, sie bezahlte gut, sie hatte Sozialleistungen, gute Arbeitszeiten, siehst du nicht etwas Seltsames?, sie ist sehr dumm...";
                final1x2 = "Sei vorsichtig, Talvator";
                dialogo1x3 = "Hahahahahaha, natürlich, natürlich";
                final1x3 = "Versuche den Entführer nicht zu töten, wenn du ihn siehst, Talvator";

                dialogo2 = "Der Name einer vermissten Person ist Amanda, sie hat einen Job bei einem reichen Ausländer bekommen, sie hat ihn gut bezahlt, sie hatte Sozialleistungen, einen guten Zeitplan, siehst du nicht etwas Seltsames?";
                respuesta2x1 = "Es war verdächtig";
                respuesta2x2 = "Ich arbeite nicht mit Ausländern";
                respuesta2x3 = "Nein, überhaupt nicht";

                dialogo2x1 = "Natürlich war es das, aber die Wirtschaftskrise führt dazu, dass Menschen seltsame Angebote annehmen, die sie normalerweise ablehnen würden, das ist alles Quatsch...";
                final2x1 = "Vertraue niemandem";
                dialogo2x2 = "Oh, ich wollte es nicht für dich, keine Sorge, vielleicht hast du einen ehrlichen und ruhigen Job gefunden und dir passiert nichts...";
                final2x2 = "Sei vorsichtig, Mädchen";
                dialogo2x3 = "Ich verstehe, weißt du was? Du hast absolut recht, da war nichts Seltsames...";
                final2x3 = "Sei vorsichtig, Mädchen";

                dialogo3 = "Hahahahahaha, natürlich, natürlich";
                respuesta3x1 = "Warum lachst du?";
                respuesta3x2 = "Mir geht es wirklich gut";
                respuesta3x3 = "Idiot";

                dialogo3x1 = "Oh nein, gerne geschehen, es tut mir leid, mir ist gerade eine lustige Geschichte eingefallen... Sei vorsichtig, Mädchen";
                final3x1 = "Sei vorsichtig, Mädchen";
                dialogo3x2 = "Natürlich, natürlich habe ich es nie in Frage gestellt, diejenigen, die vorsichtig sein sollten, sind die Verrückten...";
                final3x2 = "Versuche den Entführer nicht zu töten, wenn du ihn siehst, Mädchen";
                dialogo3x3 = "Beruhige dich, Mädchen, ich scherze nur mit dir... Ernsthaft, sei vorsichtig...";
                final3x3 = "Sei vorsichtig, Mädchen";
                break;
            // Same field layout as the cases above.
            case 6://RUS
                introduccion = "Будь осторожен, девушка из супермаркета";
                respuesta1 = "Меня зовут Лорена";
                respuesta2 = "Осторожно с чем?";
                respuesta3 = "Со мной все будет хорошо, не волнуйся";

                dialogo1 = "Так что будь осторожна, Лорена, в последнее время много сумасшедших";
                respuesta1x1 = "Что вы имеете в виду?";
                respuesta1x2 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta1x3 = "Я могу защитить себя";

                dialogo1x1 = "Потому что этот район достиг нового уровня вырождения";
                final1x1 = "Будь осторожна, Лорена";
                dialogo1x2 = "Жила-была девушка по имени Аманда, которая устроилась на работу к богатому иностранцу, ей хорошо платили, у нее были льготы, хорошие часы, вы не видите что-то странное?, она очень глупая...";
                final1x2 = "Будь осторожна, Лорена";
                dialogo1x3 = "Хахахахахаха, конечно, конечно";
                final1x3 = "Постарайтесь не убивать похитителя, если увидите его, Лорена";

                dialogo2 = "Пропавшую без вести зовут Аманда, она устроилась на работу к богатому иностранцу, хорошо ему платит, у нее были льготы, хороший график, вы не видите что-то странное?";
                respuesta2x1 = "Это было подозрительно";
                respuesta2x2 = "Я не работаю с иностранцами";
                respuesta2x3 = "Нет, совсем нет";

                dialogo2x1 = "Конечно было, но экономический кризис заставляет людей принимать странные предложения, от которых они обычно отказываются, это все чушь...";
                final2x1 = "Никому не доверяй";
                dialogo2x2 = "Ой, я не про тебя, не переживай, может ты нашел честную и спокойную работу и с тобой ничего не случится...";
                final2x2 = "Будь осторожна, девочка";
                dialogo2x3 = "Я понял, ну знаете что? Вы абсолютно правы, ничего странного не было...";
                final2x3 = "Будь осторожна, девочка";

                dialogo3 = "Хахахахахаха, конечно, конечно";
                respuesta3x1 = "Почему ты смеешься?";
                respuesta3x2 = "Со мной все будет в порядке";
                respuesta3x3 = "Идиот";

                dialogo3x1 = "О нет, пожалуйста, извините, я только что вспомнил забавную историю... Будьте осторожны, девочка";
                final3x1 = "Будь осторожна, девочка";
                dialogo3x2 = "Конечно, конечно, я никогда не сомневался в этом, те, кто должен быть осторожен, - сумасшедшие...";
                final3x2 = "Постарайтесь не убивать похитителя, если увидите его, девочка";
                dialogo3x3 = "Успокойся, девочка, я просто шучу... Серьезно, будь осторожна...";
                final3x3 = "Будь осторожна, девочка";
                break;
            // Same field layout as the cases above.
            case 7://CHINA
                introduccion = "小心，超市女孩";
                respuesta1 = "我叫洛雷娜";
                respuesta2 = "小心什么？";
                respuesta3 = "我会没事的，别担心";

                dialogo1 = "所以，洛雷娜，小心点，最近外面有很多疯子";
                respuesta1x1 = "你是什么意思？";
                respuesta1x2 = "你知道失踪案吗？";
                respuesta1x3 = "我可以保护自己";

                dialogo1x1 = "因为这个社区已经达到了新的退化程度";
                final1x1 = "小心点，洛雷娜";
                dialogo1x2 = "有一个叫阿曼达的女孩在一个有钱的外国人那里找到了一份工作，她工资高，福利好，工作时间长，你没看到什么奇怪的东西吗？，她很蠢......";
                final1x2 = "小心点，洛雷娜";
                dialogo1x3 = "哈哈哈哈哈哈，当然，当然";
                final1x3 = "如果你看到绑架者，尽量不要杀死他，Talvator";

                dialogo2 = "一个失踪者的名字叫阿曼达，她在一个有钱的外国人那里找到了一份工作，她给了他很好的报酬，她有福利，一个很好的日程安排，你不觉得奇怪吗？";
                respuesta2x1 = "这是可疑的";
                respuesta2x2 = "我不和外国人一起工作";
                respuesta2x3 = "不，一点也不";

                dialogo2x1 = "当然是，但经济危机导致人们接受他们通常会拒绝的奇怪提议，这都是胡说八道......";
                final2x1 = "不要相信任何人";
                dialogo2x2 = "哦，我不是故意的，别担心，也许你找到了一份诚实和平静的工作，你不会有任何事......";
                final2x2 = "小心点，姑娘";
                dialogo2x3 = "我明白了，嗯，你知道吗？你完全正确，没有什么奇怪的......";
                final2x3 = "小心点，姑娘";

                dialogo3 = "哈哈哈哈哈哈，当然，当然";
                respuesta3x1 = "你为什么笑？";
                respuesta3x2 = "我会没事的";
                respuesta3x3 = "白痴";

                dialogo3x1 = "哦不，不用客气，对不起，我刚刚想起了一个有趣的故事......小心点女孩";
                final3x1 = "小心点，姑娘";
                dialogo3x2 = "当然，当然，我从来没有质疑过，该小心的都是疯子……";
                final3x2 = "如果你看到绑架者，尽量不要杀死他，女孩";
                dialogo3x3 = "冷静点，我只是在和你开玩笑......说真的，小心点......";
                final3x3 = "小心点，姑娘";
                break;
            // Same field layout as the cases above.
            case 8://JAPON
                introduccion = "気をつけて、スーパーの女の子";
                respuesta1 = "私の名前はロレーナです";
                respuesta2 = "何に注意?";
                respuesta3 = "私は大丈夫です、心配しないでください";

                dialogo1 = "気をつけてください、ロレーナ、最近はクレイジーな人がたくさんいます";
                respuesta1x1 = "どういう意味ですか?";
                respuesta1x2 = "失踪について何か知っていますか?";
                respuesta1x3 = "私は身を守ることができます";

                dialogo1x1 = "この地域は新たなレベルの退化に達したため";
                final1x1 = "ロレーナ、気をつけて";
                dialogo1x2 = "Amanda という名前の女の子が金持ちの外国人に就職しました。彼女は給料も高く、福利厚生も充実していました。何か変だと思いませんか? 彼女は非常に愚かです...";
                final1x2 = "ロレーナ、気をつけて";
                dialogo1x3 = "ははははは、もちろん、もちろん";
                final1x3 = "誘拐犯を見かけたら殺さないようにしてください、ロレーナ";

                dialogo2 = "行方不明者の名前はアマンダです。彼女は裕福な外国人に就職し、彼に十分な報酬を与え、福利厚生も充実しており、スケジュールも順調でした。何か変だと思いませんか?";
                respuesta2x1 = "疑わしい";
                respuesta2x2 = "私は外国人と仕事をしていません";
                respuesta2x3 = "いいえ、まったくありません";

                dialogo2x1 = "もちろんそうでしたが、経済危機により、人々は通常は拒否する奇妙なオファーを受け入れるようになりました。それはすべてでたらめです...";
                final2x1 = "誰も信用しない";
                dialogo2x2 = "ああ、私はあなたのためにそれを意味するものではありませんでした.";
                final2x2 = "お嬢さん、気をつけて";
                dialogo2x3 = "わかりました。そうですね。おっしゃる通りです。おかしなところは何もありませんでした...";
                final2x3 = "お嬢さん、気をつけて";

                dialogo3 = "ははははは、もちろん、もちろん";
                respuesta3x1 = "なぜ笑っているのですか?";
                respuesta3x2 = "私は本当に大丈夫です";
                respuesta3x3 = "ばか";

                dialogo3x1 = "いや、どういたしまして。すみません、ちょっと面白い話を思い出しました...気をつけてくださいね";
                final3x1 = "お嬢さん、気をつけて";
                dialogo3x2 = "もちろん、もちろん、私はそれについて疑問を呈したことはありません。気をつけなければならないのは、気が狂った人たちです...";
                final3x2 = "誘拐犯を見かけたら殺さないようにしてください、女の子";
                dialogo3x3 = "お嬢さん、落ち着いてください。私はただ冗談を言っているだけです...真剣に、気をつけてください...";
                final3x3 = "お嬢さん、気をつけて";
                break;
            // Same field layout as the cases above.
            case 9://KOREAN

                introduccion = "슈퍼마켓 아가씨, 조심하세요";
                respuesta1 = "내 이름은 로레나입니다";
                respuesta2 = "무엇을 조심하세요?";
                respuesta3 = "괜찮을거야, 걱정하지마";

                dialogo1 = "조심해, Talvator, 요즘 밖에 미친 사람들이 많아";
                respuesta1x1 = "무슨 뜻인가요?";
                respuesta1x2 = "실종에 대해 아는 것이 있습니까?";
                respuesta1x3 = "나 자신을 방어할 수 있습니다";

                dialogo1x1 = "이 동네가 새로운 퇴화 수준에 도달했기 때문입니다.";
                final1x1 = "조심해, 로레나";
                dialogo1x2 = "부유한 외국인과 직장을 구한 Amanda라는 소녀가 있었는데, 그녀는 돈을 잘 벌었고, 혜택을 받았고, 좋은 시간을 보냈습니다. 이상한 점이 보이지 않습니까? 그녀는 매우 멍청합니다...";
                final1x2 = "조심해, 로레나";
                dialogo1x3 = "하하하하하, 당연하지, 당연하지";
                final1x3 = "Talvator, 납치범을 보면 죽이지 마세요";

                dialogo2 = "실종자의 이름은 Amanda입니다. 그녀는 부유한 외국인과 일자리를 얻었고, 그에게 좋은 급여를 주었고, 혜택도 있었고, 일정도 좋았습니다. 뭔가 이상하지 않나요?";
                respuesta2x1 = "의심스러웠습니다.";
                respuesta2x2 = "외국인과 일하지 않습니다";
                respuesta2x3 = "아니오, 전혀 아닙니다.";

                dialogo2x1 = "물론 그랬지만, 경제 위기로 인해 사람들은 일반적으로 거부할 이상한 제안을 받아들이게 되었습니다. 모두 헛소리입니다...";
                final2x1 = "아무도 믿지 마세요";
                dialogo2x2 = "아, 의도한 것이 아닙니다. 걱정하지 마세요. 아마도 정직하고 차분한 직업을 찾았다면 아무 일도 일어나지 않을 것입니다...";
                final2x2 = "조심해, 아가씨";
                dialogo2x3 = "이해합니다. 잘 아시죠? 당신 말이 맞습니다. 이상한 점은 없었습니다...";
                final2x3 = "조심해, 아가씨";

                dialogo3 = "하하하하하, 당연하지, 당연하지";
                respuesta3x1 = "왜 웃어요?";
                respuesta3x2 = "진심으로 괜찮을거야";
                respuesta3x3 = "바보";

                dialogo3x1 = "아뇨, 천만에요. 죄송합니다. 방금 재미있는 이야기가 생각났어요... 조심하세요 소녀";
                final3x1 = "조심해, 아가씨";
                dialogo3x2 = "물론, 나는 그것에 의문을 제기한 적이 없습니다. 조심해야 할 사람들은 미친 사람들입니다...";
                final3x2 = "유괴범을 보면 죽이지 마세요, 여보";
                dialogo3x3 = "진정해, 난 그냥 농담이야...진심으로, 조심해...";
                final3x3 = "조심해, 아가씨";
                break;
        }
    }

    /// <summary>
    /// Maps a line's character count to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50
    /// to 89 gives 4, and 90 or more gives 5, so every non-negative length gets a value; e.g.
    /// length 28 gives 2 and length 45 gives 3.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // texto.Length throws on null, so the text must already be filled in by GenerateText.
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
