/*
 * Runs a branching, localized conversation with an NPC. A click starts the talk, the NPC and the
 * player turn toward each other, and each line is shown through dialogScript while decisiones
 * offers three replies that call back into this component. The tree is two levels deep:
 * Introduccion offers Dialogo1, Dialogo2 or Dialogo3, each of these offers three leaf methods, and
 * every leaf ends the talk by scheduling Liberar after a delay based on text length and by storing
 * a closing line in finalDialogo. GenerateText fills all the text fields from lang.LangIndex
 * before the introduction. SetCooldownTime must run on each line before the buttons are re-enabled
 * or Liberar is invoked, because both read the shared cooldownTime. Once a leaf has run,
 * interaccionFinalizada stays true, so later clicks only repeat finalDialogo and never restart the
 * tree.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Expects an Animator and a LookAtIK on the same GameObject, a child named Frente, and a bone path
/// under mixamorig:Hips. The public references are assigned from outside and used without null
/// checks.
/// </summary>
public class NPC3Dials68 : MonoBehaviour
{ //abrir clase
    /// <summary>
    /// Only LangIndex is read, in GenerateText, where it selects one of ten text sets numbered 0 to
    /// 9.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side hub. Its Interactuando flag, the ray crosshair calls, the move and mouse
    /// components, the GirarCuerpo and GirarCamara calls, and cabezaTalvator are all reached
    /// through it.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Read only for clickOnce, inside Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every spoken line, including the repeated closing line, goes to NewDialog together with
    /// HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives three callback methods and three labels per step. Invoke is called on it with the
    /// method name as a string, so ActivarBotones must exist on that component under exactly that
    /// name.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start from this GameObject. GirarCabeza raises its solver weight and
    /// LiberarCabeza lowers it again.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Also fetched in Start. It supplies the clip name saved at the start of a talk and receives
    /// the Talk integer and the Play calls.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf sets this, and nothing in this class clears it, so it switches Interaction to
    /// replaying finalDialogo for good.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the NPC turns its whole body, plays Idle1 and talk gestures, and is rotated back
    /// in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is ramped in at the start and faded out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the turn coroutine starts. RegresarRotacion eases back
    /// toward it in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk started. Liberar passes it to anim.Play,
    /// which looks states up by name, so the state has to be named like its clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Filled by whichever leaf ran, and shown again on every click after the talk has ended.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Delay in seconds, shared between SetCooldownTime and the Invoke calls that follow it. Only
    /// the value for the most recent line counts.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Text slots for the tree, named by path. respuestaN and respuestaNxM are button labels,
    /// dialogoN and dialogoNxM are the NPC's answers, and finalNxM is the closing line repeated
    /// after the talk. Each of the 34 fields is assigned in every case of GenerateText.
    /// </summary>
    string introduccion, respuesta1, respuesta2, respuesta3, dialogo1, respuesta1x1, respuesta1x2, respuesta1x3, dialogo1x1, final1x1;
    string dialogo1x2, final1x2, dialogo1x3, final1x3, dialogo2, respuesta2x1, respuesta2x2, respuesta2x3, dialogo2x1, final2x1;
    string dialogo2x2, final2x2, dialogo2x3, final2x3, dialogo3, respuesta3x1, respuesta3x2, respuesta3x3, dialogo3x1, final3x1;
    string dialogo3x2, final3x2, dialogo3x3, final3x3;

    /// <summary>
    /// Caches the components both coroutine groups and the animation calls depend on. Any dialogue
    /// method that runs before Start would find them null.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Handles one pass of player input for this NPC. It picks the crosshair style and, on a click,
    /// either starts the tree or repeats the closing line. It changes no state itself; every
    /// transition happens in the methods it calls.
    /// </summary>
    public void Interaction()
    { //interaccion
        // While a talk is running, and for two seconds after it, this is false and only
        // NoInteraccion is called.
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                // A click before the talk has finished starts the full sequence, which immediately
                // closes the gate again.
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                // After the talk, a click goes straight to NewDialog with finalDialogo. No cursor
                // change, turning, cooldown or button setup happens on this path.
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }                
            }
            
        }
        else
        {
            // Shown whenever the gate is closed, including while the reply buttons are on screen.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Sets up a talk: it flags the player as busy, frees the cursor, turns the player and camera,
    /// saves the NPC's rotation and clip, starts the NPC's turn and head IK, closes the gate and
    /// shows the introduction. The save steps must come before the coroutines and anim.Play, since
    /// those change the rotation and the clip that Liberar restores.
    /// </summary>
    public void StartInteraction()
    {
        // Raised here and lowered only in Liberar, so it stays true for the whole time the reply
        // buttons are in use.
        master.Interactuando = true;
        // Shows and unlocks the cursor so the reply buttons can be clicked. Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path under the rig to the upper spine. transform.Find returns null if any segment is
        // renamed, and that value is then passed to both master turn calls.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The body and the camera get the same transform and the same speed value of 2.
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        //Guardar datos
        originalRotation = gameObject.transform.rotation;

        // Layer 0 must be playing at least one clip here, because element 0 is read without a
        // length check. An empty array throws IndexOutOfRangeException.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        //Rotacion y animacion

        if (animarCuerpo == true)
        {
            // The NPC turns toward the player's root transform, while the head IK targets
            // master.cabezaTalvator, so the body and the gaze aim at different points.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Switches to the Idle1 state right after the turn starts. The clip name saved just
            // above is what Liberar plays again.
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            // The head target is master.cabezaTalvator, ramped in at speed 2, which takes about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before Introduccion so Interaction stops reacting to clicks during the talk.
        // Only PuedeInteractuar sets it back, two seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// First node of the tree. The order matters: text is generated, the line is shown, its delay
    /// is computed, then the three first-level choices are installed, disabled and scheduled to
    /// come back after that delay.
    /// </summary>
    public void Introduccion()
    {
        // Text is regenerated at every start, so a language change between talks takes effect. The
        // fields are filled nowhere else, so no dialogue method may run before this call.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime. For example, a 45-character
        // introduction gives 3 seconds of locked buttons.
        SetCooldownTime(introduccion);
        // Method groups are passed as callbacks, in the same order as the labels: the first button
        // calls Dialogo1 and shows respuesta1, and so on.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Buttons are disabled right after being set up. They are re-enabled by name on the
        // decisiones component once the cooldown passes, so a line stays unanswerable for at least
        // 2 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            // Only the body flag gates the talk gesture; the head flag plays no part here.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First-level branch. It follows the same steps as Introduccion, but with this branch's answer
    /// and its three leaves. GenerateText is not called again, so the text stays in the language
    /// chosen at the start.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Wires the three leaves under branch 1 to the respuesta1xN labels.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of the tree. It shows the final answer, clears the buttons, schedules Liberar after the
    /// cooldown, and marks the talk finished with final1x1 as the line to repeat later.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Limpiar runs before DeshabilitarBotones, and no ActivarBotones is scheduled, so no
        // choices reappear after a leaf.
        decisiones.Limpiar();
        // Liberar waits the same cooldown the line got. For example, an answer of 90 or more
        // characters keeps the cursor free and the player in place for 5 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Set right away rather than in Liberar. Because puedeInteractuar is already false, the
        // flag has no visible effect until the gate reopens.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf with the same steps as Dialogo1x1; final1x2 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf with the same steps as the other leaves, except that HablarAnimacion is not called. The
    /// body keeps its current state while this answer is shown, even when animarCuerpo is true.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        // final1x3 becomes the line repeated on later clicks.
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second first-level branch. It wires Dialogo2x1 to Dialogo2x3 with the respuesta2xN labels
    /// and uses the same cooldown rules.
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
    /// Leaf under branch 2; final2x1 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf under branch 2; final2x2 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf under branch 2; final2x3 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Third first-level branch. It wires Dialogo3x1 to Dialogo3x3 with the respuesta3xN labels.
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
    /// Leaf under branch 3; final3x1 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf under branch 3; final3x2 becomes the closing line.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf under branch 3; final3x3 becomes the closing line.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the talk and hands control back to the player. In this class it runs only through
    /// Invoke from a leaf. It undoes StartInteraction in turn: the busy flag and cursor first, then
    /// movement and camera, then the rotation, animation and head IK, and finally it reopens the
    /// gate after a delay.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false;
        // A locked cursor is kept in the center of the view and hidden, matching the state before
        // the talk.
        Cursor.lockState = CursorLockMode.Locked;

        // Movement and camera are re-enabled unconditionally. This class never disables them
        // itself.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo == true)
        {
            // RegresarRotacion takes about two seconds, while anim.Play switches back to the saved
            // state at once. The minimum 2-second cooldown means the 0.5-second body turn has
            // already finished when this starts.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            // Fades the head weight out. The LookAt target stays assigned to cabezaTalvator.
            StartCoroutine(LiberarCabeza());
        }

        // Keeps Interaction closed for two more seconds. When it reopens, interaccionFinalizada is
        // already true, so the next accepted click only repeats finalDialogo.
        Invoke("PuedeInteractuar", 2f);
    }
    /// <summary>
    /// Target of the delayed Invoke in Liberar. Its name must stay exactly this for that string
    /// call to find it.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talking gestures by writing 1 to 6 into the Talk integer parameter, then
    /// schedules ResetAnimacion to write 0 after 1.5 seconds. The six cases run the same two
    /// statements and differ only in the number.
    /// </summary>
    public void HablarAnimacion() //Usar integer
    {
        // Random.Range with int arguments excludes the upper bound, so the result is 1 to 6 and
        // the default branch is never reached.
        int number = Random.Range(1, 7);
        switch (number)
        {
            case 1:
                anim.SetInteger("Talk", number);
                // Pending Invoke calls are not cancelled. If another line starts within 1.5
                // seconds, the earlier reset still fires and sets Talk to 0 before the newer
                // gesture's own reset.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Writes 0 back to Talk. It is reached only through the string Invoke in HablarAnimacion, so
    /// renaming it silently stops the reset.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the head IK weight out at 2 units per second, so from about 1 it takes roughly half a
    /// second. The last step can overshoot below zero: a weight of 0.01 with a 0.016-second frame
    /// ends at -0.022.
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
    /// Turns the NPC toward direccion over time. Each frame it calls LookAt on a point slid from
    /// the cached Frente position to the target, flattened to the NPC's height. tiempo is a rate,
    /// not a duration: the factor grows by tiempo per second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Captured once, so the turn starts from where the Frente child was before any rotation. A
        // missing Frente child makes Find return null, and reading position then throws.
        var frente = gameObject.transform.Find("Frente").position;

        // The target takes the NPC's own y value, so the last LookAt turns the body without
        // tilting it. Intermediate points blend in Frente's height and can tilt it partway
        // through.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // With tiempo 2 the factor goes from 0 to just under 1 in about half a second. The loop
        // exits before reaching 1, so the last LookAt aims at a point slightly short of the
        // target.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the LookAt target, then raises the solver weight from 0 at tiempo units per second. The
    /// weight is written before i grows, so the final weight stays below 0.9999. For example, with
    /// steps of 0.04 the last written weight is 0.96, and LiberarCabeza later fades out from there.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // Assigned before the weight ramp, so the head never blends toward a previous target.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Lerps from the current rotation, not from a fixed start, with a growing factor, so each
    /// frame closes a larger share of the remaining gap. i grows 0.5 per second, so the loop runs
    /// about two seconds, and the first frame uses a factor of 0 and changes nothing.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Quaternion.Lerp clamps its factor to 0..1. The loop stops below 1, so the end
            // rotation is very close to the saved one but not assigned exactly.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the 34 text fields for lang.LangIndex values 0 to 9. Any other value matches no case
    /// and assigns nothing, so the fields keep earlier text or stay null, and the first
    /// SetCooldownTime call on a null string throws. Every case must assign every field, because
    /// the dialogue methods read them without checks.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Case 0 is the Spanish set. Cases 1 to 9 are English, Portuguese, Italian, French,
            // German, Russian, Chinese, Japanese and Korean, each assigning the same fields in the
            // same order.
            case 0:
                introduccion = "Hoy sera una noche fria y larga, ¿No crees?";
                respuesta1 = "¿Como va la investigacion de las desapariciones?";
                respuesta2 = "¿No hay nada mas que hacer?";
                respuesta3 = "Sera una noche tranquila";

                // In this case, the three answers under branch 1 have identical wording, so that
                // choice changes only the button label, not what is said next.
                dialogo1 = "Bueno, no se supone que deberia hablarte de esto, pero las investigaciones avanzan muy lento, por desgracia";

                respuesta1x1 = "¿Por que avanzan lento?";
                dialogo1x1 = "No podemos investigar sin autorizacion de nuestros superiores, y nuestros superiores le dan prioridad a otros casos... Como si no quisieran que investigaramos las desapariciones";
                final1x1 = "No le digas a nadie que te conte eso";

                respuesta1x2 = "¿Cual es el problema?";
                dialogo1x2 = "No podemos investigar sin autorizacion de nuestros superiores, y nuestros superiores le dan prioridad a otros casos... Como si no quisieran que investigaramos las desapariciones";
                final1x2 = "No le digas a nadie que te conte eso";

                respuesta1x3 = "Es una desgracia";
                dialogo1x3 = "No podemos investigar sin autorizacion de nuestros superiores, y nuestros superiores le dan prioridad a otros casos... Como si no quisieran que investigaramos las desapariciones";
                final1x3 = "No le digas a nadie que te conte eso";

                dialogo2 = "Asi es, No podemos investigar sin autorizacion de nuestros superiores, y a esta hora solo atendemos emergencias, aunque no ha habido ninguna";

                respuesta2x1 = "¿Por que no pueden investigar?";
                dialogo2x1 = "Asi funciona la jerarquia de la policia, esa es una de las razones por las que la investigacion de las desapariciones ha avanzado tan lento";
                final2x1 = "No le digas a nadie que te conte eso";

                respuesta2x2 = "¿Que te gustaria investigar?";
                dialogo2x2 = "Creo que si investigaramos mas seguido las desapariciones podriamos encontrar mas pistas, pero se le da mucha mas prioridad a otros casos...";
                final2x2 = "No le digas a nadie que te conte eso";

                // respuesta2x3 repeats the text of respuesta3, so the same label can appear on
                // both levels of the tree.
                respuesta2x3 = "Sera una noche tranquila";
                dialogo2x3 = "Espero que asi sea, aunque normalmente incluso en las noches tranquilas pasa algo, como algun borracho violento";
                final2x3 = "Espero que no pase nada malo hoy";

                dialogo3 = "Espero que asi sea, aunque normalmente incluso en las noches tranquilas pasa algo, como algun borracho violento, pero es preferible eso a desapariciones";

                respuesta3x1 = "¿Como va la investigacion de las desapariciones?";
                dialogo3x1 = "Bastante lento, la verdad, si investigaramos mas seguido podriamos encontrar mas pistas, pero se le da mucha mas prioridad a otros casos...";
                final3x1 = "No le digas a nadie que te conte eso";

                respuesta3x2 = "¿Han tenido muchos casos con borrachos violentos?";
                dialogo3x2 = "Bastantes, en este barrio conseguir alcohol es extremadamente sencillo, y la gente no tiene autocontrol";
                final3x2 = "Espero que no pase nada malo hoy";

                respuesta3x3 = "Asi es mas facil para ustedes";
                dialogo3x3 = "Por supuesto, pareces una buena chica, si tienes algun problema, puedes decirnoslo";
                final3x3 = "Espero que no pase nada malo hoy";
                break;

            case 1:
                // English set. The introduction is 53 characters long, so SetCooldownTime gives it
                // 4 seconds.
                introduccion = "Today will be a cold and long night, don't you think?";
                respuesta1 = "How is the investigation of the disappearances going?";
                respuesta2 = "Is there nothing else to do?";
                respuesta3 = "It will be a quiet night";

                dialogo1 = "Well, I'm not supposed to talk to you about this, but the investigations are progressing very slowly, unfortunately";

                respuesta1x1 = "Why are they moving slowly?";
                dialogo1x1 = "We cannot investigate without authorization from our superiors, and our superiors give priority to other cases... As if they didn't want us to investigate disappearances";
                final1x1 = "Don't tell anyone to tell you that";

                respuesta1x2 = "What is the problem?";
                dialogo1x2 = "We can't investigate without authorization from our superiors, and our superiors give priority to other cases... As if they didn't want us to investigate disappearances";
                final1x2 = "Don't tell anyone to tell you that";

                respuesta1x3 = "It's unfortunate";
                dialogo1x3 = "We cannot investigate without authorization from our superiors, and our superiors give priority to other cases... As if they didn't want us to investigate disappearances";
                final1x3 = "Don't tell anyone to tell you that";

                dialogo2 = "That's right, we can't investigate without authorization from our superiors, and at this time we only deal with emergencies, although there haven't been any";

                respuesta2x1 = "Why can't they investigate?";
                dialogo2x1 = "That's how the police hierarchy works, that's one of the reasons why the investigation of the disappearances has progressed so slowly";
                final2x1 = "Don't tell anyone to tell you that";

                respuesta2x2 = "What would you like to investigate?";
                dialogo2x2 = "I think that if we investigated the disappearances more often we could find more clues, but other cases are given much more priority...";
                final2x2 = "Don't tell anyone to tell you that";

                respuesta2x3 = "It will be a quiet night";
                dialogo2x3 = "I hope so, although normally even on quiet nights something happens, like some violent drunk";
                final2x3 = "I hope nothing bad happens today";

                dialogo3 = "I hope so, although normally even on quiet nights something happens, like some violent drunk, but that's preferable to disappearances";

                respuesta3x1 = "How is the investigation of the disappearances going?";
                dialogo3x1 = "Quite slow, really, if we investigate more often we could find more clues, but other cases are given much more priority...";
                final3x1 = "Don't tell anyone to tell you that";

                respuesta3x2 = "Have you had many cases with violent drunks?";
                dialogo3x2 = "Quite a few, in this neighborhood getting alcohol is extremely easy, and people have no self-control";
                final3x2 = "I hope nothing bad happens today";

                respuesta3x3 = "This is easier for you";
                dialogo3x3 = "Of course, you seem like a nice girl, if you have any problem, you can tell us";
                final3x3 = "I hope nothing bad happens today";
                break;        


            case 2:
                introduccion = "Hoje vai ser uma noite fria e longa, não acha?";
                respuesta1 = "Como está indo a investigação dos desaparecimentos?";
                respuesta2 = "Não há mais nada a fazer?";
                respuesta3 = "Será uma noite tranquila";

                dialogo1 = "Bem, eu não deveria falar com você sobre isso, mas as investigações estão progredindo muito lentamente, infelizmente";

                respuesta1x1 = "Por que eles estão se movendo devagar?";
                dialogo1x1 = "Não podemos investigar sem autorização dos nossos superiores, e os nossos superiores dão prioridade a outros casos... Como se não quisessem que investigássemos desaparecimentos";
                final1x1 = "Não diga a ninguém para lhe dizer isso";

                respuesta1x2 = "Qual é o problema?";
                dialogo1x2 = "Não podemos investigar sem autorização dos nossos superiores, e os nossos superiores dão prioridade a outros casos... Como se não quisessem que investigássemos desaparecimentos";
                final1x2 = "Não diga a ninguém para lhe dizer isso";

                respuesta1x3 = "É lamentável";
                dialogo1x3 = "Não podemos investigar sem autorização dos nossos superiores, e os nossos superiores dão prioridade a outros casos... Como se não quisessem que investigássemos desaparecimentos";
                final1x3 = "Não diga a ninguém para lhe dizer isso";

                dialogo2 = "É isso mesmo, não podemos investigar sem autorização dos nossos superiores, e neste momento só tratamos de emergências, embora não tenha havido";

                respuesta2x1 = "Por que eles não podem investigar?";
                dialogo2x1 = "É assim que funciona a hierarquia policial, esse é um dos motivos pelos quais a investigação dos desaparecimentos tem andado tão devagar";
                final2x1 = "Não diga a ninguém para lhe dizer isso";

                respuesta2x2 = "O que você gostaria de investigar?";
                dialogo2x2 = "Acho que se investigássemos os desaparecimentos com mais frequência poderíamos encontrar mais pistas, mas outros casos têm muito mais prioridade...";
                final2x2 = "Não diga a ninguém para lhe dizer isso";

                respuesta2x3 = "Será uma noite tranquila";
                dialogo2x3 = "Espero que sim, embora normalmente mesmo em noites tranquilas algo aconteça, como um bêbado violento";
                final2x3 = "Espero que nada de ruim aconteça hoje";

                dialogo3 = "Espero que sim, embora normalmente mesmo em noites tranquilas algo aconteça, como uma bebedeira violenta, mas isso é preferível a desaparecimentos";

                respuesta3x1 = "Como está indo a investigação dos desaparecimentos?";
                dialogo3x1 = "Bastante lento, realmente, se investigarmos com mais frequência poderíamos encontrar mais pistas, mas outros casos recebem muito mais prioridade...";
                final3x1 = "Não diga a ninguém para lhe dizer isso";

                respuesta3x2 = "Você já teve muitos casos com bêbados violentos?";
                dialogo3x2 = "Muito poucos, neste bairro conseguir álcool é extremamente fácil, e as pessoas não têm autocontrole";
                final3x2 = "Espero que nada de ruim aconteça hoje";

                respuesta3x3 = "Isto é mais fácil para você";
                dialogo3x3 = "Claro, você parece uma garota legal, se tiver algum problema, pode nos contar";
                final3x3 = "Espero que nada de ruim aconteça hoje";
                break;       


            case 3:
                introduccion = "Oggi sarà una notte fredda e lunga, non credi?";
                respuesta1 = "Come vanno le indagini sulle sparizioni?";
                respuesta2 = "Non c'è nient'altro da fare?";
                respuesta3 = "Sarà una notte tranquilla"; 
                
                dialogo1 = "Beh, non dovrei parlarti di questo, ma le indagini procedono molto lentamente, purtroppo";

                respuesta1x1 = "Perché si muovono lentamente?";
                dialogo1x1 = "Non possiamo indagare senza l'autorizzazione dei nostri superiori, ei nostri superiori danno priorità ad altri casi... Come se non volessero che indagassimo sulle sparizioni";
                final1x1 = "Non dire a nessuno di dirtelo";

                respuesta1x2 = "Qual è il problema?";
                dialogo1x2 = "Non possiamo indagare senza l'autorizzazione dei nostri superiori, ei nostri superiori danno priorità ad altri casi... Come se non volessero che indagassimo sulle sparizioni";
                final1x2 = "Non dire a nessuno di dirtelo";

                respuesta1x3 = "È un peccato";
                dialogo1x3 = "Non possiamo indagare senza l'autorizzazione dei nostri superiori, ei nostri superiori danno priorità ad altri casi... Come se non volessero che indagassimo sulle sparizioni";
                final1x3 = "Non dire a nessuno di dirtelo";

                dialogo2 = "Esatto, non possiamo indagare senza l'autorizzazione dei nostri superiori, e in questo momento ci occupiamo solo di emergenze, anche se non ce ne sono state";

                respuesta2x1 = "Perché non possono indagare?";
                dialogo2x1 = "Così funziona la gerarchia della polizia, questo è uno dei motivi per cui l'indagine sulle sparizioni è andata avanti così lentamente";
                final2x1 = "Non dire a nessuno di dirtelo";

                respuesta2x2 = "Cosa vorresti indagare?";
                dialogo2x2 = "Penso che se indagassimo più spesso sulle sparizioni potremmo trovare più indizi, ma ad altri casi viene data molta più priorità...";
                final2x2 = "Non dire a nessuno di dirtelo";

                respuesta2x3 = "Sarà una notte tranquilla";
                dialogo2x3 = "Lo spero, anche se normalmente anche nelle notti tranquille succede qualcosa, come qualche ubriaco violento";
                final2x3 = "Spero che non accada niente di brutto oggi";

                dialogo3 = "Lo spero, anche se normalmente anche nelle notti tranquille succede qualcosa, come qualche ubriaco violento, ma è preferibile alle sparizioni";

                respuesta3x1 = "Come stanno andando le indagini sulle sparizioni?";
                dialogo3x1 = "Molto lentamente, davvero, se indaghiamo più spesso potremmo trovare più indizi, ma ad altri casi viene data molta più priorità...";
                final3x1 = "Non dire a nessuno di dirtelo";

                respuesta3x2 = "Hai avuto molti casi con ubriachi violenti?";
                dialogo3x2 = "Molti, in questo quartiere procurarsi alcolici è facilissimo, e la gente non ha autocontrollo";
                final3x2 = "Spero che non accada niente di brutto oggi";

                respuesta3x3 = "Questo è più facile per te";
                dialogo3x3 = "Certo, sembri una brava ragazza, se hai qualche problema puoi dircelo";
                final3x3 = "Spero che non succeda niente di male oggi";
                break;

            case 4:
                introduccion = "Aujourd'hui sera une nuit froide et longue, vous ne pensez pas\u00A0?";
                respuesta1 = "Comment se passe l'enquête sur les disparitions\u00A0?";
                respuesta2 = "N'y a-t-il rien d'autre à faire ?";
                respuesta3 = "Ce sera une nuit calme";

                dialogo1 = "Eh bien, je ne suis pas censé vous en parler, mais les enquêtes avancent très lentement, malheureusement";

                respuesta1x1 = "Pourquoi se déplacent-ils lentement\u00A0?";
                dialogo1x1 = "Nous ne pouvons pas enquêter sans l'autorisation de nos supérieurs, et nos supérieurs donnent la priorité aux autres cas... Comme s'ils ne voulaient pas que nous enquêtions sur les disparitions";
                final1x1 = "Ne dis à personne de te dire ça";

                respuesta1x2 = "Quel est le problème ?";
                dialogo1x2 = "Nous ne pouvons pas enquêter sans l'autorisation de nos supérieurs, et nos supérieurs donnent la priorité aux autres cas... Comme s'ils ne voulaient pas que nous enquêtions sur les disparitions";
                final1x2 = "Ne dis à personne de te dire ça";

                respuesta1x3 = "C'est dommage";
                dialogo1x3 = "Nous ne pouvons pas enquêter sans l'autorisation de nos supérieurs, et nos supérieurs donnent la priorité aux autres cas... Comme s'ils ne voulaient pas que nous enquêtions sur les disparitions";
                final1x3 = "Ne dis à personne de te dire ça";

                dialogo2 = "C'est vrai, nous ne pouvons pas enquêter sans l'autorisation de nos supérieurs, et pour le moment nous ne traitons que les urgences, même s'il n'y en a pas eu";

                respuesta2x1 = "Pourquoi ne peuvent-ils pas enquêter\u00A0?";
                dialogo2x1 = "C'est ainsi que fonctionne la hiérarchie policière, c'est une des raisons pour lesquelles l'enquête sur les disparitions a progressé si lentement";
                final2x1 = "Ne dis à personne de te dire ça";

                respuesta2x2 = "Que souhaitez-vous étudier ?";
                dialogo2x2 = "Je pense que si nous enquêtions plus souvent sur les disparitions, nous pourrions trouver plus d'indices, mais les autres cas sont beaucoup plus prioritaires...";
                final2x2 = "Ne dis à personne de te dire ça";

                respuesta2x3 = "Ce sera une nuit calme";
                dialogo2x3 = "J'espère bien, bien que normalement, même les nuits calmes, il se passe quelque chose, comme un ivrogne violent";
                final2x3 = "J'espère qu'il ne se passera rien de mal aujourd'hui";

                dialogo3 = "Je l'espère, bien que normalement même les nuits calmes il se passe quelque chose, comme un ivrogne violent, mais c'est préférable aux disparitions";

                respuesta3x1 = "Comment se passe l'enquête sur les disparitions\u00A0?";
                dialogo3x1 = "Assez lent, vraiment, si nous enquêtions plus souvent, nous pourrions trouver plus d'indices, mais les autres cas sont beaucoup plus prioritaires...";
                final3x1 = "Ne dis à personne de te dire ça";

                respuesta3x2 = "Avez-vous eu de nombreux cas avec des ivrognes violents\u00A0?";
                dialogo3x2 = "Beaucoup, dans ce quartier, se procurer de l'alcool est extrêmement facile, et les gens n'ont aucun contrôle sur eux-mêmes";
                final3x2 = "J'espère qu'il ne se passera rien de mal aujourd'hui";

                respuesta3x3 = "C'est plus facile pour vous";
                dialogo3x3 = "Bien sûr, tu sembles être une gentille fille, si tu as un problème, tu peux nous le dire";
                final3x3 = "J'espère qu'il ne se passera rien de mal aujourd'hui";
                break;

            case 5:
                introduccion = "Heute wird eine kalte und lange Nacht, meinst du nicht?";
                respuesta1 = "Wie läuft die Untersuchung des Verschwindens?";
                respuesta2 = "Gibt es sonst nichts zu tun?";
                respuesta3 = "Es wird eine ruhige Nacht";

                dialogo1 = "Nun, ich soll nicht mit Ihnen darüber sprechen, aber die Ermittlungen gehen leider sehr langsam voran";

                respuesta1x1 = "Warum bewegen sie sich langsam?";
                dialogo1x1 = "Wir können nicht ohne Genehmigung unserer Vorgesetzten ermitteln, und unsere Vorgesetzten geben anderen Fällen Vorrang... Als ob sie nicht wollten, dass wir Verschwindenlassen untersuchen";
                final1x1 = "Sag niemandem, dass er dir das sagen soll";

                respuesta1x2 = "Was ist das Problem?";
                dialogo1x2 = "Wir können nicht ohne Genehmigung unserer Vorgesetzten ermitteln, und unsere Vorgesetzten geben anderen Fällen Vorrang... Als ob sie nicht wollten, dass wir Verschwindenlassen untersuchen";
                final1x2 = "Sag niemandem, dass er dir das sagen soll";

                respuesta1x3 = "Es ist bedauerlich";
                dialogo1x3 = "Wir können nicht ohne Genehmigung unserer Vorgesetzten ermitteln, und unsere Vorgesetzten geben anderen Fällen Vorrang... Als ob sie nicht wollten, dass wir Verschwindenlassen untersuchen";
                final1x3 = "Sag niemandem, dass er dir das sagen soll";

                dialogo2 = "Stimmt, wir können ohne Genehmigung unserer Vorgesetzten nicht nachforschen, und derzeit kümmern wir uns nur um Notfälle, obwohl es keine gegeben hat";

                respuesta2x1 = "Warum können sie nicht nachforschen?";
                dialogo2x1 = "So funktioniert die Polizeihierarchie, das ist einer der Gründe, warum die Untersuchung der Vermissten so langsam vorangekommen ist";
                final2x1 = "Sag niemandem, dass er dir das sagen soll";

                respuesta2x2 = "Was möchten Sie untersuchen?";
                dialogo2x2 = "Ich denke, wenn wir das Verschwinden häufiger untersuchen würden, könnten wir mehr Hinweise finden, aber anderen Fällen wird viel mehr Priorität eingeräumt...";
                final2x2 = "Sag niemandem, dass er dir das sagen soll";

                respuesta2x3 = "Es wird eine ruhige Nacht";
                dialogo2x3 = "Ich hoffe es, obwohl normalerweise sogar in ruhigen Nächten etwas passiert, wie ein heftiger Betrunkener";
                final2x3 = "Ich hoffe, heute passiert nichts Schlimmes";

                dialogo3 = "Ich hoffe es, obwohl normalerweise selbst in ruhigen Nächten etwas passiert, wie ein heftiger Betrunkener, aber das ist dem Verschwinden vorzuziehen";

                respuesta3x1 = "Wie läuft die Untersuchung des Verschwindens?";
                dialogo3x1 = "Ziemlich langsam, wirklich, wenn wir öfter nachforschen, könnten wir mehr Hinweise finden, aber anderen Fällen wird viel mehr Priorität eingeräumt...";
                final3x1 = "Sag niemandem, dass er dir das sagen soll";

                respuesta3x2 = "Hatten Sie viele Fälle mit gewalttätigen Betrunkenen?";
                dialogo3x2 = "Nicht wenige in dieser Gegend sind extrem einfach an Alkohol zu kommen, und die Leute haben keine Selbstbeherrschung";
                final3x2 = "Ich hoffe, heute passiert nichts Schlimmes";

                respuesta3x3 = "Das ist einfacher für dich";
                dialogo3x3 = "Natürlich scheinst du ein nettes Mädchen zu sein, wenn du ein Problem hast, kannst du es uns sagen";
                final3x3 = "Ich hoffe, heute passiert nichts Schlimmes";
                break;

            case 6:
                introduccion = "Сегодня будет холодная и длинная ночь, тебе не кажется?";
                respuesta1 = "Как продвигается расследование исчезновений?";
                respuesta2 = "Больше нечего делать?";
                respuesta3 = "Ночь будет спокойной";

                dialogo1 = "Ну, я не должен говорить с вами об этом, но расследование, к сожалению, продвигается очень медленно";

                respuesta1x1 = "Почему они двигаются медленно?";
                dialogo1x1 = "Мы не можем расследовать без разрешения нашего начальства, а наше начальство отдает приоритет другим делам... Как будто они не хотят, чтобы мы расследовали исчезновения";
                final1x1 = "Не говорите никому об этом";

                respuesta1x2 = "В чем проблема?";
                dialogo1x2 = "Мы не можем расследовать без разрешения нашего начальства, а наше начальство отдает приоритет другим делам... Как будто они не хотят, чтобы мы расследовали исчезновения";
                final1x2 = "Не говори никому об этом";

                respuesta1x3 = "К сожалению";
                dialogo1x3 = "Мы не можем расследовать без разрешения нашего начальства, а наше начальство отдает приоритет другим делам... Как будто они не хотят, чтобы мы расследовали исчезновения";
                final1x3 = "Не говорите никому об этом";

                dialogo2 = "Правильно, мы не можем проводить расследование без разрешения нашего начальства, и в настоящее время мы занимаемся только экстренными случаями, хотя их не было";

                respuesta2x1 = "Почему они не могут провести расследование?";
                dialogo2x1 = "Вот как работает полицейская иерархия, это одна из причин, почему расследование исчезновений продвигается так медленно";
                final2x1 = "Не говори никому об этом";

                respuesta2x2 = "Что бы вы хотели исследовать?";
                dialogo2x2 = "Я думаю, что если бы мы расследовали исчезновения чаще, мы могли бы найти больше зацепок, но другие дела имеют гораздо больший приоритет...";
                final2x2 = "Не говорите никому об этом";

                respuesta2x3 = "Ночь будет спокойной";
                dialogo2x3 = "Надеюсь на это, хотя обычно даже тихими ночами что-то случается, например, какой-нибудь буйный пьяница";
                final2x3 = "Надеюсь, сегодня ничего плохого не случится";

                dialogo3 = "Надеюсь на это, хотя обычно даже тихими ночами что-то случается, вроде буйного пьяного, но это предпочтительнее исчезновений";

                respuesta3x1 = "Как продвигается расследование исчезновений?";
                dialogo3x1 = "Достаточно медленно, правда, если бы мы проводили расследования чаще, мы могли бы найти больше зацепок, но другие дела имеют гораздо больший приоритет...";
                final3x1 = "Не говори никому об этом";

                respuesta3x2 = "У вас было много дел с буйными пьяницами?";
                dialogo3x2 = "Немногие, в этом районе очень легко достать алкоголь, и люди не владеют собой";
                final3x2 = "Надеюсь, сегодня ничего плохого не случится";

                respuesta3x3 = "Это проще для вас";
                dialogo3x3 = "Конечно, вы кажетесь милой девушкой, если у вас возникнут какие-либо проблемы, вы можете рассказать нам";
                final3x3 = "Надеюсь, сегодня ничего плохого не случится";
                break;

            case 7:
                // CJK lines have a much shorter UTF-16 Length for the same content. This
                // introduction is 21 characters, giving 2 seconds, against 4 seconds for the
                // 53-character English one.
                introduccion = "今天将是一个寒冷而漫长的夜晚，你不觉得吗？";
                respuesta1 = "失踪案的调查进展如何？";
                respuesta2 = "没有别的事可做吗？";
                respuesta3 = "这将是一个安静的夜晚";

                dialogo1 = "好吧，我不应该和你谈论这个，但不幸的是，调查进展非常缓慢";

                respuesta1x1 = "为什么他们移动缓慢？";
                dialogo1x1 = "我们不能未经上级授权调查，而且我们的上级会优先处理其他案件......就好像他们不想让我们调查失踪案一样";
                final1x1 = "不要让任何人告诉你";

                respuesta1x2 = "问题是什么？";
                dialogo1x2 = "没有上级授权我们不能调查，而且上级优先考虑其他案件......好像他们不想让我们调查失踪案一样";
                final1x2 = "不要让任何人告诉你";

                respuesta1x3 = "真不幸";
                dialogo1x3 = "我们不能未经上级授权调查，而且我们的上级会优先处理其他案件......就好像他们不想让我们调查失踪案一样";
                final1x3 = "不要让任何人告诉你";

                dialogo2 = "对了，没有上级的授权我们不能调查，这个时候我们只是处理突发事件，虽然还没有发生过";

                respuesta2x1 = "为什么他们不能调查？";
                dialogo2x1 = "这就是警察等级制度的运作方式，这也是失踪案调查进展如此缓慢的原因之一";
                final2x1 = "不要让任何人告诉你";

                respuesta2x2 = "你想调查什么？";
                dialogo2x2 = "我认为如果我们更频繁地调查失踪事件，我们可以找到更多线索，但其他案件会被优先考虑......";
                final2x2 = "不要让任何人告诉你";

                respuesta2x3 = "这将是一个安静的夜晚";
                dialogo2x3 = "我希望如此，尽管通常即使在安静的夜晚也会发生一些事情，就像一些暴力醉酒";
                final2x3 = "我希望今天没有什么不好的事情发生";

                dialogo3 = "我希望如此，虽然通常即使在安静的夜晚也会发生一些事情，比如一些暴力醉酒，但这比失踪更可取";

                respuesta3x1 = "失踪案的调查进展如何？";
                dialogo3x1 = "真的很慢，如果我们更频繁地调查，我们可以找到更多线索，但其他情况会被优先考虑......";
                final3x1 = "不要让任何人告诉你";

                respuesta3x2 = "你有很多醉酒的案例吗？";
                dialogo3x2 = "不少，在这附近喝酒特别容易，而且人都没有自制力";
                final3x2 = "我希望今天没有什么不好的事情发生";

                respuesta3x3 = "这对你来说更容易";
                dialogo3x3 = "当然，你看起来是个不错的女孩，如果你有什么问题，可以告诉我们";
                final3x3 = "我希望今天没有什么不好的事情发生";
                break;

            case 8:
                introduccion = "今日は寒くて長い夜になると思いませんか?";
                respuesta1 = "失踪事件の捜査は進んでいますか?";
                respuesta2 = "他にすることはありませんか?";
                respuesta3 = "静かな夜になります";

                dialogo1 = "まあ、これについてあなたに話すことは想定されていませんが、残念ながら調査は非常にゆっくりと進行しています";

                respuesta1x1 = "なぜ動きが遅いのですか?";
                dialogo1x1 = "上司の許可なしに調査することはできません。また、上司は他のケースを優先します...あたかも私たちが失踪を調査することを望まないかのように";
                final1x1 = "誰にも言わないでください";

                respuesta1x2 = "何が問題なのですか?";
                dialogo1x2 = "上司の許可なしに調査することはできません。また、上司は他のケースを優先します...失踪事件の調査を望まないかのように";
                final1x2 = "誰にも言わないでください";

                respuesta1x3 = "残念です";
                dialogo1x3 = "上司の許可なしに調査することはできません。また、上司は他のケースを優先します...あたかも私たちが失踪を調査することを望んでいないかのように";
                final1x3 = "誰にも言わないでください";

                dialogo2 = "そうです、上司の許可なしに調査することはできません。また、現時点では緊急事態のみを扱っていますが、発生したことはありません";

                respuesta2x1 = "なぜ彼らは調査できないのですか?";
                dialogo2x1 = "これが警察の階層構造です。これが、失踪事件の捜査がこれほど遅れている理由の 1 つです";
                final2x1 = "誰にも言わないでください";

                respuesta2x2 = "何を調査しますか?";
                dialogo2x2 = "失踪事件をもっと頻繁に調査すれば、より多くの手がかりを見つけることができると思いますが、他のケースの方がはるかに優先されます...";
                final2x2 = "誰にも言わないでください";

                respuesta2x3 = "静かな夜になります";
                dialogo2x3 = "そうだといいのですが、通常は静かな夜でも、暴力的な酔っぱらいなど、何かが起こります";
                final2x3 = "今日は悪いことが起こらないことを願っています";

                dialogo3 = "そう願っています。通常は静かな夜でも、暴力的な酔っぱらいなどの何かが起こりますが、それは失踪よりも望ましいことです";

                respuesta3x1 = "失踪事件の捜査は進んでいますか?";
                dialogo3x1 = "本当に遅いです。もっと頻繁に調査すれば、より多くの手がかりを見つけることができますが、他のケースの方がはるかに優先されます...";
                final3x1 = "誰にも言わないでください";

                respuesta3x2 = "暴力的な酔っ払いのケースが多いですか?";
                dialogo3x2 = "かなりの数の地域で、アルコールを手に入れるのは非常に簡単で、人々は自制心を持っていません";
                final3x2 = "今日は悪いことが起こらないことを願っています";

                respuesta3x3 = "こちらの方が簡単です";
                dialogo3x3 = "もちろん、あなたはいい子に見えます。何か問題があれば、私たちに教えてください";
                final3x3 = "今日は悪いことが起こらないことを願っています";
                break;

            case 9:
                introduccion = "오늘은 춥고 긴 밤이 될 것 같지 않나요?";
                respuesta1 = "실종에 대한 조사는 어떻게 진행되고 있습니까?";
                respuesta2 = "다른 할 일이 없습니까?";
                respuesta3 = "조용한 밤이 될 것입니다";

                dialogo1 = "글쎄요, 이 문제에 대해 말씀드리면 안 되지만 안타깝게도 조사가 매우 느리게 진행되고 있습니다.";

                respuesta1x1 = "왜 천천히 움직이나요?";
                dialogo1x1 = "상급자의 승인 없이는 조사할 수 없으며, 상급자는 다른 사건을 우선적으로 처리합니다...실종에 대한 조사를 원하지 않는 것처럼";
                final1x1 = "아무에게도 말하지 마세요";

                respuesta1x2 = "무엇이 문제입니까?";
                dialogo1x2 = "상관의 승인 없이는 조사할 수 없고, 상급자는 다른 사건을 우선적으로 처리합니다...실종에 대한 조사를 원하지 않는 것처럼";
                final1x2 = "아무에게도 말하지 마세요";

                respuesta1x3 = "안타깝습니다.";
                dialogo1x3 = "상급자의 허가 없이는 조사할 수 없고, 상급자는 다른 사건을 우선적으로 처리합니다...실종에 대한 조사를 원하지 않는 것처럼";
                final1x3 = "아무에게도 말하지 마세요";

                dialogo2 = "그렇습니다. 상관의 승인 없이는 조사할 수 없으며 현재로서는 긴급한 상황만 처리하고 있습니다.";

                respuesta2x1 = "왜 조사가 안되나요?";
                dialogo2x1 = "이것이 경찰 체계가 작동하는 방식이며, 실종 사건에 대한 조사가 매우 느리게 진행되는 이유 중 하나입니다.";
                final2x1 = "아무에게도 말하지 마세요";

                respuesta2x2 = "무엇을 조사하시겠습니까?";
                dialogo2x2 = "실종 사례를 더 자주 조사하면 더 많은 단서를 찾을 수 있을 것 같지만, 다른 경우에 더 많은 우선 순위가 부여됩니다...";
                final2x2 = "아무에게도 말하지 마세요";

                respuesta2x3 = "조용한 밤이 될 것입니다.";
                dialogo2x3 = "그러길 바라지만, 보통은 조용한 밤에도 난폭한 술주정뱅이 같은 일이 벌어집니다.";
                final2x3 = "오늘은 나쁜 일이 없기를 바랍니다";

                dialogo3 = "그렇기를 바랍니다. 일반적으로 조용한 밤에도 난폭한 술주정뱅이 같은 일이 발생하지만, 사라지는 것보다는 낫습니다.";

                respuesta3x1 = "실종에 대한 조사는 어떻게 진행되고 있습니까?";
                dialogo3x1 = "정말 느립니다. 더 자주 조사하면 더 많은 단서를 찾을 수 있지만 다른 사례에 훨씬 더 많은 우선 순위가 부여됩니다...";
                final3x1 = "아무에게도 말하지 마세요";

                respuesta3x2 = "술에 취해 난폭한 경우가 많았습니까?";
                dialogo3x2 = "상당수, 이 동네에서 술을 마시는 것은 매우 쉬우며 사람들은 자제력이 없습니다.";
                final3x2 = "오늘은 나쁜 일이 없기를 바랍니다";

                respuesta3x3 = "이것이 더 쉽습니다";
                dialogo3x3 = "물론, 당신은 좋은 여자처럼 보입니다. 문제가 있으면 우리에게 말할 수 있습니다.";
                final3x3 = "오늘은 나쁜 일이 없기를 바랍니다";
                break;

        }
    }

    /// <summary>
    /// Maps a line's string Length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. The four ranges cover every possible length, so
    /// cooldownTime is overwritten on every call; a null text throws before any branch.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so characters outside the Basic Multilingual Plane
        // would count twice.
        int longitud = texto.Length;
        if(longitud < 30)
        {
            // For example, a 29-character line gets 2 seconds and a 30-character line gets 3.
            cooldownTime = 2;
        }
        else if(longitud > 29 && longitud < 50)
        {
            cooldownTime = 3;
        }
        else if(longitud > 49 && longitud < 90)
        {
            // For example, a 53-character line lands here and gets 4 seconds.
            cooldownTime = 4;
        }
        else if (longitud > 89)
        {
            // Long answers such as the 90-plus-character police explanations all get 5 seconds,
            // however long they are.
            cooldownTime = 5;
        }
    }
} //cerrar clase
