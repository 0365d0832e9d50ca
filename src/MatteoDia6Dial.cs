/*
 * Runs a one-time, branching conversation with a non-player character and then sends the character
 * away. On each enable it asks the attached NavMeshRutaScript to walk to the player and call
 * Interaction on arrival. Interaction either opens the conversation or, once dias.habloMatteoD6 is
 * set, shows one closing line per click. The conversation is a two-level tree: Introduccion offers
 * two choices, Dialogo1 and Dialogo2 each offer two more, and the four leaf methods end it, store
 * the closing line and schedule Liberar. GenerateText fills every line for the current language
 * and story flag before the first one is shown, and Liberar hands control back to the player
 * before the character walks off and is deactivated.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;
using UnityEngine.AI;

/// <summary>
/// Sits on the character's own GameObject, which must also carry NavMeshRutaScript, LookAtIK and
/// Animator, because these are fetched with GetComponent on this same object.
/// </summary>
public class MatteoDia6Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which of the ten language blocks in GenerateText, indices 0 to 9, fills
    /// the text fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// The player. Its Interactuando flag works as a shared lock: StartInteraction sets it, Liberar
    /// clears it, and Interaction refuses to start while it is set. Liberar also uses its move and
    /// mouse components to give movement and camera control back.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button choice panel. Nuevas2Decisiones receives the two callbacks to run and their two
    /// labels, and the buttons are disabled and then re-enabled on a timer after each line.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared day state. MatteoPreparando chooses which of the two scripts GenerateText loads, and
    /// habloMatteoD6 records that a leaf of the conversation was reached, which switches
    /// Interaction to the short repeat line.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination that Irse sends the character to once the conversation is over.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Head look-at solver, taken in Start. GirarCabeza raises its weight toward 1 and
    /// LiberarCabeza lowers it back toward 0.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and it is set again by PuedeInteractuar 2
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the character turns its body toward the player, switches to Idle1 and plays a
    /// random talk gesture with each line.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head is aimed at the player through LookAtIK and released in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Snapshot of the character's rotation when the conversation starts. Nothing else in this
    /// class reads it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that layer 0 was playing when the conversation started, captured before
    /// Idle1 replaces it.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Line shown on each click after the conversation is over. It is set by whichever leaf method
    /// ran, and stays null until one does.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait before the next step, rewritten by SetCooldownTime just before each use. The
    /// value is always 2, 3, 4 or 5.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// The text fields form a tree keyed by the answers chosen. respuesta fields hold the player's
    /// button labels, dialogo fields hold the character's replies, and final fields hold the repeat
    /// line. For example, respuesta1x2 is the second button offered after dialogo1, and dialogo1x2
    /// and final1x2 belong to that button.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    /// <summary>
    /// Runs on every activation. Irse deactivates the object at the end, so if it is switched on
    /// again the character walks back to the player.
    /// </summary>
    void OnEnable()
    {
        // The approach is deferred through a coroutine rather than issued straight from OnEnable.
        StartCoroutine(nextFrame());
    }
    IEnumerator nextFrame()
    {
        // Waits one frame. On the first enable, Unity has run Start by the time the coroutine
        // resumes, so lookik and anim are assigned before Interaction can be called.
        yield return null;
        // Interaction is handed over as the arrival callback, so every conversation start passes
        // through the gates in Interaction.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }
    void Start()
    {
        // Cached once here and used by the talk, head and IK coroutines. These components must
        // exist on the same object.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Entry point that the navigation component calls. It does nothing while the player is already
    /// interacting, while this character is locked, or while the player's ray has found some other
    /// interaction.
    /// </summary>
    public void Interaction()
    {
        if (!master.Interactuando && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            // First visit: no leaf has been reached yet, so the full conversation starts.
            if (!dias.habloMatteoD6)
            {
                StartInteraction();
            }
            else
            {
                // After the conversation, the crosshair turns red on every call, and a click only
                // repeats finalDialogo without opening choices or taking control from the player.
                master.ray.CrosshairRojo();

                // clickOnce limits the repeat line to one NewDialog per click rather than one per
                // call.
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }
    /// <summary>
    /// Takes control for the conversation: it locks out other interactions, frees the cursor for
    /// the choice buttons, turns the player and this character toward each other, and then shows
    /// the first line.
    /// </summary>
    public void StartInteraction()
    {
        // Set first, so Interaction on this or any other character that checks the same flag is
        // blocked from the start.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Looks up the Spine2 bone by its full path under Hips. Find returns null if the rig uses
        // other bone names, and that null is passed straight on to the player's turn calls.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera both turn to the bone, each with 2f as the second argument.
        master.GirarCuerpo(cabeza, 2f);
        master.GirarCamara(cabeza, 2f);
        originalRotation = gameObject.transform.rotation;
        // Reads layer 0 before Idle1 is played, so the stored name is the clip that was running.
        // Index 0 assumes at least one clip is active on that layer, because an empty array would
        // throw here.
        AnimatorClipInfo[] animationClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationClip[0].clip.name;

        if (animarCuerpo)
        {
            // StartCoroutine runs the first step right away, with i at 0, so the body starts out
            // facing its own Frente point and then swings toward the player.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Idle1 is played straight away instead of blending from whatever the character was
            // doing.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the first line, so if the navigation component calls Interaction again
        // the conversation does not restart.
        puedeInteractuar = false;
        // Shows the first line and the first pair of choices.
        Introduccion();
        // Sets the navigation component's Estado to 0 once the conversation is under way.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }
    /// <summary>
    /// Root of the tree. Choosing the first button runs Dialogo1, and choosing the second runs
    /// Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        // Must run before any line is used, since every text field is filled here. A language
        // change during the conversation only takes effect the next time this runs.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The delay depends on the length of the line just shown. For example, an 80-character
        // introduction gives 4 seconds before the buttons work.
        SetCooldownTime(introduccion);
        // The buttons are built first and then disabled, so they are visible but cannot be clicked
        // while the line is on screen.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke calls ActivarBotones by name on the decisiones component, so the string must
        // match a method on that component. cooldownTime is read now, so a later SetCooldownTime
        // does not change this timer.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Second level after the first choice. It offers Dialogo1x1 and Dialogo1x2 and uses the same
    /// timed button unlock as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of the tree. It shows the last line, removes the choices, and after the line's delay
    /// hands control back through Liberar.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // The choices are cleared and disabled, and no ActivarBotones is scheduled, so no further
        // choice can be made.
        decisiones.Limpiar();
        // Liberar runs on this component after the same length-based delay as the line. For
        // example, a 95-character line keeps the player in the conversation for 5 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // The leaf picks its own repeat line, so a later click in Interaction shows the ending
        // that matches this branch.
        finalDialogo = final1x1;
        // From now on, Interaction takes the repeat-line path instead of StartInteraction, even
        // before Liberar has run.
        dias.habloMatteoD6 = true;
    }
    /// <summary>
    /// Leaf reached from Dialogo1 through the second button. It matches Dialogo1x1 except for its
    /// line and its repeat line.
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
        dias.habloMatteoD6 = true;
    }
    /// <summary>
    /// Second level after the second choice. It offers Dialogo2x1 and Dialogo2x2 with the same
    /// timed unlock.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf reached from Dialogo2 through the first button. It has the same ending steps as the
    /// other leaves.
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
        dias.habloMatteoD6 = true;
    }
    /// <summary>
    /// Leaf reached from Dialogo2 through the second button. It has the same ending steps as the
    /// other leaves.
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
        dias.habloMatteoD6 = true;
    }
    /// <summary>
    /// Undoes StartInteraction for the player: the lock is released, the cursor is hidden and
    /// locked, and movement and camera control are restored. Then the character is sent away.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCabeza)
        {
            // The head is eased off the player rather than snapping back.
            StartCoroutine(LiberarCabeza());
        }
        // Re-opens the gate 2 seconds later. By then habloMatteoD6 is already set, so Interaction
        // only offers the repeat line.
        Invoke("PuedeInteractuar", 2f);
        // Starts the walk-off and the timed deactivation.
        StartCoroutine(Irse());
    }
    /// <summary>
    /// Walks the character to irseLejosPoint and then switches the whole GameObject off after a
    /// random wait.
    /// </summary>
    IEnumerator Irse()
    {
        // Obstacle avoidance is turned off for the walk away, so the agent does not steer around
        // other agents on its path.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // Random.Range with int arguments excludes the upper bound, so the wait is a whole number
        // from 40 to 60 seconds.
        int cooldown = Random.Range(40, 61);
        yield return new WaitForSeconds(cooldown);

        // Deactivating also stops this object's coroutines and pending Invokes. If the object is
        // re-enabled, OnEnable starts the approach again.
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Called by name from Invoke in Liberar. It only re-opens the gate in Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Plays a random talk gesture. Each spoken line sets the Animator's Talk integer to a value
    /// from 1 to 6, and ResetAnimacion sets it back to 0 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload excludes the maximum, so the value is 1 to 6 and every result has its
        // own case.
        int randomValue = Random.Range(1, 7);

        switch (randomValue)
        {
            case 1:
                // The value picked is written as is, so the Animator must have transitions for
                // Talk values 1 to 6.
                anim.SetInteger("Talk", randomValue);
                // Each call queues its own reset. If two lines come within 1.5 seconds, the
                // earlier reset can zero Talk while the later gesture is still meant to play.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomValue);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomValue);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomValue);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomValue);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomValue);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
        }
    }
    /// <summary>
    /// Returns the Animator to its non-talking state by setting Talk to 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from a weight near 1 the head is released in
    /// about half a second. The solver target stays set to the player.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        // Stops once the weight is at or below 0.0001. The last subtraction can take it a little
        // past that point.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;

            yield return null;
        }
    }
    /// <summary>
    /// Turns the character's body toward a target by looking at a point that slides from its own
    /// Frente marker to the target. With tiempo 2 the turn takes about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Frente is a child marker that is read once, so the start point stays fixed even while
        // the body rotates.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to the character's own height, so LookAt only turns around the
        // vertical axis instead of tilting.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // For example, at i = 0.5 the character looks at the midpoint between Frente and the
            // flattened target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // At 60 frames per second, deltaTime is about 0.0167, so i grows by about 0.033 a
            // frame and the loop ends after about 30 frames.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the head at the target and raises the look-at weight from 0 toward 1 at tiempo per
    /// second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is assigned before the weight rises, so the head moves toward the player from
        // the first frame.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight is set before i is increased, so the last value written is just under
            // 0.9999 and never exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Fills all text fields for the current language. Each case has two scripts chosen by
    /// dias.MatteoPreparando, and every block assigns all 17 fields, so the tree is complete
    /// whichever block runs.
    /// </summary>
    void GenerateText()
    {
        // A LangIndex outside 0 to 9 matches no case and leaves every field as it was from the
        // previous call.
        switch (lang.LangIndex)
        {
            // Index 0, first branch: the script used while MatteoPreparando is set. The other
            // branch is the script used otherwise.
            case 0:
                //es
                if (dias.MatteoPreparando)
                {
                    introduccion = "Hey, mi amor, ¿Como esta el trabajo? ¿Estas lista para liberar Terminal 81?";
                    respuesta1 = "¿Ya todo esta listo?";
                    respuesta2 = "¿A que te refieres?";
                    dialogo1 = "Ya casi, espera un poco mas, queremos organizar todo bien, te avisare cuando todo este listo";
                    respuesta1x1 = "¿Seguro que saben donde estan las desaparecidas?";
                    dialogo1x1 = "Por supuesto, 100% Seguros, ten certeza que alli estaran las muchachas secuestradas, incluida Fatima, las liberaremos";
                    // Within each branch of this block, all four final lines carry the same text,
                    // so the repeat line does not depend on which leaf was chosen.
                    final1x1 = "Ya casi es el dia, amor";
                    respuesta1x2 = "Perfecto, esperare entonces";
                    dialogo1x2 = "ten certeza que alli estaran las muchachas secuestradas, incluida Fatima, las liberaremos";
                    final1x2 = "Ya casi es el dia, amor";
                    dialogo2 = "A nuestro plan para ir a donde tienen a las muchachas secuestradas, ¿lo olvidaste?";
                    respuesta2x1 = "¿Seguro que saben donde estan las desaparecidas?";
                    dialogo2x1 = "Por supuesto, 100% Seguros, ten certeza que alli estaran las muchachas secuestradas, incluida Fatima, las liberaremos";
                    final2x1 = "Ya casi es el dia, amor";
                    respuesta2x2 = "Avisame cuando todo este listo";
                    dialogo2x2 = "ten certeza que alli estaran las muchachas secuestradas, incluida Fatima, las liberaremos";
                    final2x2 = "Ya casi es el dia, amor";
                }
                else
                {
                    introduccion = "Hey, mi hermosa Talvator, me has dejado esperandote en el club, ¿No quieres liberar Terminal 81?";
                    respuesta1 = "¿A que te refieres?";
                    respuesta2 = "No tengo interes";
                    dialogo1 = "Estamos organizando algo grande, sabemos que paso con las muchachas, sabemos donde esta Fatima, ven al club nocturno y hablaremos";
                    respuesta1x1 = "¿Saben donde estan las desaparecidas?";
                    dialogo1x1 = "100% Seguros, tenemos certeza que alli estan las muchachas secuestradas, alli esta Fatima, ven al club nocturno";
                    final1x1 = "No tardes mucho, hermosa";
                    respuesta1x2 = "Ire luego";
                    dialogo1x2 = "Muy bien mi amor, no nos decepciones, te estare esperando... Vamos a hacer algo grande juntos";
                    final1x2 = "No tardes mucho, hermosa";
                    dialogo2 = "Piensalo bien, Talvator, estamos planeando algo grande, lo sabemos todo sobre las desapariciones en Terminal 81";
                    respuesta2x1 = "¿Que saben sobre las desapariciones?";
                    dialogo2x1 = "Muchas cosas, sabemos donde estan las muchachas, sabemos donde esta Fatima, ven al club nocturno";
                    final2x1 = "No tardes mucho, hermosa";
                    respuesta2x2 = "Lo pensare";
                    dialogo2x2 = "Muy bien mi amor, no nos decepciones, te estare esperando... Vamos a hacer algo grande juntos";
                    final2x2 = "No tardes mucho, hermosa";
                }
                break;

            // Index 1 has the same field layout and branch order as index 0, so the same buttons
            // lead to the same tree positions.
            case 1:
                // us
                if (dias.MatteoPreparando)
                {
                    introduccion = "Hey honey, how's work? Are you ready to unleash Terminal 81?";
                    respuesta1 = "Is everything ready?";
                    respuesta2 = "What do you mean?";
                    dialogo1 = "Almost there, wait a little longer, we want to organize everything well, I'll let you know when everything is ready";
                    respuesta1x1 = "Are you sure you know where the missing ones are?";
                    dialogo1x1 = "Of course, 100% sure, be sure that the kidnapped girls will be there, including Fatima, we will free them";
                    final1x1 = "It's almost the day, love";
                    respuesta1x2 = "Okay, I'll wait then";
                    dialogo1x2 = "make sure that the kidnapped girls will be there, including Fatima, we will free them";
                    final1x2 = "It's almost the day, love";
                    dialogo2 = "To our plan to go to where they have kidnapped the girls, did you forget it?";
                    respuesta2x1 = "Are you sure you know where the missing ones are?";
                    dialogo2x1 = "Of course, 100% sure, be sure that the kidnapped girls will be there, including Fatima, we will free them";
                    final2x1 = "It's almost the day, love";
                    respuesta2x2 = "Let me know when everything is ready";
                    dialogo2x2 = "make sure that the kidnapped girls will be there, including Fatima, we will free them";
                    final2x2 = "It's almost the day, love";
                }
                else
                {
                    introduccion = "Hey, my beautiful Talvator, you left me waiting for you at the club, don't you want to release Terminal 81?";
                    respuesta1 = "What do you mean?";
                    respuesta2 = "I'm not interested";
                    dialogo1 = "We are organizing something big, we know what happened with the girls, we know where Fatima is, come to the nightclub and we'll talk";
                    respuesta1x1 = "Do you know where the missing ones are?";
                    dialogo1x1 = "100% sure, we are certain that the kidnapped girls are there, Fatima is there, come to the nightclub";
                    final1x1 = "Don't be long, beautiful";
                    respuesta1x2 = "I'll come later";
                    dialogo1x2 = "Very good my love, don't let us down, I'll be waiting for you... Let's do something great together";
                    final1x2 = "Don't be long, beautiful";
                    dialogo2 = "Think about it, Talvator, we are planning something big, we know everything about the disappearances in Terminal 81";
                    respuesta2x1 = "What do you know about the disappearances?";
                    dialogo2x1 = "Many things, we know where the girls are, we know where Fatima is, come to the nightclub";
                    final2x1 = "Don't be long, beautiful";
                    respuesta2x2 = "I'll think about it";
                    dialogo2x2 = "Very good my love, don't disappoint us, I'll be waiting for you... Let's do something great together";
                    final2x2 = "Don't be long, beautiful";
                }
                break;

            // Index 2 follows the same 17-field layout. Only the text differs, and so do the
            // delays SetCooldownTime derives from it.
            case 2:
                // pt
                if (dias.MatteoPreparando)
                {
                    introduccion = "Ei querida, como vai o trabalho? Você está pronta para liberar Terminal 81?";
                    respuesta1 = "Está tudo pronto?";
                    respuesta2 = "O que você quer dizer?";
                    dialogo1 = "Quase lá, espere mais um pouco, queremos organizar tudo bem, avisarei quando estiver tudo pronto";
                    respuesta1x1 = "Tem certeza que sabe onde estão as desaparecidas?";
                    dialogo1x1 = "Claro, 100% de certeza, tenha certeza de que as sequestradas estarão lá, incluindo Fátima, nós as libertaremos";
                    final1x1 = "É quase o dia, amor";
                    respuesta1x2 = "Ok, aguardo então";
                    dialogo1x2 = "certifique-se de que as meninas sequestradas estarão lá, inclusive Fátima, nós as libertaremos";
                    final1x2 = "É quase o dia, amor";
                    dialogo2 = "Para o nosso plano de ir para onde eles sequestraram as meninas, você esqueceu?";
                    respuesta2x1 = "Tem certeza que sabe onde estão as desaparecidas?";
                    dialogo2x1 = "Claro, 100% de certeza, tenha certeza de que as sequestradas estarão lá, incluindo Fátima, nós as libertaremos";
                    final2x1 = "É quase o dia, amor";
                    respuesta2x2 = "Avise-me quando tudo estiver pronto";
                    dialogo2x2 = "certifique-se de que as sequestradas estarão lá, inclusive Fátima, nós as libertaremos";
                    final2x2 = "É quase o dia, amor";
                }
                else
                {
                    introduccion = "Ei, minha linda Talvator, você me deixou te esperando na boate, não quer liberar o Terminal 81?";
                    respuesta1 = "O que você quer dizer?";
                    respuesta2 = "Não estou interessado";
                    dialogo1 = "Estamos organizando algo grande, sabemos o que aconteceu com as meninas, sabemos onde está Fátima, vem na boate que conversamos";
                    respuesta1x1 = "Sabe onde estão os que faltam?";
                    dialogo1x1 = "100% de certeza, temos certeza que as sequestradas estão aí, Fátima está aí, vem pra boate";
                    final1x1 = "Não demore, linda";
                    respuesta1x2 = "Volto mais tarde";
                    dialogo1x2 = "Muito bem meu amor, não nos decepcione, estarei esperando por você... Vamos fazer algo grandioso juntos";
                    final1x2 = "Não demore, linda";
                    dialogo2 = "Pense nisso, Talvator, estamos planejando algo grande, sabemos tudo sobre os desaparecimentos no Terminal 81";
                    respuesta2x1 = "O que você sabe sobre os desaparecimentos?";
                    dialogo2x1 = "Muitas coisas, sabemos onde estão as garotas, sabemos onde está Fátima, vem à boate";
                    final2x1 = "Não demore, linda";
                    respuesta2x2 = "Vou pensar";
                    dialogo2x2 = "Muito bom meu amor, não nos decepcione, estarei esperando por você... Vamos fazer algo grandioso juntos";
                    final2x2 = "Não demore, linda";
                }
                break;
            // Index 3 follows the same layout as the cases before it.
            case 3:
                //it
                if (dias.MatteoPreparando)
                {
                    introduccion = "Ehi tesoro, come va il lavoro? Sei pronto a scatenare il Terminal 81?";
                    respuesta1 = "È tutto pronto?";
                    respuesta2 = "Cosa vuoi dire?";
                    dialogo1 = "Ci siamo quasi, aspetta ancora un po', vogliamo organizzare tutto bene, ti farò sapere quando sarà tutto pronto";
                    respuesta1x1 = "Sei sicuro di sapere dove sono quelli mancanti?";
                    dialogo1x1 = "Certo, sicuro al 100%, assicurati che le ragazze rapite ci saranno, Fatima compresa, le libereremo";
                    final1x1 = "È quasi giorno, amore";
                    respuesta1x2 = "Va bene, allora aspetto";
                    dialogo1x2 = "assicurati che ci siano le ragazze rapite, compresa Fatima, le libereremo";
                    final1x2 = "È quasi giorno, amore";
                    dialogo2 = "Al nostro progetto di andare dove hanno rapito le ragazze, te lo sei dimenticato?";
                    respuesta2x1 = "Sei sicuro di sapere dove sono quelli mancanti?";
                    dialogo2x1 = "Certo, sicuro al 100%, assicurati che le ragazze rapite ci saranno, Fatima compresa, le libereremo";
                    final2x1 = "È quasi giorno, amore";
                    respuesta2x2 = "Fammi sapere quando è tutto pronto";
                    dialogo2x2 = "fai in modo che le ragazze rapite ci siano, Fatima compresa, le libereremo";
                    final2x2 = "È quasi giorno, amore";
                }
                else
                {
                    introduccion = "Ehi, mia bella Talvator, mi hai lasciato ad aspettarti al locale, non vuoi liberare il Terminal 81?";
                    respuesta1 = "Cosa vuoi dire?";
                    respuesta2 = "Non sono interessato";
                    dialogo1 = "Stiamo organizzando qualcosa di grosso, sappiamo cosa è successo con le ragazze, sappiamo dov'è Fatima, vieni in discoteca e ne parliamo";
                    respuesta1x1 = "Sai dove sono quelli mancanti?";
                    dialogo1x1 = "sicuro al 100%, siamo certi che le ragazze rapite ci sono, Fatima c'è, vieni in discoteca";
                    final1x1 = "Non tardare, bella";
                    respuesta1x2 = "Verrò dopo";
                    dialogo1x2 = "Molto bene amore mio, non deluderci, ti aspetto... Facciamo qualcosa di bello insieme";
                    final1x2 = "Non tardare, bella";
                    dialogo2 = "Pensaci Talvator, stiamo progettando qualcosa di grosso, sappiamo tutto sulle sparizioni al Terminal 81";
                    respuesta2x1 = "Cosa sai delle sparizioni?";
                    dialogo2x1 = "Tante cose, sappiamo dove sono le ragazze, sappiamo dov'è Fatima, vieni in discoteca";
                    final2x1 = "Non tardare, bella";
                    respuesta2x2 = "Ci penserò";
                    dialogo2x2 = "Molto bene amore mio, non deluderci, ti aspetto... Facciamo qualcosa di bello insieme";
                    final2x2 = "Non tardare, bella";
                }
                break;
            // Index 4 follows the same layout. Several of its lines contain no-break spaces.
            case 4:
                //fr
                if (dias.MatteoPreparando)
                {
                    introduccion = "Hé chérie, comment ça marche\u00A0? Es-tu prêt à libérer le Terminal 81\u00A0?";
                    respuesta1 = "Est-ce que tout est prêt\u00A0?";
                    respuesta2 = "Que voulez-vous dire\u00A0?";
                    dialogo1 = "On y est presque, attendez encore un peu, on veut bien tout organiser, je vous préviendrai quand tout sera prêt";
                    respuesta1x1 = "Êtes-vous sûr de savoir où se trouvent les manquants\u00A0?";
                    dialogo1x1 = "Bien sûr, sûr à 100%, soyez sûr que les filles kidnappées seront là, y compris Fatima, nous les libérerons";
                    final1x1 = "C'est presque le jour, mon amour";
                    respuesta1x2 = "D'accord, j'attendrai alors";
                    dialogo1x2 = "Assurez-vous que les filles kidnappées seront là, y compris Fatima, nous les libérerons";
                    final1x2 = "C'est presque le jour, mon amour";
                    dialogo2 = "À notre projet d'aller là où ils ont kidnappé les filles, tu l'as oublié\u00A0?";
                    respuesta2x1 = "Êtes-vous sûr de savoir où se trouvent les manquants\u00A0?";
                    dialogo2x1 = "Bien sûr, sûr à 100%, soyez sûr que les filles kidnappées seront là, y compris Fatima, nous les libérerons";
                    final2x1 = "C'est presque le jour, mon amour";
                    respuesta2x2 = "Faites-moi savoir quand tout est prêt";
                    dialogo2x2 = "Assurez-vous que les filles kidnappées seront là, y compris Fatima, nous les libérerons";
                    final2x2 = "C'est presque le jour, mon amour";
                }
                else
                {
                    introduccion = "Hey, ma belle Talvator, tu m'as laissé t'attendre au club, tu ne veux pas libérer le Terminal 81 ?";
                    respuesta1 = "Que voulez-vous dire\u00A0?";
                    respuesta2 = "Je ne suis pas intéressé";
                    dialogo1 = "Nous organisons quelque chose de grand, nous savons ce qui s'est passé avec les filles, nous savons où est Fatima, viens à la boîte de nuit et nous parlerons";
                    respuesta1x1 = "Savez-vous où sont les disparus\u00A0?";
                    dialogo1x1 = "Sûr à 100\u00A0%, nous sommes certains que les filles kidnappées sont là, Fatima est là, viens à la boîte de nuit";
                    final1x1 = "Ne sois pas longue, belle";
                    respuesta1x2 = "Je viendrai plus tard";
                    dialogo1x2 = "Très bien mon amour, ne nous laisse pas tomber, je t'attendrai... Faisons quelque chose de bien ensemble";
                    final1x2 = "Ne sois pas longue, belle";
                    dialogo2 = "Pensez-y, Talvator, nous prévoyons quelque chose de grand, nous savons tout sur les disparitions dans le Terminal 81";
                    respuesta2x1 = "Que savez-vous des disparitions\u00A0?";
                    dialogo2x1 = "Beaucoup de choses, on sait où sont les filles, on sait où est Fatima, venez en boîte de nuit";
                    final2x1 = "Ne sois pas longue, belle";
                    respuesta2x2 = "Je vais y réfléchir";
                    dialogo2x2 = "Très bien mon amour, ne nous déçois pas, je t'attendrai... Faisons quelque chose de grand ensemble";
                    final2x2 = "Ne sois pas longue, belle";
                }
                break;
            // Index 5 follows the same layout. In its second branch, the final lines are not all
            // identical, so the repeat line depends on the leaf that was reached.
            case 5:
                //de
                if (dias.MatteoPreparando)
                {
                    introduccion = "Hey Schatz, wie läuft's mit der Arbeit? Bist du bereit, Terminal 81 zu entfesseln?";
                    respuesta1 = "Ist alles bereit?";
                    respuesta2 = "Was meinst du?";
                    dialogo1 = "Fast geschafft, warten Sie noch ein wenig, wir wollen alles gut organisieren, ich gebe Ihnen Bescheid, wenn alles fertig ist";
                    respuesta1x1 = "Sind Sie sicher, dass Sie wissen, wo die fehlenden sind?";
                    dialogo1x1 = "Natürlich, 100 % sicher, seien Sie sicher, dass die entführten Mädchen da sein werden, einschließlich Fatima, wir werden sie befreien";
                    final1x1 = "Es ist fast soweit, Liebes";
                    respuesta1x2 = "Okay, dann warte ich";
                    dialogo1x2 = "Stellen Sie sicher, dass die entführten Mädchen da sind, einschließlich Fatima, wir werden sie befreien";
                    final1x2 = "Es ist fast soweit, Liebes";
                    dialogo2 = "Zu unserem Plan, dorthin zu gehen, wo sie die Mädchen entführt haben, hast du das vergessen?";
                    respuesta2x1 = "Sind Sie sicher, dass Sie wissen, wo die fehlenden sind?";
                    dialogo2x1 = "Natürlich, 100 % sicher, seien Sie sicher, dass die entführten Mädchen da sein werden, einschließlich Fatima, wir werden sie befreien";
                    final2x1 = "Es ist fast soweit, Liebes";
                    respuesta2x2 = "Lassen Sie mich wissen, wenn alles fertig ist";
                    dialogo2x2 = "Stellen Sie sicher, dass die entführten Mädchen da sind, einschließlich Fatima, wir werden sie befreien";
                    final2x2 = "Es ist fast soweit, Liebes";
                }
                else
                {
                    introduccion = "Hey, meine schöne Talvator, du hast mich im Club auf dich warten lassen, willst du nicht Terminal 81 freigeben?";
                    respuesta1 = "Was meinst du?";
                    respuesta2 = "Ich bin nicht interessiert";
                    dialogo1 = "Wir organisieren etwas Großes, wir wissen, was mit den Mädchen passiert ist, wir wissen, wo Fatima ist, kommen Sie in den Nachtclub und wir reden";
                    respuesta1x1 = "Wissen Sie, wo die Vermissten sind?";
                    dialogo1x1 = "100 % sicher, wir sind sicher, dass die entführten Mädchen da sind, Fatima ist da, komm in den Nachtclub";
                    final1x1 = "Lass es nicht lange, Schöne";
                    respuesta1x2 = "Ich komme später";
                    dialogo1x2 = "Sehr gut, meine Liebe, lass uns nicht im Stich, ich werde auf dich warten … Lass uns gemeinsam etwas Großartiges tun";
                    // This final line differs from final1x1 above, so reaching Dialogo1x2 leaves a
                    // different repeat line than reaching Dialogo1x1.
                    final1x2 = "Lass es nicht lange, meine Schöne";
                    dialogo2 = "Denk darüber nach, Talvator, wir planen etwas Großes, wir wissen alles über das Verschwinden im Terminal 81";
                    respuesta2x1 = "Was wissen Sie über das Verschwindenlassen?";
                    dialogo2x1 = "Viele Dinge, wir wissen, wo die Mädchen sind, wir wissen, wo Fatima ist, kommen Sie in den Nachtclub";
                    final2x1 = "Lass es nicht lange, meine Schöne";
                    respuesta2x2 = "Ich werde darüber nachdenken";
                    dialogo2x2 = "Sehr gut, meine Liebe, enttäusche uns nicht, ich werde auf dich warten … Lass uns gemeinsam etwas Großartiges machen";
                    final2x2 = "Lass nicht lange auf sich warten, Schöne";
                }
                break;
            // Index 6 follows the same layout. Its second branch also has final lines that differ
            // by leaf.
            case 6:
                //rus
                if (dias.MatteoPreparando)
                {
                    introduccion = "Привет, дорогая, как работа? Ты готов открыть Терминал 81?";
                    respuesta1 = "Все готово?";
                    respuesta2 = "Что вы имеете в виду?";
                    dialogo1 = "Почти готово, подождите еще немного, мы хотим все хорошо организовать, я дам вам знать, когда все будет готово";
                    respuesta1x1 = "Вы уверены, что знаете, где находятся пропавшие?";
                    dialogo1x1 = "Конечно, на 100% уверен, что похищенные девушки будут там, в том числе и Фатима, мы их освободим";
                    final1x1 = "Скоро день, дорогая";
                    respuesta1x2 = "Хорошо, тогда я подожду";
                    dialogo1x2 = "убедитесь, что похищенные девушки будут там, в том числе и Фатима, мы их освободим";
                    final1x2 = "Скоро день, дорогая";
                    dialogo2 = "Наш план отправиться туда, где похитили девочек, ты забыл?";
                    respuesta2x1 = "Вы уверены, что знаете, где находятся пропавшие?";
                    dialogo2x1 = "Конечно, на 100% уверен, что похищенные девушки будут там, в том числе и Фатима, мы их освободим";
                    final2x1 = "Скоро день, дорогая";
                    respuesta2x2 = "Дайте мне знать, когда все будет готово";
                    dialogo2x2 = "убедитесь, что похищенные девушки будут там, в том числе и Фатима, мы их освободим";
                    final2x2 = "Скоро день, дорогая";
                }
                else
                {
                    introduccion = "Эй, моя прекрасная Лорена, ты оставила меня ждать тебя в клубе, ты не хочешь выпустить Терминал 81?";
                    respuesta1 = "Что вы имеете в виду?";
                    respuesta2 = "Мне это не интересно";
                    dialogo1 = "Мы организуем что-то большое, мы знаем, что случилось с девочками, мы знаем, где Фатима, приходи в ночной клуб, и мы поговорим";
                    respuesta1x1 = "Вы знаете, где находятся пропавшие?";
                    dialogo1x1 = "Уверены на 100%, мы уверены, что похищенные девушки там, Фатима там, приходите в ночной клуб";
                    final1x1 = "Не задерживайся, красавица";
                    respuesta1x2 = "Я приду позже";
                    dialogo1x2 = "Очень хорошо, любовь моя, не подведи нас, я буду ждать тебя... Давайте сделаем что-то великое вместе";
                    final1x2 = "Не медли, красавица";
                    dialogo2 = "Подумай об этом, Лорена, мы планируем что-то большое, мы знаем все об исчезновениях в Терминале 81";
                    respuesta2x1 = "Что вам известно об исчезновениях?";
                    dialogo2x1 = "Многое, мы знаем, где девушки, мы знаем, где Фатима, приходите в ночной клуб";
                    final2x1 = "Не медли, красавица";
                    respuesta2x2 = "Я подумаю об этом";
                    dialogo2x2 = "Очень хорошо, любовь моя, не разочаровывай нас, я буду ждать тебя... Давайте сделаем что-то великое вместе";
                    final2x2 = "Не медли, красавица";
                }
                break;
            // Index 7 follows the same layout. Each ideograph counts as one character in Length,
            // so these lines tend to fall into lower delay brackets than the same lines in the
            // Latin-script cases.
            case 7:
                //chn
                if (dias.MatteoPreparando)
                {
                    introduccion = "嘿亲爱的，工作怎么样？你准备好释放 81 号终端了吗？";
                    respuesta1 = "一切都准备好了吗？";
                    respuesta2 = "你是什么意思？";
                    dialogo1 = "快到了，稍等一下，我们想把一切都安排好，一切准备就绪后我会通知你";
                    respuesta1x1 = "你确定你知道失踪者在哪里吗？";
                    dialogo1x1 = "当然，100%确定，确保被绑架的女孩在那里，包括法蒂玛，我们会释放她们";
                    final1x1 = "快到今天了，亲爱的";
                    respuesta1x2 = "好的，我等一下";
                    dialogo1x2 = "确保被绑架的女孩在那里，包括法蒂玛，我们会释放她们";
                    final1x2 = "快到今天了，亲爱的";
                    dialogo2 = "我们计划去他们绑架女孩的地方，你忘了吗？";
                    respuesta2x1 = "你确定你知道失踪者在哪里吗？";
                    dialogo2x1 = "当然，100% 确定，确保被绑架的女孩在那里，包括法蒂玛，我们会释放她们";
                    final2x1 = "快到今天了，亲爱的";
                    respuesta2x2 = "一切准备就绪时通知我";
                    dialogo2x2 = "确保被绑架的女孩在那里，包括法蒂玛，我们会释放她们";
                    final2x2 = "快到今天了，亲爱的";
                }
                else
                {
                    introduccion = "嘿，我美丽的 Talvator，你让我在俱乐部等你，你不想释放 81 号航站楼吗？";
                    respuesta1 = "你是什么意思？";
                    respuesta2 = "我不感兴趣";
                    dialogo1 = "我们正在组织一些大事，我们知道女孩们发生了什么事，我们知道法蒂玛在哪里，来夜总会，我们会谈谈";
                    respuesta1x1 = "你知道失踪者在哪里吗？";
                    dialogo1x1 = "100%确定，我们确定被绑架的女孩在那里，法蒂玛在那里，来夜总会吧";
                    final1x1 = "不要长，漂亮";
                    respuesta1x2 = "我稍后来";
                    dialogo1x2 = "很好，亲爱的，不要让我们失望，我会等你的......让我们一起做一些伟大的事情";
                    final1x2 = "不要长，漂亮";
                    dialogo2 = "考虑一下，Talvator，我们正在计划一些大事，我们知道 81 号航站楼失踪案的一切";
                    respuesta2x1 = "你对失踪事件了解多少？";
                    dialogo2x1 = "很多事情，我们知道女孩在哪里，我们知道法蒂玛在哪里，来夜总会吧";
                    final2x1 = "不要长，漂亮";
                    respuesta2x2 = "我会考虑的";
                    dialogo2x2 = "很好，亲爱的，不要让我们失望，我会等你的......让我们一起做一些伟大的事情";
                    final2x2 = "不要长，漂亮";
                }
                break;
            // Index 8 follows the same layout. The length-based delays are computed the same way
            // as for the other languages.
            case 8:
                //jp
                if (dias.MatteoPreparando)
                {
                    introduccion = "ねえ、ハニー、仕事はどうですか? ターミナル 81 を解放する準備はできていますか?";
                    respuesta1 = "準備は完了しましたか?";
                    respuesta2 = "どういう意味ですか?";
                    dialogo1 = "もうすぐです。もう少しお待ちください。すべてをうまく整理したいと考えています。すべての準備ができたらお知らせします。";
                    respuesta1x1 = "足りないものがどこにあるか知っていますか?";
                    dialogo1x1 = "もちろん、100%確実です。ファティマを含め、誘拐された少女たちがそこにいることを確認してください。私たちは彼らを解放します。";
                    final1x1 = "もうすぐその日です、愛さん";
                    respuesta1x2 = "わかりました、それでは待ちます";
                    dialogo1x2 = "ファティマを含む誘拐された少女たちがそこにいることを確認してください、私たちは彼らを解放します";
                    final1x2 = "もうすぐその日です、愛さん";
                    dialogo2 = "彼らが少女たちを誘拐した場所に行くという私たちの計画、忘れたのですか?";
                    respuesta2x1 = "足りないものがどこにあるか知っていますか?";
                    dialogo2x1 = "もちろん、100%確実です。ファティマを含む誘拐された少女たちがそこにいると確信してください。私たちは彼らを解放します。";
                    final2x1 = "もうすぐその日です、愛さん";
                    respuesta2x2 = "すべての準備ができたら知らせてください";
                    dialogo2x2 = "ファティマを含む誘拐された少女たちがそこにいるかどうか確認してください。私たちは彼らを解放します";
                    final2x2 = "もうすぐその日です、愛さん";
                }
                else
                {
                    introduccion = "ねえ、私の美しいロレーナ、あなたは私をクラブで待たせたままにしておきました。ターミナル 81 を解放したくないですか?";
                    respuesta1 = "どういう意味ですか?";
                    respuesta2 = "興味がありません";
                    dialogo1 = "私たちは何か大きなことを計画しています。女の子たちに何が起こったのか、ファティマがどこにいるのか知っています。ナイトクラブに来て、話しましょう。";
                    respuesta1x1 = "足りないものがどこにあるか知っていますか?";
                    dialogo1x1 = "100％確かです、誘拐された少女たちがそこにいると確信しています、ファティマもいます、ナイトクラブに来てください";
                    final1x1 = "長くならないで、美しい";
                    respuesta1x2 = "後で来ます";
                    dialogo1x2 = "とてもよかったです、がっかりしないでください、私はあなたを待っています...一緒に何か素晴らしいことをしましょう";
                    final1x2 = "長くならないで、美しい";
                    dialogo2 = "考えてみてください、ロレーナ、私たちは何か大きなことを計画しています。ターミナル 81 での失踪事件についてはすべて知っています。";
                    respuesta2x1 = "失踪事件について何を知っていますか?";
                    dialogo2x1 = "多くのこと、私たちは女の子たちがどこにいるのか、ファティマがどこにいるのか知っています、ナイトクラブに来てください";
                    final2x1 = "長くならないで、美しい";
                    respuesta2x2 = "考えてみます";
                    dialogo2x2 = "とてもよかったです、愛しい人、私たちを失望させないでください、私はあなたを待っています...一緒に何か素晴らしいことをしましょう";
                    final2x2 = "長くならないで、美しい";
                }
                break;
            // Index 9 is the last case. Any higher LangIndex falls through the switch without
            // assigning anything.
            case 9:
                //kr
                if (dias.MatteoPreparando)
                {
                    introduccion = "여보, 어떻게 지내요? 터미널 81을 열 준비가 되셨나요?";
                    respuesta1 = "모든 것이 준비되었습니까?";
                    respuesta2 = "무슨 뜻인가요?";
                    dialogo1 = "거의 다 왔습니다. 조금만 더 기다리세요. 모든 것을 잘 정리하고 싶습니다. 모든 것이 준비되면 알려드리겠습니다.";
                    respuesta1x1 = "잃어버린 것이 어디에 있는지 아십니까?";
                    dialogo1x1 = "물론 100% 확신합니다. 파티마를 포함하여 납치된 소녀들이 그곳에 있을 것이라고 확신합니다. 우리가 그들을 풀어줄 것입니다.";
                    final1x1 = "날이 거의 다 되었습니다.";
                    respuesta1x2 = "알겠습니다. 그럼 기다리겠습니다.";
                    dialogo1x2 = "파티마를 포함하여 납치된 소녀들이 그곳에 있는지 확인하십시오. 우리가 그들을 풀어줄 것입니다.";
                    final1x2 = "날이 거의 다 되었습니다.";
                    dialogo2 = "그들이 소녀들을 납치한 곳으로 가기 위한 우리의 계획을 잊었습니까?";
                    respuesta2x1 = "잃어버린 것이 어디에 있는지 아십니까?";
                    dialogo2x1 = "물론 100% 확실합니다. 파티마를 포함하여 납치된 소녀들이 그곳에 있을 것이라고 확신합니다. 우리는 그들을 풀어줄 것입니다.";
                    final2x1 = "날이 거의 다 되었습니다.";
                    respuesta2x2 = "모든 것이 준비되면 알려주세요";
                    dialogo2x2 = "파티마를 포함하여 납치된 소녀들이 그곳에 있는지 확인하십시오. 우리가 그들을 풀어줄 것입니다.";
                    final2x2 = "날이 거의 다 되었습니다.";
                }
                else
                {
                    introduccion = "이봐, 나의 아름다운 Talvator, 당신은 나를 클럽에서 기다리게 내버려 두었습니다. 터미널 81을 해제하고 싶지 않습니까?";
                    respuesta1 = "무슨 뜻인가요?";
                    respuesta2 = "관심이 없습니다";
                    dialogo1 = "우리는 큰 일을 조직하고 있습니다. 소녀들에게 무슨 일이 일어났는지 알고 있습니다. 파티마가 어디에 있는지 알고 있습니다. 나이트클럽에 와서 이야기를 나누겠습니다.";
                    respuesta1x1 = "잃어버린 것이 어디에 있는지 아십니까?";
                    dialogo1x1 = "100% 확실합니다. 우리는 납치된 소녀들이 거기에 있다고 확신합니다. 파티마가 거기에 있습니다. 나이트클럽으로 오십시오.";
                    final1x1 = "길지 않게, 아름답게";
                    respuesta1x2 = "나중에 올게요";
                    dialogo1x2 = "아주 좋아요, 내 사랑, 우리를 실망시키지 마세요, 당신을 기다릴게요... 함께 좋은 일을 합시다";
                    final1x2 = "길지 않게, 아름답게";
                    dialogo2 = "생각해봐, Talvator, 우리는 뭔가 큰 계획을 세우고 있어. 우리는 터미널 81의 실종에 대해 모든 것을 알고 있어.";
                    respuesta2x1 = "실종에 대해 무엇을 알고 있습니까?";
                    dialogo2x1 = "많은 것들, 우리는 소녀들이 어디에 있는지, 파티마가 어디에 있는지 알고 있습니다. 나이트클럽에 오십시오.";
                    final2x1 = "길지 않게, 아름답게";
                    respuesta2x2 = "생각해볼게";
                    dialogo2x2 = "아주 좋아요, 내 사랑, 우리를 실망시키지 마세요, 당신을 기다릴게요... 함께 좋은 일을 합시다";
                    final2x2 = "길지 않게, 아름답게";
                }
                break;
        }
    }
    /// <summary>
    /// Maps the length of a line to a reading delay in seconds, used both to unlock buttons and to
    /// schedule Liberar.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Lengths 0 to 29 give 2 seconds. An empty string also lands here.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;

        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
