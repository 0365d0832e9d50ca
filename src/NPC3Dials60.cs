/*
 * Runs one branching conversation with a non-player character. A click on the character can turn
 * it and its head toward the player, frees the cursor and shows an opening line with three answer
 * buttons. Each answer shows a reply and three follow-up answers. Each follow-up shows a closing
 * reply, clears the buttons and, after a delay based on text length, hands control back and undoes
 * the turning where it is enabled. GenerateText fills all text per language into string fields,
 * and the shared cooldownTime from SetCooldownTime times both button activation and release. Once
 * any ending has been reached, later clicks only repeat a stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Sits on the character object itself: Start reads the Animator and LookAtIK components from this
/// same GameObject, and the turning code finds the chest bone and the Frente child under it by
/// path.
/// </summary>
public class NPC3Dials60 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where its LangIndex chooses which language block fills the
    /// dialogue strings.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object shared with the conversation. The conversation sets its Interactuando flag,
    /// uses its ray for crosshair state, turns its body and camera toward the chest bone, and aims
    /// the head at its cabezaTalvator. In Liberar it switches its move and mouse flags back on.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read. It is the trigger that either starts a conversation or repeats the
    /// closing line, depending on interaccionFinalizada.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every spoken line goes through NewDialog together with HEXColor, including the repeated
    /// closing line.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer button panel. Each opening or middle node loads three callbacks and their labels into
    /// it. Each ending clears it with Limpiar. ActivarBotones is called on it by name after the
    /// cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Head IK, cached in Start. GirarCabeza sets its target and ramps its weight up, and
    /// LiberarCabeza ramps the weight back down.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start. It is used to record the clip playing at the start, to play Idle1 and later
    /// the recorded clip, and to drive the Talk integer parameter.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate for Interaction. It is false from StartInteraction until two seconds after Liberar, so
    /// clicks during a conversation and its wind-down do nothing and the crosshair shows no
    /// interaction.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every ending node. Once true, a click no longer runs the tree but only shows
    /// finalDialogo again. Nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on body turning, Idle1, talk gestures, and restoring rotation and clip in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the IK head turn toward the player at the start and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to NewDialog.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds to wait, written by SetCooldownTime and read by the Invoke calls that follow. Each
    /// node calls SetCooldownTime before scheduling; otherwise the previous node's value would be
    /// used.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Opening line shown when a conversation starts. It and all the strings below are null until
    /// GenerateText fills them for the current language.
    /// </summary>
    string introduccion;
    /// <summary>
    /// Labels of the three first-level answer buttons; respuestaN leads to DialogoN, which shows
    /// dialogoN.
    /// </summary>
    string respuesta1;
    string respuesta2;
    string respuesta3;
    /// <summary>
    /// Naming scheme for the tree: dialogoN is the reply to answer N, respuestaNxM labels the M-th
    /// follow-up under it, dialogoNxM is the reply to that follow-up, and finalNxM is the closing
    /// line that later clicks repeat.
    /// </summary>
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
    /// <summary>
    /// Second branch, with the same layout as the first; its follow-ups lead to Dialogo2x1 through
    /// Dialogo2x3.
    /// </summary>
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
    /// <summary>
    /// Third branch, with the same layout; its follow-ups lead to Dialogo3x1 through Dialogo3x3.
    /// </summary>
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

    /// <summary>
    /// Caches both components from this object. Coroutines and nodes that use lookik or anim depend
    /// on Start having run first.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Updates the crosshair and reacts to a click, with three outcomes. While interaction is
    /// blocked, the crosshair shows no interaction. Before any ending has been reached, a click
    /// runs the full conversation. After an ending, a click only redisplays finalDialogo, with no
    /// turning, buttons or cursor change.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if(!interaccionFinalizada)
            {
                // Called on every pass while interaction is allowed, whether or not there is a
                // click, so the crosshair state does not depend on input.
                master.ray.CrosshairRojo();

                // A conversation only starts when clickOnce is true during this same call; without
                // a click, only the crosshair changes.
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
                    // Repeats the stored closing line. puedeInteractuar stays true on this branch,
                    // so each further click shows the line again.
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
    /// Sets up a conversation and shows the opening node. Order matters here. The original rotation
    /// and clip are saved before GirarCuerpo and Idle1 change them. puedeInteractuar is cleared
    /// before the tree starts, so later passes through Interaction fall into the no-interaction
    /// branch until release.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Shows and unlocks the cursor so the answer buttons can be clicked; Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path into the rig's chest bone. Find returns null if the hierarchy differs, and that
        // null is then what the two master calls receive.
        Transform pecho = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // The player's body and camera are both turned toward the chest bone with the same 2f
        // argument.
        master.GirarCuerpo(pecho, 2f);
        master.GirarCamara(pecho, 2f);

        // Saved before any turning starts, so RegresarRotacion can bring the character back to how
        // it stood.
        originalRotation = this.gameObject.transform.rotation;

        // Takes the first clip on layer 0. This assumes a clip is playing on that layer, because
        // indexing an empty array throws before the conversation starts.
        AnimatorClipInfo[] myAnimatorClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = myAnimatorClip[0].clip.name;

        if(animarCuerpo)
        {
            // Turns the character toward the player. The coroutine works from positions read once
            // when it starts, not from the player's live position.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Idle1 replaces the current clip while talking; originalAnimation is used to return
            // to the earlier clip in Liberar.
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            // The head target is the player's cabezaTalvator. At a rate of 2, the IK weight rises
            // over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared so that Interaction shows no interaction until PuedeInteractuar runs, two
        // seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();
        
    }

    /// <summary>
    /// Root node of the tree. It regenerates all text first, so each new conversation uses the
    /// current LangIndex. It then shows the opening line and wires the three first-level answers to
    /// Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Callbacks and labels are passed in matching order: the first label triggers Dialogo1,
        // the second Dialogo2 and the third Dialogo3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // The buttons stay disabled for cooldownTime seconds, and then ActivarBotones is invoked
        // by name on the decisiones component. For a 150-character opening line that is 5 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            // Starts one random talk gesture for this spoken line; it resets by itself after 1.5
            // seconds.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch. It follows the same steps as Introduccion without
    /// regenerating text, loading follow-ups that lead to Dialogo1x1, Dialogo1x2 and Dialogo1x3.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // The new callbacks and labels take the place of the three first-level answers on the
        // panel.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        // The follow-ups become clickable only after this reply's own cooldown, recomputed from
        // dialogo1 just above.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending node. It shows the reply, removes the answer buttons, and schedules Liberar after the
    /// reply's cooldown, so the player gets control back once the line has had time to be read. It
    /// also stores this ending's closing line and marks the conversation finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Clears the panel so that none of the previous follow-ups can be chosen again.
        decisiones.Limpiar();
        // Invoke runs Liberar by name on this component once, after cooldownTime seconds; a
        // 70-character reply gives a 4-second wait.
        Invoke("Liberar", cooldownTime);
        // Buttons are disabled as well, so nothing on the panel responds while waiting for
        // Liberar.
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        // From here on, Interaction sends clicks to the repeat branch with this ending's line.
        // That branch is only reachable after Liberar has reopened interaction.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node with the same sequence as Dialogo1x1, storing final1x2 as the line later clicks
    /// repeat.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node with the same release sequence as the other endings but no talk gesture. When
    /// animarCuerpo is set, the body stays on Idle1 until Liberar replays the original clip.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        // Stores final1x3 and marks the conversation finished, exactly as the other endings do.
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of the second branch. It shows dialogo2 and loads follow-ups that lead to
    /// Dialogo2x1, Dialogo2x2 and Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        // As in the other middle nodes, the follow-ups unlock only after this reply's cooldown.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending node of the second branch. It shows dialogo2x1, clears the panel, schedules Liberar
    /// and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node of the second branch. It shows dialogo2x2, clears the panel, schedules Liberar
    /// and stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node of the second branch. It shows dialogo2x3, clears the panel, schedules Liberar
    /// and stores final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of the third branch. It shows dialogo3 and loads follow-ups that lead to
    /// Dialogo3x1, Dialogo3x2 and Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

        /// <summary>
        /// Ending node of the third branch. It shows dialogo3x1, clears the panel, schedules
        /// Liberar and stores final3x1.
        /// </summary>
        public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node of the third branch. It shows dialogo3x2, clears the panel, schedules Liberar
    /// and stores final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node of the third branch. It shows dialogo3x3, clears the panel, schedules Liberar
    /// and stores final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the conversation and hands control back. It re-enables player movement and camera,
    /// hides and locks the cursor, undoes the body and head changes where they are enabled, and
    /// re-enables interaction two seconds later.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera flags are set to true here without checking their current values.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo)
        {
            // The rotation is lerped back over about two seconds, while the original clip starts
            // at once by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza)
        {
            // Fades the head IK out. The IK target stays set, but with the weight near zero it no
            // longer pulls the head.
            StartCoroutine(LiberarCabeza());
        }

        // During these two seconds Interaction shows no interaction. Because interaccionFinalizada
        // is already true by then, the next click only repeats finalDialogo.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Invoked by name from Liberar; it reopens the gate checked by Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Starts a random talk gesture and schedules its reset after 1.5 seconds. With int arguments,
    /// Random.Range excludes the upper bound, so rand is 1 to 6 and one case always matches. Every
    /// case does the same thing: it sets Talk to rand, for example Talk = 4 when 4 is drawn.
    /// </summary>
    public void HablarAnimacion()
    {
        int rand = Random.Range(1, 7);

        switch (rand)
        {
            case 1:
                // The Animator's Talk integer carries the gesture number; its transitions decide
                // which motion plays for each value.
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0. It is invoked by name 1.5 seconds after each gesture starts.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK weight down by twice the frame time each frame, so a weight near 1 takes
    /// about half a second. The loop stops as soon as the weight is at or below 0.0001.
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
    /// Turns the character by moving a look-at point from the Frente child's position toward the
    /// given transform. Both points are read once into Vector3 values, which are copies, so later
    /// movement of Frente or the player does not change the path. The end point uses the
    /// character's own height, so the last look-at point is level with the character's position.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        // Frente must exist as a direct child, or Find returns null and reading its position
        // throws.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The loop variable i grows by deltaTime times tiempo. With tiempo 2 at 60 frames per
        // second, each step adds about 0.033 and the loop ends after roughly 30 frames, about half
        // a second. The last LookAt uses the last i below 0.9999, not exactly 1.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAt IK at the given transform and raises its weight from 0 in steps of
    /// deltaTime times tiempo, about half a second at tiempo 2. The weight ends at the last value
    /// below 0.9999 rather than exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        // The target is set before the weight ramp, so the first nonzero weight already aims at
        // the player.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Rotates back toward rot by lerping from the current rotation each frame with a growing t.
    /// Because the start point is the current rotation, each frame removes a fraction i of the
    /// remaining angle; at i = 0.5, half of what is left goes in one frame. The loop variable grows
    /// by half the frame time, so the loop runs about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for the language chosen by lang.LangIndex, with each case holding
    /// one language. For an index outside 0 to 9, no case matches and the fields keep their
    /// previous values, which are null before any matching call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Spanish text. Cases 1 to 9 hold English, Portuguese, Italian, French, German,
            // Russian, Chinese, Japanese and Korean versions, assigned in the same field order.
            case 0:
                introduccion = "La prima de mi novia desaparecio hace 2 meses y en la policia todavia no saben nada, ¿Que hacemos manteniendo a esos inutiles con nuestros impuestos?";
                respuesta1 = "¿Como desaparecio?";
                respuesta2 = "La policia es inutil";
                respuesta3 = "Debemos confiar en la policia";
                dialogo1 = "Habia conseguido un empleo de limpieza en un club nocturno a varios minutos de aqui, una noche se fue a trabajar, pasaron las horas, y no volvio a aparecer";
                respuesta1x1 = "¿Que dijeron los de su trabajo?";
                dialogo1x1 = "El unico trabajador ademas de ella que estaba ahi dijo que no vio nada raro, ella termino su jornada, recogio sus cosas y se fue a casa, pero nunca llego...";
                final1x1 = "Espero que este bien Maria...";
                respuesta1x2 = "¿Como era ella?";
                dialogo1x2 = "Se llamaba Maria, era un chica morena bonita, no es que le gustara mucho trabajar en un club nocturno pero necesitaba el dinero para ayudar a la familia";
                final1x2 = "Maria era una chica muy buena";
                respuesta1x3 = "Es terrible";
                dialogo1x3 = "Sin duda, y la policia no ha ido a su trabajo a interrogar, no ha detenido sospechosos, es demasiado raro, sospecho que hay corrupcion en la policia...";
                final1x3 = "Quien sabe lo que tramaran esos policias...";
                dialogo2 = "Pues claro, desde que pusieron la denuncia, no han ido a su trabajo a interrogar, no han detenido a nadie, nada, no se que metodos de investigacion utilizan";
                respuesta2x1 = "¿Donde trabajaba?";
                // This second-branch reply repeats the content of dialogo1, so two different paths
                // give the same account.
                dialogo2x1 = "Habia conseguido un empleo de limpieza en un club nocturno a varios minutos de aqui, una noche se fue a trabajar, pasaron las horas, y no volvio a aparecer";
                final2x1 = "Espero que este bien Maria...";
                respuesta2x2 = "¿Deberian detener a alguien?";
                dialogo2x2 = "Pues, habia un trabajador mas en el club nocturno, no lo estoy acusando de nada, pero me parece sospechoso que no vio nada raro esa noche, deberia ser interrogado";
                final2x2 = "Ojala tuvieramos un mejor sistema policial";
                respuesta2x3 = "¿Por que crees que estan tan tranquilos?";
                dialogo2x3 = "Ni idea, corrupcion tal vez, o quiza simplemente son perezosos, de lo que si estoy seguro es que son una basura";
                final2x3 = "Ojala tuvieramos un mejor sistema policial";
                dialogo3 = "¿Enserio? ¿Eres una lamebotas de los policias entonces? ¿Por que han habido tantas desapariciones y la policia no ha encontrado a ninguna de ellas?";
                respuesta3x1 = "Quiza los secuestradores son buenos";
                dialogo3x1 = "Pero la policia tambien tiene millones de reales en presupuesto, tienen un monton de equipo moderno, por lo menos algo deberian de ser capaces de investigar, pero no lo hacen";
                final3x1 = "La policia es una basura";
                respuesta3x2 = "Tranquilo, no quise ofenderte";
                dialogo3x2 = "Como tu quieras, pero no andes por ahi defendiendo a la policia frente a personas victimas de negligencia policial";
                final3x2 = "La policia es una basura";
                respuesta3x3 = "Tienes un buen punto";
                // In this block, dialogo3x2 and dialogo3x3 hold the same text, so those two
                // answers differ only in their labels and closing lines.
                dialogo3x3 = "Como tu quieras, pero no andes por ahi defendiendo a la policia frente a personas victimas de negligencia policial";
                final3x3 = "La policia es una basura";
                break;
            // English block; the fields and branch structure match case 0.
            case 1:
                introduccion = "My girlfriend's cousin disappeared 2 months ago and the police still don't know anything, what are we doing supporting those useless with our taxes?";
                respuesta1 = "How did it disappear?";
                respuesta2 = "The police are useless";
                respuesta3 = "We must trust the police";
                dialogo1 = "She had gotten a job cleaning at a nightclub several minutes from here, one night she went to work, hours passed, and she didn't show up again";
                respuesta1x1 = "What did the people at work say about her?";
                dialogo1x1 = "The only worker besides her who was there said that she didn't see anything strange, she finished her day, picked up her things and went home, but never came...";
                final1x1 = "I hope Maria is okay...";
                respuesta1x2 = "What was she like?";
                dialogo1x2 = "her name was Maria, she was a pretty brunette girl, it's not that she liked working in a nightclub very much but she needed the money to help the family";
                final1x2 = "Maria was a very good girl";
                respuesta1x3 = "It's terrible";
                dialogo1x3 = "Without a doubt, and the police have not gone to her work to question them, they have not detained suspects, it is too strange, I suspect that there is corruption in the police...";
                final1x3 = "Who knows what those cops are up to...";
                dialogo2 = "Of course, since they filed the complaint, they haven't gone to work to question them, they haven't arrested anyone, nothing, I don't know what investigation methods they use";
                respuesta2x1 = "Where did she work?";
                dialogo2x1 = "She had gotten a job cleaning at a nightclub several minutes from here, she went to work one night, hours passed, and she didn't show up again";
                final2x1 = "I hope Maria is okay...";
                respuesta2x2 = "Should they arrest someone?";
                dialogo2x2 = "Well, there was one more worker at the nightclub, I'm not accusing him of anything, but it seems suspicious to me that he didn't see anything strange that night, he should be questioned";
                final2x2 = "I wish we had a better police system";
                respuesta2x3 = "Why do you think they are so calm?";
                dialogo2x3 = "I have no idea, corruption maybe, or maybe they are just lazy, what I am sure of is that they are rubbish";
                final2x3 = "I wish we had a better police system";
                dialogo3 = "Really? Are you a bootlicker to the police then? Why have there been so many disappearances and the police haven't found any of them?";
                respuesta3x1 = "Maybe hijackers are good";
                dialogo3x1 = "But the police also have millions of reais in budget, they have a lot of modern equipment, at least something they should be able to investigate, but they don't";
                final3x1 = "The police are rubbish";
                respuesta3x2 = "Calm down, I didn't mean to offend you";
                dialogo3x2 = "As you want, but don't go around defending the police against people who are victims of police negligence";
                final3x2 = "The police are rubbish";
                respuesta3x3 = "You have a good point";
                dialogo3x3 = "As you want, but don't go around defending the police against people who are victims of police negligence";
                final3x3 = "The police are rubbish";
                break;
            case 2:
                introduccion = "O primo da minha namorada desapareceu há 2 meses e a polícia ainda não sabe de nada, o que estamos fazendo sustentando esses inúteis com nossos impostos?";
                respuesta1 = "Como desapareceu?";
                respuesta2 = "A polícia é inútil";
                respuesta3 = "Devemos confiar na polícia";
                dialogo1 = "Ela tinha arrumado um emprego de faxineira em uma boate a alguns minutos daqui, uma noite ela foi trabalhar, passaram horas e ela não apareceu mais";
                respuesta1x1 = "O que as pessoas do seu trabalho disseram?";
                dialogo1x1 = "A única funcionária que estava lá além dela disse que não viu nada de estranho, terminou o dia, pegou suas coisas e foi para casa, mas não apareceu...";
                final1x1 = "Espero que Maria esteja bem...";
                respuesta1x2 = "Como ela era?";
                dialogo1x2 = "O nome dela era Maria, ela era uma menina morena bonita, não é que ela gostasse muito de trabalhar em boate mas ela precisava do dinheiro para ajudar a família";
                final1x2 = "Maria era uma menina muito boa";
                respuesta1x3 = "É terrível";
                dialogo1x3 = "Sem dúvida, e a polícia não foi ao seu trabalho interrogá-los, não deteve suspeitos, é muito estranho, desconfio que há corrupção na polícia...";
                final1x3 = "Quem sabe o que esses policiais estão fazendo...";
                dialogo2 = "Claro, desde que apresentaram a denúncia, não foram ao trabalho interrogá-los, não prenderam ninguém, nada, não sei que métodos de investigação utilizam";
                respuesta2x1 = "Onde você trabalhou?";
                dialogo2x1 = "Ela tinha arrumado um emprego de faxineira em uma boate a alguns minutos daqui, uma noite ela foi trabalhar, passaram horas e ela não apareceu mais";
                final2x1 = "Espero que Maria esteja bem...";
                respuesta2x2 = "Devem prender alguém?";
                dialogo2x2 = "Bem, tinha mais um trabalhador na boate, não estou acusando ele de nada, mas me parece suspeito que ele não viu nada de estranho naquela noite, ele deveria ser interrogado";
                final2x2 = "Gostaria que tivéssemos um sistema policial melhor";
                respuesta2x3 = "Por que você acha que eles são tão quietos?";
                dialogo2x3 = "Não faço ideia, talvez corrupção, ou talvez sejam apenas preguiçosos, o que tenho certeza é que são lixo";
                final2x3 = "Gostaria que tivéssemos um sistema policial melhor";
                dialogo3 = "Sério? Então você é um lambe-botas da polícia? Por que há tantos desaparecimentos e a polícia não encontrou nenhum deles?";
                respuesta3x1 = "Talvez os sequestradores sejam bons";
                dialogo3x1 = "Mas a polícia também tem milhões de reais no orçamento, tem muito equipamento moderno, pelo menos uma coisa que deveria poder investigar, mas não faz";
                final3x1 = "A polícia é um lixo";
                respuesta3x2 = "Calma, não quis te ofender";
                dialogo3x2 = "Como quiser, mas não saia por aí defendendo a polícia contra pessoas vítimas de negligência policial";
                final3x2 = "A polícia é um lixo";
                respuesta3x3 = "Você tem um bom ponto";
                dialogo3x3 = "Como quiser, mas não saia por aí defendendo a polícia contra pessoas vítimas de negligência policial";
                final3x3 = "A polícia é um lixo";
                break;
            case 3:
                introduccion = "Il cugino della mia ragazza è scomparso 2 mesi fa e la polizia ancora non sa niente, cosa facciamo a sostenere gli inutili con le nostre tasse?";
                respuesta1 = "Come è sparito?";
                respuesta2 = "La polizia è inutile";
                respuesta3 = "Dobbiamo fidarci della polizia";
                dialogo1 = "Aveva trovato lavoro come donna delle pulizie in una discoteca a pochi minuti da qui, una sera andò a lavorare, passarono le ore e non si fece più vedere";
                respuesta1x1 = "Cosa hanno detto di lei le persone al lavoro?";
                dialogo1x1 = "L'unica operaia oltre a lei che c'era ha detto che non ha visto niente di strano, ha finito la sua giornata, ha preso le sue cose ed è tornata a casa, ma non è mai venuta...";
                final1x1 = "Spero che Maria stia bene...";
                respuesta1x2 = "Com'era?";
                dialogo1x2 = "si chiamava Maria, era una bella ragazza mora, non è che le piacesse molto lavorare in una discoteca ma aveva bisogno di soldi per aiutare la famiglia";
                final1x2 = "Maria era una bravissima ragazza";
                respuesta1x3 = "È terribile";
                dialogo1x3 = "Senza dubbio, e la polizia non è andata al suo lavoro per interrogarli, non hanno arrestato sospetti, è troppo strano, sospetto che ci sia corruzione nella polizia...";
                final1x3 = "Chissà cosa stanno combinando quei poliziotti...";
                dialogo2 = "Certo, da quando hanno sporto denuncia, non si sono messi al lavoro per interrogarli, non hanno arrestato nessuno, niente, non so che metodi investigativi usino";
                respuesta2x1 = "Dove ha lavorato?";
                dialogo2x1 = "Aveva trovato lavoro come donna delle pulizie in una discoteca a pochi minuti da qui, andò a lavorare una notte, passarono ore e non si fece più vedere";
                final2x1 = "Spero che Maria stia bene...";
                respuesta2x2 = "Devono arrestare qualcuno?";
                dialogo2x2 = "Beh, c'era un altro lavoratore in discoteca, non lo accuso di niente, ma mi sembra sospetto che quella notte non abbia visto niente di strano, dovrebbe essere interrogato";
                final2x2 = "Vorrei che avessimo un sistema di polizia migliore";
                respuesta2x3 = "Perché pensi che siano così calmi?";
                dialogo2x3 = "Non ne ho idea, corruzione forse, o forse sono solo pigri, quello di cui sono sicuro è che sono spazzatura";
                final2x3 = "Vorrei che avessimo un sistema di polizia migliore";
                dialogo3 = "Davvero? Allora sei un leccapiedi della polizia? Perché ci sono state così tante sparizioni e la polizia non ne ha trovata nessuna?";
                respuesta3x1 = "Forse i dirottatori sono buoni";
                dialogo3x1 = "Ma la polizia ha anche un budget di milioni di reais, ha molte attrezzature moderne, almeno qualcosa su cui dovrebbe poter indagare, ma non lo fa";
                final3x1 = "La polizia è spazzatura";
                respuesta3x2 = "Calmati, non volevo offenderti";
                dialogo3x2 = "Come vuoi, ma non andare in giro a difendere la polizia da persone vittime di negligenza poliziesca";
                final3x2 = "La polizia è spazzatura";
                respuesta3x3 = "Hai ragione";
                dialogo3x3 = "Come vuoi, ma non andare in giro a difendere la polizia da persone vittime di negligenza poliziesca";
                final3x3 = "La polizia è spazzatura";
                break;
            case 4:
                introduccion = "Le cousin de ma copine a disparu il y a 2 mois et la police ne sait toujours rien, on fait quoi pour soutenir les inutiles avec nos impôts ?";
                respuesta1 = "Comment a-t-il disparu ?";
                respuesta2 = "La police est inutile";
                respuesta3 = "Nous devons faire confiance à la police";
                dialogo1 = "Elle avait obtenu un travail de nettoyage dans une boîte de nuit à quelques minutes d'ici, un soir elle est allée travailler, des heures ont passé, et elle n'est plus revenue";
                respuesta1x1 = "Qu'est-ce que les gens au travail disaient d'elle\u00A0?";
                dialogo1x1 = "La seule ouvrière à part elle qui était là a dit qu'elle n'avait rien vu d'étrange, elle a terminé sa journée, a ramassé ses affaires et est rentrée chez elle, mais n'est jamais venue...";
                final1x1 = "J'espère que Maria va bien...";
                respuesta1x2 = "Comment était-elle\u00A0?";
                dialogo1x2 = "elle s'appelait Maria, c'était une jolie fille brune, ce n'est pas qu'elle aimait beaucoup travailler dans une boîte de nuit mais elle avait besoin d'argent pour aider la famille";
                final1x2 = "Maria était une très bonne fille";
                respuesta1x3 = "C'est horrible";
                dialogo1x3 = "Sans aucun doute, et la police n'est pas allée à son travail pour les interroger, ils n'ont pas détenu de suspects, c'est trop étrange, je soupçonne qu'il y a de la corruption dans la police...";
                final1x3 = "Qui sait ce que préparent ces flics...";
                dialogo2 = "Bien sûr, depuis qu'ils ont porté plainte, ils ne sont pas allés au travail pour les interroger, ils n'ont arrêté personne, rien, je ne sais pas quelles méthodes d'enquête ils utilisent";
                respuesta2x1 = "Où a-t-elle travaillé\u00A0?";
                dialogo2x1 = "Elle avait obtenu un travail de nettoyage dans une boîte de nuit à quelques minutes d'ici, elle est allée travailler une nuit, des heures ont passé et elle n'est plus revenue";
                final2x1 = "J'espère que Maria va bien...";
                respuesta2x2 = "Doivent-ils arrêter quelqu'un\u00A0?";
                dialogo2x2 = "Eh bien, il y avait un travailleur de plus à la boîte de nuit, je ne l'accuse de rien, mais il me semble suspect qu'il n'ait rien vu d'étrange cette nuit-là, il devrait être interrogé";
                final2x2 = "J'aimerais avoir un meilleur système de police";
                respuesta2x3 = "Pourquoi pensez-vous qu'ils sont si calmes\u00A0?";
                dialogo2x3 = "Je n'en ai aucune idée, la corruption peut-être, ou peut-être qu'ils sont juste paresseux, ce dont je suis sûr, c'est qu'ils sont nuls";
                final2x3 = "J'aimerais avoir un meilleur système de police";
                dialogo3 = "Vraiment ? Es-tu un lèche-botte de la police alors ? Pourquoi y a-t-il eu tant de disparitions et la police n'en a trouvé aucune ?";
                respuesta3x1 = "Peut-être que les pirates de l'air sont bons";
                dialogo3x1 = "Mais la police a aussi des millions de reais de budget, elle a beaucoup d'équipements modernes, au moins quelque chose sur laquelle elle devrait pouvoir enquêter, mais elle ne le fait pas";
                final3x1 = "La police c'est de la merde";
                respuesta3x2 = "Calmez-vous, je ne voulais pas vous offenser";
                dialogo3x2 = "Comme tu veux, mais ne te promène pas en défendant la police contre des personnes victimes de négligences policières";
                final3x2 = "La police c'est de la merde";
                respuesta3x3 = "Vous avez un bon point";
                dialogo3x3 = "Comme tu veux, mais ne te promène pas en défendant la police contre des personnes victimes de négligences policières";
                final3x3 = "La police c'est de la merde";
                break;
            case 5:
                introduccion = "Der Cousin meiner Freundin ist vor 2 Monaten verschwunden und die Polizei weiß immer noch nichts, was tun wir, um diese Nutzlosen mit unseren Steuern zu unterstützen?";
                respuesta1 = "Wie ist es verschwunden?";
                respuesta2 = "Die Polizei ist nutzlos";
                respuesta3 = "Wir müssen der Polizei vertrauen";
                dialogo1 = "Sie hatte einige Minuten von hier entfernt einen Job als Putzfrau in einem Nachtclub bekommen, eines Abends ging sie zur Arbeit, Stunden vergingen und sie tauchte nicht wieder auf";
                respuesta1x1 = "Was haben die Leute bei der Arbeit über sie gesagt?";
                dialogo1x1 = "Der einzige Arbeiter außer ihr, der dort war, sagte, dass sie nichts Seltsames gesehen habe, sie habe ihren Tag beendet, ihre Sachen geholt und sei nach Hause gegangen, aber nie gekommen ...";
                final1x1 = "Ich hoffe Maria geht es gut...";
                respuesta1x2 = "Wie war sie?";
                dialogo1x2 = "ihr Name war Maria, sie war ein hübsches brünettes Mädchen, es war nicht so, dass sie gerne in einem Nachtclub arbeitete, aber sie brauchte das Geld, um der Familie zu helfen";
                final1x2 = "Maria war ein sehr gutes Mädchen";
                respuesta1x3 = "Es ist schrecklich";
                dialogo1x3 = "Ohne Zweifel, und die Polizei ist nicht zu ihrer Arbeit gegangen, um sie zu befragen, sie hat keine Verdächtigen festgenommen, es ist zu seltsam, ich vermute, dass es bei der Polizei Korruption gibt ...";
                final1x3 = "Wer weiß, was diese Cops vorhaben...";
                dialogo2 = "Natürlich, seit sie Anzeige erstattet haben, sind sie nicht zur Arbeit gegangen, um sie zu befragen, sie haben niemanden festgenommen, nichts, ich weiß nicht, welche Ermittlungsmethoden sie anwenden";
                respuesta2x1 = "Wo hat sie gearbeitet?";
                dialogo2x1 = "Sie hatte einige Minuten von hier entfernt einen Job als Putzfrau in einem Nachtclub bekommen, sie ging eines Nachts zur Arbeit, Stunden vergingen und sie tauchte nicht wieder auf";
                final2x1 = "Ich hoffe Maria geht es gut...";
                respuesta2x2 = "Sollen sie jemanden verhaften?";
                dialogo2x2 = "Nun, da war noch ein Arbeiter im Nachtclub, ich beschuldige ihn nicht, aber es scheint mir verdächtig, dass er in dieser Nacht nichts Seltsames gesehen hat, er sollte verhört werden";
                final2x2 = "Ich wünschte, wir hätten ein besseres Polizeisystem";
                respuesta2x3 = "Warum glauben Sie, dass sie so ruhig sind?";
                dialogo2x3 = "Ich habe keine Ahnung, vielleicht Korruption, oder vielleicht sind sie nur faul, ich bin mir sicher, dass sie Müll sind";
                final2x3 = "Ich wünschte, wir hätten ein besseres Polizeisystem";
                dialogo3 = "Wirklich? Bist du dann ein Schuhlecker der Polizei? Warum gibt es so viele Vermisste und die Polizei hat keinen gefunden?";
                respuesta3x1 = "Vielleicht sind Entführer gut";
                dialogo3x1 = "Aber die Polizei hat auch ein Budget von Millionen Reais, sie hat eine Menge moderner Ausrüstung, zumindest etwas, das sie untersuchen können sollten, aber sie tun es nicht";
                final3x1 = "Die Polizei ist Müll";
                respuesta3x2 = "Beruhige dich, ich wollte dich nicht beleidigen";
                dialogo3x2 = "Wie Sie wollen, aber gehen Sie nicht herum und verteidigen Sie die Polizei gegen Personen, die Opfer polizeilicher Fahrlässigkeit geworden sind";
                final3x2 = "Die Polizei ist Müll";
                respuesta3x3 = "Sie haben einen guten Punkt";
                dialogo3x3 = "Wie Sie wollen, aber gehen Sie nicht herum und verteidigen Sie die Polizei gegen Personen, die Opfer polizeilicher Fahrlässigkeit geworden sind";
                final3x3 = "Die Polizei ist Müll";
                break;
            // Russian block. Its final2x3 is worded differently from final2x2, unlike the blocks
            // where those two closing lines are identical.
            case 6:
                introduccion = "Двоюродный брат моей девушки пропал 2 месяца назад, а полиция до сих пор ничего не знает, что мы делаем, поддерживая бесполезных нашими налогами?";
                respuesta1 = "Как оно исчезло?";
                respuesta2 = "Полиция бесполезна";
                respuesta3 = "Мы должны доверять полиции";
                dialogo1 = "Она устроилась уборщицей в ночном клубе в нескольких минутах отсюда, однажды ночью она пошла на работу, прошло несколько часов, и она больше не появлялась";
                respuesta1x1 = "Что о ней говорят на работе?";
                dialogo1x1 = "Единственная работница, кроме нее, которая там была, сказала, что ничего странного не видела, закончила рабочий день, собрала вещи и пошла домой, но так и не пришла...";
                final1x1 = "Надеюсь, с Марией все в порядке...";
                respuesta1x2 = "Какой она была?";
                dialogo1x2 = "ее звали Мария, она была симпатичной брюнеткой, не то чтобы ей очень нравилось работать в ночном клубе, но ей нужны были деньги, чтобы помочь семье";
                final1x2 = "Мария была очень хорошей девочкой";
                respuesta1x3 = "Это ужасно";
                dialogo1x3 = "Без сомнения, и полиция не поехала к ней на работу, чтобы допросить их, они не задержали подозреваемых, это слишком странно, я подозреваю, что в полиции есть коррупция...";
                final1x3 = "Кто знает, что задумали эти копы...";
                dialogo2 = "Конечно, с тех пор, как они написали жалобу, они не вышли на работу, чтобы допросить их, они никого не арестовали, ничего, я не знаю, какие методы расследования они используют";
                respuesta2x1 = "Где она работала?";
                dialogo2x1 = "Она устроилась уборщицей в ночном клубе в нескольких минутах отсюда, однажды ночью она пошла на работу, прошло несколько часов, и она больше не появлялась";
                final2x1 = "Надеюсь, с Марией все в порядке...";
                respuesta2x2 = "Должны ли они кого-то арестовать?";
                dialogo2x2 = "Ну, в ночном клубе был еще один работник, я его ни в чем не обвиняю, но мне кажется подозрительным, что он не видел ничего странного в ту ночь, его надо допросить";
                final2x2 = "Я бы хотел, чтобы у нас была лучшая полицейская система";
                respuesta2x3 = "Как вы думаете, почему они такие спокойные?";
                dialogo2x3 = "Понятия не имею, может коррупция, а может они просто ленивые, в чем я уверен, так это в том, что они мусор";
                final2x3 = "Хотел бы я, чтобы у нас была лучшая полицейская система";
                dialogo3 = "Правда? Вы что, подхалим полиции? Почему так много исчезновений, а полиция не нашла ни одного?";
                respuesta3x1 = "Возможно, угонщики хороши";
                dialogo3x1 = "Но у полиции также есть миллионы реалов в бюджете, у них есть много современного оборудования, по крайней мере, что-то, что они должны расследовать, но не могут";
                final3x1 = "Полиция полный отстой";
                respuesta3x2 = "Успокойтесь, я не хотел вас обидеть";
                dialogo3x2 = "Как хотите, только не занимайтесь защитой полиции от людей, ставших жертвами полицейской халатности";
                final3x2 = "Полиция полный отстой";
                respuesta3x3 = "Вы правы";
                dialogo3x3 = "Как хотите, только не занимайтесь защитой полиции от людей, ставших жертвами халатности полиции";
                final3x3 = "Полиция полный отстой";
                break;
            // Chinese block. Length-based cooldowns count characters, so these compact lines
            // usually get shorter waits than their European counterparts.
            case 7:
                introduccion = "我女朋友的堂兄两个月前失踪了，警察还是什么都不知道，我们在用我们的税来支持那些没用的人干什么？";
                respuesta1 = "它是怎么消失的？";
                respuesta2 = "警察没用";
                respuesta3 = "我们必须相信警察";
                dialogo1 = "她在离这里几分钟的一家夜总会找到了一份打扫卫生的工作，一天晚上她去上班，几个小时过去了，但她没有再出现";
                respuesta1x1 = "同事们怎么说她的？";
                dialogo1x1 = "除了她之外唯一在那里的工人说她没有看到任何奇怪的东西，她结束了她的一天，拿起她的东西回家，但没有来......";
                final1x1 = "我希望玛丽亚没事......";
                respuesta1x2 = "她长什么样？";
                dialogo1x2 = "她的名字叫玛丽亚，她是一个漂亮的黑发女孩，并不是说她很喜欢在夜总会工作，而是她需要钱来养家糊口";
                final1x2 = "玛丽亚是个非常好的女孩";
                respuesta1x3 = "太可怕了";
                dialogo1x3 = "毫无疑问，警察没有去她工作的地方问话，他们没有拘留嫌疑人，太奇怪了，我怀疑警察内部存在腐败......";
                final1x3 = "谁知道那些警察在干什么......";
                dialogo2 = "当然，自从他们告状后，他们还没有上班去问话，也没有逮捕任何人，什么都没有，我不知道他们用什么调查手段";
                respuesta2x1 = "她在哪里工作？";
                dialogo2x1 = "她在离这里几分钟的一家夜总会找到一份打扫卫生的工作，她去上班了一个晚上，几个小时过去了，她没有再出现";
                final2x1 = "我希望玛丽亚没事......";
                respuesta2x2 = "他们应该逮捕某人吗？";
                dialogo2x2 = "好吧，夜总会里多了一名工作人员，我不是在指责他什么，但我觉得他那天晚上没有看到任何奇怪的东西，我觉得很可疑，他应该受到讯问";
                final2x2 = "我希望我们有一个更好的警察系统";
                respuesta2x3 = "你认为他们为什么这么冷静？";
                dialogo2x3 = "我不知道，也许是腐败，或者也许他们只是懒惰，我确定他们是垃圾";
                final2x3 = "我希望我们有一个更好的警察系统";
                dialogo3 = "真的吗？那你是警察的马屁精吗？为什么有那么多失踪案而警察却一个也没找到？";
                respuesta3x1 = "也许劫机者是好的";
                dialogo3x1 = "但是警方也有数百万雷亚尔的预算，他们有很多现代化的设备，至少他们应该能够调查的东西，但他们没有";
                final3x1 = "警察是垃圾";
                respuesta3x2 = "冷静点，我不是有意冒犯你的";
                dialogo3x2 = "如你所愿，但不要四处为警察辩护，反对那些因警察疏忽而成为受害者的人";
                final3x2 = "警察是垃圾";
                respuesta3x3 = "你说得对";
                dialogo3x3 = "如你所愿，但不要四处为警察辩护，反对那些因警察疏忽而成为受害者的人";
                final3x3 = "警察是垃圾";
                break;
            case 8:
                introduccion = "私のガールフレンドのいとこは 2 か月前に行方不明になりましたが、警察はまだ何も知りません。税金で無用な人々を支援するために私たちは何をしているのですか?";
                respuesta1 = "どうやって消えたの?";
                respuesta2 = "警察は役に立たない";
                respuesta3 = "警察を信頼する必要があります";
                dialogo1 = "彼女はここから数分のナイトクラブで掃除の仕事を見つけました。ある夜、彼女は仕事に行き、何時間も経ちましたが、彼女は再び姿を現しませんでした";
                respuesta1x1 = "職場の人は彼女について何と言っていましたか?";
                dialogo1x1 = "そこにいた彼女以外の唯一の従業員は、何も変わったことは見られなかったと言いました。彼女は一日を終え、荷物をまとめて家に帰りましたが、一度も来ませんでした...";
                final1x1 = "マリアが無事でありますように...";
                respuesta1x2 = "彼女はどんな人でしたか?";
                dialogo1x2 = "彼女の名前はマリアでした。かなりブルネットの女の子でした。ナイトクラブで働くのが好きだったわけではありませんが、家族を助けるためにお金が必要でした";
                final1x2 = "マリアはとてもいい子でした";
                respuesta1x3 = "ひどい";
                dialogo1x3 = "間違いなく、警察は彼女の職場に行って取り調べを行っていません。容疑者を拘束していません。あまりにも奇妙です。警察の腐敗が疑われます...";
                final1x3 = "警察が何をしようとしているのか誰にもわかりません...";
                dialogo2 = "もちろん、彼らは訴状を提出してから、彼らに質問するために仕事に行っていません。誰も逮捕していません。何もありません。彼らがどのような調査方法を使用しているかはわかりません。";
                respuesta2x1 = "彼女はどこで働いていましたか?";
                dialogo2x1 = "彼女はここから数分でナイトクラブの清掃の仕事に就きました。ある夜、彼女は仕事に行き、数時間経ちましたが、彼女は再び姿を現しませんでした";
                final2x1 = "マリアが大丈夫だといいのですが...";
                respuesta2x2 = "彼らは誰かを逮捕すべきですか?";
                dialogo2x2 = "ナイトクラブにもう 1 人の従業員がいました。彼を非難しているわけではありませんが、その夜、彼が何も変なところを見なかったのは疑わしいと思われます。彼を尋問する必要があります";
                final2x2 = "より良い警察システムがあればいいのに";
                respuesta2x3 = "なぜ彼らはとても落ち着いていると思いますか?";
                dialogo2x3 = "私にはわかりません。腐敗しているのかもしれません。単に怠け者なのかもしれません。私が確信しているのは、それらがごみであるということです";
                final2x3 = "より良い警察システムがあればいいのに";
                dialogo3 = "本当ですか? では、あなたは警察のブートリッカーですか?なぜこれほど多くの失踪があり、警察はそれらのいずれも発見していないのですか?";
                respuesta3x1 = "おそらくハイジャッカーは善人です";
                dialogo3x1 = "しかし、警察にも数百万レアルの予算があり、多くの近代的な設備があり、少なくとも調査できるはずのものがありますが、そうではありません";
                final3x1 = "警察はゴミです";
                respuesta3x2 = "落ち着いてください。気分を害するつもりはありませんでした";
                dialogo3x2 = "お望み通りですが、警察の怠慢の犠牲者から警察を守るために回り回らないでください";
                final3x2 = "警察はゴミです";
                respuesta3x3 = "良い点があります";
                dialogo3x3 = "好きなように、しかし、警察の過失の犠牲者から警察を守るために回り回らないでください";
                final3x3 = "警察はゴミです";
                break;
            case 9:
                introduccion = "내 여자 친구의 사촌이 2달 전에 사라졌고 경찰은 아직 아무것도 모르고 있는데, 우리는 세금으로 쓸모없는 사람들을 지원하는 것이 무엇입니까?";
                respuesta1 = "어떻게 사라졌나요?";
                respuesta2 = "경찰은 소용없다";
                respuesta3 = "우리는 경찰을 믿어야 합니다";
                dialogo1 = "그녀는 여기서 몇 분 거리에 있는 나이트클럽에서 청소 일을 했고, 어느 날 밤 그녀는 일하러 갔고, 몇 시간이 지나도 그녀는 다시 나타나지 않았습니다.";
                respuesta1x1 = "직장 사람들은 그녀에 대해 뭐라고 말했습니까?";
                dialogo1x1 = "그곳에 있던 그녀 외에 유일한 일꾼은 그녀가 이상한 점을 보지 못했다고 말했습니다. 그녀는 하루를 마치고 짐을 들고 집에 갔지만 결코 오지 않았습니다...";
                final1x1 = "마리아가 괜찮길 바래요...";
                respuesta1x2 = "그녀는 어땠나요?";
                dialogo1x2 = "그녀의 이름은 Maria였습니다. 그녀는 예쁜 갈색 머리 소녀였습니다. 그녀는 나이트클럽에서 일하는 것을 그다지 좋아하지 않았지만 가족을 돕기 위해 돈이 필요했습니다.";
                final1x2 = "마리아는 아주 좋은 여자였습니다";
                respuesta1x3 = "끔찍합니다";
                dialogo1x3 = "의심할 여지 없이 경찰은 그녀를 심문하지 않았고 용의자를 구금하지도 않았습니다. 너무 이상합니다. 경찰에 부패가 있는 것 같습니다...";
                final1x3 = "그 경찰들이 무슨 일을 하는지 누가 알겠습니까...";
                dialogo2 = "물론 그들이 고소장을 제출한 이후로 일하러 가지도 않고 심문하지도 않았고 아무도 체포하지도 않았습니다. 아무것도 아닙니다. 그들이 어떤 조사 방법을 사용하는지 모르겠습니다.";
                respuesta2x1 = "그녀는 어디에서 일했습니까?";
                dialogo2x1 = "그녀는 여기서 몇 분 거리에 있는 나이트클럽에서 청소 일을 구했습니다. 그녀는 어느 날 밤에 일하러 갔고, 몇 시간이 지나도 그녀는 다시 나타나지 않았습니다.";
                final2x1 = "마리아가 괜찮길 바래요...";
                respuesta2x2 = "누군가를 체포해야 합니까?";
                dialogo2x2 = "글쎄요, 나이트클럽에 일꾼이 한 명 더 있었습니다. 그를 비난하는 것은 아니지만 그날 밤 그가 이상한 점을 보지 못한 것이 의심스럽습니다. 질문을 받아야 합니다.";
                final2x2 = "더 나은 경찰 시스템이 있었으면 좋겠습니다.";
                respuesta2x3 = "왜 그들이 그렇게 조용하다고 생각합니까?";
                dialogo2x3 = "잘 모르겠습니다. 손상되었을 수도 있고 게으른 것일 수도 있습니다. 제가 확신하는 것은 쓰레기라는 것입니다.";
                final2x3 = "더 나은 경찰 시스템이 있었으면 좋겠습니다.";
                dialogo3 = "정말입니까? 그럼 당신은 경찰에게 밀당하는 사람입니까? 왜 그렇게 많은 실종 사건이 발생했는데 경찰은 그 중 하나도 발견하지 못했습니까?";
                respuesta3x1 = "어쩌면 납치범이 좋을 수도 있습니다.";
                dialogo3x1 = "그러나 경찰은 또한 수백만 레알의 예산을 가지고 있고, 그들은 적어도 조사할 수 있어야 하는 많은 최신 장비를 가지고 있지만 그들은 그렇지 않습니다.";
                final3x1 = "경찰은 쓰레기야";
                respuesta3x2 = "진정하세요, 당신을 화나게 하려는 의도는 아니었어요";
                dialogo3x2 = "당신이 원하는 대로 하되, 경찰의 과실로 인해 피해를 입은 사람들로부터 경찰을 변호하지 마십시오";
                final3x2 = "경찰은 쓰레기야";
                respuesta3x3 = "좋은 지적이 있습니다";
                dialogo3x3 = "당신이 원하는 대로 하되, 경찰 과실의 피해자인 사람들로부터 경찰을 변호하지 마십시오";
                final3x3 = "경찰은 쓰레기야";
                break;
        }
    }

    /// <summary>
    /// Maps the character count of a line to seconds of wait: under 30 gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. The ranges leave no gap, so every non-null string
    /// gets a value. For example, a 45-character line falls in the second range and waits 3
    /// seconds. Length counts UTF-16 characters, not words, so a 40-character Chinese line waits as
    /// long as a 40-character English one.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // The text must not be null, because reading Length on null throws before cooldownTime is
        // written.
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if(texto.Length > 89)
        {
            // A 150-character reply lands here and waits 5 seconds, the longest delay this method
            // produces.
            cooldownTime = 5;
        }
    }
}
