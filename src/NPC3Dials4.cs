/*
 * Runs a branching conversation with one NPC. A click starts it: the NPC's navigation stops, its
 * body and head turn toward the player, and a two-level tree of three-way choices plays out
 * through dialogScript and the decisiones buttons. Control flows Interaction → StartInteraction →
 * Introduccion → one of Dialogo1/2/3 → one of nine leaf methods, and each step shows a line and
 * hands the next three methods to the buttons as callbacks. The cooldownTime of each line, set
 * from its length, decides how long the buttons stay disabled, or when Liberar returns control.
 * GenerateText fills the text fields from lang.LangIndex before any line is shown, and after a
 * leaf, interaccionFinalizada turns later clicks into a single closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.AI;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Lives on the NPC object together with its LookAtIK, Animator and NavMeshAgent. The first two are
/// cached in Start, while the agent is fetched with GetComponent each time it is used.
/// </summary>
public class NPC3Dials4 : MonoBehaviour
{
    // Scripts:
    public LangController lang;
    /// <summary>
    /// Player-side controller. This class uses its ray for crosshair state, its Interactuando flag,
    /// its GirarCuerpo/GirarCamara turns, its move and mouse components, cabezaTalvator as the
    /// head-look target, and its own transform as the body-turn target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, to detect the click that starts a conversation or
    /// replays the closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line to show, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Button panel. NuevasDecisiones binds three callbacks to three labels, DeshabilitarBotones
    /// and ActivarBotones gate them, and Limpiar empties them when a leaf is reached.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    // Componentes:
    private LookAtIK lookik;
    /// <summary>
    /// Used to read the clip playing on layer 0 when a talk begins, to play states by name, and to
    /// drive the integer parameter Talk.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate checked first by Interaction. StartInteraction clears it for the length of a
    /// conversation, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the leaves. Once it is true, a click shows finalDialogo instead of restarting the
    /// tree, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn, the switch to Idle1 and back, and the random talk gestures.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the LookAtIK head blend in StartInteraction and the blend out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds derived by SetCooldownTime from the line just shown. Each step overwrites it and
    /// then reads it immediately in an Invoke, so no value carries over between lines.
    /// </summary>
    private float cooldownTime;


    // Dialogos
    // ESPANOL
    private string introduccion; // Introduccion del dialogo
    /// <summary>
    /// The three labels offered after introduccion. The buttons map them, in this order, to
    /// Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    private string respuesta1; // Se puede cambiar por las decisiones que se usen en el modelo actual
    private string respuesta2;// Lo mismo que la anterior
    private string respuesta3;// Lo mismo que la anterior
    /// <summary>
    /// Naming scheme: dialogoN is the NPC reply to respuestaN, respuestaNxM are the labels offered
    /// after that reply, dialogoNxM is the reply to label M, and finalNxM is the closing line kept
    /// afterwards.
    /// </summary>
    private string dialogo1; // Cada una de las lineas de dialogo que hay entre las decisiones
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;
    private string dialogo1x1;
    /// <summary>
    /// Copied into finalDialogo by Dialogo1x1. The other finalNxM fields pair with their leaf in
    /// the same way.
    /// </summary>
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;
    /// <summary>
    /// Reply shown by Dialogo2, the middle first-level branch.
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
    /// Reply shown by Dialogo3. Its three leaves follow in the same label/reply/closing order.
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
    /// Caches the IK and Animator components of this object; later methods that touch lookik or
    /// anim rely on this having run.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    // Funciones:
    public void Interaction()
    {
        // When the gate is closed the crosshair shows no interaction. Otherwise it turns red
        // whether or not the tree is finished.
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false) // Si el NPC tiene dialogo - ejecutar la rutina
            {
                master.ray.CrosshairRojo();
                // The crosshair changes on every call, but a conversation starts only on a call
                // where clickOnce is true.
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else // Si el NPC no tiene dialogo - mostrar dialogo default
            {
                // Same red crosshair as the unfinished branch, so the player sees no difference
                // before clicking.
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // Replays only the stored closing line. Player control, cursor, NPC movement
                    // and animation are left untouched in this branch.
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
    /// Freezes the NPC, hands control state to master, turns both characters toward each other, and
    /// then shows the introduction. Each setup step here has a matching undo in Liberar.
    /// </summary>
    public void StartInteraction()
    {
        // Parar el movimiento del NPC
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        // Zeroing velocity on top of isStopped also clears the agent's current motion, instead of
        // only halting its path following.
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        // Llamar las funciones de girar cuerpo y girar camara (Del personaje del jugador) para iniciar la interaccion
        // Cambiar el estado del Script de Master player a ON
        master.Interactuando = true;

        // Desbloquear el cursor
        Cursor.visible = true;
        // The cursor is freed so the decision buttons can be clicked. Liberar hides and locks it
        // again.
        Cursor.lockState = CursorLockMode.None;

        // Buscar el Target que define la direccion de la camara y enviarlo a la funcion de girar camara
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The NPC rig must contain this exact bone path, because Transform.Find returns null when
        // any step of a slash-separated path is missing. Both player turns aim at this same spine
        // bone and pass 2 as their second argument.
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Guardar la rotacion original del NPC
        originalRotation = gameObject.transform.rotation;

        // Read before the Idle1 switch below, so the saved name is the clip the NPC was in before
        // the talk and not Idle1.
        AnimatorClipInfo[] m_CurrentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 requires at least one clip to be playing on layer 0 at this moment.
        originalAnimation = m_CurrentClipInfo[0].clip.name;


        if (animarCuerpo == true)
        {
            // The body turns toward the player object's position with speed factor 2, which takes
            // about half a second in GirarCuerpo.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 is played by state name and replaces the recorded clip for the length of the
            // talk.
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            // The head look targets master.cabezaTalvator and blends the IK weight in over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the introduction, so Interaction takes its no-interaction branch until
        // PuedeInteractuar runs again.
        puedeInteractuar = false;

        Introduccion();
    }
    /// <summary>
    /// Root of the tree. It rebuilds all text for the current language, so a language change shows
    /// up from the next conversation, then shows the opening line and offers the three first-level
    /// answers.
    /// </summary>
    public void Introduccion()
    {
        // Generar el dialogo
        GenerateText();

        // Invocar funcion de los dialogos
        dialogScript.NewDialog(introduccion, HEXColor); // Dialogo 0
        
        // The cooldown must come from the line just shown, before the Invoke below reads it.
        SetCooldownTime(introduccion);

        // The method groups Dialogo1 to Dialogo3 become the button callbacks, paired by position
        // with the labels respuesta1 to respuesta3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // The buttons are disabled at once and re-enabled by name on the decisiones component
        // after cooldownTime seconds. For example, a 71-character intro gives 4 seconds before any
        // answer can be picked.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            // One random gesture is played per shown line; see HablarAnimacion.
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Second-level node for the first answer. It shows dialogo1 and swaps in the three leaf
    /// options beneath it, with the same disable-then-enable timing as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor); // Dialogo 0.1

        SetCooldownTime(dialogo1);

        // The next clicks land on a leaf, so after one of these the tree ends.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf node. It shows the last NPC reply, empties the buttons, schedules Liberar after this
    /// line's cooldown, and marks the tree as finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor); // Dialogo 0.1.1

        SetCooldownTime(dialogo1x1);

        // At a leaf the panel is emptied instead of being refilled, and no ActivarBotones is
        // queued, so the player has nothing left to pick.
        decisiones.Limpiar();
        // Liberar is delayed by the same cooldown as this reply, so control returns to the player
        // only after that many seconds have passed.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // These two assignments are what route later clicks into the finalDialogo branch of
        // Interaction.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same leaf steps as Dialogo1x1, keeping final1x2 as the closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor); // Dialogo 0.1.2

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
    /// Third leaf under Dialogo1. It shows its reply, clears and disables the buttons, schedules
    /// Liberar, and stores final1x3.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor); // Dialogo 0.1.3

        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Second-level node for the second answer. It shows dialogo2 and offers Dialogo2x1 to
    /// Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor); // Dialogo 0.2

        SetCooldownTime(dialogo2);

        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        // Same timing rule as Introduccion: the buttons unlock after a delay set by the length of
        // dialogo2.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf under Dialogo2 that keeps final2x1 as the closing line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor); // Dialogo 0.2.1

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
    /// Leaf under Dialogo2 that keeps final2x2 as the closing line.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor); // Dialogo 0.2.2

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
    /// Leaf under Dialogo2 that keeps final2x3 as the closing line.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor); // Dialogo 0.2.3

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
    /// Second-level node for the third answer. It shows dialogo3 and offers Dialogo3x1 to
    /// Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor); // Dialogo 0.3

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
    /// Leaf under Dialogo3 that keeps final3x1 as the closing line.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor); // Dialogo 0.3.1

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
    /// Leaf under Dialogo3 that keeps final3x2 as the closing line.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor); // Dialogo 0.3.2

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
    /// Leaf under Dialogo3 that keeps final3x3 as the closing line.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor); // Dialogo 0.3.3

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
    /// Ends the conversation. It returns the cursor and control to the player, starts turning the
    /// NPC and its head back, reopens interaction after two seconds, and resumes the NPC's path.
    /// </summary>
    public void Liberar()
    {
        // Cambiar el estado del Script de Master player
        master.Interactuando = false;

        // Bloquear el cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        //movimiento y camara del jugador
        master.move.canMove = true;
        // Player movement and camera are re-enabled here through master's move and mouse
        // components.
        master.mouse.CamActive = true;

        // Regresar la rotacion original al NPC
        if (animarCuerpo == true)
        {
            // The rotation coroutine and the animation restore run together, so the NPC turns back
            // while it is already playing its saved clip.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            // The IK weight fades out while the solver keeps the player's head as its target.
            StartCoroutine(LiberarCabeza());
        }
        // For two seconds after release, Interaction stays in its closed branch. The NavMeshAgent
        // resumes right after this line.
        Invoke("PuedeInteractuar", 2);

        // Restablecer el movimiento del NPC
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
  
    }
    /// <summary>
    /// Invoked by name from Liberar, and reopens the gate that Interaction checks first.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Picks a talk gesture. Random.Range with int arguments excludes the upper bound, so
    /// RandomAnim is 1 to 6 and every value reaches a case. Each case writes the number to the Talk
    /// parameter and queues ResetAnimacion 1.5 seconds later. Queued resets are not cancelled, so
    /// for two lines shown 1 second apart, the first reset zeroes Talk 0.5 seconds into the second
    /// gesture.
    /// </summary>
    public void HablarAnimacion()
    {
        int RandomAnim = Random.Range(1, 7);

        // All six cases run the same two statements with the drawn value.
        switch (RandomAnim)
        {
            case 1:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", RandomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion()
    {
        // Zero is the resting value of Talk, which this class writes between gestures.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the LookAtIK weight at 2 units per second, so a full weight of 1 takes about half a
    /// second. It stops once the weight is at or below 0.0001.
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
    /// Turns the NPC toward direccion over time. Each frame, i grows by deltaTime times tiempo, so
    /// with tiempo 2 the turn takes about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The start point is the child named Frente, read once. The NPC needs such a child,
        // because Find returns null when the name is absent.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target height is replaced by the NPC's own y, so LookAt only yaws the body and never
        // tilts it up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // For example, at i = 0.5 the look point is halfway between Frente and the flattened
            // target position.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the IK target once, then raises IKPositionWeight from 0 in step with i. With tiempo 2,
    /// the head reaches nearly full weight in about 0.5 seconds.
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
    /// Each frame lerps from the current rotation, not the starting one, toward rot by a factor i
    /// that grows 0.5 per second. The turn therefore eases out over about 2 seconds; at i = 0.5,
    /// half of the remaining angle is covered in that frame.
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
    /// Fills the text fields for lang.LangIndex. Cases 0 to 9 assign the same fields in the same
    /// tree order, one language per case. For any other index nothing is assigned, and the fields
    /// keep whatever they held before.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                #region First contact
                // Each region follows the tree order: the intro, the three first answers, then for
                // each branch its NPC reply and three label/reply/closing groups.
                introduccion = "Oye muchacha, ten cuidado, ¿Que haces a estas horas fuera? Es peligroso"; 
                    
                respuesta1 = "¿Sabes algo sobre las desapariciones?";
                respuesta2 = "¿Por que es peligroso?";
                respuesta3 = "No te preocupes por mi, estare bien";

                // The length of each NPC line drives its cooldown. Lines over 89 characters, like
                // this one, get the 5-second maximum.
                dialogo1 = "Pues, no le digas a nadie, pero hay un hombre que se hace llamar 'Charles of the Joy' y se dice que es una especie de mafioso que dirige el crimen organizado por Terminal 81";

                respuesta1x1 = "¿Quien es 'Charles of the Joy'?";
                dialogo1x1 = "No tengo ni idea, te dije lo que se, a juzgar por el nombre debe ser un americano o ingles, ¿No crees?";
                // Leaves can share identical closing text, but each leaf still copies its own
                // field into finalDialogo.
                final1x1 = "Mantente alejada de los problemas, muchacha, hay mucha gente mala hoy en dia";

                respuesta1x2 = "¿Crimen Organizado?";
                dialogo1x2 = "Asi es, no es un secreto para nadie que el crimen organizado dirige esta ciudad, ¿supiste que el alcalde fue removido del cargo hace poco? El estaba relacionado con el crimen organizado";
                final1x2 = "Mantente alejada de los problemas, muchacha, hay mucha gente mala hoy en dia";

                respuesta1x3 = "¿Como sabes esas cosas?";
                dialogo1x3 = "Pues, conozco mucha gente por aqui, y son historias que las personas se cuentan siempre... No tiene mucho misterio...";
                final1x3 = "Mantente alejada de los problemas, muchacha, hay mucha gente mala hoy en dia";

                dialogo2 = "La semana pasada encontaron el cadaver en descomposicion de una muchacha reportada como desaparecida hace un mes, ¿Quieres terminar asi? Por eso, ten mucho cuidado";

                respuesta2x1 = "¿Quien era esa muchacha?";
                dialogo2x1 = "No tengo ni idea, no la conocia, pero por desgracia casos asi se han vuelto muy comunes, por eso ten mucho cuidado";
                final2x1 = "Ten mucho cuidado, evita caminar por calles o callejones solitarios";

                respuesta2x2 = "¿Ocurren muchos crimenes asi ultimamente?";
                dialogo2x2 = "Pues claro, de hecho, tu trabajas en el supermercado ¿no? Hace poco desaparecio una muchacha que trabajaba alli, espero que este bien";
                final2x2 = "Espero que este bien la muchacha que antes trabajaba en el supermercado";

                respuesta2x3 = "Me puedo defender sola";
                dialogo2x3 = "Deja el orgullo de lado muchacha, no deberias exponerte de esa manera al peligro, si ya terminaste tu trabajo, ve a casa";
                final2x3 = "Ve a casa, muchacha";

                dialogo3 = "No seas tan orgullosa, realmente se ha vuelto muy peligroso ultimamente, piensa en tu familia y ve a casa si ya terminaste";

                respuesta3x1 = "¿Por que se ha vuelto peligroso?";
                dialogo3x1 = "En los ultimos años los crimenes violentos han aumentado, pero en tu caso te lo digo por que ultimamente muchas mujeres jovenes han desaparecido";
                final3x1 = "Piensa en tu familia y ve a casa";

                respuesta3x2 = "Tienes razon, deberia irme a casa";
                dialogo3x2 = "Lo mismo digo, nos vemos luego, ten cuidado";
                // Short closing lines such as this one are what every click after the tree ends
                // will show.
                final3x2 = "ten cuidado";

                respuesta3x3 = "No te preocupes por mi, estare bien";
                dialogo3x3 = "Como tu quieras, nos vemos luego";
                final3x3 = "me voy a casa";
                #endregion
                break;
            case 1:
                #region First contact
                introduccion = "Hey girl, be careful, what are you doing outside at this hour? It's dangerous";

                respuesta1 = "Do you know anything about the disappearances?";
                respuesta2 = "Why is it dangerous?";
                respuesta3 = "Don't worry about me, I'll be fine";

                dialogo1 = "Well, don't tell anyone, but there is a man who calls himself 'Charles of the Joy' and it is said that he is some kind of mobster who runs organized crime around Terminal 81";

                respuesta1x1 = "Who is 'Charles of the Joy'?";
                dialogo1x1 = "I have no idea, I told you what I know, judging by the name it must be an American or English, don't you think?";
                final1x1 = "Stay out of trouble girl, there are a lot of bad people these days";

                respuesta1x2 = "Organized Crime?";
                dialogo1x2 = "That's right, it's no secret to anyone that organized crime runs this city, did you know that the mayor was recently removed from office? He was related to organized crime";
                final1x2 = "Stay out of trouble lass, there are a lot of bad people these days";

                respuesta1x3 = "How do you know those things?";
                dialogo1x3 = "Well, I know a lot of people around here, and they are stories that people always tell each other... It doesn't have much of a mystery...";
                final1x3 = "Stay out of trouble girl, there are a lot of bad people these days";

                dialogo2 = "Last week they found the decomposing corpse of a girl reported missing a month ago. Do you want to end up like this? Therefore, be very careful";

                respuesta2x1 = "Who was that girl?";
                dialogo2x1 = "I have no idea, I didn't know it, but unfortunately cases like this have become very common, so be very careful";
                final2x1 = "Be very careful, avoid walking on lonely streets or alleys";

                respuesta2x2 = "Do many crimes like this happen lately?";
                dialogo2x2 = "Of course, in fact, you work in the supermarket, right? A girl who worked there disappeared recently, I hope she's okay";
                final2x2 = "I hope the girl who used to work in the supermarket is okay";

                respuesta2x3 = "I can defend myself";
                dialogo2x3 = "Put your pride aside, girl, you shouldn't expose yourself to danger like that, if you've finished your work, go home";
                final2x3 = "Go home girl";

                dialogo3 = "Don't be so proud, it really has become very dangerous lately, think about your family and go home if you're done";

                respuesta3x1 = "Why has it become dangerous?";
                dialogo3x1 = "In the last few years violent crimes have increased, but in your case I'm telling you because lately many young women have disappeared";
                final3x1 = "Think about your family and go home";

                respuesta3x2 = "You're right, I should go home";
                dialogo3x2 = "I'll say the same, see you later, be careful";
                final3x2 = "be careful";

                respuesta3x3 = "Don't worry about me, I'll be fine";
                dialogo3x3 = "As you want, see you later";
                final3x3 = "I'm going home";
                #endregion
                break;
            case 2:
                #region First contact
                introduccion = "Ei garota, cuidado, o que você está fazendo lá fora a esta hora? É perigoso";

                respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2 = "Por que é perigoso?";
                respuesta3 = "Não se preocupe comigo, vou ficar bem";

                dialogo1 = "Bem, não conte a ninguém, mas há um homem que se autodenomina 'Charles of the joy' e dizem ser algum tipo de mafioso que comanda o crime organizado no Terminal 81";

                respuesta1x1 = "Quem é 'Charles of the joy'?";
                dialogo1x1 = "Não faço ideia, já te disse o que sei, a julgar pelo nome deve ser americano ou inglês, não acha?";
                final1x1 = "Fique longe de problemas garota, tem muita gente ruim hoje em dia";

                respuesta1x2 = "Crime Organizado?";
                dialogo1x2 = "Isso mesmo, não é segredo para ninguém que o crime organizado comanda esta cidade, você sabia que o prefeito foi recentemente afastado do cargo? Ele era parente do crime organizado";
                final1x2 = "Fique longe de problemas moça, tem muita gente ruim hoje em dia";

                respuesta1x3 = "Como você sabe essas coisas?";
                dialogo1x3 = "Bom, eu conheço muita gente por aqui, e são histórias que as pessoas sempre contam umas para as outras... Não tem muito mistério...";
                final1x3 = "Fique longe de problemas garota, tem muita gente ruim hoje em dia";

                dialogo2 = "Semana passada encontraram o cadáver em decomposição de uma menina dada como desaparecida há um mês. Você quer acabar assim? Portanto, tenha muito cuidado";

                respuesta2x1 = "Quem era aquela garota?";
                dialogo2x1 = "Não faço ideia, não sabia, mas infelizmente casos como esse têm se tornado muito comuns, então tome muito cuidado";
                final2x1 = "Tenha muito cuidado, evite andar em ruas ou becos solitários";

                respuesta2x2 = "Muitos crimes como este aconteceram ultimamente?";
                dialogo2x2 = "Claro, na verdade você trabalha no supermercado, né? Uma moça que trabalhava lá sumiu recentemente, espero que ela esteja bem";
                final2x2 = "Espero que a menina que trabalhava no supermercado esteja bem";

                respuesta2x3 = "Eu posso me defender";
                dialogo2x3 = "Deixe seu orgulho de lado, menina, você não deveria se expor a um perigo assim, se você terminou seu trabalho, vá para casa";
                final2x3 = "Vá para casa garota";

                dialogo3 = "Não fique tão orgulhoso, realmente ficou muito perigoso ultimamente, pense na sua família e vá para casa se terminar";

                respuesta3x1 = "Por que se tornou perigoso?";
                dialogo3x1 = "Nos últimos anos os crimes violentos aumentaram, mas no seu caso estou lhe contando porque ultimamente muitas mulheres jovens desapareceram";
                final3x1 = "Pense na sua família e vá para casa";

                respuesta3x2 = "Você está certo, eu deveria ir para casa";
                dialogo3x2 = "Eu digo o mesmo, até logo, cuidado";
                final3x2 = "tenha cuidado";

                respuesta3x3 = "Não se preocupe comigo, vou ficar bem";
                dialogo3x3 = "Como quiser, até logo";
                final3x3 = "Vou para casa";
                #endregion
                break;
            case 3:
                #region First contact
                introduccion = "Ehi ragazza, stai attenta, cosa ci fai fuori a quest'ora? È pericoloso";

                respuesta1 = "Sai qualcosa delle sparizioni?";
                respuesta2 = "Perché è pericoloso?";
                respuesta3 = "Non preoccuparti per me, starò bene";

                dialogo1 = "Beh, non dirlo a nessuno, ma c'è un uomo che si fa chiamare 'Charles of the Joy' e si dice che sia una specie di mafioso che gestisce la criminalità organizzata intorno al Terminal 81";

                respuesta1x1 = "Chi è 'Charles of the Joy'?";
                dialogo1x1 = "Non ne ho idea, ti ho detto quello che so, a giudicare dal nome deve essere americano o inglese, non credi?";
                final1x1 = "Stai fuori dai guai ragazza, ci sono un sacco di persone cattive di questi tempi";

                respuesta1x2 = "Criminalità organizzata?";
                dialogo1x2 = "Esatto, non è un segreto per nessuno che la criminalità organizzata governa questa città, lo sapevi che il sindaco è stato recentemente rimosso dall'incarico? Era imparentato con la criminalità organizzata";
                final1x2 = "Stai fuori dai guai ragazza, ci sono un sacco di persone cattive di questi tempi";

                respuesta1x3 = "Come fai a sapere queste cose?";
                dialogo1x3 = "Beh, conosco un sacco di gente da queste parti, e sono storie che le persone si raccontano sempre... Non ha molto mistero...";
                final1x3 = "Stai fuori dai guai ragazza, ci sono un sacco di persone cattive di questi tempi";

                dialogo2 = "La scorsa settimana hanno trovato il cadavere in decomposizione di una ragazza denunciata come scomparsa un mese fa. Vuoi fare la fine? Quindi, stai molto attento";

                respuesta2x1 = "Chi era quella ragazza?";
                dialogo2x1 = "Non ne ho idea, non lo sapevo, ma purtroppo casi come questo sono diventati molto comuni, quindi state molto attenti";
                final2x1 = "Stai molto attento, evita di camminare su strade o vicoli solitari";

                respuesta2x2 = "Ultimamente succedono molti crimini come questo?";
                dialogo2x2 = "Certo, infatti, lavori al supermercato, vero? Una ragazza che lavorava lì è scomparsa di recente, spero stia bene";
                final2x2 = "Spero che la ragazza che lavorava al supermercato stia bene";

                respuesta2x3 = "Posso difendermi";
                dialogo2x3 = "Metti da parte il tuo orgoglio, ragazza, non dovresti esporti a pericoli così, se hai finito il tuo lavoro, torna a casa";
                final2x3 = "Vai a casa ragazza";

                dialogo3 = "Non essere così orgoglioso, ultimamente è diventato davvero molto pericoloso, pensa alla tua famiglia e torna a casa se hai finito";

                respuesta3x1 = "Perché è diventato pericoloso?";
                dialogo3x1 = "Negli ultimi anni sono aumentati i delitti violenti, ma nel tuo caso te lo dico perché ultimamente molte giovani donne sono scomparse";
                final3x1 = "Pensa alla tua famiglia e torna a casa";

                respuesta3x2 = "Hai ragione, dovrei andare a casa";
                dialogo3x2 = "Ti dico lo stesso, a dopo, stai attento";
                final3x2 = "stai attento";

                respuesta3x3 = "Non preoccuparti per me, starò bene";
                dialogo3x3 = "Come vuoi, a dopo";
                final3x3 = "Vado a casa";
                #endregion
                break;
            case 4:
                #region First contact
                introduccion = "Hé ma belle, fais attention, qu'est-ce que tu fais dehors à cette heure ? C'est dangereux";

                respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2 = "Pourquoi est-ce dangereux\u00A0?";
                respuesta3 = "Ne t'inquiète pas pour moi, ça ira";

                dialogo1 = "Eh bien, ne le dites à personne, mais il y a un homme qui se fait appeler 'Charles of the Joy' et on dit qu'il est une sorte de gangster qui dirige le crime organisé autour du Terminal 81";

                respuesta1x1 = "Qui est 'Charles of the Joy'\u00A0?";
                dialogo1x1 = "Je n'en ai aucune idée, je vous ai dit ce que je sais, à en juger par le nom, ce doit être un américain ou un anglais, vous ne pensez pas\u00A0?";
                final1x1 = "Évite les ennuis ma fille, il y a beaucoup de mauvaises personnes ces jours-ci";

                respuesta1x2 = "Crime organisé\u00A0?";
                dialogo1x2 = "C'est vrai, ce n'est un secret pour personne que le crime organisé dirige cette ville, saviez-vous que le maire a récemment été démis de ses fonctions\u00A0? Il était lié au crime organisé";
                final1x2 = "Évitez les ennuis, ma fille, il y a beaucoup de mauvaises personnes ces jours-ci";

                respuesta1x3 = "Comment savez-vous ces choses\u00A0?";
                dialogo1x3 = "Eh bien, je connais beaucoup de monde par ici, et ce sont des histoires que les gens se racontent toujours... Ça n'a pas beaucoup de mystère...";
                final1x3 = "Évite les ennuis ma fille, il y a beaucoup de mauvaises personnes ces jours-ci";

                dialogo2 = "La semaine dernière, ils ont trouvé le cadavre en décomposition d'une fille portée disparue il y a un mois. Voulez-vous finir comme ça\u00A0? Par conséquent, soyez très prudent";

                respuesta2x1 = "Qui était cette fille\u00A0?";
                dialogo2x1 = "Je n'en ai aucune idée, je ne le savais pas, mais malheureusement des cas comme celui-ci sont devenus très fréquents, alors soyez très prudent";
                final2x1 = "Soyez très prudent, évitez de marcher dans des rues ou ruelles isolées";

                respuesta2x2 = "Est-ce que beaucoup de crimes comme celui-ci se sont produits récemment\u00A0?";
                dialogo2x2 = "Bien sûr, en fait, tu travailles au supermarché, non ? Une fille qui y travaillait a disparu récemment, j'espère qu'elle va bien";
                final2x2 = "J'espère que la fille qui travaillait au supermarché va bien";

                respuesta2x3 = "Je peux me défendre";
                dialogo2x3 = "Mettez votre fierté de côté, ma fille, vous ne devriez pas vous exposer à un tel danger, si vous avez fini votre travail, rentrez chez vous";
                final2x3 = "Rentre chez toi fille";

                dialogo3 = "Ne sois pas si fier, c'est vraiment devenu très dangereux ces derniers temps, pense à ta famille et rentre chez toi si tu as fini";

                respuesta3x1 = "Pourquoi est-ce devenu dangereux\u00A0?";
                dialogo3x1 = "Ces dernières années, les crimes violents ont augmenté, mais dans votre cas, je vous le dis car ces derniers temps, de nombreuses jeunes femmes ont disparu";
                final3x1 = "Pensez à votre famille et rentrez chez vous";

                respuesta3x2 = "Tu as raison, je devrais rentrer chez moi";
                dialogo3x2 = "Je dirai la même chose, à plus tard, soyez prudent";
                final3x2 = "faites attention";

                respuesta3x3 = "Ne t'inquiète pas pour moi, ça ira";
                dialogo3x3 = "Comme tu veux, à plus tard";
                final3x3 = "Je rentre chez moi";
                #endregion
                break;
            case 5:
                #region First contact
                introduccion = "Hey Mädchen, sei vorsichtig, was machst du um diese Zeit draußen? Es ist gefährlich";

                respuesta1 = "Wissen Sie etwas über das Verschwinden?";
                respuesta2 = "Warum ist es gefährlich?";
                respuesta3 = "Mach dir keine Sorgen um mich, mir geht es gut";

                dialogo1 = "Nun, sagen Sie es niemandem, aber es gibt einen Mann, der sich 'Charles of the Joy' nennt und angeblich eine Art Gangster ist, der das organisierte Verbrechen rund um Terminal 81 betreibt";

                respuesta1x1 = "Wer ist 'Charles of the Joy'?";
                dialogo1x1 = "Ich habe keine Ahnung, ich habe Ihnen gesagt, was ich weiß, nach dem Namen zu urteilen, muss es ein Amerikaner oder ein Engländer sein, finden Sie nicht?";
                final1x1 = "Halte dich aus Ärger heraus, Mädchen, heutzutage gibt es viele böse Menschen";

                respuesta1x2 = "Organisierte Kriminalität?";
                dialogo1x2 = "Das ist richtig, es ist für niemanden ein Geheimnis, dass das organisierte Verbrechen diese Stadt regiert. Wussten Sie, dass der Bürgermeister kürzlich seines Amtes enthoben wurde? Er hatte mit dem organisierten Verbrechen zu tun";
                final1x2 = "Halten Sie sich von Störenfrieden fern, heutzutage gibt es viele böse Menschen";

                respuesta1x3 = "Woher weißt du das?";
                dialogo1x3 = "Nun, ich kenne hier viele Leute, und es sind Geschichten, die sich die Leute immer erzählen... Es hat nicht viel von einem Mysterium...";
                final1x3 = "Halte dich aus Ärger heraus, Mädchen, heutzutage gibt es viele böse Menschen";

                dialogo2 = "Letzte Woche fanden sie die verwesende Leiche eines Mädchens, das vor einem Monat als vermisst gemeldet wurde. Willst du so enden? Sei also sehr vorsichtig";

                respuesta2x1 = "Wer war dieses Mädchen?";
                dialogo2x1 = "Keine Ahnung, ich wusste es nicht, aber leider sind solche Fälle sehr häufig geworden, also seien Sie sehr vorsichtig";
                final2x1 = "Sei sehr vorsichtig, vermeide es, auf einsamen Straßen oder Gassen zu laufen";

                respuesta2x2 = "Sind in letzter Zeit viele Verbrechen wie dieses passiert?";
                dialogo2x2 = "Natürlich arbeiten Sie tatsächlich im Supermarkt, oder? Ein Mädchen, das dort gearbeitet hat, ist kürzlich verschwunden, ich hoffe, es geht ihr gut";
                final2x2 = "Ich hoffe, dem Mädchen, das früher im Supermarkt gearbeitet hat, geht es gut";

                respuesta2x3 = "Ich kann mich verteidigen";
                dialogo2x3 = "Leg deinen Stolz beiseite, Mädchen, du solltest dich nicht solchen Gefahren aussetzen, wenn du mit deiner Arbeit fertig bist, geh nach Hause";
                final2x3 = "Geh nach Hause Mädchen";

                dialogo3 = "Sei nicht so stolz, es ist in letzter Zeit wirklich sehr gefährlich geworden, denk an deine Familie und geh nach Hause, wenn du fertig bist";

                respuesta3x1 = "Warum ist es gefährlich geworden?";
                dialogo3x1 = "In den letzten Jahren haben Gewaltverbrechen zugenommen, aber in Ihrem Fall sage ich es Ihnen, weil in letzter Zeit viele junge Frauen verschwunden sind";
                final3x1 = "Denk an deine Familie und geh nach Hause";

                respuesta3x2 = "Du hast Recht, ich sollte nach Hause gehen";
                dialogo3x2 = "Ich sage dasselbe, bis später, sei vorsichtig";
                final3x2 = "sei vorsichtig";

                respuesta3x3 = "Mach dir keine Sorgen um mich, mir geht es gut";
                dialogo3x3 = "Wie gewünscht, bis später";
                final3x3 = "Ich gehe nach Hause";
                #endregion
                break;
            case 6:
                #region First contact
                introduccion = "Эй, девочка, будь осторожна, что ты делаешь на улице в такой час? Это опасно";

                respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2 = "Почему это опасно?";
                respuesta3 = "Не беспокойтесь обо мне, я буду в порядке";

                dialogo1 = "Ну, никому не говорите, но есть человек, который называет себя 'Чарльз Радости' и, как говорят, какой-то мафиози, который руководит организованной преступностью вокруг Терминала 81";

                respuesta1x1 = "Кто такой 'Чарльз Радостный'?";
                dialogo1x1 = "Понятия не имею, я сказал вам то, что знаю, судя по имени, это должно быть американец или англичанин, вам не кажется?";
                final1x1 = "Держись подальше от неприятностей, девочка, сейчас много плохих людей";

                respuesta1x2 = "Организованная преступность?";
                dialogo1x2 = "Верно, ни для кого не секрет, что этим городом правит организованная преступность, вы знали, что мэр недавно был отстранен от должности? Он был связан с организованной преступностью";
                final1x2 = "Держись подальше от неприятностей, девочка, сейчас много плохих людей";

                respuesta1x3 = "Откуда вы это знаете?";
                dialogo1x3 = "Ну, я знаю много людей здесь, и это истории, которые люди всегда рассказывают друг другу... В этом нет особой тайны...";
                final1x3 = "Держись подальше от неприятностей, девочка, сейчас много плохих людей";

                dialogo2 = "На прошлой неделе нашли разлагающийся труп девушки, пропавшей без вести месяц назад. Хочешь так закончить? Поэтому будь очень осторожен";

                respuesta2x1 = "Кто была эта девушка?";
                dialogo2x1 = "Понятия не имею, я не знал об этом, но, к сожалению, подобные случаи стали очень частыми, так что будьте очень осторожны";
                final2x1 = "Будьте очень осторожны, не ходите по пустынным улицам и переулкам";

                respuesta2x2 = "Много ли подобных преступлений происходит в последнее время?";
                dialogo2x2 = "Конечно, на самом деле вы работаете в супермаркете, да? Девушка, которая там работала, недавно пропала, надеюсь, с ней все в порядке";
                final2x2 = "Надеюсь, с девушкой, которая раньше работала в супермаркете, все в порядке";

                respuesta2x3 = "Я могу защитить себя";
                dialogo2x3 = "Отложи свою гордость, девочка, ты не должна подвергать себя такой опасности, если ты закончила свою работу, иди домой";
                final2x3 = "Иди домой, девочка";

                dialogo3 = "Не гордись, в последнее время действительно стало очень опасно, подумай о своей семье и иди домой, если закончишь";

                respuesta3x1 = "Почему стало опасно?";
                dialogo3x1 = "За последние несколько лет участились насильственные преступления, но в вашем случае я говорю вам, потому что в последнее время пропало много молодых женщин";
                final3x1 = "Подумай о своей семье и иди домой";

                respuesta3x2 = "Ты прав, мне пора домой";
                dialogo3x2 = "Я скажу то же самое, увидимся позже, будьте осторожны";
                final3x2 = "будьте осторожны";

                respuesta3x3 = "Не беспокойтесь обо мне, я буду в порядке";
                dialogo3x3 = "Как хотите, увидимся позже";
                final3x3 = "Я иду домой";
                #endregion
                break;
            case 7:
                #region First contact
                // Cooldown counts UTF-16 characters, so lines in this case are much shorter than
                // their case 0 equivalents. This intro has 23 characters and gets 2 seconds, while
                // the case 0 intro has 71 and gets 4.
                introduccion = "嘿女孩，小心点，你这个时间在外面做什么？很危险";

                respuesta1 = "你知道失踪案吗？";
                respuesta2 = "为什么它很危险？";
                respuesta3 = "别担心我，我会没事的";

                dialogo1 = "好吧，不要告诉任何人，但是有一个人自称是'欢乐的查尔斯'，据说是在 81 号航站楼附近进行有组织犯罪活动的某种流氓";

                respuesta1x1 = "谁是'快乐的查尔斯'？";
                dialogo1x1 = "我不知道，我告诉你我所知道的，从名字判断它一定是美国人或英国人，你不觉得吗？";
                final1x1 = "姑娘，别惹事，这年头坏人多了";

                respuesta1x2 = "有组织犯罪？";
                dialogo1x2 = "没错，有组织的犯罪活动控制着这座城市，这对任何人来说都不是秘密，你知道市长最近被免职了吗？他与有组织的犯罪活动有关";
                final1x2 = "小姑娘，别惹事，这年头坏人多了";

                respuesta1x3 = "你怎么知道那些事的？";
                dialogo1x3 = "好吧，我认识这附近的很多人，他们是人们总是互相讲述的故事......没有太多的神秘......";
                final1x3 = "姑娘，别惹事，这年头坏人多";

                dialogo2 = "上周他们发现了一个一个月前报失的女孩的腐烂尸体。你想这样结束吗？所以，要小心";

                respuesta2x1 = "那个女孩是谁？";
                dialogo2x1 = "我不知道，我不知道，但不幸的是，这种情况已经变得非常普遍，所以要非常小心";
                final2x1 = "要非常小心，避免走在偏僻的街道或小巷";

                respuesta2x2 = "最近发生过很多这样的犯罪吗？";
                dialogo2x2 = "当然可以，其实你在超市工作对吧？最近有个在那里工作的女孩失踪了，希望她没事吧";
                final2x2 = "我希望以前在超市工作的女孩没事";

                respuesta2x3 = "我可以保护自己";
                dialogo2x3 = "把你的骄傲放在一边，女孩，你不应该让自己暴露在危险之中，如果你完成了你的工作，就回家吧";
                final2x3 = "回家吧女孩";

                dialogo3 = "别得意，最近真的很危险，想想你的家人，完了就回家吧";

                respuesta3x1 = "为什么它变得危险了？";
                dialogo3x1 = "在过去的几年里，暴力犯罪有所增加，但我告诉你你的情况，因为最近有许多年轻女性失踪了";
                final3x1 = "想想你的家人然后回家吧";

                respuesta3x2 = "你说得对，我该回家了";
                dialogo3x2 = "我也这么说，回头见，小心点";
                final3x2 = "小心";

                respuesta3x3 = "别担心我，我会没事的";
                dialogo3x3 = "如你所愿，待会见";
                final3x3 = "我要回家了";
                #endregion
                break;
            case 8:
                #region First contact
                // Same character-count effect as case 7: these lines usually fall into lower
                // cooldown bands than the same lines in case 0.
                introduccion = "お嬢さん、気をつけて、こんな時間に外で何してるの？危ないよ";

                respuesta1 = "失踪事件について何か知っていますか?";
                respuesta2 = "なぜ危険なのですか?";
                respuesta3 = "私のことは心配しないでください。私は大丈夫です";

                dialogo1 = "まあ、誰にも言わないでください。しかし、'Charles of the Joy' と名乗る男がいて、ターミナル 81 周辺で組織犯罪を実行しているギャングのようなものだと言われています";

                respuesta1x1 = "「Charles of the Joy」とは誰ですか?";
                dialogo1x1 = "わかりません。名前から判断すると、アメリカ人かイギリス人に違いないと思いますよね?";
                final1x1 = "トラブルに近づかないでください、最近は悪い人がたくさんいます";

                respuesta1x2 = "組織犯罪?";
                dialogo1x2 = "そうです。組織犯罪がこの都市を運営していることは誰にとっても秘密ではありません。市長が最近解任されたことをご存知ですか?彼は組織犯罪に関係していました";
                final1x2 = "トラブルに近づかないでください。最近は悪い人がたくさんいます";

                respuesta1x3 = "どうしてそんなことがわかるの?";
                dialogo1x3 = "ええと、私はこのあたりでたくさんの人を知っています。彼らはいつもお互いに話し合う物語です...あまり謎はありません...";
                final1x3 = "トラブルに近づかないでください、最近は悪い人がたくさんいます";

                dialogo2 = "先週、彼らは 1 か月前に行方不明になったと報告された少女の腐敗した死体を発見しました。";

                respuesta2x1 = "あの女の子は誰?";
                dialogo2x1 = "わからない、知りませんでしたが、残念ながらこのようなケースが非常に一般的になっているため、十分に注意してください";
                final2x1 = "非常に注意してください。人里離れた通りや路地を歩かないようにしてください";

                respuesta2x2 = "最近、このような犯罪は多発していますか?";
                dialogo2x2 = "もちろん、実はあなたはスーパーマーケットで働いていますよね?そこで働いていた女の子が最近姿を消しました。無事であることを願っています";
                final2x2 = "スーパーで働いていた女の子が無事でありますように";

                respuesta2x3 = "私は身を守ることができます";
                dialogo2x3 = "プライドは捨てて、お嬢さん、そんな危険に身をさらしてはいけません。仕事が終わったら家に帰ってください";
                final2x3 = "家に帰る女の子";

                dialogo3 = "あまり自慢しないでください。最近は非常に危険になっています。家族のことを考えて、終わったら家に帰ってください";

                respuesta3x1 = "なぜ危険になったのですか?";
                dialogo3x1 = "ここ数年、凶悪犯罪が増加していますが、最近多くの若い女性が行方不明になっているため、あなたのケースについてお話しします";
                final3x1 = "家族のことを考えて家に帰りなさい";

                respuesta3x2 = "その通りです。家に帰るべきです";
                dialogo3x2 = "同じことを言います。また会いましょう。気をつけてください";
                final3x2 = "注意してください";

                respuesta3x3 = "私のことは心配しないでください。私は大丈夫です";
                dialogo3x3 = "お望み通り、また後でお会いしましょう";
                final3x3 = "私は家に帰ります";
                #endregion
                break;
            case 9:
                #region First contact
                introduccion = "Hey girl 조심해 이 시간에 밖에서 뭐하니? 위험해";

                respuesta1 = "실종에 대해 아는 것이 있습니까?";
                respuesta2 = "왜 위험한가요?";
                respuesta3 = "내 걱정은 하지마, 난 괜찮을거야";

                dialogo1 = "음, 아무에게도 말하지 마세요. 하지만 자신을 '환희의 찰스'라고 부르는 사람이 있고 터미널 81 주변에서 조직 범죄를 저지르는 일종의 마피아라고 합니다.";

                respuesta1x1 = "'환희의 샤를'은 누구인가요?";
                dialogo1x1 = "모르겠습니다. 제가 아는 것을 말씀드렸는데 이름으로 판단하면 미국인이나 영국인 것 같죠?";
                final1x1 = "말썽꾸러기 소녀, 요즘 나쁜 사람들이 많아";

                respuesta1x2 = "조직범죄?";
                dialogo1x2 = "그렇습니다. 조직 범죄가 이 도시를 운영한다는 것은 누구에게도 비밀이 아닙니다. 시장이 최근에 해임되었다는 사실을 알고 계셨습니까? 그는 조직 범죄와 관련이 있었습니다.";
                final1x2 = "말썽꾸러기 아가씨, 요즘 나쁜 사람들이 많아";

                respuesta1x3 = "그것을 어떻게 아십니까?";
                dialogo1x3 = "글쎄요, 저는 이 주변에 많은 사람들을 알고 있고 사람들이 항상 서로에게 이야기하는 이야기입니다...별로 수수께끼가 없습니다...";
                final1x3 = "말썽꾸러기 소녀, 요즘 나쁜 사람들이 많아";

                dialogo2 = "지난 주 그들은 한 달 전에 실종 신고된 소녀의 썩어가는 시체를 발견했습니다. 이대로 끝내고 싶습니까? 그러므로 매우 조심하십시오";

                respuesta2x1 = "그 여자는 누구였습니까?";
                dialogo2x1 = "잘 몰랐습니다. 하지만 안타깝게도 이와 같은 사례가 매우 흔해졌으니 매우 조심하십시오.";
                final2x1 = "매우 조심하세요. 한적한 거리나 골목길을 걷지 마세요.";

                respuesta2x2 = "요즘 이런 범죄가 많이 발생하나요?";
                dialogo2x2 = "물론 사실은 슈퍼마켓에서 일하시죠? 거기에서 일하던 여자가 최근에 사라졌어요. 그녀가 무사했으면 좋겠어요";
                final2x2 = "슈퍼마켓에서 일하던 여자가 무사했으면 좋겠다";

                respuesta2x3 = "나는 나를 방어할 수 있다";
                dialogo2x3 = "자존심은 접어두세요, 아가씨, 그런 위험에 노출되면 안 됩니다. 일을 마쳤으면 집에 가십시오.";
                final2x3 = "집에 가세요";

                dialogo3 = "너무 자랑스러워하지 마세요. 요즘 정말 위험해졌습니다. 가족을 생각하고 끝나면 집에 가세요";

                respuesta3x1 = "왜 위험해졌나요?";
                dialogo3x1 = "지난 몇 년 동안 강력 범죄가 증가했지만 귀하의 경우 최근에 많은 젊은 여성이 사라졌기 때문에 알려드립니다.";
                final3x1 = "가족 생각하고 집에 가세요";

                respuesta3x2 = "맞아요, 집에 가야겠어요";
                dialogo3x2 = "나도 똑같이 말할게, 나중에 봐, 조심해";
                final3x2 = "조심하세요";

                respuesta3x3 = "내 걱정은 하지마, 난 괜찮을거야";
                dialogo3x3 = "원하시는 대로 이따 뵙겠습니다";
                final3x3 = "나는 집에 갈거야";
                #endregion
                break;
        }
    }

    /// <summary>
    /// Maps a line's character count to seconds: under 30 gives 2, 30–49 gives 3, 50–89 gives 4,
    /// and 90 or more gives 5. The four ranges cover every length, so each call sets cooldownTime;
    /// for example, 45 characters gives 3.
    /// </summary>
    void SetCooldownTime(string texto)
    {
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
            // Upper cap. Even a very long reply unlocks the buttons, or releases the player, after
            // 5 seconds.
            cooldownTime = 5;
        }
    }
}
