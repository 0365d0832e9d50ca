/*
 * Runs a two-level branching conversation between the player and this NPC, then hands control back
 * to the player. Interaction filters clicks. StartInteraction stops the NavMeshAgent, frees the
 * cursor, turns player and camera toward the NPC, optionally turns the NPC's body and head toward
 * the player, and then calls Introduccion. Introduccion and the three DialogoN methods each show
 * an NPC line and bind three reply buttons whose callbacks are the next methods in the tree. Each
 * of the nine DialogoNxM leaves stores an ending line and schedules Liberar. GenerateText fills
 * every text for the current language, and SetCooldownTime turns each line's length into the delay
 * used for re-enabling buttons or releasing the player.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Events;

/// <summary>
/// Expects LookAtIK, Animator and NavMeshAgent components on the same GameObject, a child named
/// Frente, and the mixamorig spine path used in StartInteraction, because all of them are fetched
/// from this object at run time.
/// </summary>
public class NPC3Dials9 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where LangIndex selects one of the cases 0 through 9.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object. Its ray drives the crosshair, Interactuando marks the talk as active,
    /// GirarCuerpo and GirarCamara turn player and camera, cabezaTalvator becomes the head IK
    /// target, and move and mouse are switched back on in Liberar.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction while puedeInteractuar is true.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every NPC line, each time with HEXColor, through NewDialog.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Reply panel. NuevasDecisiones pairs three callbacks with three labels in the same order, and
    /// ActivarBotones is called on it by name through Invoke once each line's cooldown ends.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start. GirarCabeza raises its solver weight and LiberarCabeza lowers it.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start. Plays Idle1 and the saved state, and carries the integer Talk parameter
    /// that HablarAnimacion sets and ResetAnimacion clears.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// puedeInteractuar gates Interaction: StartInteraction clears it and it is set again two
    /// seconds after Liberar. interaccionFinalizada is set by the leaves and turns later clicks
    /// into replays of finalDialogo. animarCuerpo enables body turning and talk gestures, and
    /// animarCabeza enables head IK.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada, animarCuerpo, animarCabeza;
    /// <summary>
    /// Passed unchanged with every NPC line to NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body coroutine turns the NPC, so that Liberar can
    /// ease back to the facing the NPC had before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Clip name read from layer 0 when the talk starts. Liberar hands it to Animator.Play, which
    /// looks up a state by name, so the state has to carry the same name as its clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Set by the chosen leaf to its matching ending line, and shown on every click after
    /// interaccionFinalizada becomes true.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Shared between SetCooldownTime, which writes it, and the Invoke calls that read it on the
    /// next lines. The write has to happen first or the previous line's delay would be used. The 34
    /// text fields below hold the intro, its three replies and, for each branch, the NPC line,
    /// three replies, three leaf lines and three endings.
    /// </summary>
    float cooldownTime;

    //Idiomas
    string introduccion, respuesta1, respuesta2, respuesta3,
        dialogo1, respuesta1x1, respuesta1x2, respuesta1x3,
        dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo1x3, final1x3,
        dialogo2, respuesta2x1, respuesta2x2, respuesta2x3,
        dialogo2x1, final2x1, dialogo2x2, final2x2, dialogo2x3, final2x3,
        dialogo3, respuesta3x1, respuesta3x2, respuesta3x3,
        dialogo3x1, final3x1, dialogo3x2, final3x2, dialogo3x3, final3x3;

    /// <summary>
    /// Caches the IK and Animator components once, so the dialogue methods and coroutines do not
    /// look them up each time.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one check of the player's focus on this NPC. When interaction is allowed, the
    /// crosshair turns red and a click either opens the conversation or, once it has ended, replays
    /// the ending line. Otherwise the crosshair shows that there is nothing to interact with.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // A click before the tree is finished runs the full setup. StartInteraction clears
            // puedeInteractuar, so further calls land in the outer else branch until
            // PuedeInteractuar runs after Liberar.
            if(!interaccionFinalizada)
            {
                // The red crosshair is shown in both states, so the player can tell the NPC is
                // clickable even after the talk is over.
                master.ray.CrosshairRojo();
                if (input.clickOnce) StartInteraction();
            }
            else
            {
                master.ray.CrosshairRojo();
                // After the talk is finished, a click only shows finalDialogo. The agent keeps
                // walking, the cursor stays locked and puedeInteractuar stays true, so each
                // further click shows the same line again.
                if (input.clickOnce) dialogScript.NewDialog(finalDialogo, HEXColor);
            }
            
        }
        else
        {
            // Reached during a conversation and in the two seconds after Liberar, because
            // puedeInteractuar is false in both periods.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Puts the NPC and the player into conversation mode and opens the dialogue tree. The NPC's
    /// facing and animation are saved before anything changes them, so Liberar can restore them
    /// later.
    /// </summary>
    public void StartInteraction()
    {
        // isStopped halts path following and zeroing the velocity removes any remaining motion, so
        // the NPC stops at once instead of sliding. Liberar clears isStopped but does not touch
        // the velocity.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        //Preparar para interaccion
        master.Interactuando = true;
        // The cursor is shown and unlocked so the reply buttons can be clicked. Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The Spine2 bone, found by its full hierarchy path under the rig, is the point the
        // player's body and camera are turned toward, each call receiving 2 as its second
        // argument.
        Transform frente = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(frente, 2f);
        master.GirarCamara(frente, 2f);
        // Taken before the GirarCuerpo coroutine starts, so it still holds the pre-talk rotation.
        originalRotation = gameObject.transform.rotation;
        // Reads the clips on layer 0. Indexing element 0 requires at least one clip playing on
        // that layer when the talk starts.
        AnimatorClipInfo[] m_CurrentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = m_CurrentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the NPC toward where the player stands at this moment. Idle1 then replaces the
            // current state, which is why the clip name was saved first.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        // Aims the look-at IK at the player's head transform and fades it in over about half a
        // second (1 divided by 2).
        if (animarCabeza) StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));

        // Cleared so that Interaction ignores clicks while the conversation runs.
        puedeInteractuar = false;

        //Dialogo
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. The texts are regenerated here, so a language change takes effect at the
    /// next conversation and not in the middle of one.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below reads cooldownTime. Example: the English intro is 61
        // characters long, which falls in the 50 to 89 range and gives 4 seconds.
        SetCooldownTime(introduccion);
        // Binds Dialogo1, Dialogo2 and Dialogo3 to respuesta1, respuesta2 and respuesta3, in that
        // order.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Buttons are disabled at once and re-enabled by name on the panel after cooldownTime
        // seconds, so the reply cannot be picked before the line has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Talk gestures are played only when body animation is enabled.
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Second level of branch 1. It shows dialogo1 and binds the three leaves Dialogo1x1 to
    /// Dialogo1x3 to the replies respuesta1x1 to respuesta1x3, with the same
    /// disable-then-delayed-enable timing as the root.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf of branch 1. It shows the NPC's last line, clears and locks the panel, schedules
    /// Liberar after the line's cooldown, and stores final1x1 as the line that later clicks replay.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Limpiar empties the choices, and no ActivarBotones is scheduled on this path, so the
        // panel stays inert until the conversation ends.
        decisiones.Limpiar();
        // Release waits for the line's reading time, between 2 and 5 seconds depending on its
        // length.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x1;
        // Nothing in this class sets it back to false, so for this NPC instance the tree can only
        // be run once.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same steps as Dialogo1x1, with dialogo1x2 as the last line and final1x2 as the stored
    /// ending.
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
    /// Leaf for the third reply of branch 1. Unlike the other leaves it calls no HablarAnimacion,
    /// so the NPC makes no talk gesture for this line.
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
    /// Second level of branch 2. It shows dialogo2 and binds Dialogo2x1 to Dialogo2x3 to the labels
    /// respuesta2x1 to respuesta2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf of branch 2. It ends the tree with dialogo2x1 and keeps final2x1 for later clicks.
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
    /// Leaf of branch 2. It ends the tree with dialogo2x2 and keeps final2x2.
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
    /// Leaf of branch 2. It ends the tree with dialogo2x3 and keeps final2x3.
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
    /// Second level of branch 3. It shows dialogo3 and binds Dialogo3x1 to Dialogo3x3 to the labels
    /// respuesta3x1 to respuesta3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf of branch 3. It ends the tree with dialogo3x1 and keeps final3x1.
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
    /// Leaf of branch 3. It ends the tree with dialogo3x2 and keeps final3x2.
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
    /// Leaf of branch 3. It ends the tree with dialogo3x3 and keeps final3x3.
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
    /// Called by name through Invoke once a leaf line's cooldown ends. It returns control to the
    /// player and undoes the NPC-side setup from StartInteraction.
    /// </summary>
    public void Liberar()
    {
        // Clears the conversation flag and locks and hides the cursor again, mirroring the setup
        // in StartInteraction.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Switches player movement and mouse look back on.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // The rotation eases back over at most about two seconds, while the saved state
            // restarts at once through Animator.Play.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        // Fades the head IK out. The IK target set in GirarCabeza stays assigned.
        if(animarCabeza) StartCoroutine(LiberarCabeza());
        // Clicks stay ignored for two more seconds, which gives the turn back time to play. After
        // a finished tree, the next allowed click only replays finalDialogo.
        Invoke("PuedeInteractuar", 2);
        // Resumes path following. The velocity was zeroed at the start, so the agent starts again
        // from rest.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. It re-opens Interaction to clicks.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Starts one of six talk gestures through the Talk parameter and schedules its reset after 1.5
    /// seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so random is between 1 and 6,
        // and each of those values has a case that writes it to Talk.
        int random = UnityEngine.Random.Range(1, 7);
        switch(random)
        {
            case 0:
                break;
            case 1:
                // Talk keeps the gesture number until ResetAnimacion, invoked 1.5 seconds later,
                // writes 0.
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
            default:
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0 so the Animator leaves the gesture. It is reached only through the
    /// Invoke calls in HablarAnimacion.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so a weight of 1 falls below the 0.0001 threshold
    /// after about half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            // The decrement is scaled by frame time, so the fade lasts the same time at any frame
            // rate.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by calling LookAt on a point that slides from the Frente child's position
    /// toward the target's position, levelled to the NPC's height.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float elapsedTime = 0;
        // Both end points are sampled once, so a player who moves during the half-second turn is
        // not followed.
        var frente = gameObject.transform.Find("Frente").position;
        // Using the NPC's own y for the target keeps LookAt from tilting the NPC up or down toward
        // the player.
        var newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // elapsedTime grows by deltaTime times tiempo. With tiempo equal to 2 at 60 frames per
        // second, each frame adds about 0.033, so the turn lasts about 0.5 seconds.
        while (elapsedTime < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, elapsedTime));
            elapsedTime += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAt solver at the given transform and raises its weight from 0 toward 1 over 1
    /// divided by tiempo seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float elapsedTime = 0;
        // The target is set before the weight rises, so the head starts turning toward the player
        // from the very first frame.
        lookik.solver.target = direccion;

        while (elapsedTime < 0.9999f)
        {
            // The weight is assigned before the increment, so the first frame uses 0 and the last
            // frame uses the final value below 0.9999.
            lookik.solver.IKPositionWeight = elapsedTime;
            elapsedTime += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases back to rot. Each frame it lerps from the current rotation using a factor that itself
    /// grows by 0.5 per second, so the turn speeds up and is close to rot well before the
    /// two-second limit.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float elapsedTime = 0;
        while (elapsedTime < 0.9999f)
        {
            // Example: after 1 second the factor is 0.5, so that single frame removes half of the
            // remaining angle.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, elapsedTime);
            elapsedTime += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for the language in lang.LangIndex. An index outside 0 to 9
    /// matches no case and leaves the fields as they were, which is null before the first fill.
    /// </summary>
    private void GenerateText()
    {
        // The index selects the language, as each case's label comment states.
        switch (lang.LangIndex)
        {
            case 0: //Español
                // Within a case, the assignments follow the tree: the intro and its replies first,
                // then for each branch its NPC line and, for each reply, the leaf line and the
                // ending.
                introduccion = "Fantastico, acabo de perder mi trabajo y tengo un monton de cuentas que pagar...";
                respuesta1 = "¿Por que perdiste tu trabajo?";
                respuesta2 = "Lamento mucho oir eso...";
                respuesta3 = "Solo busca otro trabajo";

                dialogo1 = "Al parecer mi empresa se esta preparando para los efectos de esta nueva crisis economica y despidio a un monton de trabajadores...";
                respuesta1x1 = "La crisis economica nos afectara mucho...";
                dialogo1x1 = "Eso parece... Aunque la verdad no entiendo por que nos afecta tanto la caida de un banco Americano... Malditos Americanos...";
                // In this case and in the other language cases, final1x1 and final1x2 hold the
                // same text, so those two endings replay the same line.
                final1x1 = "Lo lamento, no estoy de humor para hablar";
                respuesta1x2 = "¿Puedes conseguir otro trabajo?";
                dialogo1x2 = "No lo se, ¿Podre? ¿En cuanto tiempo?, por lo que se ha dicho el desempleo aumentara, asi que no tengo certeza... Quiza vuelva a vivir con mi madre";
                final1x2 = "Lo lamento, no estoy de humor para hablar";
                respuesta1x3 = "Son un monton de idiotas ricos asustados";
                dialogo1x3 = "Si, supongo que tienes razon... Dejan sin empleo a un monton de personas solo para conservar una pequeña parte de su patrimonio... Malditos ricos...";
                final1x3 = "Malditos ricos... A la proxima vez votare por el que les cobre mas impuestos";

                dialogo2 = "Gracias por tus palabras, por el momento creo que volvere a vivir con mi madre para ahorrar gastos";
                respuesta2x1 = "¿Tu madre te dejara volver con ella?";
                dialogo2x1 = "Si le explico la situacion, claro, con certeza, ademas, no vivire con ella para siempre, solo hasta que pueda conseguir otro trabajo estable";
                final2x1 = "Adios, ire a hablar con mi madre";
                respuesta2x2 = "¡Pronto conseguiras otro trabajo!";
                dialogo2x2 = "Gracias, hasta pareces un angel muchacha, tus palabras significan mucho para mi... Comenzare a ir a entrevistas de trabajo mañana mismo";
                final2x2 = "Muchas gracias, nunca te olvidare muchacha";
                respuesta2x3 = "No deberias vivir con tu madre, es patetico";
                dialogo2x3 = "Bueno, ahora mismo no tengo muchas opciones, ademas, cuando necesite tu opinion, te llamare, ¿Esta Bien?";
                final2x3 = "Estoy ocupado";

                dialogo3 = "Jajaja, vaya, lo haces sonar muy facil, ¿has visto las noticias ultimamente? el desempleo va a aumentar, y ya de por si la economia en este barrio estaba dificil...";
                respuesta3x1 = "Estoy segura que podras conseguir otro trabajo";
                dialogo3x1 = "Bueno, gracias por tus palabras, supongo que mañana mismo intentare ir a nuevas entrevistas de trabajo... Deseame suerte";
                final3x1 = "Gracias, y deseame suerte, la necesitare...";
                respuesta3x2 = "¿Antes era dificil?";
                dialogo3x2 = "Asi es, mas o menos desde los años 90 en esta zona de la ciudad hay mucho desempleo y mucha gente gana muy poco dinero... Tienes suerte de haber conseguido ese trabajo tuyo...";
                final3x2 = "Cuida mucho tu trabajo, ultimamente esta dificil uno...";
                respuesta3x3 = "Si solo te quejas nunca conseguiras otro trabajo";
                dialogo3x3 = "Lo que sea, si solo vas a regañarme tengo mejores cosas que hacer...";
                final3x3 = "Dejame en paz";
                break;
            case 1: //English
                introduccion = "Great, I just lost my job and I have a ton of bills to pay...";
                respuesta1 = "Why did you lose your job?";
                respuesta2 = "I'm so sorry to hear that...";
                respuesta3 = "Just look for another job";

                dialogo1 = "Apparently my company is preparing for the effects of this new economic crisis and laid off a lot of workers...";
                respuesta1x1 = "The economic crisis will affect us a lot...";
                dialogo1x1 = "It seems so... Although the truth is I don't understand why the fall of an American bank affects us so much... Damn Americans...";
                final1x1 = "Sorry, I'm not in the mood to talk";
                respuesta1x2 = "Can you get another job?";
                dialogo1x2 = "I don't know, will I be able to? In how long? From what it has been said unemployment will increase, so I'm not sure... Maybe I'll go back to live with my mother";
                final1x2 = "Sorry, I'm not in the mood to talk";
                respuesta1x3 = "They're a bunch of scared rich idiots";
                dialogo1x3 = "Yes, I guess you're right... They put a lot of people out of jobs just to keep a small part of their wealth... Damn rich...";
                final1x3 = "Damn rich... Next time I'll vote for the one who charges more taxes";

                dialogo2 = "Thank you for your words, for the moment I think I'll go back to live with my mother to save expenses";
                respuesta2x1 = "Will your mother let you go back to her?";
                dialogo2x1 = "If I explain the situation to her, of course, for sure, besides, I won't live with her forever, just until she can get another stable job";
                final2x1 = "Bye, I'll go talk to my mother";
                respuesta2x2 = "Soon you will get another job!";
                dialogo2x2 = "Thank you, you even look like an angel girl, your words mean a lot to me... I'll start going to job interviews tomorrow";
                final2x2 = "Thank you very much, I will never forget you girl";
                respuesta2x3 = "You shouldn't live with your mother, it's pathetic";
                dialogo2x3 = "Well, right now I don't have many options, besides, when I need your opinion, I'll call you, okay?";
                final2x3 = "I'm busy";

                dialogo3 = "Hahaha, wow, you make it sound so easy, have you seen the news lately? Unemployment is going to rise, and the economy in this neighborhood was already difficult...";
                respuesta3x1 = "I'm sure you could get another job";
                dialogo3x1 = "Well, thanks for your words, I guess tomorrow I'll try to go to new job interviews... Wish me luck";
                final3x1 = "Thanks, and wish me luck, I'll need it...";
                respuesta3x2 = "Was it difficult before?";
                dialogo3x2 = "That's right, more or less since the 90's in this area of the city there has been a lot of unemployment and a lot of people earn very little money... You're lucky to have got that job of yours...";
                final3x2 = "Take care of your work, lately one is difficult...";
                respuesta3x3 = "If you just complain you will never get another job";
                dialogo3x3 = "Whatever, if you're just going to scold me I have better things to do...";
                final3x3 = "Leave me alone";
                break;
            case 2: //Português
                introduccion = "Ótimo, acabei de perder meu emprego e tenho um monte de contas para pagar...";
                respuesta1 = "Por que você perdeu seu emprego?";
                respuesta2 = "Lamento saber disso...";
                respuesta3 = "Basta procurar outro emprego";

                dialogo1 = "Aparentemente a minha empresa está a preparar-se para os efeitos desta nova crise económica e despediu muitos trabalhadores...";
                respuesta1x1 = "A crise econômica vai nos afetar muito...";
                dialogo1x1 = "Parece que sim... Embora a verdade é que não entendo porque a queda de um banco americano nos afeta tanto... Malditos americanos...";
                final1x1 = "Desculpe, não estou afim de conversar";
                respuesta1x2 = "Você pode conseguir outro emprego?";
                dialogo1x2 = "Não sei, será que vou conseguir? Em quanto tempo? Pelo que foi dito o desemprego vai aumentar, então não tenho certeza... Talvez eu volte a morar com minha mãe";
                final1x2 = "Desculpe, não estou afim de conversar";
                respuesta1x3 = "Eles são um bando de idiotas ricos assustados";
                dialogo1x3 = "Sim, acho que você está certo... Eles tiraram muita gente do trabalho apenas para manter uma pequena parte de sua riqueza... Malditos ricos...";
                final1x3 = "Maldito rico... Da próxima vez vou votar naquele que cobra mais impostos";

                dialogo2 = "Obrigado por suas palavras, no momento acho que vou voltar a morar com minha mãe para economizar";
                respuesta2x1 = "Sua mãe vai deixar você voltar para ela?";
                dialogo2x1 = "Se eu explicar a situação pra ela, claro, com certeza, aliás, não vou morar com ela para sempre, só até conseguir outro emprego estável";
                final2x1 = "Tchau, vou falar com minha mãe";
                respuesta2x2 = "Em breve você conseguirá outro emprego!";
                dialogo2x2 = "Obrigado, você até parece um anjo, suas palavras significam muito para mim... Vou começar a ir a entrevistas de emprego amanhã";
                final2x2 = "Muito obrigado, nunca vou te esquecer garota";
                respuesta2x3 = "Você não deveria morar com sua mãe, é patético";
                dialogo2x3 = "Bom, no momento não tenho muitas opções, aliás, quando precisar da sua opinião eu te ligo, ok?";
                final2x3 = "Estou ocupado";

                dialogo3 = "Hahaha, nossa, você fala tão fácil, viu as notícias ultimamente? O desemprego vai aumentar, e a economia desse bairro já estava difícil...";
                respuesta3x1 = "Tenho certeza que você poderia conseguir outro emprego";
                dialogo3x1 = "Bem, obrigado por suas palavras, acho que amanhã tentarei ir a novas entrevistas de emprego... Deseje-me sorte";
                final3x1 = "Obrigado, e me deseje sorte, vou precisar...";
                respuesta3x2 = "Foi difícil antes?";
                dialogo3x2 = "Isso mesmo, mais ou menos desde os anos 90 nesta zona da cidade tem muito desemprego e muita gente ganha muito pouco dinheiro... Você tem sorte de ter conseguido esse seu emprego ...";
                final3x2 = "Cuide do seu trabalho, ultimamente um está difícil...";
                respuesta3x3 = "Se você apenas reclamar, nunca mais conseguirá outro emprego";
                dialogo3x3 = "Tanto faz, se você só vai me repreender, eu tenho coisas melhores para fazer...";
                final3x3 = "Deixe-me em paz";
                break;
            case 3: //Italiano
                introduccion = "Fantastico, ho appena perso il lavoro e ho un sacco di bollette da pagare...";
                respuesta1 = "Perché hai perso il lavoro?";
                respuesta2 = "Mi dispiace tanto sentirlo...";
                respuesta3 = "Cerca solo un altro lavoro";

                dialogo1 = "A quanto pare la mia azienda si sta preparando agli effetti di questa nuova crisi economica e ha licenziato molti lavoratori...";
                respuesta1x1 = "La crisi economica ci colpirà molto...";
                dialogo1x1 = "Sembra di sì... Anche se la verità è che non capisco perché la caduta di una banca americana ci colpisca così tanto... Maledetti americani...";
                final1x1 = "Scusa, non sono dell'umore giusto per parlare";
                respuesta1x2 = "Puoi trovare un altro lavoro?";
                dialogo1x2 = "Non lo so, ci riuscirò? Tra quanto? Da quanto si è detto la disoccupazione aumenterà, quindi non ne sono sicuro... Forse tornerò a vivere con mia madre";
                final1x2 = "Scusa, non sono dell'umore giusto per parlare";
                respuesta1x3 = "Sono un branco di ricchi idioti spaventati";
                dialogo1x3 = "Sì, credo che tu abbia ragione... Hanno licenziato un sacco di gente solo per tenersi una piccola parte della loro ricchezza... Maledettamente ricchi...";
                final1x3 = "Dannazione ricca... La prossima volta voterò per chi fa pagare più tasse";

                dialogo2 = "Grazie per le tue parole, per il momento penso che tornerò a vivere con mia madre per risparmiare le spese";
                respuesta2x1 = "Tua madre ti lascerà tornare da lei?";
                dialogo2x1 = "Se le spiego la situazione, certo, certo, inoltre, non vivrò con lei per sempre, solo finché non troverà un altro lavoro stabile";
                final2x1 = "Ciao, vado a parlare con mia madre";
                respuesta2x2 = "Presto avrai un altro lavoro!";
                dialogo2x2 = "Grazie, sembri addirittura una ragazza angelo, le tue parole significano molto per me... domani comincerò ad andare ai colloqui di lavoro";
                final2x2 = "Grazie mille, non ti dimenticherò mai ragazza";
                respuesta2x3 = "Non dovresti vivere con tua madre, è patetico";
                dialogo2x3 = "Beh, in questo momento non ho molte opzioni, inoltre, quando avrò bisogno del tuo parere, ti chiamo, va bene?";
                final2x3 = "Sono occupato";

                dialogo3 = "Hahaha, wow, lo fai sembrare così facile, hai visto il telegiornale ultimamente? La disoccupazione sta per aumentare, e l'economia in questo quartiere era già difficile...";
                respuesta3x1 = "Sono sicuro che potresti trovare un altro lavoro";
                dialogo3x1 = "Beh, grazie per le tue parole, credo che domani proverò ad andare a nuovi colloqui di lavoro... Augurami buona fortuna";
                final3x1 = "Grazie e augurami buona fortuna, ne avrò bisogno...";
                respuesta3x2 = "Era difficile prima?";
                dialogo3x2 = "Esatto, più o meno dagli anni '90 in questa zona della città c'è stata molta disoccupazione e molte persone guadagnano pochissimo... Sei fortunato ad avere quel tuo lavoro.. .";
                final3x2 = "Abbi cura del tuo lavoro, ultimamente uno è difficile...";
                respuesta3x3 = "Se ti lamenti e basta non avrai mai un altro lavoro";
                dialogo3x3 = "Comunque, se hai intenzione di rimproverarmi ho di meglio da fare...";
                final3x3 = "Lasciami in pace";
                break;
            case 4: //Frances
                introduccion = "Génial, je viens de perdre mon emploi et j'ai une tonne de factures à payer...";
                respuesta1 = "Pourquoi avez-vous perdu votre emploi\u00A0?";
                respuesta2 = "Je suis vraiment désolé d'entendre ça...";
                respuesta3 = "Cherchez simplement un autre travail";

                dialogo1 = "Apparemment, mon entreprise se prépare aux effets de cette nouvelle crise économique et a licencié beaucoup de travailleurs...";
                respuesta1x1 = "La crise économique va beaucoup nous affecter...";
                dialogo1x1 = "Il semble que oui... Même si la vérité est que je ne comprends pas pourquoi la chute d'une banque américaine nous affecte autant... Merde d'Américains...";
                final1x1 = "Désolé, je ne suis pas d'humeur à parler";
                respuesta1x2 = "Pouvez-vous trouver un autre emploi\u00A0?";
                dialogo1x2 = "Je ne sais pas, est-ce que je pourrai ? Dans combien de temps ? D'après ce qui a été dit, le chômage va augmenter, donc je ne suis pas sûr... Peut-être que je retournerai vivre avec ma mère";
                final1x2 = "Désolé, je ne suis pas d'humeur à parler";
                respuesta1x3 = "C'est une bande de riches idiots apeurés";
                dialogo1x3 = "Oui, je suppose que vous avez raison... Ils ont mis beaucoup de gens au chômage juste pour garder une petite partie de leur richesse... Putain de riche...";
                final1x3 = "Merde riche... La prochaine fois, je voterai pour celui qui facture le plus d'impôts";

                dialogo2 = "Merci pour vos mots, pour le moment je pense que je vais retourner vivre avec ma mère pour économiser des dépenses";
                respuesta2x1 = "Est-ce que ta mère te laissera retourner vers elle ?";
                dialogo2x1 = "Si je lui explique la situation, bien sûr, bien sûr, d'ailleurs, je ne vivrai pas avec elle pour toujours, jusqu'à ce qu'elle trouve un autre travail stable";
                final2x1 = "Au revoir, je vais parler à ma mère";
                respuesta2x2 = "Bientôt tu trouveras un autre travail!";
                dialogo2x2 = "Merci, tu ressembles même à une fille ange, tes mots comptent beaucoup pour moi... Je commencerai à aller aux entretiens d'embauche demain";
                final2x2 = "Merci beaucoup, je ne t'oublierai jamais ma fille";
                respuesta2x3 = "Tu ne devrais pas vivre avec ta mère, c'est pathétique";
                dialogo2x3 = "Eh bien, pour l'instant je n'ai pas beaucoup d'options, d'ailleurs, quand j'aurai besoin de ton avis, je t'appellerai, d'accord ?";
                final2x3 = "Je suis occupé";

                dialogo3 = "Hahaha, wow, ça a l'air si facile, avez-vous vu les infos récemment\u00A0? Le chômage va augmenter, et l'économie dans ce quartier était déjà difficile...";
                respuesta3x1 = "Je suis sûr que tu pourrais trouver un autre travail";
                dialogo3x1 = "Eh bien, merci pour vos mots, je suppose que demain j'essaierai d'aller à de nouveaux entretiens d'embauche... Souhaitez-moi bonne chance";
                final3x1 = "Merci, et souhaitez-moi bonne chance, j'en aurai besoin...";
                respuesta3x2 = "C'était difficile avant ?";
                dialogo3x2 = "C'est vrai, plus ou moins depuis les années 90 dans ce quartier de la ville, il y a eu beaucoup de chômage et beaucoup de gens gagnent très peu d'argent... Vous avez de la chance d'avoir ce travail.. .";
                final3x2 = "Soignez votre travail, ces derniers temps on est difficile...";
                respuesta3x3 = "Si vous vous plaignez, vous n'aurez jamais d'autre emploi";
                dialogo3x3 = "Quoi qu'il en soit, si vous voulez juste me gronder, j'ai mieux à faire...";
                final3x3 = "Laissez-moi tranquille";
                break;
            case 5: //Aleman
                introduccion = "Großartig, ich habe gerade meinen Job verloren und ich habe eine Menge Rechnungen zu bezahlen...";
                respuesta1 = "Warum hast du deinen Job verloren?";
                respuesta2 = "Es tut mir so leid, das zu hören...";
                respuesta3 = "Einfach einen anderen Job suchen";

                dialogo1 = "Anscheinend bereitet sich meine Firma auf die Auswirkungen dieser neuen Wirtschaftskrise vor und hat viele Mitarbeiter entlassen...";
                respuesta1x1 = "Die Wirtschaftskrise wird uns sehr treffen...";
                dialogo1x1 = "Es scheint so... Obwohl die Wahrheit ist, dass ich nicht verstehe, warum der Zusammenbruch einer amerikanischen Bank uns so sehr betrifft... Verdammte Amerikaner...";
                final1x1 = "Tut mir leid, ich bin nicht in der Stimmung zu reden";
                respuesta1x2 = "Kannst du einen anderen Job bekommen?";
                dialogo1x2 = "Ich weiß nicht, werde ich dazu in der Lage sein? In wie lange? Soweit gesagt wurde, wird die Arbeitslosigkeit zunehmen, also bin ich mir nicht sicher... Vielleicht werde ich zurück zu meiner Mutter gehen";
                final1x2 = "Tut mir leid, ich bin nicht in der Stimmung zu reden";
                respuesta1x3 = "Sie sind ein Haufen verängstigter, reicher Idioten";
                dialogo1x3 = "Ja, ich schätze du hast recht... Sie haben viele Leute arbeitslos gemacht, nur um einen kleinen Teil ihres Reichtums zu behalten... Verdammt reich...";
                final1x3 = "Verdammt reich... Das nächste Mal wähle ich denjenigen, der mehr Steuern verlangt";

                dialogo2 = "Danke für deine Worte, im Moment denke ich, dass ich zurückgehen werde, um bei meiner Mutter zu leben, um Kosten zu sparen";
                respuesta2x1 = "Wird deine Mutter dich zu ihr zurückkehren lassen?";
                dialogo2x1 = "Wenn ich ihr die Situation erkläre, natürlich, außerdem werde ich nicht ewig bei ihr wohnen, nur bis sie wieder einen festen Job bekommt";
                final2x1 = "Tschüss, ich werde mit meiner Mutter reden";
                respuesta2x2 = "Bald wirst du einen anderen Job bekommen!";
                dialogo2x2 = "Danke, du siehst sogar wie ein Engelsmädchen aus, deine Worte bedeuten mir sehr viel ... Ich werde morgen anfangen, zu Vorstellungsgesprächen zu gehen";
                final2x2 = "Vielen Dank, ich werde dich nie vergessen, Mädchen";
                respuesta2x3 = "Du solltest nicht bei deiner Mutter leben, das ist erbärmlich";
                dialogo2x3 = "Nun, im Moment habe ich nicht viele Möglichkeiten, außerdem rufe ich dich an, wenn ich deine Meinung brauche, okay?";
                final2x3 = "Ich bin beschäftigt";

                dialogo3 = "Hahaha, wow, du sagst es so einfach, hast du in letzter Zeit die Nachrichten gesehen? Die Arbeitslosigkeit wird steigen und die Wirtschaft in dieser Gegend war bereits schwierig...";
                respuesta3x1 = "Ich bin sicher, Sie könnten einen anderen Job finden";
                dialogo3x1 = "Nun, danke für deine Worte, ich schätze morgen werde ich versuchen, zu neuen Vorstellungsgesprächen zu gehen... Wünsch mir Glück";
                final3x1 = "Danke, und wünscht mir Glück, ich werde es brauchen...";
                respuesta3x2 = "War es vorher schwierig?";
                dialogo3x2 = "Das stimmt, mehr oder weniger seit den 90er Jahren gab es in diesem Stadtteil eine Menge Arbeitslosigkeit und viele Leute verdienten sehr wenig Geld... Sie können sich glücklich schätzen, diesen Job bekommen zu haben... .";
                final3x2 = "Kümmere dich um deine Arbeit, in letzter Zeit ist eine schwierig...";
                respuesta3x3 = "Wenn Sie sich nur beschweren, werden Sie nie wieder einen Job bekommen";
                dialogo3x3 = "Wie auch immer, wenn du mich nur ausschimpfen willst, ich habe Besseres zu tun...";
                final3x3 = "Lass mich in Ruhe";
                break;
            case 6: //Ruso
                introduccion = "Отлично, я только что потерял работу, и мне нужно оплатить кучу счетов...";
                respuesta1 = "Почему вы потеряли работу?";
                respuesta2 = "Мне очень жаль это слышать...";
                respuesta3 = "Просто ищите другую работу";

                dialogo1 = "Очевидно, моя компания готовится к последствиям этого нового экономического кризиса и уволила много работников...";
                respuesta1x1 = "Экономический кризис сильно на нас повлияет...";
                dialogo1x1 = "Похоже на то... Хотя, по правде говоря, я не понимаю, почему падение американского банка так сильно на нас влияет... Проклятые американцы...";
                final1x1 = "Извините, я не в настроении говорить";
                respuesta1x2 = "Вы можете найти другую работу?";
                dialogo1x2 = "Я не знаю, смогу ли я? Через какое время? Судя по тому, что было сказано, безработица будет расти, поэтому я не уверен... Может быть, я вернусь жить к маме";
                final1x2 = "Извините, я не в настроении говорить";
                respuesta1x3 = "Это кучка напуганных богатых идиотов";
                dialogo1x3 = "Да, я думаю, вы правы... Они уволили многих людей с работы только для того, чтобы сохранить небольшую часть своего состояния... Чертовски богатые...";
                final1x3 = "Чертовски богат... В следующий раз я проголосую за того, кто взимает больше налогов";

                dialogo2 = "Спасибо за ваши слова, на данный момент я думаю вернуться к маме, чтобы сэкономить на расходах";
                respuesta2x1 = "Твоя мать позволит тебе вернуться к ней?";
                dialogo2x1 = "Если я объясню ей ситуацию, конечно, точно, кроме того, я не буду жить с ней вечно, пока она не устроится на другую стабильную работу";
                final2x1 = "Пока, я поговорю с мамой";
                respuesta2x2 = "Скоро ты найдешь другую работу!";
                dialogo2x2 = "Спасибо, ты даже похожа на девушку-ангела, твои слова много значат для меня... Завтра я начну ходить на собеседования";
                final2x2 = "Большое спасибо, я никогда не забуду тебя, девочка";
                respuesta2x3 = "Вы не должны жить с матерью, это жалко";
                dialogo2x3 = "Ну, сейчас у меня не так много вариантов, к тому же, когда мне понадобится ваше мнение, я вам позвоню, хорошо?";
                final2x3 = "Я занят";

                dialogo3 = "Хахаха, вау, это звучит так просто, вы видели новости в последнее время? Безработица будет расти, а экономика в этом районе уже была сложной...";
                respuesta3x1 = "Я уверен, что вы могли бы найти другую работу";
                dialogo3x1 = "Ну, спасибо за ваши слова, думаю, завтра я попробую пойти на новые собеседования... Пожелайте мне удачи";
                final3x1 = "Спасибо, и пожелайте мне удачи, она мне понадобится...";
                respuesta3x2 = "Было ли это сложно раньше?";
                dialogo3x2 = "Верно, примерно с 90-х годов в этом районе города была большая безработица, и многие люди зарабатывают очень мало денег... Вам повезло, что вы получили эту работу.. .";
                final3x2 = "Береги свою работу, в последнее время трудно...";
                respuesta3x3 = "Если вы просто пожалуетесь, вы больше никогда не получите работу";
                dialogo3x3 = "Ничего, если ты собираешься просто ругать меня, у меня есть дела поважнее...";
                final3x3 = "Оставь меня в покое";
                break;
            case 7: //Chino
                introduccion = "太好了，我刚刚丢了工作，而且我有一大堆账单要付......";
                respuesta1 = "你为什么丢了工作？";
                respuesta2 = "我很遗憾听到这个......";
                respuesta3 = "只是寻找另一份工作";

                dialogo1 = "显然我的公司正在为这场新的经济危机的影响做准备并解雇了很多工人......";
                respuesta1x1 = "经济危机将对我们产生很大影响......";
                dialogo1x1 = "看起来是这样......虽然事实是我不明白为什么一家美国银行的倒闭对我们影响如此之大......该死的美国人......";
                final1x1 = "对不起，我没心情说话";
                respuesta1x2 = "你能找到另一份工作吗？";
                dialogo1x2 = "我不知道，我能做到吗？多长时间？据说失业率会增加，所以我不确定......也许我会回去和我妈妈住在一起";
                final1x2 = "对不起，我没心情说话";
                respuesta1x3 = "他们是一群害怕的有钱白痴";
                dialogo1x3 = "是的，我想你是对的......他们让很多人失业只是为了保留一小部分财富......该死的富有......";
                final1x3 = "该死的有钱人......下次我会投票给收更多税的人";

                dialogo2 = "谢谢你的话，暂时我想回去和我妈妈一起住以节省开支";
                respuesta2x1 = "你妈妈会让你回到她身边吗？";
                dialogo2x1 = "如果我向她说明情况，当然可以，而且，我不会永远和她住在一起，直到她能找到另一份稳定的工作";
                final2x1 = "再见，我去和妈妈谈谈";
                respuesta2x2 = "很快你就会找到另一份工作！";
                dialogo2x2 = "谢谢你，你甚至看起来像个天使女孩，你的话对我来说意义重大......我明天开始去面试";
                final2x2 = "非常感谢你，我永远不会忘记你的女孩";
                respuesta2x3 = "你不应该和你妈妈住在一起，太可怜了";
                dialogo2x3 = "嗯，现在我没有太多选择，另外，当我需要你的意见时，我会打电话给你，好吗？";
                final2x3 = "我很忙";

                dialogo3 = "哈哈哈，哇，你说的好轻松啊，你最近看新闻了吗？失业率要上升，这附近的经济已经很困难了……";
                respuesta3x1 = "我相信你能找到另一份工作";
                dialogo3x1 = "好吧，谢谢你的话，我想明天我会尝试去参加新的工作面试......祝我好运";
                final3x1 = "谢谢，祝我好运，我需要它......";
                respuesta3x2 = "之前很难吗？";
                dialogo3x2 = "没错，自从 90 年代以来，这个城市的这个地区或多或少地失业了很多，很多人挣的钱很少......你很幸运能得到你的这份工作.. ";
                final3x2 = "照顾好你的工作，最近有点困难......";
                respuesta3x3 = "如果你只是抱怨，你将永远找不到另一份工作";
                dialogo3x3 = "不管怎样，如果你只是想骂我，我有更好的事情要做......";
                final3x3 = "别管我";
                break;
            case 8: //Japones
                introduccion = "いいですね。仕事を失ったばかりで、支払うべき請求書が山ほどあります...";
                respuesta1 = "なぜ失業したのですか?";
                respuesta2 = "それは申し訳ありません...";
                respuesta3 = "別の仕事を探すだけ";

                dialogo1 = "どうやら私の会社はこの新しい経済危機の影響に備え、多くの従業員を解雇したようです...";
                respuesta1x1 = "経済危機は私たちに大きな影響を与えるでしょう...";
                dialogo1x1 = "そのように思えます... 真実は、アメリカの銀行の崩壊がなぜ私たちに大きな影響を与えるのか理解できません...くそアメリカ人...";
                final1x1 = "申し訳ありません。話す気分ではありません";
                respuesta1x2 = "別の仕事をもらえますか?";
                dialogo1x2 = "わかりません。どれくらいでできますか?失業者が増えると言われているので、よくわかりません...母と一緒に暮らすために戻るかもしれません";
                final1x2 = "申し訳ありません。話す気分ではありません";
                respuesta1x3 = "彼らは金持ちの愚か者の集まりです";
                dialogo1x3 = "はい、その通りだと思います...彼らは、富のほんの一部を維持するためだけに、多くの人を職から追い出しています...くそー金持ちです...";
                final1x3 = "くそ金持ち... 次回はもっと税金を請求する人に投票します";

                dialogo2 = "お言葉ありがとうございます。当面は、費用を節約するために母と一緒に暮らすことにしようと思います";
                respuesta2x1 = "あなたのお母さんはあなたを母のもとに帰らせてくれますか?";
                dialogo2x1 = "私が彼女に状況を説明すれば、もちろん、確かに、彼女が別の安定した仕事に就けるまで、私は彼女と永遠に暮らすつもりはありません";
                final2x1 = "さようなら、お母さんと話しに行きます";
                respuesta2x2 = "すぐに別の仕事に就くでしょう!";
                dialogo2x2 = "ありがとう、あなたは天使の女の子のようにも見えます。あなたの言葉は私にとってとても意味があります.明日から就職の面接に行きます";
                final2x2 = "どうもありがとうございました。私はあなたのことを決して忘れません。";
                respuesta2x3 = "母親と一緒に暮らすべきではありません。可哀想です";
                dialogo2x3 = "まあ、今はあまり選択肢がありません。それに、あなたの意見が必要なときは、電話しますよね?";
                final2x3 = "忙しい";

                dialogo3 = "ハハハ、うわー、あなたはとても簡単に聞こえますが、最近のニュースを見ましたか? 失業率が上昇し、この地域の経済はすでに困難でした...";
                respuesta3x1 = "別の仕事に就けるはずです";
                dialogo3x1 = "お言葉ありがとうございます。明日は新しい就職の面接に行ってみようと思います...幸運を祈ります";
                final3x1 = "ありがとう、幸運を祈ります。必要になります...";
                respuesta3x2 = "以前は難しかったですか?";
                dialogo3x2 = "そうです、1990 年代以降、多かれ少なかれ都市のこの地域では多くの失業者が発生し、多くの人がほとんどお金を稼いでいませんでした..あなたはその仕事を得られて幸運です.. .";
                final3x2 = "仕事に気をつけてください。最近は難しい...";
                respuesta3x3 = "ただ不平を言うだけでは、次の仕事はありません";
                dialogo3x3 = "とにかく、私を叱るだけなら、もっとやるべきことがあります...";
                final3x3 = "放っておいてください";
                break;
            case 9: //Coreano
                introduccion = "좋습니다. 방금 직장을 잃었고 지불해야 할 청구서가 너무 많습니다...";
                respuesta1 = "왜 직장을 잃었습니까?";
                respuesta2 = "안타깝네요...";
                respuesta3 = "그냥 다른 직업을 찾아보세요";

                dialogo1 = "분명히 우리 회사는 이 새로운 경제 위기의 영향에 대비하고 있으며 많은 근로자를 해고하고 있습니다...";
                respuesta1x1 = "경제 위기는 우리에게 많은 영향을 미칠 것입니다...";
                dialogo1x1 = "그런 것 같습니다... 사실은 미국 은행의 몰락이 왜 우리에게 그렇게 큰 영향을 미치는지 이해할 수 없습니다... 빌어먹을 미국인들...";
                final1x1 = "죄송합니다. 말할 기분이 아닙니다.";
                respuesta1x2 = "다른 직업을 구할 수 있습니까?";
                dialogo1x2 = "모르겠습니다. 가능할까요? 얼마나 걸리나요? 실업률이 증가할 것이라고 하니 잘 모르겠습니다... 다시 어머니와 함께 살 수 있을지도 모릅니다.";
                final1x2 = "죄송합니다. 말할 기분이 아닙니다.";
                respuesta1x3 = "그들은 겁 많은 부자 멍청이들입니다";
                dialogo1x3 = "예, 당신 말이 맞는 것 같습니다... 그들은 단지 재산의 작은 부분을 유지하기 위해 많은 사람들을 실직시켰습니다... 빌어먹을 부자...";
                final1x3 = "빌어먹을 부자... 다음에는 더 많은 세금을 부과하는 사람에게 투표하겠습니다";

                dialogo2 = "말씀해주셔서 감사합니다. 당분간은 비용을 아끼기 위해 어머니와 함께 살게 될 것 같습니다.";
                respuesta2x1 = "당신의 어머니가 당신을 그녀에게 돌려주시겠습니까?";
                dialogo2x1 = "물론 내가 그녀에게 상황을 설명한다면, 게다가 나는 그녀가 또 다른 안정적인 직업을 얻을 때까지 영원히 그녀와 함께 살지 않을 것입니다.";
                final2x1 = "안녕, 엄마랑 얘기하러 갈게";
                respuesta2x2 = "곧 다른 직업을 갖게 될 것입니다!";
                dialogo2x2 = "고마워요, 당신은 심지어 천사 같은 소녀처럼 보여요. 당신의 말은 저에게 큰 의미가 있어요... 내일부터 취업 면접을 시작하겠습니다.";
                final2x2 = "정말 감사합니다. 잊지 않겠습니다.";
                respuesta2x3 = "엄마랑 같이 살면 안 돼, 한심하다";
                dialogo2x3 = "글쎄요, 지금 당장은 선택의 여지가 없습니다. 게다가 당신의 의견이 필요할 때 전화할게요, 알았죠?";
                final2x3 = "바쁘다";

                dialogo3 = "하하하, 와우, 너무 쉽게 들리시네요. 최근 뉴스를 보셨습니까? 실업률이 높아질 것이고 이 동네의 경제는 이미 어려운 상황이었습니다...";
                respuesta3x1 = "당신이 다른 직업을 구할 수 있다고 확신합니다";
                dialogo3x1 = "말씀해주셔서 감사합니다. 내일 새로운 면접을 보러 가야겠네요... 행운을 빕니다";
                final3x1 = "감사합니다. 행운을 빌어주세요. 필요합니다...";
                respuesta3x2 = "예전에는 어려웠나요?";
                dialogo3x2 = "맞습니다. 90년대 이후로 도시의 이 지역에는 많은 실업자가 있었고 많은 사람들이 돈을 거의 벌지 못했습니다... 당신은 당신의 직업을 갖게 되어 운이 좋습니다.. .";
                final3x2 = "조심히 일하세요. 최근 하나가 어렵습니다...";
                respuesta3x3 = "불평만 하면 다른 직업을 구할 수 없습니다";
                dialogo3x3 = "어쨌든 꾸중만 할 거라면 할 일이 더 많을 텐데...";
                final3x3 = "날 내버려둬";
                break;
        }
    }

    /// <summary>
    /// Maps a line's length to the seconds stored in cooldownTime: under 30 characters gives 2, 30
    /// to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. The ranges meet without gaps, so
    /// every length sets the field.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so ideographic texts come out shorter. Example: the
        // Chinese intro is 29 units and gets 2 seconds, while the English intro is 61 characters
        // and gets 4.
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            // Example: the English dialogo1 runs well past 89 characters, so the player waits 5
            // seconds before the replies are enabled.
            cooldownTime = 5;
        }
    }
}
