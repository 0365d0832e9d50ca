/*
 * Runs a conversation with an NPC that happens once and branches. A click starts it, the NPC turns
 * its body and head toward the player, and three rounds of text are shown through dialogScript
 * while decisiones offers three answer buttons. Each answer method either shows the next line and
 * binds the next three answers, or, at one of nine end points, closes the conversation, changes
 * dias.relacionDaniel, stores finalDialogo and sets dias.habloDanielD3. Every step sizes a delay
 * from its text length. That shared cooldownTime holds back both the button reactivation and the
 * final Liberar, which returns control and undoes the turns. The text is rebuilt from
 * lang.LangIndex at each start, and later clicks only repeat finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, because Start fetches both from there.
/// It also needs a child named "Frente" and a mixamorig spine chain, which StartInteraction and
/// GirarCuerpo look up by path.
/// </summary>
public class DanielDia3Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects which case of GenerateText fills the dialogue strings.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Used for the crosshair, the player's turn toward the NPC, control flags, and the player
    /// transform and head transform that the NPC turns toward.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, inside Interaction, to turn a hover into a conversation start or a
    /// repeat of the closing line.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the three answer buttons. Each non-final step rebinds them to three callbacks and
    /// labels, then disables them until cooldownTime has passed.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared per-day state. This class reads HabloDanielD1, and reads and writes habloDanielD3 and
    /// relacionDaniel.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Filled in Start from this GameObject. GirarCabeza ramps its weight up and LiberarCabeza
    /// ramps it down.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Filled in Start. StartInteraction reads layer 0's current clip, and the Talk integer
    /// parameter drives the talk gestures.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate for Interaction. StartInteraction sets it false, and PuedeInteractuar sets it true
    /// again 2 seconds after Liberar, so clicks made while talking or just after do nothing.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns toward the player, "Idle1" plays, talk gestures are triggered and
    /// Liberar restores the stored rotation and animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is faded in toward the player's head and faded out again in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Written by StartInteraction before the body turn starts, so Liberar can turn back to the
    /// pose the NPC had before the conversation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began. Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever end-point method runs. After habloDanielD3 is true, each click in
    /// Interaction shows this line instead of starting a new conversation.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds to wait before buttons come back or Liberar runs. SetCooldownTime overwrites it at
    /// every step, so it must be computed right before each Invoke that reads it.
    /// </summary>
    private float cooldownTime;

    // Dialogo que habla primero
    private string introduccion;
    // Respuestas del jugador
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    // Primera sección desde introduccion
    // Lo que responde el NPC al principio
    private string dialogo1;
    // Respuestas del jugador
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;

    // Dialogo 1.1
    private string dialogo1x1;
    /// <summary>
    /// The final strings are never shown directly. An end-point method copies one into finalDialogo
    /// for later clicks.
    /// </summary>
    private string final1x1;
    // Dialogo 1.2
    private string dialogo1x2;
    private string final1x2;
    // Dialogo 1.3
    private string dialogo1x3;
    private string final1x3;


    // Segunda sección

    // Lo que responde el NPC al elegir la segunda opción
    private string dialogo2;
    // Respuestas del jugador
    private string respuesta2x1;
    private string respuesta2x2;
    private string respuesta2x3;

    // Dialogo 2.1
    private string dialogo2x1;
    private string final2x1;
    // Dialogo 2.2
    private string dialogo2x2;
    private string final2x2;
    // Dialogo 2.3
    private string dialogo2x3;
    private string final2x3;


    // Tercera sección

    // Lo que responde el NPC al elegir la tercera opción
    private string dialogo3;
    // Respuestas del jugador
    private string respuesta3x1;
    private string respuesta3x2;
    private string respuesta3x3;

    // Dialogo 3.1
    private string dialogo3x1;
    private string final3x1;
    // Dialogo 3.2
    private string dialogo3x2;
    private string final3x2;
    // Dialogo 3.3
    private string dialogo3x3;
    private string final3x3;


    /// <summary>
    /// Caches components once. Interaction and the coroutines assume Start has already run.
    /// </summary>
    private void Start()
    {
        // Null if no LookAtIK is attached. The head steps would then fail only when animarCabeza
        // is true.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one hover check. It shows the red crosshair whenever the NPC can be used, and on a
    /// single click either starts the conversation or, once it has happened, shows finalDialogo
    /// again. Repeat clicks do not set master.Interactuando and do not touch puedeInteractuar.
    /// </summary>
    public void Interaction()
    {
        // While puedeInteractuar is false, during a conversation and for 2 seconds after Liberar,
        // only the no-interaction crosshair is shown.
        if (puedeInteractuar == true)
        {
            // habloDanielD3 is set by every end-point method, so the branch tree runs at most once
            // through this path.
            if (dias.habloDanielD3 == false)
            {
                master.ray.CrosshairRojo();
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
                    // Replays the stored closing line without cooldown, buttons or animation.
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
    /// Takes control for the conversation, points the player and the NPC at each other, stores what
    /// Liberar must restore, closes the gate and opens the first round.
    /// </summary>
    public void StartInteraction()
    {
        // Cleared again only in Liberar, once an end point's cooldown has passed.
        master.Interactuando = true;
        Cursor.visible = true;
        // Unlocks the cursor so the answer buttons can be clicked. Liberar locks and hides it
        // again.
        Cursor.lockState = CursorLockMode.None;

        // The target for the player's body and camera turn is the upper spine bone, found by its
        // full hierarchy path. A renamed bone makes Find return null.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Captured before the GirarCuerpo coroutine starts. StartCoroutine runs the coroutine up
        // to its first yield at once, so capturing later would record an already turned rotation.
        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing a clip. An empty array makes the index on the next line throw
        // IndexOutOfRangeException.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Read before anim.Play("Idle1") so that Liberar gets back the animation the NPC had
        // before talking.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // The NPC turns toward the player's root transform at rate 2, which takes about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            // Head IK targets the player's head transform and ramps in over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Closed before the first dialog appears, so a second click on the same hover cannot
        // restart the sequence.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// First round. It rebuilds all text, shows the opening line and binds the three first-level
    /// answers to Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    public void Introduccion()
    {
        // Runs on every start, so a language change takes effect at the next conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come after the line is chosen and before the Invoke below, which reads the value
        // this call writes.
        SetCooldownTime(introduccion);

        // Callbacks and labels line up by position. Button one calls Dialogo1 and shows
        // respuesta1, and so on.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke calls ActivarBotones by name on the decisiones component after the delay. The
        // buttons stay unusable until the line has had time to be read; for example, a
        // 45-character line gives 3 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second round after the first answer. It works like Introduccion, but binds the 1x1 to 1x3
    /// end points and skips GenerateText, relying on the strings it filled.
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
    /// End point of the tree. It shows the last line, clears the buttons and, after the line's
    /// cooldown, calls Liberar to return control. It also stores the closing line and marks the
    /// conversation as done with +1 relation.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Limpiar runs before DeshabilitarBotones, and no ActivarBotones is scheduled, so no
        // further choice can follow this line.
        decisiones.Limpiar();
        // Invoke on this component by method name. Liberar runs cooldownTime seconds later,
        // between 2 and 5 depending on the length of dialogo1x1.
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        // Every path through the tree reaches exactly one end point, so one conversation changes
        // relacionDaniel by exactly one step.
        dias.relacionDaniel += 1;

        // Set last. From now on Interaction only replays finalDialogo.
        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// Same end-point sequence as Dialogo1x1, reached from the same second round, storing final1x2
    /// and adding 1 to relacionDaniel.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// End point for the third answer of round one. It clears the buttons, schedules Liberar,
    /// stores final1x3 and adds 1 to relacionDaniel. No talk gesture is triggered here.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        finalDialogo = final1x3;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// Second round after the second answer. It binds the 2x1 to 2x3 end points, with the same
    /// cooldown-gated buttons as Dialogo1.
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
    /// End point. It shows dialogo2x1, schedules Liberar after that line's cooldown, stores
    /// final2x1 and adds 1 to relacionDaniel.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// End point. It shows dialogo2x2, schedules Liberar, stores final2x2 and adds 1 to
    /// relacionDaniel.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// End point. It shows dialogo2x3, schedules Liberar, stores final2x3 and adds 1 to
    /// relacionDaniel.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x3;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// Second round after the third answer. It binds the 3x1 to 3x3 end points, with the same
    /// gating as the other rounds.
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
    /// End point. It shows dialogo3x1, schedules Liberar, stores final3x1 and adds 1 to
    /// relacionDaniel.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x1;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// End point. It shows dialogo3x2, schedules Liberar, stores final3x2 and adds 1 to
    /// relacionDaniel.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x2;
        dias.relacionDaniel += 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// The only end point that lowers the relation. It stores final3x3 and subtracts 1, so across
    /// the nine end points, eight add one and this one subtracts one.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x3;
        dias.relacionDaniel -= 1;

        dias.habloDanielD3 = true;
    }

    /// <summary>
    /// Undoes StartInteraction. It relocks and hides the cursor, re-enables movement and camera,
    /// turns the NPC back, restores its animation and fades out the head IK. The gate reopens only
    /// after a further 2 seconds.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        // Body and animation are restored only when they were changed, since StartInteraction
        // applies the same animarCuerpo test. At least two cooldowns of 2 seconds or more pass
        // before this runs, so the roughly half-second body turn has finished.
        if (animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the stored clip name as a state name. This assumes the Animator has a state
            // with the same name as the clip.
            anim.Play(originalAnimation);
        }

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }


        // The 2-second wait keeps a click that lands right after control returns from reaching
        // Interaction while puedeInteractuar is still false.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Called only by name through Invoke from Liberar, which reopens the Interaction gate.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures at random and clears it 1.5 seconds later. Each case sets
    /// Talk to the drawn number itself.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its upper bound, so the result is 1 to 6
        // and one of the six cases always matches.
        int HablarAni = Random.Range(1, 7);

        switch (HablarAni)
        {
            case 1:
                anim.SetInteger("Talk", 1);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", 2);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", 4);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", 5);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Talk is set back to 0 by name through Invoke, 1.5 seconds after each gesture starts.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK weight out at 2 units per second. From a weight near 1 that takes about
    /// half a second; at 60 frames per second, about 30 frames of 0.033 each.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        // Stops once the weight is at or below 0.0001. The last step can leave it slightly below
        // zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC around its vertical axis toward direccion by aiming transform.LookAt at a
    /// point that slides from the "Frente" child toward the target. tiempo is a rate: 2 finishes in
    /// about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // The start point is the child's world position, read once. Later frames still interpolate
        // from this fixed point while the body rotates.
        Vector3 frente = gameObject.transform.Find("Frente").transform.position;
        // The target is flattened to the NPC's own height, so the body yaws toward the player
        // instead of tilting up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // i grows by deltaTime times tiempo each frame and the loop exits before i reaches 1. For
        // example, at 60 frames per second with tiempo 2, i rises by about 0.033 per frame over
        // roughly 30 frames.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at direccion and ramps its weight from 0 toward 1 at the given rate. With
    /// tiempo 2 the look-at is fully in after about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is assigned before the ramp begins, so the weight never rises toward an old
        // target.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The last value written is the final i below 0.9999, so the weight ends close to 1
            // but not exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases the rotation back to rot over about two seconds, since i advances at 0.5 per second.
    /// Each frame interpolates from the already moved rotation by a growing fraction, so most of
    /// the turn happens early.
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

    /// <summary>
    /// Fills every dialogue field for the language in lang.LangIndex, one case per index from 0 to
    /// 9. The answer labels, NPC lines and closing lines within a case keep the same tree positions
    /// in every language.
    /// </summary>
    private void GenerateText()
    {
        // For an index outside 0 to 9 no field is assigned. The strings keep their earlier values,
        // or stay null on the first call, and SetCooldownTime then throws on the null text.
        switch (lang.LangIndex)
        {
            // Each case first sets the greeting for a character already met, then the three
            // first-level answers, then, for each branch, its NPC line, its three answers and the
            // three matching end-point lines and closing lines.
            case 0:
                // ESPAÑOL
                introduccion = "Hey... Eh, Talvator, que gusto verte... Eh, bueno, ¿Como estas?";

                respuesta1 = "Fantastico, ¿que tal estas tu?";
                respuesta2 = "Estoy bien";
                respuesta3 = "¿Por que hablas asi?";

                dialogo1 = "Ya veo... Eh, bueno, yo estoy bien... Estoy arreglando mis cosas para irme a casa";

                respuesta1x1 = "Ten cuidado en el camino";
                dialogo1x1 = "Eh, muchas gracias... Eres muy agradable y bonita, me recuerdas mucho a Fatima... Nos vemos mañana, creo";
                final1x1 = "Olvida eso que dije de Fatima";

                respuesta1x2 = "Buenas noches";
                dialogo1x2 = "Eh, muchas gracias... Eres muy agradable y bonita, me recuerdas mucho a Fatima... Nos vemos mañana, creo";
                final1x2 = "Olvida eso que dije de Fatima";

                respuesta1x3 = "¿Todo esta bien?";
                dialogo1x3 = "Eh, claro, ¿De que hablas?... Bueno, en realidad, tengo un problema con mi amiga Fatima... Pero no importa, perdon por mencionar eso";
                final1x3 = "Olvida eso que dije de Fatima";

                dialogo2 = "Ah... Bueno, me alegro que estes bien... Yo, bueno... Me ire a casa dentro de poco";

                respuesta2x1 = "Ten cuidado en el camino";
                dialogo2x1 = "Eh, muchas gracias... Eres muy agradable y bonita, me recuerdas mucho a Fatima... Nos vemos mañana, creo";
                final2x1 = "Olvida eso que dije de Fatima";

                respuesta2x2 = "Hasta mañana";
                dialogo2x2 = "Eh, muchas gracias... Eres muy agradable y bonita, me recuerdas mucho a Fatima... Nos vemos mañana, creo";
                final2x2 = "Olvida eso que dije de Fatima";

                respuesta2x3 = "¿Por que eres tan timido?";
                dialogo2x3 = "Eh, ¿Timido? Pues... No se de que hablas... Aunque Fatima menciono lo mismo... En fin, nos vemos mañana, perdon";
                final2x3 = "Olvida eso que dije de Fatima";

                dialogo3 = "¿Eh?... ¿Asi como?... Yo siempre hablo asi, ¿Es molesto?... Perdon";

                respuesta3x1 = "No te preocupes, ten cuidado";
                dialogo3x1 = "Eh, muchas gracias... Eres muy agradable y bonita, me recuerdas mucho a Fatima... Nos vemos mañana, creo";
                final3x1 = "Olvida eso que dije de Fatima";

                respuesta3x2 = "Deberias ser mas elocuente";
                dialogo3x2 = "Eh, Pues... Ahora que lo mencionas... Fatima menciono algo similar... En fin, nos vemos mañana, perdon";
                final3x2 = "Olvida eso que dije de Fatima";

                respuesta3x3 = "Eres raro";
                dialogo3x3 = "¿Raro? ¿Enserio?... Bueno, perdon, tienes razon, perdon, me ire dentro de poco";
                final3x3 = "Perdon por todo";

                // Replaces the default greeting with a self-introduction when dias.HabloDanielD1
                // is false. It is checked after the default, so it wins.
                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Hey... Eh, Talvator, mi nombre es Daniel... Soy un compañero de trabajo... Eh, bueno, ¿Como estas?";
                }
                break;

            case 1:
                // INGLES
                introduccion = "Hey... Hey, Talvator, nice to see you... Hey, well, how are you?";

                respuesta1 = "Fantastic, how are you?";
                respuesta2 = "I'm fine";
                respuesta3 = "Why do you talk like that?";

                dialogo1 = "I see... Eh, well, I'm fine... I'm packing my things to go home";

                respuesta1x1 = "Be careful on the way";
                dialogo1x1 = "Hey, thank you very much... You're very nice and pretty, you remind me a lot of Fatima... See you tomorrow, I think";
                final1x1 = "Forget what I said about Fatima";

                respuesta1x2 = "Good evening";
                dialogo1x2 = "Hey, thank you very much... You're very nice and pretty, you remind me a lot of Fatima... See you tomorrow, I think";
                final1x2 = "Forget what I said about Fatima";

                respuesta1x3 = "Is everything okay?";
                dialogo1x3 = "Uh, sure, what are you talking about?... Well, actually, I have a problem with my friend Fatima... But it doesn't matter, sorry for mentioning that";
                final1x3 = "Forget what I said about Fatima";

                dialogo2 = "Ah... Well, I'm glad you're okay... Me, well... I'll be going home shortly";

                respuesta2x1 = "Be careful on the way";
                dialogo2x1 = "Hey, thank you very much... You're very nice and pretty, you remind me a lot of Fatima... See you tomorrow, I think";
                final2x1 = "Forget what I said about Fatima";

                respuesta2x2 = "See you tomorrow";
                dialogo2x2 = "Hey, thank you very much... You're very nice and pretty, you remind me a lot of Fatima... See you tomorrow, I think";
                final2x2 = "Forget what I said about Fatima";

                respuesta2x3 = "Why are you so shy?";
                dialogo2x3 = "Eh, shy? Well... I don't know what you're talking about... Even though Fatima mentioned the same thing... Anyway, see you tomorrow, sorry";
                final2x3 = "Forget what I said about Fatima";

                dialogo3 = "Eh?... Like that?... I always talk like that, is it annoying?... Sorry";

                respuesta3x1 = "Don't worry, be careful";
                dialogo3x1 = "Hey, thank you very much... You're very nice and pretty, you remind me a lot of Fatima... See you tomorrow, I think";
                final3x1 = "Forget what I said about Fatima";

                respuesta3x2 = "You should be more eloquent";
                dialogo3x2 = "Eh, Well... Now that you mention it... Fatima mentioned something similar... Anyway, see you tomorrow, sorry";
                final3x2 = "Forget what I said about Fatima";

                respuesta3x3 = "You're weird";
                dialogo3x3 = "Weird? Really?... Well, sorry, you're right, sorry, I'll be leaving soon";
                final3x3 = "Sorry for everything";

                // Same greeting override as the other cases, decided by dias.HabloDanielD1.
                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Hey... Hey, Talvator, my name is Daniel... I'm a co-worker... Hey, well, how are you?";
                }
                break;

            case 2:
                // PORTUGUES
                introduccion = "Ei... Ei, Talvator, que bom te ver... Ei, tudo bem com você?";

                respuesta1 = "Fantástico, como vai você?";
                respuesta2 = "Estou bem";
                respuesta3 = "Por que você fala assim?";

                dialogo1 = "Entendo... Eh, bem, estou bem... estou arrumando minhas coisas para ir para casa";

                respuesta1x1 = "Cuidado no caminho";
                dialogo1x1 = "Oi, muito obrigada... Você é muito simpática e bonita, me lembra muito a Fátima... Até amanhã, eu acho";
                final1x1 = "Esqueça o que eu disse sobre Fátima";

                respuesta1x2 = "Boa noite";
                dialogo1x2 = "Ei, muito obrigada... Você é muito simpática e bonita, me lembra muito a Fátima... Até amanhã, eu acho";
                final1x2 = "Esqueça o que eu disse sobre Fátima";

                respuesta1x3 = "Está tudo bem?";
                dialogo1x3 = "Uh, claro, do que você está falando?... Bem, na verdade, eu tenho um problema com minha amiga Fátima... Mas não importa, desculpe por mencionar isso";
                final1x3 = "Esqueça o que eu disse sobre Fátima";

                dialogo2 = "Ah... bem, que bom que você está bem... eu, bem... daqui a pouco vou para casa";

                respuesta2x1 = "Cuidado no caminho";
                dialogo2x1 = "Oi, muito obrigada... Você é muito simpática e bonita, me lembra muito a Fátima... Até amanhã, eu acho";
                final2x1 = "Esqueça o que eu disse sobre Fátima";

                respuesta2x2 = "Até amanhã";
                dialogo2x2 = "Ei, muito obrigada... Você é muito simpática e bonita, me lembra muito a Fátima... Até amanhã, eu acho";
                final2x2 = "Esqueça o que eu disse sobre Fátima";

                respuesta2x3 = "Por que você é tão tímido?";
                dialogo2x3 = "Eh, tímido? Bom... não sei do que você está falando... Apesar de Fátima ter mencionado a mesma coisa... Enfim, até amanhã, desculpe";
                final2x3 = "Esqueça o que eu disse sobre Fátima";

                dialogo3 = "Eh?... Assim?... Eu sempre falo assim, incomoda?... Desculpa";

                respuesta3x1 = "Não se preocupe, tenha cuidado";
                dialogo3x1 = "Ei, muito obrigada... Você é muito simpática e bonita, me lembra muito a Fátima... Até amanhã, eu acho";
                final3x1 = "Esqueça o que eu disse sobre Fátima";

                respuesta3x2 = "Você deveria ser mais eloquente";
                dialogo3x2 = "Eh, bem... Já que você mencionou... Fátima mencionou algo parecido... Enfim, até amanhã, desculpe";
                final3x2 = "Esqueça o que eu disse sobre Fátima";

                respuesta3x3 = "Você é estranho";
                dialogo3x3 = "Estranho? Sério?... Bem, desculpe, você está certo, desculpe, vou embora em breve";
                final3x3 = "Desculpe por tudo";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Ei... Ei, Talvator, meu nome é Daniel... Sou colega de trabalho... Ei, tudo bem com você?";
                }
                break;

            case 3:
                // ITALIANO
                introduccion = "Ehi... Ehi, Talvator, piacere di vederti... Ehi, allora, come stai?";

                respuesta1 = "Fantastico, come stai?";
                respuesta2 = "Sto bene";
                respuesta3 = "Perché parli così?";

                dialogo1 = "Capisco... Eh, beh, sto bene... sto preparando le mie cose per tornare a casa";

                respuesta1x1 = "Fai attenzione lungo la strada";
                dialogo1x1 = "Ehi, grazie mille... Sei molto gentile e carina, mi ricordi molto Fatima... A domani, credo";
                final1x1 = "Dimentica quello che ho detto su Fatima";

                respuesta1x2 = "Buonasera";
                dialogo1x2 = "Ehi, grazie mille... Sei molto gentile e carina, mi ricordi molto Fatima... A domani, credo";
                final1x2 = "Dimentica quello che ho detto su Fatima";

                respuesta1x3 = "Va tutto bene?";
                dialogo1x3 = "Uh, certo, di cosa stai parlando?... Beh, in realtà, ho un problema con la mia amica Fatima... Ma non importa, scusa se te lo dico";
                final1x3 = "Dimentica quello che ho detto su Fatima";

                dialogo2 = "Ah... beh, sono contenta che tu stia bene... io, beh... vado a casa tra poco";

                respuesta2x1 = "Fai attenzione lungo la strada";
                dialogo2x1 = "Ehi, grazie mille... Sei molto gentile e carina, mi ricordi molto Fatima... A domani, credo";
                final2x1 = "Dimentica quello che ho detto su Fatima";

                respuesta2x2 = "Ci vediamo domani";
                dialogo2x2 = "Ehi, grazie mille... Sei molto gentile e carina, mi ricordi molto Fatima... A domani, credo";
                final2x2 = "Dimentica quello che ho detto su Fatima";

                respuesta2x3 = "Perché sei così timido?";
                dialogo2x3 = "Eh, timido? Beh... non so di cosa parli... Anche se Fatima ha detto la stessa cosa... Comunque, a domani, scusa";
                final2x3 = "Dimentica quello che ho detto su Fatima";

                dialogo3 = "Eh?... così?... io parlo sempre così, è fastidioso?... scusa";

                respuesta3x1 = "Non preoccuparti, stai attento";
                dialogo3x1 = "Ehi, grazie mille... Sei molto gentile e carina, mi ricordi molto Fatima... A domani, credo";
                final3x1 = "Dimentica quello che ho detto su Fatima";

                respuesta3x2 = "Dovresti essere più eloquente";
                dialogo3x2 = "Eh, beh... Ora che me lo dici... Fatima ha accennato a qualcosa di simile... Comunque, a domani, scusa";
                final3x2 = "Dimentica quello che ho detto su Fatima";

                respuesta3x3 = "Sei strano";
                dialogo3x3 = "Strano? Davvero?... Beh, scusa, hai ragione, scusa, tra poco parto";
                final3x3 = "Scusa per tutto";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Ehi... Ehi, Talvator, mi chiamo Daniel... sono un collega... Ehi, allora, come stai?";
                }
                break;

            case 4:
                // FRANCES
                introduccion = "Hey... Hey, Talvator, content de te voir... Hey, eh bien, comment vas-tu ?";

                respuesta1 = "Fantastique, comment allez-vous\u00A0?";
                respuesta2 = "Je vais bien";
                respuesta3 = "Pourquoi parlez-vous comme ça\u00A0?";

                dialogo1 = "Je vois... Eh bien, ça va... Je prépare mes affaires pour rentrer à la maison";

                respuesta1x1 = "Soyez prudent en chemin";
                dialogo1x1 = "Hé, merci beaucoup... Tu es très gentille et jolie, tu me rappelles beaucoup Fatima... A demain, je pense";
                final1x1 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta1x2 = "Bonsoir";
                dialogo1x2 = "Hé, merci beaucoup... Tu es très gentille et jolie, tu me rappelles beaucoup Fatima... A demain, je pense";
                final1x2 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta1x3 = "Est-ce que tout va bien\u00A0?";
                dialogo1x3 = "Euh, bien sûr, de quoi parlez-vous\u00A0?... En fait, j'ai un problème avec mon amie Fatima... Mais ce n'est pas grave, désolé de le mentionner";
                final1x3 = "Oubliez ce que j'ai dit sur Fatima";

                dialogo2 = "Ah... Eh bien, je suis content que tu ailles bien... Moi, eh bien... je vais bientôt rentrer à la maison";

                respuesta2x1 = "Soyez prudent en chemin";
                dialogo2x1 = "Hé, merci beaucoup... Tu es très gentille et jolie, tu me rappelles beaucoup Fatima... A demain, je pense";
                final2x1 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta2x2 = "A demain";
                dialogo2x2 = "Hé, merci beaucoup... Tu es très gentille et jolie, tu me rappelles beaucoup Fatima... A demain, je pense";
                final2x2 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta2x3 = "Pourquoi es-tu si timide ?";
                dialogo2x3 = "Eh, timide ? Eh bien... Je ne sais pas de quoi tu parles... Même si Fatima a mentionné la même chose... Bref, à demain, désolé";
                final2x3 = "Oubliez ce que j'ai dit sur Fatima";

                dialogo3 = "Eh\u00A0?... Comme ça\u00A0?... Je parle toujours comme ça, c'est énervant\u00A0?... Désolé";

                respuesta3x1 = "Ne vous inquiétez pas, soyez prudent";
                dialogo3x1 = "Hé, merci beaucoup... Tu es très gentille et jolie, tu me rappelles beaucoup Fatima... A demain, je pense";
                final3x1 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta3x2 = "Vous devriez être plus éloquent";
                dialogo3x2 = "Eh, eh bien... Maintenant que vous en parlez... Fatima a mentionné quelque chose de similaire... Quoi qu'il en soit, à demain, désolé";
                final3x2 = "Oubliez ce que j'ai dit sur Fatima";

                respuesta3x3 = "Tu es bizarre";
                dialogo3x3 = "Bizarre\u00A0? Vraiment\u00A0?... Eh bien, désolé, tu as raison, désolé, je pars bientôt";
                final3x3 = "Désolé pour tout";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Hey... Hey, Talvator, je m'appelle Daniel... Je suis un collègue... Hey, eh bien, comment vas-tu ?";
                }
                break;

            case 5:
                // ALEMAN
                introduccion = "Hey... Hey, Talvator, schön dich zu sehen... Hey, na ja, wie geht es dir?";

                respuesta1 = "Fantastisch, wie geht es dir?";
                respuesta2 = "Mir geht es gut";
                respuesta3 = "Warum redest du so?";

                dialogo1 = "Ich verstehe... Äh, mir geht es gut... Ich packe meine Sachen, um nach Hause zu gehen";

                respuesta1x1 = "Seien Sie unterwegs vorsichtig";
                dialogo1x1 = "Hey, vielen Dank... Du bist sehr nett und hübsch, du erinnerst mich sehr an Fatima... Bis morgen, denke ich";
                final1x1 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta1x2 = "Guten Abend";
                dialogo1x2 = "Hey, vielen Dank... Du bist sehr nett und hübsch, du erinnerst mich sehr an Fatima... Bis morgen, denke ich";
                final1x2 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta1x3 = "Ist alles in Ordnung?";
                dialogo1x3 = "Äh, klar, wovon redest du?... Naja, eigentlich habe ich ein Problem mit meiner Freundin Fatima... Aber das macht nichts, tut mir leid, dass ich das erwähne";
                final1x3 = "Vergiss, was ich über Fatima gesagt habe";

                dialogo2 = "Ah... Nun, ich bin froh, dass es dir gut geht... Ich, nun... ich werde in Kürze nach Hause gehen";

                respuesta2x1 = "Seien Sie unterwegs vorsichtig";
                dialogo2x1 = "Hey, vielen Dank... Du bist sehr nett und hübsch, du erinnerst mich sehr an Fatima... Bis morgen, denke ich";
                final2x1 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta2x2 = "Bis morgen";
                dialogo2x2 = "Hey, vielen Dank... Du bist sehr nett und hübsch, du erinnerst mich sehr an Fatima... Bis morgen, denke ich";
                final2x2 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta2x3 = "Warum bist du so schüchtern?";
                dialogo2x3 = "Äh, schüchtern? Na ja... ich weiß nicht, wovon du redest... Auch wenn Fatima dasselbe erwähnt hat... Wie auch immer, bis morgen, sorry";
                final2x3 = "Vergiss, was ich über Fatima gesagt habe";

                dialogo3 = "Äh?... So?... Ich rede immer so, ist das nervig?... Entschuldigung";

                respuesta3x1 = "Keine Sorge, seien Sie vorsichtig";
                dialogo3x1 = "Hey, vielen Dank... Du bist sehr nett und hübsch, du erinnerst mich sehr an Fatima... Bis morgen, denke ich";
                final3x1 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta3x2 = "Du solltest eloquenter sein";
                dialogo3x2 = "Eh, na ja... Jetzt wo du es erwähnst... Fatima hat etwas Ähnliches erwähnt... Wie auch immer, bis morgen, sorry";
                final3x2 = "Vergiss, was ich über Fatima gesagt habe";

                respuesta3x3 = "Du bist komisch";
                dialogo3x3 = "Seltsam? Wirklich?... Nun, tut mir leid, du hast recht, tut mir leid, ich werde bald gehen";
                final3x3 = "Entschuldigung für alles";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Hey... Hey, Talvator, mein Name ist Daniel... ich bin ein Kollege... Hey, wie geht es dir?";
                }
                break;

            case 6:
                // RUSO
                introduccion = "Эй... Привет, Лорена, рад тебя видеть... Эй, ну, как дела?";

                respuesta1 = "Отлично, как дела?";
                respuesta2 = "Я в порядке";
                respuesta3 = "Почему ты так говоришь?";

                dialogo1 = "Понятно... Эх, я в порядке... Собираюсь домой";

                respuesta1x1 = "Будьте осторожны в пути";
                dialogo1x1 = "Привет, большое спасибо... Ты очень милая и красивая, ты очень напоминаешь мне Фатиму... Думаю, увидимся завтра";
                final1x1 = "Забудьте, что я сказал о Фатиме";

                respuesta1x2 = "Добрый вечер";
                dialogo1x2 = "Привет, большое спасибо... Ты очень милая и красивая, ты очень напоминаешь мне Фатиму... Думаю, увидимся завтра";
                final1x2 = "Забудьте, что я сказал о Фатиме";

                respuesta1x3 = "Все в порядке?";
                dialogo1x3 = "Э-э, конечно, о чем вы?... Ну, вообще-то, у меня проблема с моей подругой Фатимой... Но это не имеет значения, извините, что упоминаю об этом";
                final1x3 = "Забудьте, что я сказал о Фатиме";

                dialogo2 = "Ах... Ну, я рад, что ты в порядке... Я, ну... я скоро пойду домой";

                respuesta2x1 = "Будьте осторожны в пути";
                dialogo2x1 = "Привет, большое спасибо... Ты очень милая и красивая, ты очень напоминаешь мне Фатиму... Думаю, увидимся завтра";
                final2x1 = "Забудьте, что я сказал о Фатиме";

                respuesta2x2 = "Увидимся завтра";
                dialogo2x2 = "Привет, большое спасибо... Ты очень милая и красивая, ты очень напоминаешь мне Фатиму... Думаю, увидимся завтра";
                final2x2 = "Забудьте, что я сказал о Фатиме";

                respuesta2x3 = "Почему ты такой застенчивый?";
                dialogo2x3 = "Э, застенчивый? Ну... я не знаю, о чем ты говоришь... Хотя Фатима упомянула то же самое... В любом случае, до завтра, извините";
                final2x3 = "Забудьте, что я сказал о Фатиме";

                dialogo3 = "А?... Вот так?... Я всегда так разговариваю, это раздражает?... Извините";

                respuesta3x1 = "Не волнуйтесь, будьте осторожны";
                dialogo3x1 = "Привет, большое спасибо... Ты очень милая и красивая, ты очень напоминаешь мне Фатиму... Думаю, увидимся завтра";
                final3x1 = "Забудьте, что я сказал о Фатиме";

                respuesta3x2 = "Вы должны быть красноречивее";
                dialogo3x2 = "Эх, ну... Раз уж вы об этом упомянули... Фатима упомянула что-то похожее... В любом случае, до завтра, извините";
                final3x2 = "Забудьте, что я сказал о Фатиме";

                respuesta3x3 = "Ты странный";
                dialogo3x3 = "Странно? Правда?... Ну, извините, вы правы, извините, я скоро уйду";
                final3x3 = "Прости за все";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "Эй... Привет, Лорена, меня зовут Даниэль... Я коллега... Эй, ну, как дела?";
                }
                break;

            case 7:
                // CHINO
                introduccion = "嘿...嘿，Talvator，很高兴见到你...嘿，好吧，你好吗？";

                respuesta1 = "太棒了，你好吗？";
                respuesta2 = "我很好";
                respuesta3 = "你为什么这么说话？";

                dialogo1 = "我明白了......嗯，我很好......我正在收拾东西回家";

                respuesta1x1 = "路上小心";
                dialogo1x1 = "嘿，非常感谢你......你很好很漂亮，你让我想起了法蒂玛......明天见，我想";
                final1x1 = "忘记我说的关于法蒂玛的话";

                respuesta1x2 = "晚上好";
                dialogo1x2 = "嘿，非常感谢你......你很好很漂亮，你让我想起了法蒂玛......明天见，我想";
                final1x2 = "忘记我说的关于法蒂玛的话";

                respuesta1x3 = "一切都好吗？";
                dialogo1x3 = "呃，当然，你在说什么？...好吧，实际上，我和我的朋友 Fatima 有问题...但没关系，很抱歉提到这一点";
                final1x3 = "忘记我说的关于法蒂玛的话";

                dialogo2 = "啊...好吧，我很高兴你没事...我，好吧...我很快就会回家";

                respuesta2x1 = "路上小心";
                dialogo2x1 = "嘿，非常感谢你......你非常漂亮，你让我想起了法蒂玛......明天见，我想";
                final2x1 = "忘记我说的关于法蒂玛的话";

                respuesta2x2 = "明天见";
                dialogo2x2 = "嘿，非常感谢你......你非常漂亮，你让我想起了法蒂玛......明天见，我想";
                final2x2 = "忘记我说的关于法蒂玛的话";

                respuesta2x3 = "你为什么这么害羞？";
                dialogo2x3 = "嗯，害羞？好吧......我不知道你在说什么......尽管法蒂玛提到了同样的事情......无论如何，明天见，对不起";
                final2x3 = "忘记我说的关于法蒂玛的话";

                dialogo3 = "嗯？...那样吗？...我总是那样说话，很烦人吗？...对不起";

                respuesta3x1 = "别担心，小心点";
                dialogo3x1 = "嘿，非常感谢你......你很好很漂亮，你让我想起了法蒂玛......明天见，我想";
                final3x1 = "忘记我说的关于法蒂玛的话";

                respuesta3x2 = "你应该更有口才";
                dialogo3x2 = "呃，好吧......既然你提到了......法蒂玛提到了类似的事情......无论如何，明天见，抱歉";
                final3x2 = "忘记我说的关于法蒂玛的话";

                respuesta3x3 = "你很奇怪";
                dialogo3x3 = "很奇怪？真的吗？...好吧，对不起，你是对的，对不起，我很快就会离开";
                final3x3 = "对不起一切";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "嘿......嘿，Talvator，我叫丹尼尔......我是同事......嘿，你好吗？";
                }
                break;

            case 8:
                // JAPONES
                introduccion = "やあ... やあ、ロレーナ、会えてうれしい... やあ、まあ、調子はどう？";

                respuesta1 = "素晴らしいですね、調子はどうですか?";
                respuesta2 = "大丈夫です";
                respuesta3 = "なぜそのように話すのですか?";

                dialogo1 = "なるほど…え、まあ、大丈夫です…家に帰るために荷物をまとめています";

                respuesta1x1 = "道中気をつけてください";
                dialogo1x1 = "やあ、ありがとう...あなたはとても優しくてきれいです、あなたはファティマをたくさん思い出させます...また明日、だと思います";
                final1x1 = "ファティマについて言ったことは忘れてください";

                respuesta1x2 = "こんばんは";
                dialogo1x2 = "やあ、ありがとう...あなたはとても優しくてきれいです、あなたはファティマをたくさん思い出させます...また明日、だと思います";
                final1x2 = "ファティマについて言ったことは忘れてください";

                respuesta1x3 = "大丈夫ですか?";
                dialogo1x3 = "ああ、そうですか、何のことを言っているのですか?... そうですね、実際のところ、友人のファティマと問題があります... でも、それは問題ではありません。そのことについて言及して申し訳ありません。";
                final1x3 = "ファティマについて言ったことは忘れてください";

                dialogo2 = "ああ...まあ、元気でよかった...私は、まあ...すぐに家に帰ります。";

                respuesta2x1 = "道中気をつけてください";
                dialogo2x1 = "やあ、ありがとう...あなたはとても優しくてきれいです、あなたはファティマをたくさん思い出させます...また明日、だと思います";
                final2x1 = "ファティマについて言ったことは忘れてください";

                respuesta2x2 = "また明日";
                dialogo2x2 = "やあ、ありがとう...あなたはとても優しくてきれいです、あなたはファティマをたくさん思い出させます...また明日、だと思います";
                final2x2 = "ファティマについて言ったことは忘れてください";

                respuesta2x3 = "なぜそんなに恥ずかしがり屋なのですか?";
                dialogo2x3 = "えっ、恥ずかしがり屋？ そうですね...何を言っているのかわかりません...ファティマも同じことを言っていたのに...とにかく、また明日、ごめんなさい";
                final2x3 = "ファティマについて言ったことは忘れてください";

                dialogo3 = "え？…そうなの？…いつもそんな話し方するんですが、迷惑ですか？…ごめんなさい";

                respuesta3x1 = "心配しないでください、気をつけてください";
                dialogo3x1 = "やあ、ありがとう...あなたはとても優しくてきれいです、あなたはファティマをたくさん思い出させます...また明日、だと思います";
                final3x1 = "ファティマについて言ったことは忘れてください";

                respuesta3x2 = "もっと雄弁になるべきです";
                dialogo3x2 = "えー、そうですね...そういえば...ファティマも似たようなこと言ってました...とにかく、また明日、ごめんなさい";
                final3x2 = "ファティマについて言ったことは忘れてください";

                respuesta3x3 = "あなたは変です";
                dialogo3x3 = "変ですか? 本当ですか?... そうですね、ごめんなさい、その通りです、ごめんなさい、もうすぐ帰ります。";
                final3x3 = "すべてごめんなさい";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "やあ... やあ、ロレーナ、私の名前はダニエルです... 私は同僚です... やあ、調子はどうですか?";
                }
                break;

            case 9:
                // COREANO
                introduccion = "안녕하세요...안녕하세요, Talvator, 만나서 반가워요...안녕하세요?";

                respuesta1 = "잘 지냈어?";
                respuesta2 = "괜찮아요";
                respuesta3 = "왜 그런 말을 하세요?";

                dialogo1 = "알겠습니다... 음, 괜찮아요... 집에 가려고 짐을 싸고 있어요";

                respuesta1x1 = "가는 길에 조심하세요";
                dialogo1x1 = "안녕하세요, 정말 감사합니다... 당신은 정말 착하고 예쁘네요. 당신은 나에게 파티마를 많이 생각나게 합니다... 내일 봐요, 제 생각에";
                final1x1 = "내가 파티마에 대해 말한 것은 잊어라";

                respuesta1x2 = "안녕하세요";
                dialogo1x2 = "이봐, 정말 고마워... 넌 정말 착하고 예뻐. 파티마가 많이 생각나는데... 내일 보자, 내 생각에";
                final1x2 = "내가 파티마에 대해 말한 것은 잊어라";

                respuesta1x3 = "괜찮습니까?";
                dialogo1x3 = "어, 그래, 무슨 말을 하는 거야?... 음, 사실, 내 친구 Fatima와 문제가 있어... 하지만 그건 중요하지 않아. 그런 말을 해서 미안해.";
                final1x3 = "파티마에 대한 말은 잊어라";

                dialogo2 = "아... 괜찮으셔서 다행입니다... 저, 음... 곧 집에 가겠습니다";

                respuesta2x1 = "가는 길에 조심하세요";
                dialogo2x1 = "이봐, 정말 고마워... 넌 정말 착하고 예뻐. 파티마가 생각나네... 내일 보자, 내 생각에";
                final2x1 = "내가 파티마에 대해 말한 것은 잊어라";

                respuesta2x2 = "내일 봐요";
                dialogo2x2 = "이봐, 정말 고마워... 넌 정말 착하고 예뻐. 파티마가 생각나네... 내일 보자, 내 생각에";
                final2x2 = "파티마에 대한 말은 잊어라";

                respuesta2x3 = "왜 그렇게 부끄러워하세요?";
                dialogo2x3 = "어, 부끄러워? 음... 무슨 말인지 모르겠는데... 파티마가 같은 말을 했는데... 아무튼 내일 봐, 미안";
                final2x3 = "내가 파티마에 대해 말한 것은 잊어라";

                dialogo3 = "에?...그렇게?...항상 그렇게 말하는데 짜증나?...미안해";

                respuesta3x1 = "걱정마세요, 조심하세요";
                dialogo3x1 = "안녕하세요, 정말 감사합니다... 당신은 정말 착하고 예쁘네요. 당신은 나에게 파티마를 많이 생각나게 합니다... 내일 봐요, 제 생각에";
                final3x1 = "내가 파티마에 대해 말한 것은 잊어라";

                respuesta3x2 = "더 유창해야 합니다.";
                dialogo3x2 = "어, 음... 이제 말씀하셨으니... Fatima가 비슷한 것을 언급했습니다... 어쨌든, 내일 뵙겠습니다. 죄송합니다.";
                final3x2 = "내가 파티마에 대해 말한 것은 잊어라";

                respuesta3x3 = "당신은 이상합니다";
                dialogo3x3 = "이상해? 정말?... 음, 미안, 네 말이 맞아, 미안, 곧 갈게";
                final3x3 = "죄송합니다";

                if (dias.HabloDanielD1 == false)
                {
                    introduccion = "안녕하세요...안녕하세요, Talvator, 제 이름은 Daniel입니다...저는 직장 동료입니다...안녕하십니까?";
                }
                break;
        }
    }

    /// <summary>
    /// Maps text length in UTF-16 characters to a delay in seconds. Under 30 gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4 and 90 or more gives 5. A 13-character line gets 2 seconds and a
    /// 120-character one gets 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts characters, not bytes. A CJK line is measured by its character count, the
        // same way as a Latin one.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
            return;
        }
        // The lower bounds in this test and the ones below repeat what the earlier returns already
        // guarantee. Every non-null string lands in exactly one branch.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }
    }
}
