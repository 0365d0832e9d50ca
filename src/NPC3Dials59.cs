/*
 * Runs one NPC conversation built as a two-level tree with three choices at each level, with text
 * in ten languages. Each click passed through Interaction either starts the conversation or, once
 * a leaf has been reached, replays a closing line. StartInteraction turns both characters toward
 * each other, frees the cursor and calls Introduccion, which fills every text field from
 * lang.LangIndex. Each node shows its line through dialogScript, gives decisiones three callbacks
 * and three labels, and keeps the buttons disabled for a delay based on the line's length. A leaf
 * stores its closing line, marks the conversation finished and schedules Liberar, which hands
 * control back and reopens interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, a child named Frente, and the mixamorig
/// spine path used in StartInteraction. Every text field below stays null until Introduccion has
/// run GenerateText.
/// </summary>
public class NPC3Dials59 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects the switch case in GenerateText, and only values 0 to 9 have a case.
    /// It is read again at the start of each conversation, not while one is running.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object: it gives the Interactuando flag, the body and camera turning, the
    /// crosshair through ray, the head transform for the look-at, and the move and mouse components
    /// that Liberar turns back on.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Interaction reads clickOnce on every call, so a click is noticed only while the caller keeps
    /// calling Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Shows each NPC line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the three choice buttons. This class only sets their callbacks and labels, clears
    /// them, disables them and schedules ActivarBotones on them by name.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Taken from this GameObject in Start. GirarCabeza raises its IK weight and LiberarCabeza
    /// lowers it again.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Taken in Start. It is used for the clip snapshot, the Idle1 and original-state swaps, and
    /// the Talk integer parameter.
    /// </summary>
    Animator anim;

    /// <summary>
    /// First gate in Interaction: while it is false, only the no-interaction crosshair shows.
    /// StartInteraction clears it so a conversation cannot restart itself, and PuedeInteractuar
    /// sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf method sets this, and this class never clears it. After one full conversation,
    /// clicks only replay finalDialogo and never reopen the choice tree.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Turns on body turning, the Idle1 and original-animation swap, the talk gestures and the
    /// return of the original rotation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the LookAtIK head tracking toward the player and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// StartInteraction saves this before any turning starts, and RegresarRotacion eases back to it
    /// in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip playing on layer 0 when the conversation began. Liberar passes it to
    /// Animator.Play as a state name, so the controller needs a state named exactly like that clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line chosen by the leaf that ended the conversation. It keeps the language that was
    /// active when the leaf ran.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds the buttons stay disabled after a branching line, and the delay before Liberar after
    /// a leaf. SetCooldownTime overwrites it before each use.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Text fields share one scheme: respuestaN is the label of top-level button N and dialogoN is
    /// the NPC's reply to it. respuestaNxM is the label of button M under branch N, dialogoNxM is
    /// the final reply, and finalNxM is the line replayed on later clicks.
    /// </summary>
    string introduccion;

    /// <summary>
    /// Labels of the three top-level buttons. Introduccion binds them in order to Dialogo1,
    /// Dialogo2 and Dialogo3.
    /// </summary>
    string respuesta1;
    string respuesta2;
    string respuesta3;

    //1
    string dialogo1;
    /// <summary>
    /// Labels shown by Dialogo1, bound in order to Dialogo1x1, Dialogo1x2 and Dialogo1x3.
    /// </summary>
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;

    /// <summary>
    /// Each leaf shows its dialogo line once. It then copies the matching final line into
    /// finalDialogo for later clicks.
    /// </summary>
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo1x3;
    string final1x3;

    //2
    string dialogo2;
    /// <summary>
    /// Labels shown by Dialogo2 for its three leaves.
    /// </summary>
    string respuesta2x1;
    string respuesta2x2;
    string respuesta2x3;


    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    string dialogo2x3;
    string final2x3;

    //3
    string dialogo3;
    /// <summary>
    /// Labels shown by Dialogo3 for its three leaves.
    /// </summary>
    string respuesta3x1;
    string respuesta3x2;
    string respuesta3x3;

    string dialogo3x1;
    string final3x1;
    string dialogo3x2;
    string final3x2;
    string dialogo3x3;
    string final3x3;



    /// <summary>
    /// Both components are looked up once. A missing one leaves the field null, and the first
    /// animation or IK call that needs it throws.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call handles one target check. It shows the red crosshair when the NPC is available,
    /// and a click then either starts the tree or repeats the closing line.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair marks that a click will do something in both the not-started
                // and finished states.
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
                    // Once the tree is finished, a click only shows finalDialogo again. The
                    // cursor, buttons and Interactuando flag are left untouched, and
                    // puedeInteractuar stays true.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }

        }
        else
        {
            // Reached while a conversation runs and during the two seconds after Liberar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Puts the player into conversation mode and starts the tree. The rotation and clip are saved
    /// before GirarCuerpo and Play("Idle1") change them; in the other order, Liberar would restore
    /// the conversation pose.
    /// </summary>
    public void StartInteraction()
    {
        // Liberar is the only place here that sets this back to false.
        master.Interactuando = true;
        // The cursor is shown and unlocked so the player can click the choice buttons. Liberar
        // locks and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The upper spine bone is passed to both player turns as the point to face. If this path
        // is not in the hierarchy, Find returns null.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        originalRotation = gameObject.transform.rotation;
        // GetCurrentAnimatorClipInfo returns an empty array when nothing plays on layer 0, and
        // indexing [0] would then throw. So a clip must be playing when the conversation starts.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // Turns the NPC toward where the player stands right now. A speed of 2 makes the turn
            // last about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Replaces the current state with Idle1 for the conversation. Liberar plays
            // originalAnimation to undo this.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Points the head IK at the player's head transform and fades the IK weight in over
            // about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared here so later Interaction calls show the no-interaction crosshair until
        // Liberar's delayed PuedeInteractuar runs.
        puedeInteractuar = false;

        // Shows the first node, which fills the texts before anything is displayed.
        Introduccion();
    }

    /// <summary>
    /// Root node of the tree. It shows the greeting, binds the three top-level branches and holds
    /// the buttons back until the greeting has been up for cooldownTime.
    /// </summary>
    public void Introduccion()
    {
        // Must run before NewDialog and NuevasDecisiones, because before the first call every text
        // field is null. Running it on each conversation picks up a language change made since the
        // last one.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime when it schedules the call.
        SetCooldownTime(introduccion);
        // Passes three method groups and three labels, matched by position. The first label's
        // button calls Dialogo1, and so on.
        decisiones.NuevasDecisiones(
            Dialogo1,
            Dialogo2,
            Dialogo3,
            respuesta1,
            respuesta2,
            respuesta3);

        // The buttons are disabled straight after they are set up, so the player cannot click
        // before the line has been shown for a while.
        decisiones.DeshabilitarBotones();

        // Invoke finds ActivarBotones on decisiones by name when the delay runs out. Renaming that
        // method without changing this string breaks the re-enable. Example: a 60-character line
        // gives a 4 s delay.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Plays a random talk gesture while the line is shown.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    //==================================================================================================================
    //1
    public void Dialogo1()
    {
        // Second level of branch 1. It follows the same pattern as Introduccion, with the delay
        // based on dialogo1's length.
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Binds the three leaves of branch 1 to their labels.
        decisiones.NuevasDecisiones(
            Dialogo1x1,
            Dialogo1x2,
            Dialogo1x3,
            respuesta1x1,
            respuesta1x2,
            respuesta1x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    //1x1
    public void Dialogo1x1()
    {
        // Leaf node. It shows the last reply, removes the choices and schedules Liberar after the
        // reply's delay. It then marks the conversation finished, with final1x1 kept for later
        // clicks.
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Limpiar runs before Liberar is scheduled, so no choice buttons remain while the last
        // reply is read.
        decisiones.Limpiar();

        // Liberar is found by name after cooldownTime. The player keeps the unlocked cursor and
        // stays in conversation mode until it fires.
        Invoke("Liberar", cooldownTime);
        // The buttons are disabled as well as cleared, which matches the other leaves.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // finalDialogo is what Interaction shows on every later click.
        finalDialogo = final1x1;

        // From here on Interaction takes the finished branch, and the choice tree is not offered
        // again.
        interaccionFinalizada = true;
    }

    //1x2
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

    //1x3
    public void Dialogo1x3()
    {
        // This leaf shows its reply and schedules Liberar like the others. Unlike them, it calls
        // no HablarAnimacion.
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        finalDialogo = final1x3;

        interaccionFinalizada = true;
    }

    //==================================================================================================================
    //2

    public void Dialogo2()
    {
        // Second level of branch 2, with the same pattern as Dialogo1.
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Binds the three leaves of branch 2 to their labels.
        decisiones.NuevasDecisiones(
            Dialogo2x1,
            Dialogo2x2,
            Dialogo2x3,
            respuesta2x1,
            respuesta2x2,
            respuesta2x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }


    //2x1
    public void Dialogo2x1()
    {
        // Leaf of branch 2. It follows the Dialogo1x1 sequence with its own texts.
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

    //2x2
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

    //2x3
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

    //==================================================================================================================
    //3
    public void Dialogo3()
    {
        // Second level of branch 3, with the same pattern as Dialogo1.
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        // Binds the three leaves of branch 3 to their labels.
        decisiones.NuevasDecisiones(
            Dialogo3x1,
            Dialogo3x2,
            Dialogo3x3,
            respuesta3x1,
            respuesta3x2,
            respuesta3x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    //3x1
    public void Dialogo3x1()
    {
        // Leaf of branch 3. It follows the Dialogo1x1 sequence with its own texts.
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

    //3x2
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

    //3x3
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

    //==================================================================================================================
    //Liberar
    public void Liberar()
    {
        // Called by name from every leaf after the reply's delay. It undoes conversation mode on
        // the player side before restoring the NPC.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Player movement and camera control are switched back on here.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // Eases back to the rotation saved in StartInteraction over about two seconds.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the saved clip name as a state, which undoes the Idle1 switch made in
            // StartInteraction.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK weight out. The IK target stays set to the player's head.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second wait keeps the same click, or one just after it, from starting a new
        // interaction straight away. Once the tree is finished, a new interaction only shows
        // finalDialogo.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        // Only reached through the Invoke in Liberar.
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures by writing the Talk integer. ResetAnimacion sets it back to 0
    /// after 1.5 s, so the Animator controller is expected to react to values 1 to 6 and to 0.
    /// </summary>
    public void HablarAnimacion()
    {
        // Random.Range with int arguments leaves out the upper bound, so addIndex is 1 to 6 and
        // one of the six cases always matches.
        int addIndex = Random.Range(1, 7);

        switch (addIndex)
        {
            case 1:
                // Every case writes its own index and schedules the same reset. The cases differ
                // only in the value written.
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", addIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion()
    {
        // Writing 0 ends the gesture chosen by HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Lowers the IK weight by 2 per second until it is almost zero. From a full weight of 1
        // this takes about half a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            // The step depends on frame time, so how long the fade takes does not depend on frame
            // rate.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        var i = 0.0f;
        // Frente's position is read once at the start, and Find returns null if no such child
        // exists. Looking at that point leaves the NPC facing where it already faced.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The player's position is taken once, with its height replaced by the NPC's. The final
        // pose is therefore a turn around the vertical axis, and movement during the turn is not
        // followed.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // i rises by tiempo per second. With tiempo 2 the loop runs about 0.5 s, and the last
        // target is close to newdireccion but not exactly on it.
        while (i < 0.9999f)
        {
            // LookAt a point slid between the two positions turns the NPC step by step, instead of
            // snapping to face the player.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        var i = 0.0f;
        // Setting the target once is enough, because the solver follows the Transform as it moves.
        // Only the weight ramps up.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight rises from 0 by tiempo per second. The loop stops before it reaches 1, so
            // the last value written is just under 0.9999.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        // RegresarRotacion has no speed parameter: i rises by a fixed 0.5 per second, so the loop
        // lasts about 2 s.
        var i = 0.0f;

        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation by the growing factor i. The remaining
            // angle shrinks faster and faster, and it is nearly zero by the time i ends near 1.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }

    }

    /// <summary>
    /// Fills every text field from lang.LangIndex. Each case writes the introduction, the three
    /// top-level labels and the ten strings of each branch. Any other index leaves the fields as
    /// they were, and on a first conversation they are still null, so NewDialog and SetCooldownTime
    /// receive null.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Spanish texts.
            case 0:
                introduccion = "Vaya, parece que en el supermercado ahora solo contratan a supermodelos, ¿Que puedo hacer por ti bonita?";

                respuesta1 = "¿Sabes algo sobre los secuestros?";
                respuesta2 = "¿Que tal es el crimen aqui?";
                respuesta3 = "Gracias por el cumplido";

                //1
                dialogo1 = "Pues, ahora que lo mencionas, mi ex-novia desaparecio hace poco, no me preocupo mucho, no me llevaba muy bien con ella, pero por respeto no digo nada";
                respuesta1x1 = "¿Quien era tu ex-novia?";

                dialogo1x1 = "Pues no creo que la conozcas, su nombre era Amanda, era blanca, tenia cabello negro y ojos verdes, su familia debe estar buscandola, pero yo no se nada mas";
                final1x1 = "Espero que este bien Amanda, a pesar de todo";

                respuesta1x2 = "¿Por que no te llevabas bien con ella?";

                dialogo1x2 = "Problemas, problemas, ella decia que yo la engañe, pero ella fue quien me engaño a mi, bueno, hubo engaños por parte de ambos, pero ella comenzo...";
                final1x2 = "Espero que este bien Amanda, a pesar de todo";

                respuesta1x3 = "Gracias por decirme";

                dialogo1x3 = "De nada, aunque no se muy bien que vas a hacer con esta informacion...";
                final1x3 = "Espero que este bien esa muchacha";

                //2
                dialogo2 = "Pues, terrible, para no decir una palabra peor... mi ex-novia desaparecio hace poco";

                respuesta2x1 = "¿Quien era tu ex-novia?";

                dialogo2x1 = "Pues no creo que la conozcas, su nombre era Amanda, era blanca, tenia cabello negro y ojos verdes, su familia debe estar buscandola, pero yo no se nada mas";
                final2x1 = "Espero que este bien Amanda, a pesar de todo";

                respuesta2x2 = "No pareces preocupado";

                dialogo2x2 = "Pues no, nuestra relacion no era buena, fuimos pareja por un tiempo, ella me engaño a mi, yo la engañe a ella, fue un desastre... Espero que este bien a pesar de todo";
                final2x2 = "Espero que este bien Amanda, a pesar de todo";

                respuesta2x3 = "Lamento oir eso";

                dialogo2x3 = "No te preocupes, yo estoy bien, su familia no debe estar pasandola muy bien, igual mi relacion con ellos tampoco es buena y no quiero acercarme";
                final2x3 = "Espero que este bien Amanda, a pesar de todo";

                //3
                dialogo3 = "De nada preciosa, ten mucho cuidado, si alguna vez necesitas a un hombre para que te proteja, estoy a tu disposicion";

                respuesta3x1 = "Eres un caballero";

                dialogo3x1 = "Con las preciosuras como tu, siempre, espero volverte a ver";
                final3x1 = "Ten cuidado alli afuera bonita";

                respuesta3x2 = "¿Gracias?";

                dialogo3x2 = "Jajajajaja estoy bromeando, estoy segura que eres una chica fuerte y sabes como defenderte";
                final3x2 = "Ten cuidado alli afuera bonita";

                respuesta3x3 = "Puedo defenderme sola";

                dialogo3x3 = "Jajajajaja estoy bromeando, estoy segura que eres una chica fuerte y sabes como defenderte";
                final3x3 = "Ten cuidado alli afuera bonita";
                break;
            // English texts.
            case 1:
                introduccion = "Wow, looks like the supermarket only hires supermodels now, what can I do for you pretty?";

                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "How is the crime here?";
                respuesta3 = "Thanks for the compliment";

                //1
                dialogo1 = "Well, now that you mention it, my ex-girlfriend disappeared recently, I don't worry much, I didn't get along very well with her, but out of respect I don't say anything";
                respuesta1x1 = "Who was your ex-girlfriend?";

                dialogo1x1 = "Well, I don't think you know her, her name was Amanda, she was white, she had black hair and green eyes, her family must be looking for her, but I don't know anything else";
                final1x1 = "I hope Amanda is okay, despite everything";

                respuesta1x2 = "Why didn't you get along with her?";

                dialogo1x2 = "Problems, problems, she said that I cheated on her, but she was the one who cheated on me, well, there were cheats on both sides, but she started...";
                final1x2 = "I hope Amanda is okay, despite everything";

                respuesta1x3 = "Thank you for telling me";

                dialogo1x3 = "You're welcome, although I don't really know what you're going to do with this information...";
                final1x3 = "I hope that girl is okay";

                //2
                dialogo2 = "Well, terrible, not to say a worse word... my ex-girlfriend disappeared recently";

                respuesta2x1 = "Who was your ex-girlfriend?";

                dialogo2x1 = "Well, I don't think you know her, her name was Amanda, she was white, she had black hair and green eyes, her family must be looking for her, but I don't know anything else";
                final2x1 = "I hope Amanda is okay, despite everything";

                respuesta2x2 = "You don't seem worried";

                dialogo2x2 = "Well no, our relationship wasn't good, we were a couple for a while, she cheated on me, I cheated on her, it was a disaster... I hope she's okay despite everything";
                final2x2 = "I hope Amanda is okay, despite everything";

                respuesta2x3 = "Sorry to hear that";

                dialogo2x3 = "Don't worry, I'm fine, her family must not be having a very good time, maybe my relationship with them isn't good either and I don't want to get close";
                final2x3 = "I hope Amanda is okay, despite everything";

                //3
                dialogo3 = "You're welcome precious, be very careful, if you ever need a man to protect you, I'm at your disposal";

                respuesta3x1 = "You are a gentleman";

                dialogo3x1 = "With cuties like you, I always hope to see you again";
                final3x1 = "Be careful out there pretty";

                respuesta3x2 = "Thank you?";

                dialogo3x2 = "Hahahahaha I'm kidding, I'm sure you're a strong girl and you know how to defend yourself";
                final3x2 = "Be careful out there pretty";

                respuesta3x3 = "I can defend myself";

                dialogo3x3 = "Hahahahaha I'm kidding, I'm sure you're a strong girl and you know how to defend yourself";
                final3x3 = "Be careful out there pretty";
                break;

            // Portuguese texts.
            case 2:
                introduccion = "Nossa, parece que o supermercado só contrata supermodelos agora, o que posso fazer por você linda?";

                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "Como é o crime aqui?";
                respuesta3 = "Obrigado pelo elogio";

                //1
                dialogo1 = "Bem, agora que você mencionou, minha ex-namorada desapareceu recentemente, não me preocupo muito, não me dei muito bem com ela, mas por respeito não falo nada";
                respuesta1x1 = "Quem era sua ex-namorada?";

                dialogo1x1 = "Bem, acho que você não a conhece, o nome dela era Amanda, ela era branca, tinha cabelos pretos e olhos verdes, a família dela deve estar procurando por ela, mas não sei de mais nada";
                final1x1 = "Espero que Amanda esteja bem, apesar de tudo";

                respuesta1x2 = "Por que você não se deu bem com ela?";

                dialogo1x2 = "Problemas, problemas, ela disse que eu a traí, mas quem me traiu foi ela, bom, teve trapaceiros dos dois lados, mas ela começou...";
                final1x2 = "Espero que Amanda esteja bem, apesar de tudo";

                respuesta1x3 = "Obrigado por me avisar";

                dialogo1x3 = "De nada, embora eu realmente não saiba o que você fará com esta informação...";
                final1x3 = "Espero que a garota esteja bem";

                //2
                dialogo2 = "Bem, terrível, para não dizer uma palavra pior... minha ex-namorada desapareceu recentemente";

                respuesta2x1 = "Quem era sua ex-namorada?";

                dialogo2x1 = "Bem, acho que você não a conhece, o nome dela era Amanda, ela era branca, tinha cabelos pretos e olhos verdes, a família dela deve estar procurando por ela, mas eu não sei de mais nada";
                final2x1 = "Espero que Amanda esteja bem, apesar de tudo";

                respuesta2x2 = "Você não parece preocupado";

                dialogo2x2 = "Pois não, nossa relação não foi boa, fomos um casal por um tempo, ela me traiu, eu a traí, foi um desastre... espero que ela esteja bem apesar de tudo";
                final2x2 = "Espero que Amanda esteja bem, apesar de tudo";

                respuesta2x3 = "Desculpe ouvir isso";

                dialogo2x3 = "Não se preocupe, estou bem, a família dele não deve estar passando muito bem, talvez meu relacionamento com eles também não seja bom e não quero me aproximar";
                final2x3 = "Espero que Amanda esteja bem, apesar de tudo";

                //3
                dialogo3 = "De nada querida, tome muito cuidado, se um dia precisar de um homem para te proteger, estou a sua disposição";

                respuesta3x1 = "Você é um cavalheiro";

                dialogo3x1 = "Com fofos como você, espero sempre vê-lo novamente";
                final3x1 = "Cuidado aí linda";

                respuesta3x2 = "Obrigado?";

                dialogo3x2 = "Hahahahaha estou brincando, tenho certeza que você é uma garota forte e sabe se defender";
                final3x2 = "Cuidado aí linda";

                respuesta3x3 = "Eu posso me defender";

                dialogo3x3 = "Hahahahaha estou brincando, tenho certeza que você é uma garota forte e sabe se defender";
                final3x3 = "Cuidado aí linda";
                break;

            // Italian texts.
            case 3:
                introduccion = "Wow, sembra che il supermercato ora assuma solo top model, cosa posso fare per te carina?";

                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Com'è il delitto qui?";
                respuesta3 = "Grazie per il complimento";

                //1
                dialogo1 = "Beh, ora che me lo dici, la mia ex ragazza è scomparsa da poco, non mi preoccupo molto, non andavo molto d'accordo con lei, ma per rispetto non dico niente";
                respuesta1x1 = "Chi era la tua ex ragazza?";

                dialogo1x1 = "Beh, non credo che tu la conosca, si chiamava Amanda, era bianca, aveva i capelli neri e gli occhi verdi, la sua famiglia la starà cercando, ma non so altro";
                final1x1 = "Spero che Amanda stia bene, nonostante tutto";

                respuesta1x2 = "Perché non andavi d'accordo con lei?";

                dialogo1x2 = "Problemi, problemi, lei ha detto che l'ho tradita, ma è stata lei a tradirmi, beh, c'erano imbrogli da entrambe le parti, ma ha iniziato lei...";
                final1x2 = "Spero che Amanda stia bene, nonostante tutto";

                respuesta1x3 = "Grazie per avermelo detto";

                dialogo1x3 = "Prego, anche se non so davvero cosa farai con queste informazioni...";
                final1x3 = "Spero che quella ragazza stia bene";

                //2
                dialogo2 = "Beh, terribile, per non dire peggio... la mia ex ragazza è scomparsa di recente";

                respuesta2x1 = "Chi era la tua ex ragazza?";

                dialogo2x1 = "Beh, non credo che tu la conosca, si chiamava Amanda, era bianca, aveva i capelli neri e gli occhi verdi, la sua famiglia la starà cercando, ma non so altro";
                final2x1 = "Spero che Amanda stia bene, nonostante tutto";

                respuesta2x2 = "Non sembri preoccupato";

                dialogo2x2 = "Beh no, il nostro rapporto non è andato bene, siamo stati una coppia per un po', lei mi ha tradito, io l'ho tradita, è stato un disastro... spero che stia bene nonostante tutto";
                final2x2 = "Spero che Amanda stia bene, nonostante tutto";

                respuesta2x3 = "Mi dispiace sentirlo";

                dialogo2x3 = "Tranquillo, sto bene, la sua famiglia non deve stare molto bene, forse anche il mio rapporto con loro non è buono e non voglio avvicinarmi";
                final2x3 = "Spero che Amanda stia bene, nonostante tutto";

                //3
                dialogo3 = "Prego tesoro, stai molto attento, se mai avrai bisogno di un uomo che ti protegga, io sono a tua disposizione";

                respuesta3x1 = "Sei un gentiluomo";

                dialogo3x1 = "Con carini come te, spero sempre di rivederti";
                final3x1 = "Stai attento là fuori carina";

                respuesta3x2 = "Grazie?";

                dialogo3x2 = "Hahahahaha sto scherzando, sono sicura che sei una ragazza forte e sai difenderti";
                final3x2 = "Stai attento là fuori bella";

                respuesta3x3 = "posso difendermi";

                dialogo3x3 = "Hahahahaha sto scherzando, sono sicura che sei una ragazza forte e sai difenderti";
                final3x3 = "Stai attento là fuori carina";

                break;

            // French texts.
            case 4:
                introduccion = "Wow, on dirait que le supermarché n'embauche que des mannequins maintenant, qu'est-ce que je peux faire pour toi jolie\u00A0?";

                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Comment est le crime ici\u00A0?";
                respuesta3 = "Merci pour le compliment";

                //1
                dialogo1 = "Eh bien, maintenant que tu le dis, mon ex-petite amie a disparu récemment, je ne m'inquiète pas beaucoup, je ne m'entendais pas très bien avec elle, mais par respect, je ne dis rien";
                respuesta1x1 = "Qui était votre ex-petite amie\u00A0?";

                dialogo1x1 = "Eh bien, je ne pense pas que vous la connaissiez, elle s'appelait Amanda, elle était blanche, elle avait les cheveux noirs et les yeux verts, sa famille devait la chercher, mais je ne sais rien d'autre";
                final1x1 = "J'espère qu'Amanda va bien, malgré tout";

                respuesta1x2 = "Pourquoi ne vous êtes-vous pas entendu avec elle\u00A0?";

                dialogo1x2 = "Des problèmes, des problèmes, elle a dit que je l'avais trompée, mais c'est elle qui m'a trompé, eh bien, il y avait des tricheurs des deux côtés, mais elle a commencé...";
                final1x2 = "J'espère qu'Amanda va bien, malgré tout";

                respuesta1x3 = "Merci de me l'avoir dit";

                dialogo1x3 = "De rien, bien que je ne sache pas vraiment ce que vous allez faire de cette information...";
                final1x3 = "J'espère que cette fille va bien";

                //2
                dialogo2 = "Eh bien, terrible, pour ne pas dire pire... mon ex-petite amie a disparu récemment";

                respuesta2x1 = "Qui était votre ex-petite amie\u00A0?";

                dialogo2x1 = "Eh bien, je ne pense pas que vous la connaissiez, elle s'appelait Amanda, elle était blanche, elle avait les cheveux noirs et les yeux verts, sa famille devait la chercher, mais je ne sais rien d'autre";
                final2x1 = "J'espère qu'Amanda va bien, malgré tout";

                respuesta2x2 = "Vous ne semblez pas inquiet";

                dialogo2x2 = "Eh bien non, notre relation n'était pas bonne, nous étions en couple depuis un moment, elle m'a trompé, je l'ai trompée, c'était une catastrophe... J'espère qu'elle va bien malgré tout";
                final2x2 = "J'espère qu'Amanda va bien, malgré tout";

                respuesta2x3 = "Désolé d'entendre ça";

                dialogo2x3 = "Ne t'inquiète pas, je vais bien, sa famille ne doit pas passer un très bon moment, peut-être que ma relation avec eux n'est pas bonne non plus et je ne veux pas me rapprocher";
                final2x3 = "J'espère qu'Amanda va bien, malgré tout";

                //3
                dialogo3 = "De rien mon cher, sois très prudent, si jamais tu as besoin d'un homme pour te protéger, je suis à ta disposition";

                respuesta3x1 = "Vous êtes un gentleman";

                dialogo3x1 = "Avec des mignonnes comme vous, j'espère toujours vous revoir";
                final3x1 = "Fais attention ma belle";

                respuesta3x2 = "Merci ?";

                dialogo3x2 = "Hahahahaha je plaisante, je suis sûr que tu es une fille forte et que tu sais te défendre";
                final3x2 = "Fais attention ma belle";

                respuesta3x3 = "Je peux me défendre";

                dialogo3x3 = "Hahahahaha je plaisante, je suis sûr que tu es une fille forte et que tu sais te défendre";
                final3x3 = "Fais attention ma belle";
                break;

            // German texts.
            case 5:
                introduccion = "Wow, sieht so aus, als ob der Supermarkt jetzt nur noch Supermodels anstellt, was kann ich für dich tun, Hübscher?";

                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Wie ist das Verbrechen hier?";
                respuesta3 = "Danke für das Kompliment";

                //1
                dialogo1 = "Nun, wo du es sagst, meine Ex-Freundin ist vor kurzem verschwunden, ich mache mir keine großen Sorgen, ich bin nicht sehr gut mit ihr ausgekommen, aber aus Respekt sage ich nichts";
                respuesta1x1 = "Wer war Ihre Ex-Freundin?";

                dialogo1x1 = "Nun, ich glaube nicht, dass Sie sie kennen, ihr Name war Amanda, sie war weiß, sie hatte schwarze Haare und grüne Augen, ihre Familie muss nach ihr suchen, aber ich weiß nichts anderes";
                final1x1 = "Ich hoffe, Amanda geht es trotz allem gut";

                respuesta1x2 = "Warum hast du dich nicht mit ihr verstanden?";

                dialogo1x2 = "Probleme, Probleme, sie sagte, dass ich sie betrogen habe, aber sie war diejenige, die mich betrogen hat, nun ja, es gab Betrügereien auf beiden Seiten, aber sie hat angefangen...";
                final1x2 = "Ich hoffe, Amanda geht es trotz allem gut";

                respuesta1x3 = "Danke, dass du es mir gesagt hast";

                dialogo1x3 = "Gern geschehen, obwohl ich nicht wirklich weiß, was Sie mit dieser Information machen werden...";
                final1x3 = "Ich hoffe, dem Mädchen geht es gut";

                //2
                dialogo2 = "Nun, schrecklich, um kein schlimmeres Wort zu sagen... meine Ex-Freundin ist vor kurzem verschwunden";

                respuesta2x1 = "Wer war Ihre Ex-Freundin?";

                dialogo2x1 = "Nun, ich glaube nicht, dass Sie sie kennen, ihr Name war Amanda, sie war weiß, sie hatte schwarze Haare und grüne Augen, ihre Familie muss nach ihr suchen, aber ich weiß nichts anderes";
                final2x1 = "Ich hoffe, Amanda geht es trotz allem gut";

                respuesta2x2 = "Du scheinst nicht besorgt zu sein";

                dialogo2x2 = "Nun nein, unsere Beziehung war nicht gut, wir waren eine Weile ein Paar, sie hat mich betrogen, ich habe sie betrogen, es war eine Katastrophe... Ich hoffe, es geht ihr trotz allem gut";
                final2x2 = "Ich hoffe, Amanda geht es trotz allem gut";

                respuesta2x3 = "Tut mir leid, das zu hören";

                dialogo2x3 = "Keine Sorge, mir geht es gut, ihre Familie muss sich nicht sehr gut amüsieren, vielleicht ist meine Beziehung zu ihnen auch nicht gut und ich möchte nicht in ihre Nähe kommen";
                final2x3 = "Ich hoffe, Amanda geht es trotz allem gut";

                //3
                dialogo3 = "Gern geschehen, Schatz, sei sehr vorsichtig, wenn du jemals einen Mann brauchst, der dich beschützt, ich stehe dir zur Verfügung";

                respuesta3x1 = "Sie sind ein Gentleman";

                dialogo3x1 = "Mit Süßen wie dir hoffe ich immer, dich wiederzusehen";
                final3x1 = "Sei vorsichtig da draußen, hübscher";

                respuesta3x2 = "Danke?";

                dialogo3x2 = "Hahahahaha, ich mache nur Spaß, ich bin sicher, du bist ein starkes Mädchen und du weißt, wie man sich verteidigt.";
                final3x2 = "Sei vorsichtig da draußen, hübscher";

                respuesta3x3 = "Ich kann mich verteidigen";

                dialogo3x3 = "Hahahahaha, ich mache nur Spaß, ich bin sicher, du bist ein starkes Mädchen und du weißt, wie man sich verteidigt.";
                final3x3 = "Sei vorsichtig da draußen, hübscher";
                break;

            // Russian texts.
            case 6:
                introduccion = "Вау, похоже, супермаркет теперь нанимает только супермоделей, что я могу сделать для тебя, красотка?";

                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Как здесь криминал?";
                respuesta3 = "Спасибо за комплимент";

                //1
                dialogo1 = "Ну, раз уж вы упомянули, моя бывшая девушка недавно пропала, я не сильно переживаю, я с ней не очень ладил, но из уважения ничего не говорю";
                respuesta1x1 = "Кем была твоя бывшая девушка?";

                dialogo1x1 = "Ну, я не думаю, что вы ее знаете, ее звали Аманда, она была белой, у нее были черные волосы и зеленые глаза, ее семья, должно быть, ищет ее, но я больше ничего не знаю";
                final1x1 = "Надеюсь, с Амандой все в порядке, несмотря ни на что";

                respuesta1x2 = "Почему ты не поладил с ней?";

                dialogo1x2 = "Проблемы, проблемы, она сказала, что я ей изменял, но это она мне изменяла, ну читы были с обеих сторон, но она начала...";
                final1x2 = "Надеюсь, с Амандой все в порядке, несмотря ни на что";

                respuesta1x3 = "Спасибо, что сказали мне";

                dialogo1x3 = "Пожалуйста, хотя я действительно не знаю, что вы собираетесь делать с этой информацией...";
                final1x3 = "Надеюсь, с этой девушкой все в порядке";

                //2
                dialogo2 = "Ну, ужасно, если не сказать хуже... моя бывшая девушка недавно исчезла";

                respuesta2x1 = "Кем была твоя бывшая девушка?";

                dialogo2x1 = "Ну, я не думаю, что вы ее знаете, ее звали Аманда, она была белой, у нее были черные волосы и зеленые глаза, ее семья, должно быть, ищет ее, но я больше ничего не знаю";
                final2x1 = "Надеюсь, с Амандой все в порядке, несмотря ни на что";

                respuesta2x2 = "Вы не выглядите обеспокоенным";

                dialogo2x2 = "Нет, наши отношения не были хорошими, какое-то время мы были парой, она изменял мне, я изменял ей, это была катастрофа... Надеюсь, с ней все в порядке, несмотря ни на что";
                final2x2 = "Надеюсь, с Амандой все в порядке, несмотря ни на что";

                respuesta2x3 = "Жаль это слышать";

                dialogo2x3 = "Не волнуйтесь, я в порядке, ее семья, должно быть, не очень хорошо проводит время, возможно, у меня с ними тоже не все в порядке, и я не хочу сближаться";
                final2x3 = "Надеюсь, с Амандой все в порядке, несмотря ни на что";

                //3
                dialogo3 = "Добро пожаловать, драгоценный, будь очень осторожен, если тебе когда-нибудь понадобится мужчина, который защитит тебя, я в твоем распоряжении";

                respuesta3x1 = "Вы джентльмен";

                dialogo3x1 = "С такими милашками, как ты, я всегда надеюсь увидеть тебя снова";
                final3x1 = "Будь осторожен, красотка";

                respuesta3x2 = "Спасибо?";

                dialogo3x2 = "Хахахахаха, я шучу, я уверен, что ты сильная девушка и умеешь защищаться";
                final3x2 = "Будь осторожен, красотка";

                respuesta3x3 = "Я могу защитить себя";

                dialogo3x3 = "Хахахахаха, я шучу, я уверен, что ты сильная девушка и умеешь защищаться";
                final3x3 = "Будь осторожен, красотка";
                break;

            // Chinese texts. These lines are much shorter in characters, so their delays are
            // shorter. Example: dialogo3x1 here is 17 characters and gets 2 s, while the English
            // one is 53 characters and gets 4 s.
            case 7:
                introduccion = "哇，看来超市现在只招超模了，有什么可以为你做的漂亮吗？";

                respuesta1 = "你知道绑架吗？";
                respuesta2 = "这里的犯罪情况如何？";
                respuesta3 = "谢谢你的赞美";

                //1
                dialogo1 = "好吧，既然你这么说了，我的前女友最近失踪了，我不怎么担心，我和她相处得不是很好，但出于尊重我没有说什么";
                respuesta1x1 = "谁是你的前女友？";

                dialogo1x1 = "好吧，我想你不认识她，她叫阿曼达，她是白人，黑头发和绿眼睛，她的家人一定在找她，但我不知道别的";
                final1x1 = "我希望阿曼达没事，不管发生什么事";

                respuesta1x2 = "你为什么不和她相处？";

                dialogo1x2 = "问题，问题，她说我出轨了，但出轨的是她，好吧，双方都有出轨，但她开始...";
                final1x2 = "我希望阿曼达一切都好，不管发生什么事";

                respuesta1x3 = "谢谢你告诉我";

                dialogo1x3 = "不客气，虽然我真的不知道你要用这些信息做什么......";
                final1x3 = "我希望那个女孩没事";

                //2
                dialogo2 = "好吧，糟糕，更糟糕的是……我的前女友最近失踪了";

                respuesta2x1 = "谁是你的前女友？";

                dialogo2x1 = "好吧，我想你不认识她，她叫阿曼达，她是白人，黑头发和绿眼睛，她的家人一定在找她，但我不知道别的";
                final2x1 = "我希望阿曼达没事，不管发生什么事";

                respuesta2x2 = "你看起来并不担心";

                dialogo2x2 = "嗯，不，我们的关系不好，我们有一段时间是情侣，她背叛了我，我背叛了她，这是一场灾难……我希望她一切都好";
                final2x2 = "我希望阿曼达没事，不管发生什么事";

                respuesta2x3 = "很抱歉听到这个消息";

                dialogo2x3 = "别担心，我没事，她家一定过得不太好，可能我和他们的关系也不好，我不想靠近";
                final2x3 = "我希望阿曼达没事，不管发生什么事";

                //3
                dialogo3 = "不客气宝贝，小心点，如果你需要男人保护你，我随时为你服务";

                respuesta3x1 = "你是一位绅士";

                dialogo3x1 = "有你这样的小可爱，总希望能再见到你";
                final3x1 = "外面小心点";

                respuesta3x2 = "谢谢你？";

                dialogo3x2 = "哈哈哈哈开玩笑的，我敢肯定你是个坚强的女孩，你知道如何保护自己";
                final3x2 = "外面小心点";

                respuesta3x3 = "我可以保护自己";

                dialogo3x3 = "哈哈哈哈开玩笑的，我敢肯定你是个坚强的女孩，你知道如何保护自己";
                final3x3 = "外面小心点";
                break;

            // Japanese texts.
            case 8:
                introduccion = "うわー、今スーパーマーケットはスーパーモデルしか雇っていないようですね。かわいいあなたのために何ができますか?";

                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "犯罪はどうですか?";
                respuesta3 = "褒めてくれてありがとう";

                //1
                dialogo1 = "そういえば、私の元カノは最近姿を消しました。あまり心配していません。彼女とはあまりうまくいっていませんでしたが、敬意を表して何も言いません";
                respuesta1x1 = "あなたの元カノは誰?";

                dialogo1x1 = "ええと、あなたは彼女を知らないと思います。彼女の名前はアマンダでした。彼女は白人で、黒い髪と緑の目をしていました。彼女の家族は彼女を探しているに違いありませんが、私は他に何も知りません";
                final1x1 = "アマンダが無事であることを願っています。すべてにかかわらず";

                respuesta1x2 = "なぜ彼女と仲良くしなかったのですか?";

                dialogo1x2 = "問題、問題、彼女は私が彼女をだましたと言いましたが、私をだましたのは彼女でした。うーん、両方の側でだましがありましたが、彼女は始めました...";
                final1x2 = "アマンダが無事であることを願っています。すべてにかかわらず";

                respuesta1x3 = "教えてくれてありがとう";

                dialogo1x3 = "どういたしまして。ただし、この情報をどうするつもりなのかはわかりませんが...";
                final1x3 = "その女の子が無事であることを願っています";

                //2
                dialogo2 = "まあ、最悪です。悪い言葉を言うまでもありません...私の元ガールフレンドは最近姿を消しました";

                respuesta2x1 = "あなたの元カノは誰?";

                dialogo2x1 = "ええと、あなたは彼女を知らないと思います。彼女の名前はアマンダでした。彼女は白人で、黒い髪と緑の目をしていました。彼女の家族は彼女を探しているに違いありませんが、私は他に何も知りません";
                final2x1 = "アマンダが無事であることを願っています。何があっても";

                respuesta2x2 = "心配していないようです";

                dialogo2x2 = "いいえ、私たちの関係は良くありませんでした。私たちはしばらくカップルでした。彼女は私をだまし、私は彼女をだましました。それは惨事でした...とにかく彼女が大丈夫であることを願っています";
                final2x2 = "アマンダが無事であることを願っています。";

                respuesta2x3 = "それは申し訳ありません";

                dialogo2x3 = "心配しないでください。私は元気です。彼女の家族はあまり楽しい時間を過ごしていないはずです。おそらく私と家族の関係も良くないので、近づきたくありません。";
                final2x3 = "アマンダが無事であることを願っています。すべてにかかわらず";

                //3
                dialogo3 = "どういたしまして、大切な人です。十分に気をつけてください。あなたを守るために男性が必要になった場合は、私が自由に使用できます";

                respuesta3x1 = "あなたは紳士です";

                dialogo3x1 = "あなたのようなかわいい人たちと、また会えることをいつも願っています";
                final3x1 = "かなり注意してください";

                respuesta3x2 = "ありがとうございます?";

                dialogo3x2 = "ははははをのをきしゅしゅき」」】」もっくさん";
                final3x2 = "かなり注意してください";

                respuesta3x3 = "私は身を守ることができます";

                dialogo3x3 = "ははははははをのをきしゅしゅき」」】」もっくさん";
                final3x3 = "かなり注意してください";
                break;

            // Korean texts.
            case 9:
                introduccion = "와, 슈퍼마켓에서 슈퍼모델만 고용하는 것 같군요. 무엇을 도와드릴까요?";

                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "여기 범죄는 어떤가요?";
                respuesta3 = "칭찬 감사합니다";

                //1
                dialogo1 = "음, 말씀하시니 제 전여친이 최근에 사라졌습니다. 별로 걱정하지 않습니다. 저는 그녀와 사이가 좋지 않았지만 존경심에서 아무 말도 하지 않았습니다.";
                respuesta1x1 = "당신의 전 여자친구는 누구였습니까?";

                dialogo1x1 = "글쎄요, 당신이 그녀를 아는 것 같지 않습니다. 그녀의 이름은 Amanda였고, 그녀는 백인이었고, 그녀는 검은 머리와 녹색 눈을 가졌습니다. 그녀의 가족이 그녀를 찾고 있는 것이 틀림없지만, 저는 다른 것을 모릅니다.";
                final1x1 = "모든 일에도 불구하고 Amanda가 괜찮기를 바랍니다.";

                respuesta1x2 = "왜 그녀와 사이가 좋지 않았습니까?";

                dialogo1x2 = "문제, 문제, 그녀는 내가 그녀를 속였다고 말했지만 그녀는 나를 속인 사람이었습니다. 음, 양쪽 모두에 속임수가 있었지만 그녀는 시작했습니다...";
                final1x2 = "모든 일에도 불구하고 Amanda가 괜찮기를 바랍니다.";

                respuesta1x3 = "알려주셔서 감사합니다";

                dialogo1x3 = "천만에요. 이 정보로 무엇을 하실지는 잘 모르겠지만...";
                final1x3 = "저 여자가 무사했으면 좋겠다";

                //2
                dialogo2 = "글쎄, 최악이야. 나쁜 말은 하지마... 내 전 여자친구가 최근에 사라졌어";

                respuesta2x1 = "당신의 전 여자친구는 누구였습니까?";

                dialogo2x1 = "글쎄요, 당신이 그녀를 아는 것 같지 않습니다. 그녀의 이름은 Amanda였고, 그녀는 백인이었고, 그녀는 검은 머리와 녹색 눈을 가졌습니다. 그녀의 가족이 그녀를 찾고 있는 것이 틀림없지만, 저는 다른 것을 모릅니다.";
                final2x1 = "모든 일에도 불구하고 Amanda가 괜찮기를 바랍니다.";

                respuesta2x2 = "걱정하지 않는 것 같습니다.";

                dialogo2x2 = "글쎄, 우리 관계는 좋지 않았어. 우리는 한동안 커플이었고, 그녀는 나에게 바람을 피웠고, 나는 그녀에게 바람을 피웠고, 그것은 재앙이었다... 나는 그녀가 모든 것에도 불구하고 괜찮기를 바란다";
                final2x2 = "모든 일에도 불구하고 Amanda가 괜찮기를 바랍니다.";

                respuesta2x3 = "죄송합니다.";

                dialogo2x3 = "걱정하지 마세요. 저는 괜찮아요. 그녀의 가족은 그다지 좋은 시간을 보내고 있지 않은 것 같습니다. 어쩌면 그들과의 관계도 좋지 않을 수도 있고 가까워지고 싶지도 않습니다.";
                final2x3 = "모든 일에도 불구하고 Amanda가 괜찮기를 바랍니다.";

                //3
                dialogo3 = "천만에요, 아주 조심하세요, 만약 당신을 보호해줄 남자가 필요하다면, 제가 당신 마음대로 할 수 있습니다";

                respuesta3x1 = "당신은 신사입니다";

                dialogo3x1 = "당신과 같은 귀염둥이들과 함께, 나는 항상 당신을 다시 볼 수 있기를 바랍니다.";
                final3x1 = "예쁜거 조심하세요";

                respuesta3x2 = "고마워요?";

                dialogo3x2 = "하하하하하 농담입니다. 당신은 강하고 자신을 방어하는 방법을 알고 있다고 확신합니다.";
                final3x2 = "예쁜거 조심하세요";

                respuesta3x3 = "나 자신을 방어할 수 있습니다";

                dialogo3x3 = "하하하하하 농담입니다. 당신은 강하고 자신을 방어하는 방법을 알고 있다고 확신합니다.";
                final3x3 = "예쁜거 조심하세요";
                break;
        }
    }

    /// <summary>
    /// Maps a line's length in UTF-16 characters to a waiting time in four bands, and the bands
    /// cover every length from 0 upward. It is used both for enabling the buttons and for timing
    /// Liberar. A null texto throws on Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            // Fewer than 30 characters, empty strings included: 2 s.
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            // 30 to 49 characters: 3 s. For example, a 45-character line waits 3 s.
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // 50 to 89 characters: 4 s. For example, the 53-character English dialogo3x1 lands
            // here.
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            // 90 characters or more: 5 s. Longer lines do not raise the delay any further.
            cooldownTime = 5f;
        }
    }
}
