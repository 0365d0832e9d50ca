/*
 * Runs one branching conversation with a character on this object: a click starts it, a
 * three-choice tree picks lines, and the player is then released. Interaction reads the click and
 * the shared day state, StartInteraction freezes the player and turns body and head, and
 * Introduccion opens the tree. Each of Dialogo1 to Dialogo3 offers three more answers, and each of
 * the nine leaf methods ends the talk. Every shown line sets cooldownTime, which holds back the
 * answer buttons or the release. After any leaf, later clicks only replay the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class DanielDia4Dial : MonoBehaviour
{

    /// <summary>
    /// Supplies LangIndex, which GenerateText switches on to fill every dialogue string at the
    /// start of each conversation.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player hub: its ray switches the crosshair, and its flags, movement, mouse and turning
    /// helpers are changed on start and on release.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, to start the conversation or replay the closing
    /// line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Shows each line; every call here passes HEXColor with the text.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer-button panel: it gets three callbacks with their labels, and its buttons are disabled
    /// and then re-enabled by name after cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared day state: habloDanielD4 switches Interaction between a full talk and the short
    /// closing line, and relacionDaniel goes up by one at the end of every branch.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Found in Start; the two head coroutines raise and lower its solver weight.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Found in Start; it is used to record and restore the current clip, to play Idle1 and to
    /// drive the Talk parameter.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for Interaction: StartInteraction clears it, and PuedeInteractuar sets it again 2
    /// seconds after Liberar runs.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the body turns toward the player, the talk animations play and the old rotation
    /// and clip come back on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, LookAtIK aims the head at the player during the talk and fades out on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;


    /// <summary>
    /// Rotation taken in StartInteraction, before any turn coroutine has run a frame;
    /// RegresarRotacion eases back to it in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that layer 0 was playing when the talk began, replayed by Liberar.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Seconds to wait, written by SetCooldownTime just before each read; it delays button
    /// activation on branching lines and Liberar on final lines.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// This and the following string fields are all written by GenerateText; the names show the
    /// tree: respuestaN is an answer, dialogoN the reply, respuestaNxM a second answer, dialogoNxM
    /// its reply and finalNxM the line kept for replays.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string respuesta3;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;
    string dialogo1x1;
    [HideInInspector]
    public string finalDialogo;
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





    // Start is called before the first frame update
    void Start()
    {
        // Both components are taken from this same GameObject; if LookAtIK is absent, the head
        // coroutines fail when animarCabeza is set.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one interaction check: it sets the crosshair state and acts on a single click in the
    /// same pass.
    /// </summary>
    public void Interaction()
    {
        // While a conversation runs or in the 2-second pause after it, this is false and the else
        // branch shows no interaction.
        if (puedeInteractuar)
        {
            // First visit: a click runs the full tree. Once any leaf has set habloDanielD4, the
            // else branch is taken from then on.
            if (!dias.habloDanielD4)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // StartInteraction clears puedeInteractuar, so the same click cannot start a
                    // second talk.
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Replay only shows the stored closing line; it does not lock the cursor, turn
                    // anyone, change the buttons or add to the relation count.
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
    /// Puts the player into talk mode, records the pose it must undo later, starts the turn
    /// coroutines and then shows the intro.
    /// </summary>
    public void StartInteraction()
    {
        // Cursor is freed here so the answer buttons can be clicked; Liberar locks and hides it
        // again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // transform.Find follows the slash-separated child path bone by bone and returns null if
        // any name along it is missing.
        Transform origen = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Both player-side turns are handed the same spine bone and the value 2.
        master.GirarCuerpo(origen, 2);
        master.GirarCamara(origen, 2);
        // Captured before the GirarCuerpo coroutine below changes this object's facing, so the
        // release returns to the pre-talk direction.
        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing at least one clip, since index 0 of the returned array is read
        // at once.
        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        // Recorded before Idle1 is played below, so Liberar can put back the clip that was running
        // before the talk.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns this body toward the player's own transform; with speed 2 it takes about half
            // a second (step 2 times deltaTime, so about 30 frames at 60 fps).
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Aims the head at the player's head transform, fading the IK weight in over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        // Called last so that the talk mode and the turns are set before the first line and its
        // buttons appear.
        Introduccion();


    }

    /// <summary>
    /// Root of the tree: it fills the strings, shows the intro and offers Dialogo1, Dialogo2 and
    /// Dialogo3 as the three answers.
    /// </summary>
    public void Introduccion()
    {
        // Strings are rebuilt on each new talk, so a LangIndex change between conversations takes
        // effect; LangIndex must be 0 to 9 or the fields keep whatever they held before.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime; for example, a 45-character
        // intro gives 3 seconds.
        SetCooldownTime(introduccion);
        // The three callbacks and the three labels are passed as two parallel groups in the same
        // order, so each answer text lines up with its method.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Buttons are shown but locked until the line has been up for cooldownTime seconds, when
        // ActivarBotones is called on the panel by name.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            // One random talk gesture per shown line; the Talk parameter is reset 1.5 seconds
            // later.
            HablarAnimacion();
        }




    }




    /// <summary>
    /// First middle node: shows dialogo1 and replaces the buttons with the three 1xM leaves, again
    /// locked for the line's cooldown.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        // Computed from dialogo1, so a longer reply keeps the next answers locked for longer, up
        // to 5 seconds.
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }


    }

    /// <summary>
    /// Leaf: shows the final reply, removes the answer buttons and schedules Liberar for after the
    /// line's cooldown instead of offering new choices.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Clears the buttons before disabling them, so no choice remains during the wait before
        // Liberar.
        decisiones.Limpiar();
        // Liberar is invoked on this component by method name; it runs cooldownTime seconds later,
        // so the player stays held while the last line is read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();


        if (animarCuerpo)
        {
            HablarAnimacion();
        }


        // Stored for later visits, when Interaction replays this line on each click.
        finalDialogo = final1x1;
        // Each of the nine leaves adds exactly one, whichever answer was picked, so the count
        // records the talk taking place, not the choice.
        dias.relacionDaniel++;
        // From now on Interaction takes the replay path, even if the talk has not yet been
        // released.
        dias.habloDanielD4 = true;


    }

    /// <summary>
    /// Same ending as the other leaves, with its own reply and closing line.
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

        // Counter and flag are set after the reply is shown; the order does not matter within this
        // call, since nothing reads them until a later Interaction.
        dias.relacionDaniel++;
        finalDialogo = final1x2;

        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Leaf for the third answer under Dialogo1; it sets finalDialogo before the animation rather
    /// than after, with the same result.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;


        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Second middle node, offering the 2xM leaves with the same cooldown gating as Dialogo1.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }


    }

    /// <summary>
    /// Leaf under Dialogo2: reply, clear buttons, delayed Liberar, then the shared state updates.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Leaf under Dialogo2 with the same shape as Dialogo2x1.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Last leaf under Dialogo2; its closing line is stored the same way.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Third middle node, offering the 3xM leaves; its second leaf has a closing line distinct from
    /// the rest of this branch.
    /// </summary>
    public void Dialogo3()
    {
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
    /// Leaf under Dialogo3; the release and state updates match the other leaves.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Leaf for the second answer under Dialogo3; final3x2 is stored as the replay line.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Last leaf of the tree; like every leaf it marks the talk done and schedules Liberar.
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
        dias.relacionDaniel++;
        dias.habloDanielD4 = true;
    }

    /// <summary>
    /// Reverses StartInteraction once the last line's cooldown has passed: it locks the cursor,
    /// gives back control and undoes the turns.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera control are switched back on here, on the player's move and mouse
        // components.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // Eases back to the rotation saved at the start over about 2 seconds, while the saved
            // clip is played at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            // Fades the head IK weight out so the head returns to its animated pose.
            StartCoroutine(LiberarCabeza());
        }

        // A 2-second pause before puedeInteractuar is set, so a click right after the release does
        // not act at once.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Invoked by name from Liberar; setting the flag re-enables Interaction's click handling.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures and clears it again later; the Animator needs an integer
    /// parameter named Talk.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes the upper bound, so index is 1 to 6 and
        // every value matches one of the cases below.
        int index = Random.Range(1, 7);

        switch (index)
        {
            case 1:
                {
                    // All six cases do the same thing with the chosen index, so the switch acts
                    // like a single SetInteger call.
                    anim.SetInteger("Talk", index);
                    // After 1.5 seconds the parameter goes back to 0, which lets the Animator
                    // leave the talk state.
                    Invoke("ResetAnimacion", 1.5f);


                    break;
                }

            case 2:
                {
                    anim.SetInteger("Talk", index);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }

            case 3:
                {
                    anim.SetInteger("Talk", index);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }

            case 4:
                {
                    anim.SetInteger("Talk", index);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }

            case 5:
                {
                    anim.SetInteger("Talk", index);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }

            case 6:
                {
                    anim.SetInteger("Talk", index);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
        }

    }

    /// <summary>
    /// Invoked by name from HablarAnimacion; 0 means no talk gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is about zero; from a weight of 1 that
    /// takes about half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        // The 0.0001 threshold ends the loop once the weight is effectively zero; the last step
        // can take it slightly below that.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns this object to face the player by sliding a look-at point from its Frente child toward
    /// the player, one step per frame.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente's position is read once, so the sweep starts from where the object faced when the
        // coroutine began; a missing child makes Find return null.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target takes this object's own height, so LookAt turns only around the vertical axis
        // and does not tilt up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // i goes from 0 toward 1 at tiempo per second; with tiempo 2 and 60 fps each step is about
        // 0.033, so the loop ends after about 30 frames.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at the given transform and raises its weight from 0 toward 1 at
    /// tiempo per second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight starts rising, so the head blends toward the right
        // point from the first frame.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // Weight is written before i is increased, so the first frame uses 0 and the last uses
            // a value just below 0.9999.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases this object back to rot; each frame lerps from the current rotation, so it moves fast
    /// at first and slows near the end.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;


        while (i < 0.9999f)
        {
            // Because the start is the rotation left by the previous frame, the effective blend
            // gathers over frames; by the time i is near 1 the rotation is very close to rot.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // i grows by half of deltaTime, so the loop lasts about 2 seconds whatever the frame
            // rate.
            i += Time.deltaTime / 2;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for the current LangIndex; each case assigns the fields in the
    /// same order, so a new language case must set all of them.
    /// </summary>
    void GenerateText()
    {
        // Only values 0 to 9 have a case; any other index sets nothing and leaves the fields as
        // they were, which are null on the first talk.
        switch (lang.LangIndex)
        {
            // Field groups follow the tree: the intro and three top answers, then one block per
            // branch marked //0, //1 and //2 for Dialogo1, Dialogo2 and Dialogo3.
            case 0:
                {
                    introduccion = "Oh, Um, Hey Talvator, te ves bien esta noche";
                    respuesta1 = "Hey Daniel, ¿Que tal estas?";
                    respuesta2 = "Gracias";
                    respuesta3 = "¿Ya te vas?";

                    //0
                    dialogo1 = "Um, yo estoy bien... Este, queria disculparme por actuar extraño... Es solo que he estado un poco triste por mi amiga, Fatima";
                    respuesta1x1 = "¿Quien es Fatima?";
                    dialogo1x1 = "Fatima trabajaba aqui antes... Ella tuvo un problema, pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final1x1 = "Creo que hable un poco de mas, perdon";

                    respuesta1x2 = "¿Que le paso a tu amiga?";
                    dialogo1x2 = "Ella tuvo un problema, se tuvo que ir... Pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final1x2 = "Creo que hable un poco de mas, perdon";

                    respuesta1x3 = "Ya veo, que mal";
                    dialogo1x3 = "Fatima trabajaba aqui antes... Ella tuvo un problema, pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final1x3 = "Creo que hable un poco de mas, perdon";

                    //1
                    dialogo2 = "Este, queria disculparme por actuar extraño... Es solo que he estado un poco triste por mi amiga, Fatima";
                    respuesta2x1 = "¿Quien es Fatima?";
                    dialogo2x1 = "Fatima trabajaba aqui antes... Ella tuvo un problema, pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final2x1 = "Creo que hable un poco de mas, perdon";

                    respuesta2x2 = "¿Que le paso a tu amiga?";
                    dialogo2x2 = "Ella tuvo un problema, se tuvo que ir... Pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final2x2 = "Creo que hable un poco de mas, perdon";

                    respuesta2x3 = "Ya veo, que mal";
                    dialogo2x3 = "Fatima trabajaba aqui antes... Ella tuvo un problema, pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final2x3 = "Creo que hable un poco de mas, perdon";


                    //2


                    dialogo3 = "Um, este, si, dentro de poco... Este, queria disculparme por actuar extraño... Es solo que he estado un poco triste por mi amiga";
                    respuesta3x1 = "¿Que le paso a tu amiga?";
                    dialogo3x1 = "Ella, tuvo un problema, no puede volver... Um, bueno, el gerente me dijo que no puedo contarte mas, perdon";
                    final3x1 = "Creo que hable un poco de mas, perdon";


                    respuesta3x2 = "¿Estas bien?";
                    dialogo3x2 = "Yo estoy bien, um, tranquila, me ire dentro de poco tiempo...";
                    final3x2 = "Me ire en un rato";

                    respuesta3x3 = "Ya veo, que mal";
                    dialogo3x3 = "Fatima trabajaba aqui antes... Ella tuvo un problema, pero el gerente me dijo que no debo hablarte de eso, perdon";
                    final3x3 = "Creo que hable un poco de mas, perdon";

                    break;
                }

            case 1:
                {
                    introduccion = "Oh, Um, Hey Talvator, you're looking good tonight";
                    respuesta1 = "Hey Daniel, how are you?";
                    respuesta2 = "Thank you";
                    respuesta3 = "Are you leaving yet?";

                    //0
                    dialogo1 = "Um, I'm fine... Um, I wanted to apologize for acting strange... It's just that I've been a little sad for my friend, Fatima";
                    respuesta1x1 = "Who is Fatima?";
                    dialogo1x1 = "Fatima worked here before... She had a problem, but the manager told me I shouldn't talk to you about it, sorry";
                    final1x1 = "I think I talked a little too much, sorry";

                    respuesta1x2 = "What happened to your friend?";
                    dialogo1x2 = "She had a problem, she had to leave... But the manager told me I shouldn't talk to you about it, sorry";
                    final1x2 = "I think I talked a little too much, sorry";

                    respuesta1x3 = "I see, too bad";
                    dialogo1x3 = "Fatima used to work here... She had a problem, but the manager told me I shouldn't talk to you about it, sorry";
                    final1x3 = "I think I talked a little too much, sorry";

                    //1
                    dialogo2 = "Um, I wanted to apologize for acting strange... It's just that I've been a little sad for my friend, Fatima";
                    respuesta2x1 = "Who is Fatima?";
                    dialogo2x1 = "Fatima used to work here... She had a problem, but the manager told me I shouldn't talk to you about it, sorry";
                    final2x1 = "I think I talked a little too much, sorry";

                    respuesta2x2 = "What happened to your friend?";
                    dialogo2x2 = "She had a problem, she had to leave... But the manager told me I shouldn't talk to you about it, sorry";
                    final2x2 = "I think I talked a little too much, sorry";

                    respuesta2x3 = "I see, too bad";
                    dialogo2x3 = "Fatima worked here before... She had a problem, but the manager told me I shouldn't talk to you about it, sorry";
                    final2x3 = "I think I talked a little too much, sorry";


                    //2
                    dialogo3 = "Um, um, yeah, in a bit... Um, I wanted to apologize for acting weird... I've just been a little sad for my friend";
                    respuesta3x1 = "What happened to your friend?";
                    dialogo3x1 = "She, she had a problem, she can't come back... Um, well, the manager told me I can't tell you more, sorry";
                    final3x1 = "I think I talked a little too much, sorry";


                    respuesta3x2 = "Are you okay?";
                    dialogo3x2 = "I'm fine, um, calm down, I'll be leaving shortly...";
                    final3x2 = "I'll be leaving in a bit";

                    respuesta3x3 = "I see, too bad";
                    dialogo3x3 = "Fatima worked here before... She had a problem, but the manager told me I shouldn't talk to you about it, sorry";
                    final3x3 = "I think I talked a little too much, sorry";

                    break;



                }
            case 2:
                {
                    introduccion = "Oh, hum, ei Talvator, você está linda esta noite";
                    respuesta1 = "Ei Daniel, tudo bem?";
                    respuesta2 = "Obrigado";
                    respuesta3 = "Já vai embora?";

                    //0
                    dialogo1 = "Hum, estou bem... Hum, queria me desculpar por ter agido de forma estranha... É que ando meio triste pela minha amiga Fátima";
                    respuesta1x1 = "Quem é Fátima?";
                    dialogo1x1 = "Fatima trabalhou aqui antes... Ela teve um problema, mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final1x1 = "Acho que falei demais, desculpe";

                    respuesta1x2 = "O que aconteceu com seu amigo?";
                    dialogo1x2 = "Ela teve um problema, ela teve que sair... Mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final1x2 = "Acho que falei demais, desculpe";

                    respuesta1x3 = "Entendo, que pena";
                    dialogo1x3 = "Fátima trabalhava aqui... Ela teve um problema, mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final1x3 = "Acho que falei demais, desculpe";

                    //1
                    dialogo2 = "Hum, queria me desculpar por ter agido de forma estranha... É que ando meio triste pela minha amiga Fátima";
                    respuesta2x1 = "Quem é Fátima?";
                    dialogo2x1 = "Fátima trabalhava aqui... Ela teve um problema, mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final2x1 = "Acho que falei demais, desculpe";

                    respuesta2x2 = "O que aconteceu com seu amigo?";
                    dialogo2x2 = "Ela teve um problema, ela teve que sair... Mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final2x2 = "Acho que falei demais, desculpe";

                    respuesta2x3 = "Entendo, que pena";
                    dialogo2x3 = "Fatima trabalhou aqui antes... Ela teve um problema, mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final2x3 = "Acho que falei demais, desculpe";

                    //2

                    dialogo3 = "Hum, hum, sim, daqui a pouco... Hum, eu queria me desculpar por ter agido de forma estranha... Só estou um pouco triste pelo meu amigo";
                    respuesta3x1 = "O que aconteceu com seu amigo?";
                    dialogo3x1 = "Ela, ela teve um problema, ela não pode voltar... Hum, bem, o gerente me disse que não posso te contar mais, desculpe";
                    final3x1 = "Acho que falei demais, desculpe";

                    respuesta3x2 = "Você está bem?";
                    dialogo3x2 = "Estou bem, hum, calma, daqui a pouco vou embora...";
                    final3x2 = "Vou embora daqui a pouco";

                    respuesta3x3 = "Entendo, que pena";
                    dialogo3x3 = "Fatima trabalhou aqui antes... Ela teve um problema, mas o gerente me disse que eu não deveria falar com você sobre isso, desculpe";
                    final3x3 = "Acho que falei demais, desculpe";
                    break;


                }

            case 3:
                {

                    introduccion = "Oh, Um, Hey Talvator, hai un bell'aspetto stasera";
                    respuesta1 = "Ciao Daniele, come stai?";
                    respuesta2 = "Grazie";
                    respuesta3 = "Sei già partito?";

                    //0
                    dialogo1 = "Ehm, sto bene... Ehm, volevo scusarmi per essermi comportato in modo strano... È solo che sono stato un po' triste per la mia amica Fatima";
                    respuesta1x1 = "Chi è Fatima?";
                    dialogo1x1 = "Fatima lavorava qui prima... Ha avuto un problema, ma il manager mi ha detto che non dovevo parlarne con te, scusa";
                    final1x1 = "Penso di aver parlato un po' troppo, scusa";


                    respuesta1x2 = "Cosa è successo al tuo amico?";
                    dialogo1x2 = "Ha avuto un problema, è dovuta partire... Ma il direttore mi ha detto di non parlartene, scusa";
                    final1x2 = "Penso di aver parlato un po' troppo, scusa";


                    respuesta1x3 = "Capisco, peccato";
                    dialogo1x3 = "Fatima lavorava qui... Aveva un problema, ma il direttore mi ha detto che non dovevo parlarne con te, scusa";
                    final1x3 = "Penso di aver parlato un po' troppo, scusa";

                    //1
                    dialogo2 = "Ehm, volevo scusarmi per essermi comportato in modo strano... È solo che sono stato un po' triste per la mia amica Fatima";
                    respuesta2x1 = "Chi è Fatima?";
                    dialogo2x1 = "Fatima lavorava qui... Aveva un problema, ma il direttore mi ha detto che non dovevo parlarne con te, scusa";
                    final2x1 = "Penso di aver parlato un po' troppo, scusa";


                    respuesta2x2 = "Cosa è successo al tuo amico?";
                    dialogo2x2 = "Ha avuto un problema, è dovuta andare via... Ma il direttore mi ha detto che non dovevo parlartene, scusami";
                    final2x2 = "Penso di aver parlato un po' troppo, scusa";


                    respuesta2x3 = "Capisco, peccato";
                    dialogo2x3 = "Fatima lavorava qui prima... Aveva un problema, ma il manager mi ha detto che non dovevo parlartene, scusami";
                    final2x3 = "Penso di aver parlato un po' troppo, scusa";

                    //2
                    dialogo3 = "Ehm, ehm, sì, tra un po'... Ehm, volevo scusarmi per essermi comportato in modo strano... Sono solo stato un po' triste per il mio amico";
                    respuesta3x1 = "Cosa è successo al tuo amico?";
                    dialogo3x1 = "Lei, ha avuto un problema, non può tornare... Ehm, beh, il manager mi ha detto che non posso dirti di più, scusa";
                    final3x1 = "Penso di aver parlato un po' troppo, scusa";


                    respuesta3x2 = "Stai bene?";
                    dialogo3x2 = "Sto bene, ehm, calmati, tra poco parto...";
                    final3x2 = "Me ne vado tra un po'";


                    respuesta3x3 = "Capisco, peccato";
                    dialogo3x3 = "Fatima lavorava qui prima... Aveva un problema, ma il manager mi ha detto che non dovevo parlartene, scusami";
                    final3x3 = "Penso di aver parlato un po' troppo, scusa";
                    break;
                }
            case 4:
                {

                    introduccion = "Oh, Um, Hey Talvator, tu as l'air bien ce soir";
                    respuesta1 = "Salut Daniel, comment vas-tu\u00A0?";
                    respuesta2 = "Merci";
                    respuesta3 = "Vous partez déjà\u00A0?";

                    //0
                    dialogo1 = "Euh, je vais bien... Euh, je voulais m'excuser d'avoir agi bizarrement... C'est juste que j'ai été un peu triste pour mon amie Fatima";
                    respuesta1x1 = "Qui est Fatima\u00A0?";
                    dialogo1x1 = "Fatima a travaillé ici avant... Elle a eu un problème, mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final1x1 = "Je pense que j'ai un peu trop parlé, désolé";

                    respuesta1x2 = "Qu'est-il arrivé à votre ami\u00A0?";
                    dialogo1x2 = "Elle a eu un problème, elle a dû partir... Mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final1x2 = "Je pense que j'ai un peu trop parlé, désolé";

                    respuesta1x3 = "Je vois, dommage";
                    dialogo1x3 = "Fatima travaillait ici... Elle avait un problème, mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final1x3 = "Je pense que j'ai un peu trop parlé, désolé";

                    //1
                    dialogo2 = "Euh, je voulais m'excuser d'avoir agi bizarrement... C'est juste que j'ai été un peu triste pour mon amie Fatima";
                    respuesta2x1 = "Qui est Fatima\u00A0?";
                    dialogo2x1 = "Fatima travaillait ici... Elle avait un problème, mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final2x1 = "Je pense que j'ai un peu trop parlé, désolé";

                    respuesta2x2 = "Qu'est-il arrivé à votre ami\u00A0?";
                    dialogo2x2 = "Elle a eu un problème, elle a dû partir... Mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final2x2 = "Je pense que j'ai un peu trop parlé, désolé";

                    respuesta2x3 = "Je vois, tant pis";
                    dialogo2x3 = "Fatima a travaillé ici avant... Elle a eu un problème, mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final2x3 = "Je pense que j'ai un peu trop parlé, désolé";



                    //2
                    dialogo3 = "Euh, euh, ouais, dans un moment... Euh, je voulais m'excuser d'avoir agi bizarrement... J'ai juste été un peu triste pour mon ami";
                    respuesta3x1 = "Qu'est-il arrivé à votre ami\u00A0?";
                    dialogo3x1 = "Elle, elle a eu un problème, elle ne peut pas revenir... Euh, bon, le manager m'a dit que je ne peux pas t'en dire plus, désolé";
                    final3x1 = "Je pense que j'ai un peu trop parlé, désolé";

                    respuesta3x2 = "Est-ce que ça va\u00A0?";
                    dialogo3x2 = "Je vais bien, euh, calme-toi, je pars bientôt...";
                    final3x2 = "Je pars dans un moment";

                    respuesta3x3 = "Je vois, dommage";
                    dialogo3x3 = "Fatima a travaillé ici avant... Elle a eu un problème, mais le responsable m'a dit que je ne devais pas vous en parler, désolé";
                    final3x3 = "Je pense que j'ai un peu trop parlé, désolé";
                    break;
                }
            case 5:
                {

                    introduccion = "Oh, Ähm, Hey Talvator, du siehst heute Abend gut aus";
                    respuesta1 = "Hey Daniel, wie geht es dir?";
                    respuesta2 = "Danke";
                    respuesta3 = "Gehst du schon?";

                    //0
                    dialogo1 = "Ähm, mir geht es gut... Ähm, ich wollte mich dafür entschuldigen, dass ich mich seltsam verhalten habe... Es ist nur so, dass ich ein wenig traurig um meine Freundin Fatima war";
                    respuesta1x1 = "Wer ist Fatima?";
                    dialogo1x1 = "Fatima hat schon einmal hier gearbeitet … Sie hatte ein Problem, aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final1x1 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    respuesta1x2 = "Was ist mit deinem Freund passiert?";
                    dialogo1x2 = "Sie hatte ein Problem, sie musste gehen... Aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final1x2 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    respuesta1x3 = "Ich verstehe, schade";
                    dialogo1x3 = "Fatima hat früher hier gearbeitet... Sie hatte ein Problem, aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final1x3 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    //1

                    dialogo2 = "Ähm, ich wollte mich dafür entschuldigen, dass ich mich seltsam verhalten habe … Es ist nur so, dass ich ein wenig traurig um meine Freundin Fatima war";
                    respuesta2x1 = "Wer ist Fatima?";
                    dialogo2x1 = "Fatima hat früher hier gearbeitet... Sie hatte ein Problem, aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final2x1 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    respuesta2x2 = "Was ist mit deinem Freund passiert?";
                    dialogo2x2 = "Sie hatte ein Problem, sie musste gehen... Aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final2x2 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    respuesta2x3 = "Ich verstehe, schade";
                    dialogo2x3 = "Fatima hat schon einmal hier gearbeitet... Sie hatte ein Problem, aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final2x3 = "Ich glaube, ich habe etwas zu viel geredet, sorry";

                    //2

                    dialogo3 = "Ähm, ähm, ja, gleich... Ähm, ich wollte mich dafür entschuldigen, dass ich mich komisch verhalten habe... Ich war nur ein bisschen traurig um meinen Freund";
                    respuesta3x1 = "Was ist mit deinem Freund passiert?";
                    dialogo3x1 = "Sie, sie hatte ein Problem, sie kann nicht zurückkommen... Ähm, nun ja, der Manager hat mir gesagt, dass ich Ihnen nicht mehr sagen kann, tut mir leid";
                    final3x1 = "Ich glaube, ich habe etwas zu viel geredet, sorry";


                    respuesta3x2 = "Geht es dir gut?";
                    dialogo3x2 = "Mir geht es gut, ähm, beruhige dich, ich gehe in Kürze …";
                    final3x2 = "Ich werde gleich gehen";

                    respuesta3x3 = "Ich verstehe, schade";
                    dialogo3x3 = "Fatima hat schon einmal hier gearbeitet … Sie hatte ein Problem, aber der Manager sagte mir, ich solle nicht mit Ihnen darüber reden, tut mir leid";
                    final3x3 = "Ich glaube, ich habe etwas zu viel geredet, sorry";
                    break;
                }

            case 6:
                {

                    introduccion = "О, эм, привет, Лорена, ты хорошо выглядишь сегодня вечером";
                    respuesta1 = "Привет, Даниэль, как дела?";
                    respuesta2 = "Спасибо";
                    respuesta3 = "Вы уже уходите?";

                    //0
                    dialogo1 = "Мм, я в порядке... Мм, я хотел извиниться за странное поведение... Просто мне было немного грустно из-за моей подруги Фатимы";
                    respuesta1x1 = "Кто такая Фатима?";
                    dialogo1x1 = "Фатима работала здесь раньше... У нее была проблема, но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final1x1 = "Кажется, я слишком много наговорил, извините";

                    respuesta1x2 = "Что случилось с вашим другом?";
                    dialogo1x2 = "У нее была проблема, ей пришлось уйти... Но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final1x2 = "Кажется, я слишком много наговорил, извините";

                    respuesta1x3 = "Понятно, очень плохо";
                    dialogo1x3 = "Раньше здесь работала Фатима... У нее была проблема, но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final1x3 = "Кажется, я слишком много наговорил, извините";

                    //1

                    dialogo2 = "Хм, я хотел извиниться за странное поведение... Просто мне было немного грустно за мою подругу Фатиму";
                    respuesta2x1 = "Кто такая Фатима?";
                    dialogo2x1 = "Раньше здесь работала Фатима... У нее была проблема, но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final2x1 = "Кажется, я слишком много наговорил, извините";

                    respuesta2x2 = "Что случилось с вашим другом?";
                    dialogo2x2 = "У нее была проблема, она должна была уйти... Но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final2x2 = "Кажется, я слишком много наговорил, извините";

                    respuesta2x3 = "Понятно, очень плохо";
                    dialogo2x3 = "Фатима работала здесь раньше... У нее была проблема, но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final2x3 = "Кажется, я слишком много наговорил, извините";

                    //2

                    dialogo3 = "Гм, гм, да, через некоторое время... Я хотел извиниться за то, что вел себя странно... Мне просто было немного грустно за моего друга";
                    respuesta3x1 = "Что случилось с вашим другом?";
                    dialogo3x1 = "Она, у нее проблема, она не может вернуться... Эм, ну, менеджер сказал мне, что я не могу вам больше рассказать, извините";
                    final3x1 = "Кажется, я слишком много наговорил, извините";


                    respuesta3x2 = "Ты в порядке?";
                    dialogo3x2 = "Все в порядке, успокойтесь, я скоро уйду...";
                    final3x2 = "Я скоро уйду";

                    respuesta3x3 = "Понятно, очень плохо";
                    dialogo3x3 = "Фатима работала здесь раньше... У нее была проблема, но менеджер сказал мне, что я не должен говорить с вами об этом, извините";
                    final3x3 = "Кажется, я слишком много наговорил, извините";
                    break;
                }

            case 7:
                {

                    // String.Length counts UTF-16 code units, so these shorter strings fall into
                    // lower cooldown bands than the same line in other cases; for example, a
                    // 20-unit line gets 2 seconds.
                    introduccion = "哦，嗯，嘿，Talvator，你今晚看起来不错";
                    respuesta1 = "嗨，丹尼尔，你好吗？";
                    respuesta2 = "谢谢";
                    respuesta3 = "你要走了吗？";

                    //0
                    dialogo1 = "嗯，我很好...嗯，我想为我表现得很奇怪而道歉...只是我为我的朋友 Fatima 感到有点难过";
                    respuesta1x1 = "法蒂玛是谁？";
                    dialogo1x1 = "Fatima 以前在这里工作过...她遇到了问题，但经理告诉我我不应该和你谈论这件事，抱歉";
                    final1x1 = "我觉得我说的有点多了，抱歉";


                    respuesta1x2 = "你的朋友怎么了？";
                    dialogo1x2 = "她有问题，她不得不离开......但是经理告诉我我不应该和你谈论这件事，抱歉";
                    final1x2 = "我觉得我说的有点多了，抱歉";


                    respuesta1x3 = "我明白了，太糟糕了";
                    dialogo1x3 = "Fatima 曾经在这里工作......她有一个问题，但经理告诉我我不应该和你谈论这件事，抱歉";
                    final1x3 = "我觉得我说的有点多了，抱歉";


                    //1
                    dialogo2 = "嗯，我想为我表现得很奇怪而道歉......只是我为我的朋友 Fatima 感到有点难过";
                    respuesta2x1 = "法蒂玛是谁？";
                    dialogo2x1 = "Fatima 以前在这里工作......她有一个问题，但经理告诉我我不应该和你谈论这件事，抱歉";
                    final2x1 = "我想我说得太多了，抱歉";


                    respuesta2x2 = "你的朋友怎么了？";
                    dialogo2x2 = "她有问题，她不得不离开......但是经理告诉我我不应该和你谈论这件事，抱歉";
                    final2x2 = "我想我说得太多了，抱歉";


                    respuesta2x3 = "我明白了，太糟糕了";
                    dialogo2x3 = "Fatima 以前在这里工作过......她遇到了问题，但经理告诉我我不应该和你谈论这件事，抱歉";
                    final2x3 = "我想我说得太多了，抱歉";

                    //2
                    dialogo3 = "嗯，嗯，是的，稍等一下......嗯，我想为我表现得很奇怪而道歉......我只是为我的朋友感到有点难过";
                    respuesta3x1 = "你的朋友怎么了？";
                    dialogo3x1 = "她，她有问题，她不能回来了......嗯，好吧，经理告诉我我不能告诉你更多，抱歉";
                    final3x1 = "我想我说得太多了，抱歉";


                    respuesta3x2 = "你还好吗？";
                    dialogo3x2 = "我很好，嗯，冷静点，我很快就会离开......";
                    final3x2 = "我一会儿要走了";

                    respuesta3x3 = "我明白了，太糟糕了";
                    dialogo3x3 = "Fatima 以前在这里工作过...她遇到了问题，但经理告诉我我不应该和你谈论这件事，抱歉";
                    final3x3 = "我觉得我说得太多了，抱歉";

                    break;
                }

            case 8:
                {

                    introduccion = "ああ、あの、やあロレーナ、今夜は調子がいいですね";
                    respuesta1 = "やあダニエル、調子はどうですか?";
                    respuesta2 = "ありがとう";
                    respuesta3 = "もう出発しますか?";

                    //0
                    dialogo1 = "ええと、私は大丈夫です...ええと、奇妙な行動をしたことを謝罪したかったのですが...友人のファティマが少し悲しかっただけです。";
                    respuesta1x1 = "ファティマとは誰ですか?";
                    dialogo1x1 = "ファティマは以前ここで働いていました...彼女は問題を抱えていましたが、マネージャーは私にそれについて話すべきではないと言いました、申し訳ありません";
                    final1x1 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    respuesta1x2 = "あなたの友人に何が起こりましたか?";
                    dialogo1x2 = "彼女は問題を抱えていて、帰らなければなりませんでした...しかしマネージャーは、そのことについてあなたに話すべきではないと言いました、申し訳ありません";
                    final1x2 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    respuesta1x3 = "なるほど、残念ですね";
                    dialogo1x3 = "ファティマはここで働いていました...彼女は問題を抱えていましたが、マネージャーは私にそれについて話すべきではないと言いました、申し訳ありません";
                    final1x3 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    //1
                    dialogo2 = "ええと、奇妙な行動をしたことを謝罪したかったのですが...友人のファティマが少し悲しかっただけです。";
                    respuesta2x1 = "ファティマとは誰ですか?";
                    dialogo2x1 = "ファティマはここで働いていました...彼女は問題を抱えていましたが、マネージャーは私にそれについて話すべきではないと言いました、申し訳ありません。";
                    final2x1 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    respuesta2x2 = "あなたの友人に何が起こったのですか?";
                    dialogo2x2 = "彼女は問題を抱えていて、帰らなければなりませんでした...しかしマネージャーは、そのことについてあなたに話すべきではないと言いました、申し訳ありません";
                    final2x2 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    respuesta2x3 = "なるほど、残念ですね";
                    dialogo2x3 = "ファティマは以前ここで働いていました...彼女は問題を抱えていましたが、マネージャーは私にそれについて話すべきではないと言いました、申し訳ありません。";
                    final2x3 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    //2
                    dialogo3 = "ええと、ええと、ちょっとしたら...ええと、変な態度をとったことを謝りたかったのですが...友人のことが少し残念だったので";
                    respuesta3x1 = "あなたの友人に何が起こりましたか?";
                    dialogo3x1 = "彼女は問題を抱えていて、もう戻ってこれません...ええと、マネージャーがこれ以上は話せないと言ったんです、ごめんなさい。";
                    final3x1 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    respuesta3x2 = "大丈夫ですか?";
                    dialogo3x2 = "大丈夫です、ええと、落ち着いてください、すぐに出発します...";
                    final3x2 = "少ししたら出発します";


                    respuesta3x3 = "なるほど、残念ですね";
                    dialogo3x3 = "ファティマは以前ここで働いていました...彼女は問題を抱えていましたが、マネージャーは私にそれについて話すべきではないと言いました、申し訳ありません。";
                    final3x3 = "ちょっと話しすぎたみたいです、ごめんなさい";


                    break;
                }


            case 9:
                {

                    introduccion = "오, 음, 안녕 Talvator, 오늘 밤 멋져 보여요";
                    respuesta1 = "안녕 다니엘, 잘 지냈어?";
                    respuesta2 = "감사합니다";
                    respuesta3 = "아직 떠나지 않습니까?";

                    //0
                    dialogo1 = "음, 괜찮아요... 음, 이상한 행동을 해서 사과하고 싶었어요... 다만 제 친구인 파티마가 조금 안타까웠을 뿐입니다.";
                    respuesta1x1 = "파티마는 누구입니까?";
                    dialogo1x1 = "Fatima는 이전에 이곳에서 일했습니다... 그녀는 문제가 있었지만 관리자가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final1x1 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    respuesta1x2 = "친구에게 무슨 일이 일어났나요?";
                    dialogo1x2 = "그녀는 문제가 있어서 떠나야 했습니다...하지만 매니저가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final1x2 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    respuesta1x3 = "그렇군요, 안타깝네요";
                    dialogo1x3 = "Fatima는 여기서 일하곤 했습니다... 그녀는 문제가 있었지만 관리자가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final1x3 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    //1
                    dialogo2 = "음, 이상한 행동을 해서 죄송합니다...그냥 제 친구인 파티마가 조금 안타까웠을 뿐입니다.";
                    respuesta2x1 = "파티마는 누구입니까?";
                    dialogo2x1 = "Fatima는 여기서 일하곤 했습니다... 그녀는 문제가 있었지만 관리자가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final2x1 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    respuesta2x2 = "친구에게 무슨 일이 일어났나요?";
                    dialogo2x2 = "그녀는 문제가 있어서 떠나야 했습니다... 하지만 매니저가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final2x2 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    respuesta2x3 = "그렇군요, 안타깝네요";
                    dialogo2x3 = "Fatima는 이전에 이곳에서 일했습니다... 그녀는 문제가 있었지만 관리자가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final2x3 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    //2
                    dialogo3 = "음, 음, 예, 조금 있으면... 음, 이상한 행동을 해서 사과하고 싶었어요... 방금 제 친구가 좀 슬펐어요.";
                    respuesta3x1 = "친구에게 무슨 일이 일어났나요?";
                    dialogo3x1 = "그녀는 문제가 있어서 돌아올 수 없습니다... 음, 매니저가 더 이상 말할 수 없다고 했습니다. 죄송합니다.";
                    final3x1 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";


                    respuesta3x2 = "괜찮으세요?";
                    dialogo3x2 = "괜찮아, 음, 진정해, 곧 떠날게...";
                    final3x2 = "조금 있다가 갈게";


                    respuesta3x3 = "그렇군요, 안타깝네요";
                    dialogo3x3 = "Fatima는 이전에 이곳에서 일했습니다... 그녀는 문제가 있었지만 관리자가 그것에 대해 이야기하지 말라고 했습니다. 죄송합니다.";
                    final3x3 = "말을 너무 많이 한 것 같습니다. 죄송합니다.";



                    break;
                }

        }



    }

    /// <summary>
    /// Maps a line's length to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {

        // An empty string has length 0 and gets 2 seconds; a null string would throw here, since
        // Length is read on it.
        if (texto.Length < 30)
        {
            cooldownTime = 2;

        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            // Example: a 45-character line passes the first test as false and this one as true,
            // giving 3 seconds.
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // Example: a 72-character line lands here and keeps buttons or release waiting 4
            // seconds.
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            // Every length from 90 up gets the same 5 seconds, so very long lines are not given
            // more time.
            cooldownTime = 5;
        }
    }

}
