/*
 * Runs a branching, multi-language conversation with one non-player character. A click on it goes
 * to StartInteraction, which frees the cursor, can turn the body and head toward the player, and
 * shows the opening line. Each line goes to dialogScript, and the reply buttons in decisiones stay
 * disabled for a wait based on the line's length. The player picks one of three answers, then one
 * of three follow-ups. A follow-up ends the talk: Liberar is scheduled to give control back, and a
 * closing line is stored that later clicks repeat. The text fields are shared state refilled by
 * GenerateText for the current language, and puedeInteractuar and interaccionFinalizada decide
 * what a click does.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Must sit on the same GameObject as an Animator and a LookAtIK, which Start fetches. It also
/// needs child transforms named "Frente" and a mixamorig spine path, which are looked up by name.
/// </summary>
public class NPC3Dials81 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which switch case in GenerateText fills the text fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object: its crosshair, interaction flag, movement, mouse-look and head transform
    /// are all read or changed here.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, to turn a click into starting or repeating the conversation.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Reply-button panel: it gets the three callbacks and labels for each step, and its
    /// ActivarBotones is invoked by name after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar, so a new conversation can't start while one is open.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any closing reply. From then on a click only repeats finalDialogo, and
    /// StartInteraction is no longer reached.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables the body turn toward the player, the Idle1 and talk animations, and the restore of
    /// rotation and animation in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head turn in StartInteraction and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body turns, and restored by RegresarRotacion when
    /// Liberar runs.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began; Liberar passes it to Animator.Play.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from the chosen final string by the closing reply, then shown on each later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds to wait before reply buttons come back or Liberar runs. SetCooldownTime writes it
    /// and the very next Invoke reads it, so each step must call SetCooldownTime before scheduling.
    /// </summary>
    private float cooldownTime;

    // Letra.
    private string introduccion;
    /// <summary>
    /// Labels of the three first-level reply buttons; they lead to Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    // Respuesta 1
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;

    /// <summary>
    /// dialogoNxM is the closing reply for follow-up M, and finalNxM becomes the line repeated on
    /// later clicks.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;

    private string dialogo1x2;
    private string final1x2;

    private string dialogo1x3;
    private string final1x3;

    // Respuesta 2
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

    // Respuesta 3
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
    /// Caches the components the coroutines and animation calls use. Both are fetched from this
    /// same GameObject, so a missing component leaves the field null and the later calls that use
    /// it fail.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides what a click on this character does. While puedeInteractuar is false it only shows
    /// the no-interaction crosshair. Once it is true, a click starts the conversation on the first
    /// run and replays finalDialogo after the talk has ended. Input is checked through
    /// input.clickOnce each time this is called.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // The red crosshair appears in both branches; only the click action differs.
            if (!interaccionFinalizada)
            {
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
                    // No turning, cursor change or buttons here: the closing line is just spoken
                    // again.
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
    /// Begins the conversation. Order matters: the original rotation and clip are recorded before
    /// the body coroutine and Idle1 change them, and puedeInteractuar is cleared before
    /// Introduccion so repeated clicks can't start it twice.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // The cursor is unlocked and shown so the reply buttons can be clicked; Liberar locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find returns null if this bone path does not exist in the rig, and that null
        // is what reaches master.GirarCuerpo and GirarCamara.
        var huesos = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(huesos, 2);
        master.GirarCamara(huesos, 2);

        originalRotation = this.gameObject.transform.rotation;
        // Indexing element 0 requires a clip to be playing on base layer 0; with an empty array
        // this throws and the rest of the start is skipped.
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacion[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's root position over about half a second (rate 2 per
            // second), while Idle1 replaces the current animation.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Aims the head at master.cabezaTalvator and ramps the IK weight at the same rate.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// First conversation step. GenerateText runs here, on every conversation start, so a language
    /// change between talks is picked up. The opening line is shown, three reply buttons are bound
    /// to the branch methods, and they are disabled and re-enabled only after the cooldown for the
    /// opening line. Example: a 60-character line gives cooldownTime 4, so the buttons return 4 s
    /// later.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Method groups are passed, so pressing a button calls Dialogo1, Dialogo2 or Dialogo3 on
        // this object.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3,
                respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke is called on the decisiones component, so ActivarBotones runs on that object, not
        // on this one.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Branch 1, middle step. It follows the same pattern as Introduccion with branch-1 texts, and
    /// binds the three closing replies Dialogo1x1 to Dialogo1x3. It relies on GenerateText having
    /// filled the strings earlier in Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3,
            respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Closing reply for branch 1, follow-up 1. It speaks the reply, clears the buttons and
    /// schedules Liberar after the reply's cooldown. It also stores the closing line and marks the
    /// talk finished right away, even though control is only handed back later.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke targets this component, so Liberar runs here after cooldownTime seconds; the
        // buttons stay disabled, with no ActivarBotones scheduled.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same closing sequence as Dialogo1x1, using the dialogo1x2 and final1x2 texts.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same closing sequence with dialogo1x3 and final1x3, but unlike the other closing replies it
    /// starts no talk gesture even when animarCuerpo is set.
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
    /// Branch 2, middle step. It shows dialogo2, waits out its cooldown before enabling buttons,
    /// and binds Dialogo2x1 to Dialogo2x3 with their labels.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3,
            respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Closing reply for branch 2, follow-up 1. It ends the talk and stores final2x1 as the
    /// repeated line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing reply for branch 2, follow-up 2, with final2x2 stored.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing reply for branch 2, follow-up 3, with final2x3 stored.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Branch 3, middle step. It follows the same pattern as the other middle steps, with dialogo3
    /// and the respuesta3 labels bound to Dialogo3x1 to Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3,
            respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Closing reply for branch 3, follow-up 1, with final3x1 stored.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing reply for branch 3, follow-up 2, with final3x2 stored.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing reply for branch 3, follow-up 3, with final3x3 stored.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Hands control back to the player after a closing reply's cooldown. It clears
    /// master.Interactuando, locks and hides the cursor, and re-enables movement and mouse look. It
    /// then undoes the body and head changes that were enabled at the start. New clicks are
    /// accepted again two seconds later.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // Rotation eases back to the value captured in StartInteraction, and the recorded clip
            // name is replayed. Animator.Play looks up a state by name, so this relies on the
            // state sharing the clip's name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Until PuedeInteractuar runs, Interaction keeps showing the no-interaction crosshair, so
        // the closing line can't be replayed in the first two seconds.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; it reopens the click gate.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Plays one of six talk gestures. The integer overload of Random.Range excludes its upper
    /// bound, so i is 1 to 6, and every case writes i into the Talk parameter and schedules a reset
    /// to 0 after 1.5 s. Each pending reset still fires on schedule: a gesture started at 0 s and
    /// another at 1 s both end at 1.5 s, when the first reset runs.
    /// </summary>
    public void HablarAnimacion()
    {
        int i = Random.Range(1, 7);
        switch (i)
        {
            case 1:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Talk set to 0 is the value that HablarAnimacion's gestures return to.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK out at 2 units per second, so from about 1 it takes roughly half a second.
    /// The loop stops once the weight is at or below 0.0001, and the last subtraction can take it
    /// below zero.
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
    /// Turns the whole character toward the direccion transform. The look point moves from the
    /// "Frente" child toward the target over time, with the target moved down to this character's
    /// height. Frente's position is read once at the start. i grows by tiempo per second, so with
    /// tiempo 2 the turn lasts about 0.5 s. Because the loop exits while i is still below 1, the
    /// last look point is slightly short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // Using this character's own y keeps the final look point level with its pivot, so looking
        // at a taller or shorter player does not tilt the body toward them.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points LookAtIK at direccion and raises its weight from 0 at tiempo per second. The last
    /// weight written is the value of i before the exiting step. Example: with a 0.02 s frame and
    /// tiempo 2, i steps by 0.04, so the weight stops at 0.96 rather than 1.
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
    /// Eases rotation back to rot. Each frame lerps from the current rotation, not from a fixed
    /// start, with t growing 0.5 per second. The motion therefore closes in faster than linear and
    /// lasts about 2 s. The loop ends with t just under 1, so the final rotation is very close to
    /// rot but is not set to it exactly.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language in lang.LangIndex. Each case from 0 to 9 assigns the
    /// same set of fields: the opening line, three first answers, and for each of three branches a
    /// middle line, three follow-up labels, three closing replies and three final lines. If
    /// LangIndex matches no case, nothing is assigned and the fields keep their previous values,
    /// which are null before any match. SetCooldownTime then throws on reading the length of a null
    /// string.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // LangIndex 0: Spanish texts.
            case 0:
            #region Spanish
            introduccion = "Buenas noches joven, ¿Eres nueva en Terminal 81? ¿Piensas quedarte mucho tiempo?";
            respuesta1 = "Si, pienso quedarme un tiempo";
            respuesta2 = "No, no me quedare mucho";
            respuesta3 = "¿Por que lo pregunta?";
            // Respuesta 1
            dialogo1 = "Ya veo, te deseo mucha suerte entonces, Terminal 81 ya no es un barrio tan brillante como lo era hace años, pero aun tiene oportunidades";
            respuesta1x1 = "¿Como era Terminal 81?";
            respuesta1x2 = "¿Que tiene de malo?";
            respuesta1x3 = "Muchas gracias";

            dialogo1x1 = "Terminal 81 era un barrio industrial muy desarrollado, desde los años 90 muchas industrias cerraron, y se convirtio en lo que ves ahora";
            final1x1 = "Mucha suerte, la necesitaras";

            dialogo1x2 = "Bueno, dejando de lado el tema de la delincuencia, Terminal 81 no tiene muchas oportunidades para personas como yo, " +
                "por eso ves a muchos hombres en la calle";
            final1x2 = "Este barrio antes era mucho mejor";

            dialogo1x3 = "De nada, mucha suerte y ten cuidado alli afuera";
            final1x3 = "Mucha suerte y cuidado";

            // Respuesta 2
            dialogo2 = "Ya veo, no te culpo, incluso los jovenes de aqui se quieren ir, este barrio se ha vuelto muy decadente";
            respuesta2x1 = "¿Como era Terminal 81?";
            respuesta2x2 = "¿Por que se quieren ir?";
            respuesta2x3 = "Muchas gracias";

            dialogo2x1 = "Terminal 81 era un barrio industrial muy desarrollado, desde los años 90 muchas industrias cerraron, y se convirtio en lo que ves ahora";
            final2x1 = "Mucha suerte, la necesitaras";

            dialogo2x2 = "Delincuencia, inflacion, alto costo de vida, yo diria que la delincuencia juega un papel importante, no vale la pena esforzarse por " +
                "algo que mas adelante te pueden matar para robartelo";
            final2x2 = "Este barrio antes era mucho mejor";

            dialogo2x3 = "De nada, mucha suerte y ten cuidado alli afuera";
            final2x3 = "Mucha suerte y cuidado";

            // Respuesta 3
            dialogo3 = "No muchos jovenes vienen aqui a voluntad, incluso los jovenes nacidos aqui quieren irse lo antes posible";
            respuesta3x1 = "Solo vine por trabajo";
            respuesta3x2 = "¿Por que quieren irse?";
            respuesta3x3 = "Estare bien, gracias";

            dialogo3x1 = "Ya veo, bueno, en este barrio hay muchas oportunidades para algunas personas, como jovencitas bonitas, espero que te vaya bien, y ten cuidado";
            final3x1 = "Mucha suerte y cuidado";

            dialogo3x2 = "Delincuencia, inflacion, alto costo de vida, yo diria que la delincuencia juega un papel importante, no vale la pena esforzarse por " +
                "algo que mas adelante te pueden matar para robartelo";
            final3x2 = "Este barrio antes era mucho mejor";

            dialogo3x3 = "De nada, mucha suerte y ten cuidado alli afuera";
            final3x3 = "Mucha suerte y cuidado";
            #endregion
            break;

            // LangIndex 1: English texts, with the same field layout as case 0.
            case 1:
            #region English
            introduccion = "Good evening young man, are you new to Terminal 81? Do you plan on staying long?";
            respuesta1 = "Yes, I plan to stay a while";
            respuesta2 = "No, I won't stay long";
            respuesta3 = "Why do you ask?";
            // Respuesta 1
            dialogo1 = "I see, I wish you good luck then, Terminal 81 is not as bright a neighborhood as it was years ago, but it still has opportunities";
            respuesta1x1 = "What was Terminal 81 like?";
            respuesta1x2 = "What's wrong?";
            respuesta1x3 = "Thank you very much";

            dialogo1x1 = "Terminal 81 was a highly developed industrial neighborhood, since the 90's many industries closed, and it became what you see now";
            final1x1 = "Good luck, you'll need it";

            dialogo1x2 = "Well, crime aside, Terminal 81 doesn't have many opportunities for people like me, that's why you see a lot of men on the street";
            final1x2 = "This neighborhood used to be much better";

            dialogo1x3 = "You're welcome, good luck and be careful out there";
            final1x3 = "Good luck and be careful";

            // Respuesta 2
            dialogo2 = "I see, I don't blame you, even the young people here want to leave, this neighborhood has become very decadent";
            respuesta2x1 = "What was Terminal 81 like?";
            respuesta2x2 = "Why do you want to leave?";
            respuesta2x3 = "Thank you very much";

            dialogo2x1 = "Terminal 81 was a highly developed industrial neighborhood, since the 90's many industries closed, and it became what you see now";
            final2x1 = "Good luck, you'll need it";

            dialogo2x2 = "Crime, inflation, high cost of living, I would say that crime plays an important role, it's not worth making an effort for something that " +
                "later they can kill you to steal it";
            final2x2 = "This neighborhood used to be much better";

            dialogo2x3 = "You're welcome, good luck and be careful out there";
            final2x3 = "Good luck and be careful";

            // Respuesta 3
            dialogo3 = "Not many young people come here at will, even the young people born here want to leave as soon as possible";
            respuesta3x1 = "I only came here for work";
            respuesta3x2 = "Why do you want to leave?";
            respuesta3x3 = "I'll be fine, thanks";

            dialogo3x1 = "I see, well, in this neighborhood there are many opportunities for some people, like pretty girls, I hope you do well, and be careful";
            final3x1 = "Good luck and be careful";

            dialogo3x2 = "Crime, inflation, high cost of living, I would say that crime plays an important role, it is not worth making an effort for something that " +
                "later they can kill you to steal it";
            final3x2 = "This neighborhood used to be much better";

            dialogo3x3 = "You're welcome, good luck and be careful out there";
            final3x3 = "Good luck and be careful";
            #endregion
            break;

            // LangIndex 2: Portuguese texts.
            case 2:
            #region Portugues
            introduccion = "Boa noite jovem, você é novo no Terminal 81? Pretende ficar muito tempo?";
            respuesta1 = "Sim, pretendo ficar um pouco";
            respuesta2 = "Não, não vou demorar";
            respuesta3 = "Por que você pergunta?";
            // Respuesta 1
            dialogo1 = "Entendo, desejo-lhe boa sorte então, Terminal 81 não é um bairro tão brilhante quanto anos atrás, mas ainda tem oportunidades";
            respuesta1x1 = "Como era o Terminal 81?";
            respuesta1x2 = "O que há de errado?";
            respuesta1x3 = "Muito obrigado";

            dialogo1x1 = "O Terminal 81 era um bairro industrial altamente desenvolvido, desde a década de 90 muitas indústrias fecharam, e se tornou o que você vê agora";
            final1x1 = "Boa sorte, você vai precisar";

            dialogo1x2 = "Bom, tirando a criminalidade, o Terminal 81 não oferece muitas oportunidades para pessoas como eu, " +
                "por isso você vê muitos homens na rua";
            final1x2 = "Este bairro costumava ser muito melhor";

            dialogo1x3 = "De nada, boa sorte e tome cuidado";
            final1x3 = "Boa sorte e tenha cuidado";

            // Respuesta 2
            dialogo2 = "Entendo, não te culpo, até os jovens aqui querem ir embora, esse bairro ficou muito decadente";
            respuesta2x1 = "Como era o Terminal 81?";
            respuesta2x2 = "Por que você quer sair?";
            respuesta2x3 = "Muito obrigado";

            dialogo2x1 = "O Terminal 81 era um bairro industrial altamente desenvolvido, desde a década de 90 muitas indústrias fecharam, e se tornou o que você vê agora";
            final2x1 = "Boa sorte, você vai precisar";

            dialogo2x2 = "Crime, inflação, alto custo de vida, eu diria que o crime tem um papel importante, não vale a pena fazer esforço por algo que " +
                "depois podem te matar para roubar";
            final2x2 = "Este bairro costumava ser muito melhor";

            dialogo2x3 = "De nada, boa sorte e tome cuidado";
            final2x3 = "Boa sorte e tenha cuidado";

            // Respuesta 3
            dialogo3 = "Não são muitos os jovens que vêm cá à vontade, mesmo os jovens que aqui nasceram querem sair o mais depressa possível";
            respuesta3x1 = "Eu só vim aqui a trabalho";
            respuesta3x2 = "Por que você quer sair?";
            respuesta3x3 = "Eu vou ficar bem, obrigado";

            dialogo3x1 = "Entendo, bem, neste bairro há muitas oportunidades para algumas pessoas, como garotas bonitas, espero que você se saia bem e tome cuidado";
            final3x1 = "Boa sorte e tenha cuidado";

            dialogo3x2 = "Crime, inflação, alto custo de vida, eu diria que o crime tem um papel importante, não vale a pena fazer esforço por algo que " +
                "depois podem te matar para roubar";
            final3x2 = "Este bairro costumava ser muito melhor";

            dialogo3x3 = "De nada, boa sorte e tome cuidado";
            final3x3 = "Boa sorte e tenha cuidado";
            #endregion
            break;

            // LangIndex 3: Italian texts.
            case 3:
            #region Italiano
            introduccion = "Buonasera giovanotto, sei nuovo del Terminal 81? Pensi di fermarti a lungo?";
            respuesta1 = "Sì, ho intenzione di fermarmi un po'";
            respuesta2 = "No, non rimarrò a lungo";
            respuesta3 = "Perché me lo chiedi?";
            // Respuesta 1
            dialogo1 = "Capisco, allora ti auguro buona fortuna, il Terminal 81 non è un quartiere brillante come anni fa, ma ha ancora opportunità";
            respuesta1x1 = "Com'era il Terminal 81?";
            respuesta1x2 = "Cosa c'è che non va?";
            respuesta1x3 = "Grazie mille";

            dialogo1x1 = "Il Terminal 81 era un quartiere industriale molto sviluppato, da quando negli anni '90 molte industrie hanno chiuso, ed è diventato quello che vedi ora";
            final1x1 = "Buona fortuna, ne avrai bisogno";

            dialogo1x2 = "Beh, criminalità a parte, il Terminal 81 non ha molte opportunità per quelli come me, " +
                "per questo si vedono molti uomini per strada";
            final1x2 = "Questo quartiere era molto migliore";

            dialogo1x3 = "Prego, buona fortuna e stai attento là fuori";
            final1x3 = "Buona fortuna e attenzione";

            // Respuesta 2
            dialogo2 = "Capisco, non ti biasimo, anche i giovani qui vogliono andarsene, questo quartiere è diventato molto decadente";
            respuesta2x1 = "Com'era il Terminal 81?";
            respuesta2x2 = "Perché vuoi partire?";
            respuesta2x3 = "Grazie mille";

            dialogo2x1 = "Il Terminal 81 era un quartiere industriale molto sviluppato, da quando negli anni '90 molte industrie hanno chiuso, ed è diventato quello che vedete ora";
            final2x1 = "Buona fortuna, ne avrai bisogno";

            dialogo2x2 = "Criminalità, inflazione, alto costo della vita, direi che la criminalità gioca un ruolo importante, non vale la pena sforzarsi per " +
                "qualcosa che poi ti ammazzano per rubarla";
            final2x2 = "Questo quartiere era molto migliore";

            dialogo2x3 = "Prego, buona fortuna e stai attento là fuori";
            final2x3 = "Buona fortuna e attenzione";

            // Respuesta 3
            dialogo3 = "Non molti giovani vengono qui a volontà, anche i giovani nati qui vogliono andarsene il prima possibile";
            respuesta3x1 = "Sono venuto qui solo per lavoro";
            respuesta3x2 = "Perché vuoi partire?";
            respuesta3x3 = "Sto bene, grazie";

            dialogo3x1 = "Vedo, beh, in questo quartiere ci sono molte opportunità per alcune persone, come le belle ragazze, spero che tu faccia bene, e stai attento";
            final3x1 = "Buona fortuna e attenzione";

            dialogo3x2 = "Criminalità, inflazione, alto costo della vita, direi che la criminalità gioca un ruolo importante, non vale la pena sforzarsi per " +
                "qualcosa che poi ti ammazzano per rubarla";
            final3x2 = "Questo quartiere era molto migliore";

            dialogo3x3 = "Prego, buona fortuna e stai attento là fuori";
            final3x3 = "Buona fortuna e attenzione";
            #endregion
            break;

            case 4:
            #region Francais
            introduccion = "Bonsoir jeune homme, tu es nouveau au Terminal 81 ? Tu comptes rester longtemps ?";
            respuesta1 = "Oui, je prévois de rester un moment";
            respuesta2 = "Non, je ne resterai pas longtemps";
            respuesta3 = "Pourquoi demandez-vous ?";
            // Respuesta 1
            dialogo1 = "Je vois, je vous souhaite bonne chance alors, le Terminal 81 n'est pas un quartier aussi brillant qu'il y a des années, mais il a encore des opportunités";
            respuesta1x1 = "A quoi ressemblait le Terminal 81\u00A0?";
            respuesta1x2 = "Qu'est-ce qui ne va pas\u00A0?";
            respuesta1x3 = "Merci beaucoup";

            dialogo1x1 = "Le terminal 81 était un quartier industriel très développé, depuis les années 90, de nombreuses industries ont fermé, " +
                "et c'est devenu ce que vous voyez maintenant";
            final1x1 = "Bonne chance, vous en aurez besoin";

            dialogo1x2 = "Eh bien, crime mis à part, le Terminal 81 n'a pas beaucoup d'opportunités pour les gens comme moi, " +
                "c'est pourquoi vous voyez beaucoup d'hommes dans la rue";
            final1x2 = "Ce quartier était bien mieux avant";

            dialogo1x3 = "De rien, bonne chance et soyez prudents";
            final1x3 = "Bonne chance et soyez prudent";

            // Respuesta 2
            dialogo2 = "Je vois, je ne t'en veux pas, même les jeunes d'ici veulent partir, ce quartier est devenu très décadent";
            respuesta2x1 = "A quoi ressemblait le Terminal 81\u00A0?";
            respuesta2x2 = "Pourquoi voulez-vous partir\u00A0?";
            respuesta2x3 = "Merci beaucoup";

            dialogo2x1 = "Le terminal 81 était un quartier industriel très développé, depuis les années 90, de nombreuses industries ont fermé, " +
                "et c'est devenu ce que vous voyez maintenant";
            final2x1 = "Bonne chance, vous en aurez besoin";

            dialogo2x2 = "Délinquance, inflation, cherté de la vie, je dirais que le crime joue un rôle important, ce n'est pas la peine de faire des efforts pour " +
                "quelque chose que plus tard ils peuvent vous tuer pour le voler";
            final2x2 = "Ce quartier était bien mieux avant";

            dialogo2x3 = "De rien, bonne chance et soyez prudents";
            final2x3 = "Bonne chance et soyez prudent";

            // Respuesta 3
            dialogo3 = "Peu de jeunes viennent ici à volonté, même les jeunes nés ici veulent partir au plus vite";
            respuesta3x1 = "Je ne suis venu ici que pour le travail";
            respuesta3x2 = "Pourquoi voulez-vous partir\u00A0?";
            respuesta3x3 = "Je vais bien, merci";

            dialogo3x1 = "Je vois, eh bien, dans ce quartier, il y a beaucoup d'opportunités pour certaines personnes, comme les jolies filles," +
                " j'espère que vous allez bien, et faites attention";
            final3x1 = "Bonne chance et soyez prudent";

            dialogo3x2 = "Délinquance, inflation, cherté de la vie, je dirais que le crime joue un rôle important, ce n'est pas la peine de faire des efforts pour " +
                "quelque chose que plus tard ils peuvent vous tuer pour le voler";
            final3x2 = "Ce quartier était bien mieux avant";

            dialogo3x3 = "De rien, bonne chance et soyez prudents";
            final3x3 = "Bonne chance et soyez prudent";
            #endregion
            break;

            // LangIndex 5: German texts.
            case 5:
            #region Deutsch
            introduccion = "Guten Abend, junger Mann, sind Sie neu im Terminal 81? Haben Sie vor, lange zu bleiben?";
            respuesta1 = "Ja, ich habe vor, eine Weile zu bleiben";
            respuesta2 = "Nein, ich bleibe nicht lange";
            respuesta3 = "Warum fragst du?";
            // Respuesta 1
            dialogo1 = "Ich verstehe, dann wünsche ich Ihnen viel Glück, Terminal 81 ist nicht mehr so hell wie vor Jahren, aber es hat immer noch Möglichkeiten";
            respuesta1x1 = "Wie war Terminal 81?";
            respuesta1x2 = "Was ist los?";
            respuesta1x3 = "Vielen Dank";

            dialogo1x1 = "Terminal 81 war ein hoch entwickeltes Industrieviertel, seit den 90er Jahren wurden viele Industrien geschlossen, und es wurde zu dem, was Sie jetzt sehen";
            final1x1 = "Viel Glück, du wirst es brauchen";

            dialogo1x2 = "Nun, Kriminalität beiseite, Terminal 81 hat nicht viele Möglichkeiten für Leute wie mich, deshalb sieht man viele Männer auf der Straße";
            final1x2 = "Diese Nachbarschaft war früher viel besser";

            dialogo1x3 = "Gern geschehen, viel Glück und seien Sie vorsichtig da draußen";
            final1x3 = "Viel Glück und sei vorsichtig";

            // Respuesta 2
            dialogo2 = "Ich verstehe, ich mache dir keinen Vorwurf, sogar die jungen Leute hier wollen weg, diese Nachbarschaft ist sehr dekadent geworden";
            respuesta2x1 = "Wie war Terminal 81?";
            respuesta2x2 = "Warum willst du gehen?";
            respuesta2x3 = "Vielen Dank";

            dialogo2x1 = "Terminal 81 war ein hoch entwickeltes Industrieviertel, seit den 90er Jahren wurden viele Industrien geschlossen, und es wurde das, was Sie jetzt sehen";
            final2x1 = "Viel Glück, du wirst es brauchen";

            dialogo2x2 = "Kriminalität, Inflation, hohe Lebenshaltungskosten, ich würde sagen, dass Kriminalität eine wichtige Rolle spielt, " +
                "es lohnt sich nicht, sich für etwas anzustrengen, das Sie später töten können, um es zu stehlen";
            final2x2 = "Diese Nachbarschaft war früher viel besser";

            dialogo2x3 = "Gern geschehen, viel Glück und seien Sie vorsichtig da draußen";
            final2x3 = "Viel Glück und sei vorsichtig";

            // Respuesta 3
            dialogo3 = "Nicht viele junge Leute kommen freiwillig hierher, selbst die hier geborenen jungen Leute wollen so schnell wie möglich weg";
            respuesta3x1 = "Ich bin nur zum Arbeiten hergekommen";
            respuesta3x2 = "Warum willst du gehen?";
            respuesta3x3 = "Mir geht es gut, danke";

            dialogo3x1 = "Ich sehe, nun, in dieser Nachbarschaft gibt es viele Möglichkeiten für einige Leute, wie hübsche Mädchen, " +
                "ich hoffe, Sie machen es gut, und seien Sie vorsichtig";
            final3x1 = "Viel Glück und sei vorsichtig";

            dialogo3x2 = "Kriminalität, Inflation, hohe Lebenshaltungskosten, ich würde sagen, dass Kriminalität eine wichtige Rolle spielt, " +
                "es lohnt sich nicht, sich für etwas anzustrengen, das sie später töten können, um es zu stehlen";
            final3x2 = "Diese Nachbarschaft war früher viel besser";

            dialogo3x3 = "Gern geschehen, viel Glück und seien Sie vorsichtig da draußen";
            final3x3 = "Viel Glück und sei vorsichtig";
            #endregion
            break;

            // LangIndex 6: Russian texts.
            case 6:
            #region Russkiy
            introduccion = "Добрый вечер, молодой человек, вы новичок в Терминале 81? Планируете остаться надолго?";
            respuesta1 = "Да, я планирую остаться на некоторое время";
            respuesta2 = "Нет, я не задержусь";
            respuesta3 = "Почему вы спрашиваете?";
            // Respuesta 1
            dialogo1 = "Понятно, тогда желаю вам удачи, Терминал 81 уже не такой яркий район, как много лет назад, но у него все еще есть возможности";
            respuesta1x1 = "Как выглядел Терминал 81?";
            respuesta1x2 = "Что случилось?";
            respuesta1x3 = "Большое спасибо";

            dialogo1x1 = "Терминал 81 был высокоразвитым промышленным районом, с 90-х многие предприятия закрылись, и он стал тем, что вы видите сейчас";
            final1x1 = "Удачи, она вам понадобится";

            dialogo1x2 = "Ну, кроме криминала, в Терминале 81 не так много возможностей для таких людей, как я, поэтому на улице много мужчин";
            final1x2 = "Раньше этот район был намного лучше";

            dialogo1x3 = "Добро пожаловать, удачи и будьте осторожны";
            final1x3 = "Удачи и будьте осторожны";

            // Respuesta 2
            dialogo2 = "Вижу, я вас не виню, даже молодежь здесь хочет уехать, этот район стал очень декадентским";
            respuesta2x1 = "Как выглядел Терминал 81?";
            respuesta2x2 = "Почему вы хотите уйти?";
            respuesta2x3 = "Большое спасибо";

            dialogo2x1 = "Терминал 81 был высокоразвитым промышленным районом, с 90-х многие предприятия закрылись, и он стал тем, что вы видите сейчас";
            final2x1 = "Удачи, она вам понадобится";

            dialogo2x2 = "Преступность, инфляция, дороговизна, я бы сказал, что криминал играет важную роль, не стоит прилагать усилия для чего-то, " +
                "что потом могут убить, чтобы украсть";
            final2x2 = "Раньше этот район был намного лучше";

            dialogo2x3 = "Добро пожаловать, удачи и будьте осторожны";
            final2x3 = "Удачи и будьте осторожны";

            // Respuesta 3
            dialogo3 = "Немногие молодые люди приходят сюда по своей воле, даже молодые люди, родившиеся здесь, хотят уехать как можно скорее";
            respuesta3x1 = "Я пришел сюда только по работе";
            respuesta3x2 = "Почему вы хотите уйти?";
            respuesta3x3 = "Все будет хорошо, спасибо";

            dialogo3x1 = "Я вижу, что в этом районе есть много возможностей для некоторых людей, таких как красивые девушки, " +
                "я надеюсь, что у вас все хорошо, и будьте осторожны";
            final3x1 = "Удачи и будьте осторожны";

            dialogo3x2 = "Преступность, инфляция, дороговизна, я бы сказал, что криминал играет важную роль, не стоит прилагать усилия для чего-то, " +
                "что потом могут убить, чтобы украсть";
            final3x2 = "Раньше этот район был намного лучше";

            dialogo3x3 = "Добро пожаловать, удачи и будьте осторожны";
            final3x3 = "Удачи и будьте осторожны";
            #endregion
            break;

            // LangIndex 7: Chinese texts.
            case 7:
            #region Chinese
            introduccion = "晚上好小伙子，你是81号航站楼的新手吗？你打算长住吗？";
            respuesta1 = "是的，我打算停留一段时间";
            respuesta2 = "不，我不会待太久";
            respuesta3 = "你为什么这么问？";
            // Respuesta 1
            dialogo1 = "我明白了，祝你好运，81 号航站楼不像几年前那样明亮，但它仍然有机会";
            respuesta1x1 = "81 号航站楼是什么样的？";
            respuesta1x2 = "怎么了？";
            respuesta1x3 = "非常感谢你";

            dialogo1x1 = "Terminal 81 是一个高度发达的工业区，自从 90 年代许多工业关闭，它就变成了你现在看到的样子";
            final1x1 = "祝你好运，你会需要它";

            dialogo1x2 = "好吧，撇开犯罪不谈，Terminal 81 对像我这样的人来说机会不多，这就是为什么你在街上看到很多男人的原因";
            final1x2 = "这个社区以前好多了";

            dialogo1x3 = "不客气，祝你好运，小心点";
            final1x3 = "祝你好运，小心点";

            // Respuesta 2
            dialogo2 = "原来如此，我不怪你，连这里的年轻人都想离开，这个街区已经变得很颓废了";
            respuesta2x1 = "81 号航站楼是什么样的？";
            respuesta2x2 = "你为什么要离开？";
            respuesta2x3 = "非常感谢你";

            dialogo2x1 = "Terminal 81 是一个高度发达的工业区，自从 90 年代许多工业关闭，它就变成了你现在看到的样子";
            final2x1 = "祝你好运，你会需要它的";

            dialogo2x2 = "犯罪、通货膨胀、高生活成本，我想说犯罪起着重要作用，不值得为某些东西付出努力，后来他们会杀了你来偷它";
            final2x2 = "这个街区以前好多了";

            dialogo2x3 = "不客气，祝你好运，小心点";
            final2x3 = "祝你好运，小心点";

            // Respuesta 3
            dialogo3 = "没有多少年轻人随意来到这里，就连出生在这里的年轻人也想尽快离开";
            respuesta3x1 = "我只是来这里工作的";
            respuesta3x2 = "你为什么要离开？";
            respuesta3x3 = "我会没事的，谢谢";

            dialogo3x1 = "我知道了，嗯，在这附近有很多机会给一些人，比如漂亮的女孩，我希望你好好做，小心点";
            final3x1 = "祝你好运，小心点";

            dialogo3x2 = "犯罪、通货膨胀、高生活成本，我想说犯罪起着重要作用，不值得为一些事后他们可以杀了你去偷的东西付出努力";
            final3x2 = "这个社区以前好多了";

            dialogo3x3 = "不客气，祝你好运，小心点";
            final3x3 = "祝你好运，小心点";
            #endregion
            break;

            // LangIndex 8: Japanese texts.
            case 8:
            #region Japones
            introduccion = "こんばんは、若者、ターミナル 81 は初めてですか? 長居する予定はありますか?";
            respuesta1 = "はい、しばらく滞在する予定です";
            respuesta2 = "いいえ、長居はしません";
            respuesta3 = "なぜ質問するのですか?";
            // Respuesta 1
            dialogo1 = "なるほど、幸運を祈ります。ターミナル 81 は数年前ほど明るくはありませんが、まだ可能性はあります";
            respuesta1x1 = "ターミナル 81 はどうでしたか?";
            respuesta1x2 = "どうしたの?";
            respuesta1x3 = "どうもありがとうございました";

            dialogo1x1 = "ターミナル 81 は、1990 年代に多くの産業が閉鎖されて以来、高度に発達した産業地区でしたが、現在のようになりました";
            final1x1 = "頑張ってください。必要になります";

            dialogo1x2 = "まあ、犯罪は別として、ターミナル 81 は私のような人には多くの機会がありません。" +
                "それが、路上で多くの男性を目にする理由です。";
            final1x2 = "この地区は以前はずっと良かった";

            dialogo1x3 = "どういたしまして。幸運を祈ります。気をつけてください";
            final1x3 = "頑張ってください。気をつけてください";

            // Respuesta 2
            dialogo2 = "なるほど、あなたを責めるつもりはありません。ここの若者でさえ、立ち去りたがっています。この地区は非常に退廃的になっています。";
            respuesta2x1 = "ターミナル 81 はどうでしたか?";
            respuesta2x2 = "なぜ退会したいのですか?";
            respuesta2x3 = "どうもありがとうございました";

            dialogo2x1 = "ターミナル 81 は、1990 年代に多くの産業が閉鎖されて以来、高度に発達した産業地区でしたが、現在のようになりました";
            final2x1 = "頑張ってください。必要になります";

            dialogo2x2 = "犯罪、インフレ、生活費の高騰。犯罪は重要な役割を果たしていると言えます。" +
                "盗むために後で殺される可能性があるもののために努力する価値はありません";
            final2x2 = "この地区は以前はずっと良かった";

            dialogo2x3 = "どういたしまして。幸運を祈ります。気をつけてください";
            final2x3 = "頑張ってください。気をつけてください";

            // Respuesta 3
            dialogo3 = "意のままにここに来る若者は多くありません。ここで生まれた若者でさえ、できるだけ早く去りたいと思っています";
            respuesta3x1 = "仕事で来ただけです";
            respuesta3x2 = "どうして辞めたいのですか?";
            respuesta3x3 = "私は大丈夫です、ありがとう";

            dialogo3x1 = "なるほど、この近所にはかわいい女の子のような人たちのための多くの機会があります。" +
                "うまくやれることを願っています。気をつけてください";
            final3x1 = "頑張ってください。気をつけてください";

            dialogo3x2 = "犯罪、インフレ、生活費の高騰。犯罪は重要な役割を果たしていると言えます。" +
                "盗むために後で殺される可能性のあるもののために努力する価値はありません";
            final3x2 = "この地区は以前はずっと良かった";

            dialogo3x3 = "どういたしまして。幸運を祈ります。気をつけてください";
            final3x3 = "頑張ってください。気をつけてください";
            #endregion
            break;

            // LangIndex 9: Korean texts.
            case 9:
            #region Koreano
            introduccion = "안녕하세요, 젊은이여, 터미널 81이 처음이십니까? 오래 계실 계획이십니까?";
            respuesta1 = "예, 잠시 머물 예정입니다";
            respuesta2 = "아니오, 오래 머물지 않겠습니다";
            respuesta3 = "왜 물어보나요?";
            // Respuesta 1
            dialogo1 = "알겠습니다. 그럼 행운을 빕니다. 터미널 81은 몇 년 전만큼 밝은 동네는 아니지만 여전히 기회가 있습니다.";
            respuesta1x1 = "터미널 81은 어땠나요?";
            respuesta1x2 = "무슨 일인가요?";
            respuesta1x3 = "대단히 감사합니다";

            dialogo1x1 = "터미널 81은 90년대에 많은 산업이 문을 닫은 이후로 고도로 발달된 산업 지역이었으며 현재 보시는 것과 같습니다.";
            final1x1 = "행운을 빕니다. 필요합니다.";

            dialogo1x2 = "글쎄요, 범죄는 제쳐두고 터미널 81은 저와 같은 사람들을 위한 기회가 많지 않습니다. 그래서 거리에서 많은 남자들을 볼 수 있습니다.";
            final1x2 = "이 동네는 훨씬 더 좋았습니다.";

            dialogo1x3 = "천만에요, 행운을 빕니다. 조심하세요.";
            final1x3 = "행운을 빕니다. 조심하세요";

            // Respuesta 2
            dialogo2 = "그렇군요, 당신 탓이 아닙니다. 이곳의 젊은이들도 떠나고 싶어합니다. 이 동네는 매우 퇴폐적이 되었습니다.";
            respuesta2x1 = "터미널 81은 어땠나요?";
            respuesta2x2 = "왜 떠나시겠습니까?";
            respuesta2x3 = "대단히 감사합니다";

            dialogo2x1 = "터미널 81은 90년대에 많은 산업이 문을 닫은 이후로 고도로 발달된 산업 지역이었으며 현재 보시는 것과 같습니다.";
            final2x1 = "행운을 빕니다. 필요합니다.";

            dialogo2x2 = "범죄, 인플레이션, 높은 생활비, 범죄가 중요한 역할을 한다고 말하고 싶습니다. 나중에 " +
                "훔치기 위해 당신을 죽일 수 있는 무언가를 위해 노력할 가치가 없습니다.";
            final2x2 = "이 동네는 훨씬 더 좋았습니다.";

            dialogo2x3 = "천만에요, 행운을 빕니다. 조심하세요.";
            final2x3 = "행운을 빕니다. 조심하세요";

            // Respuesta 3
            dialogo3 = "여기에 마음대로 오는 젊은이는 많지 않습니다. 여기서 태어난 젊은이들도 가능한 한 빨리 떠나고 싶어합니다.";
            respuesta3x1 = "일 때문에 이곳에 왔습니다";
            respuesta3x2 = "왜 떠나시겠습니까?";
            respuesta3x3 = "괜찮을게요, 감사합니다";

            dialogo3x1 = "그렇군요. 이 동네에는 예쁜 여자 같은 사람들에게 기회가 많이 있습니다. 잘 지내고 조심하시길 바랍니다.";
            final3x1 = "행운을 빕니다. 조심하세요";

            dialogo3x2 = "범죄, 인플레이션, 높은 생활비, 범죄가 중요한 역할을 한다고 말하고 싶습니다. 나중에" +
                " 훔치기 위해 당신을 죽일 수 있는 무언가를 위해 노력할 가치가 없습니다.";
            final3x2 = "이 동네는 예전에 훨씬 좋았습니다.";

            dialogo3x3 = "천만에요, 행운을 빕니다. 조심하세요.";
            final3x3 = "행운을 빕니다. 조심하세요";
            #endregion
            break;
        }
    }

    /// <summary>
    /// Maps text length to the button and release delay: under 30 gives 2 s, 30 to 49 gives 3 s, 50
    /// to 89 gives 4 s, and 90 or more gives 5 s. The four ranges are disjoint and cover every
    /// length, so exactly one assignment runs. Length counts UTF-16 code units, so a line in a
    /// language with denser characters can land in a shorter bracket than the same line in Spanish.
    /// Example: a 45-unit line fails the first test, passes the second and gets 3 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2.0f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5.0f;
        }
    }
}
