/*
 * Runs a two-level branching conversation with a non-player character, in one of ten languages
 * picked by an index on lang. Interaction reacts to one click per call. StartInteraction halts the
 * character's NavMeshAgent, frees the cursor, turns both characters toward each other and opens
 * the tree with Introduccion. Each step shows a line through dialogScript, sizes a reading delay
 * from that line's length with SetCooldownTime, and hands decisiones three callbacks with their
 * labels; the buttons stay disabled until the delay ends. Picking a second-level answer stores a
 * closing line, marks the talk finished and schedules Liberar, which gives control back and, two
 * seconds later, lets a click repeat that closing line.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.AI;
using RootMotion.FinalIK;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject for Start, and a NavMeshAgent plus child
/// transforms named "Frente" and the mixamorig spine path once an interaction begins. Every piece
/// of dialog state lives in instance fields, so one instance holds exactly one conversation at a
/// time.
/// </summary>
public class NPC3Dials23 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex chooses which case of GenerateText fills the dialog strings; indexes 0 through
    /// 9 have text.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side object used for crosshair feedback through ray, the Interactuando busy flag,
    /// turning the player's body and camera, the movement and mouse flags restored in Liberar, and
    /// the transform the character's head IK aims at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and it is checked inside Interaction as the trigger to start the
    /// talk or repeat its closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Displays each line; every call in this class passes HEXColor as the second argument.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Gets three callbacks and three labels per branching step; it is disabled right after loading
    /// and re-enabled by a by-name Invoke of ActivarBotones once cooldownTime has passed.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start; GirarCabeza fades its solver weight in and LiberarCabeza fades it out, so
    /// it has to exist whenever animarCabeza is true.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Fetched in Start; used to read the current clip on layer 0, to play states by name and to
    /// drive the integer parameter "Talk".
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for Interaction: cleared by StartInteraction and set again only two seconds after
    /// Liberar, so for the whole talk Interaction just shows the no-interaction crosshair and
    /// ignores clicks.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the leaf dialog methods and never cleared in this class, so once true a click no
    /// longer restarts the conversation but only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true the character turns toward the player, switches to "Idle1", plays random talk
    /// gestures, and at the end eases back to its old rotation and replays its old clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true the LookAtIK weight fades in toward the player at the start and fades out in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string forwarded unchanged with every line shown by this class.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo turns the body, then eased back to by
    /// RegresarRotacion in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip playing on layer 0 when the talk began; Liberar hands it to
    /// anim.Play, which looks up a state by name, so the controller needs a state named like that
    /// clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line copied from one of the final strings when a leaf is reached; it is what later
    /// clicks show.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait before the buttons reactivate or Liberar runs. SetCooldownTime writes it
    /// just before each Invoke that reads it, and Invoke takes the value at call time, so every
    /// step gets the delay of its own line.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Dialog tree text, filled by GenerateText: introduccion is the opening line and respuesta1 to
    /// respuesta3 label its three answer buttons.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string respuesta3;
    /// <summary>
    /// dialogo1 is the reply to respuesta1; respuesta1x1 to respuesta1x3 label the next choices,
    /// each dialogo1xN is the reply to choice N and each final1xN is the line repeated after the
    /// talk ends. The groups for 2 and 3 below use the same layout.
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
        // Cached once; GetComponent gives null if the component is missing, and the later uses of
        // lookik and anim dereference these fields directly.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one call's crosshair state and at most one click. While puedeInteractuar is true the
    /// crosshair shows red; a click either runs the full StartInteraction path or, once the tree
    /// has been finished, only shows finalDialogo again.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Because StartInteraction does not set interaccionFinalizada, the second check below
            // stays false within the same call, so one click cannot both start the talk and repeat
            // the closing line.
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            // This repeat path skips everything StartInteraction does: no agent stop, no turning,
            // no cursor change and no new delay, just the stored closing line.
            if (interaccionFinalizada)
            { 
                master.ray.CrosshairRojo(); 
                if (input.clickOnce)
                {
                    // No SetCooldownTime or button handling happens here, so a repeated line can
                    // be clicked again immediately.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                } 
            }
           
        }
        else
        {
            // Also reached throughout an active conversation, since StartInteraction clears
            // puedeInteractuar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Order matters: the agent is halted first so the character does not walk off while turning,
    /// and originalRotation and originalAnimation are saved before GirarCuerpo and
    /// anim.Play("Idle1") change them.
    /// </summary>
    public void StartInteraction()
    {
        // In this class the agent is resumed only in Liberar, so the character stays put for the
        // whole conversation.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        // Raises the player's busy flag, which Liberar lowers again; the cursor is shown and
        // unlocked so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Path to the character's Spine2 bone; the player's body and camera are both turned toward
        // it with the argument 2. If the path is absent, Find returns null and that null is what
        // master receives.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        originalRotation = gameObject.transform.rotation;
        // Layer 0 has to be playing at least one clip or index 0 is out of range; only the first
        // clip's name is kept, so during a blend the other clip's name is dropped.
        AnimatorClipInfo[] currentClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClip[0].clip.name;

        // The body turn runs as a coroutine over about half a second at rate 2, while "Idle1"
        // starts at once so the previous motion stops immediately.
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head is pointed at the player's transform and weighted in over the same half
            // second as the body turn.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }


        // Cleared before Introduccion so Interaction stops reacting for the whole talk; the
        // PuedeInteractuar invoke scheduled by Liberar is the only place here that sets it again.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs on each start, so a language change since the last talk
    /// is picked up before any line is shown.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Has to run before the Invoke below, which schedules with the cooldownTime value current
        // at that moment.
        SetCooldownTime(introduccion);
        // Loads the three first-level branches; the callbacks are this class's own methods, so a
        // button press continues the tree here.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3,respuesta1,respuesta2,respuesta3);
        // Buttons are disabled for the reading delay; the string-named Invoke then runs
        // ActivarBotones on decisiones, which therefore needs a method with exactly that name.
        decisiones.DeshabilitarBotones();       
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First-level branch for respuesta1: the same sequence as Introduccion, but offering the 1x
    /// choices.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3,respuesta1x1,respuesta1x2,respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree. It empties the buttons instead of offering new ones, schedules Liberar
    /// after this reply's reading delay and records the closing line that later clicks repeat. The
    /// other leaves follow the same steps with their own strings.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        // Disabled after being emptied so nothing can be pressed until Liberar; Liberar does not
        // re-enable the buttons.
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // The flag is set at once, but puedeInteractuar stays false until two seconds after
        // Liberar, so the repeat branch in Interaction becomes reachable only then.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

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

    /// <summary>
    /// Leaf for the third choice of branch 1; unlike the other leaves it does not call
    /// HablarAnimacion, so no talk gesture plays with this reply.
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
    /// First-level branch for respuesta2, offering the 2x choices with the same delay and button
    /// sequence.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3,respuesta2x1,respuesta2x2,respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first choice of branch 2; closes with final2x1.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second choice of branch 2; closes with final2x2.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third choice of branch 2; closes with final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime( dialogo2x3);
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

    /// <summary>
    /// First-level branch for respuesta3, offering the 3x choices with the same delay and button
    /// sequence.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3,respuesta3x1,respuesta3x2,respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first choice of branch 3; closes with final3x1.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second choice of branch 3; closes with final3x2.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third choice of branch 3; closes with final3x3.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Gives control back after the last reply, run by the by-name Invoke in each leaf. Besides
    /// undoing the cursor and busy-flag changes of StartInteraction, it also sets
    /// master.move.canMove and master.mouse.CamActive to true, flags this class never clears.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        // Each restore runs only under the same flag that made the change in StartInteraction. The
        // rotation eases back as a coroutine while originalAnimation starts playing at once.
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if(animarCabeza)
        {
            // Fades the head weight out; the solver target set in GirarCabeza is left in place.
            StartCoroutine(LiberarCabeza());
        }

        // RegresarRotacion at rate 0.5 needs about 2 seconds, so the 2-second wait lets the
        // character finish turning back before a click is accepted again.
        Invoke("PuedeInteractuar", 2);
        // The agent resumes here while the body may still be easing back toward originalRotation.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Run by name from Liberar's Invoke; it re-opens Interaction for clicks.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures. Random.Range with int arguments excludes the upper bound, so
    /// rando is 1 to 6 and each value has a case. All six cases write the drawn number to "Talk"
    /// and schedule ResetAnimacion, so they behave alike apart from that value.
    /// </summary>
    public void HablarAnimacion()
    {
        int rando = Random.Range(1, 7);
        switch (rando)
        {
            case 1:
                anim.SetInteger("Talk", rando);
                // 1.5 s is shorter than the smallest cooldown of 2 s, so a gesture's reset fires
                // before the next line can start another gesture.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rando);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rando);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rando);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rando);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rando);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets "Talk" back to 0, a value HablarAnimacion never picks.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }


    /// <summary>
    /// Lowers the weight by 2 per second, so from just under 1 the fade takes about 0.5 s (0.9999 /
    /// 2); the loop stops once the weight is at or below 0.0001.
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
    /// tiempo is a rate, not a duration: t grows by deltaTime * tiempo, so tiempo 2 finishes in
    /// about 0.5 s. Each frame the character looks at a point slid from its "Frente" child toward
    /// the target, which turns it gradually instead of snapping.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // Sampled once before the loop, so the sweep starts from where the front point was before
        // any turning.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps the character's own height so LookAt only turns around the vertical
        // axis and does not tilt the body.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // The last LookAt uses the last t below 0.9999, so the sweep ends within one frame's step
        // of facing the target point.
        while (t < 0.9999)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Same rate scheme as GirarCuerpo: with tiempo 2 the weight goes from 0 to just under 1 in
    /// about 0.5 s. The target is switched to the player first, so the fade-in starts at zero
    /// influence on the new target.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        lookik.solver.target = direccion;

        while (t < 0.9999)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Interpolates from the current rotation each frame with a growing t, so the motion eases and
    /// closes most of the gap well before t nears 1; a rate of 0.5 means roughly two seconds in
    /// total.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;
        while (t < 0.9999)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all 34 dialog strings for lang.LangIndex: 0 Spanish, 1 English, 2 Portuguese, 3
    /// Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean. Any other index
    /// matches no case and leaves the fields as they were, which is null before the first matching
    /// call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Inside each case the strings run in tree order: the intro and its three labels, then
            // branches 1, 2 and 3, each a reply followed by three label, reply and closing-line
            // triples.
            case 0:
                introduccion = "Jovencita, ¿que haces a estas horas en la calle? Ten mucho cuidado, mi sobrina desaparecio hace dos semanas y todavia estamos buscandola";
                respuesta1 = "¿Que le paso a tu sobrina?";
                respuesta2 = "¿Sabes algo mas sobre las desapariciones?";
                respuesta3 = "Estoy bien, no te preocupes por mi";
                dialogo1 = "Mi sobrina se llamaba Isabel, era una muchacha muy bonita y dulce, estaba buscando trabajo y cuando parecia que encontro uno bueno, un dia simplemente no regreso a casa";
                respuesta1x1 = "¿Que les ha dicho la policia?";
                dialogo1x1 = "La policia nos ha dicho que debemos tranquilizarnos, estan investigando, pero se tardan demasiado investigando... Podria pasarle algo malo a mi sobrina, que Dios no lo quiera...";
                final1x1 = "Si llegas a saber algo de una chica desaparecida llamada Isabel, por favor hablame";
                respuesta1x2 = "¿Que trabajo encontro?";
                dialogo1x2 = "Limpieza en un restaurante, trabajaba de noche y el pago era muy bueno, fue sospechoso de un principio... En el restaurante dicen que no saben nada pero sospechamos que ellos tuvieron que ver...";
                final1x2 = "Si llegas a saber algo de una chica desaparecida llamada Isabel, por favor hablame";
                respuesta1x3 = "Lo lamento mucho";
                dialogo1x3 = "No digas esas cosas por favor, mi sobrina aun esta bien, solo necesitamos encontrarla... Todos los dias le pido a Dios que este sana y salva...";
                final1x3 = "Ten cuidado, ve a casa, no te expongas al peligro";


                // Branch 2 text: the reply to respuesta2, then its three choices with their
                // replies and closing lines.
                dialogo2 = "Habia escuchado de unos conocidos sobre desapariciones, sobre un secuestrador, pero no le prestamos mucha atencion hasta que le paso a nuestra familia...";
                respuesta2x1 = "¿Un secuestrador?";
                dialogo2x1 = "Si, bueno, en las noticias dijeron que segun una grabacion era un hombre alto y con ropa que le cubria todo el cuerpo, la verdad no son pruebas muy buenas...";
                final2x1 = "¿Quien sera ese mounstro?...";
                respuesta2x2 = "Sigan buscando a su sobrina";
                dialogo2x2 = "Eso haremos, por favor, si sabes algo de una chica llamada Isabel, blanca, de tu edad, cabello negro y ojos azules, por favor, dinos...";
                final2x2 = "recuerda, Isabel, cabello negro, ojos azules...";
                respuesta2x3 = "Lo lamento mucho";
                dialogo2x3 = "No digas esas cosas por favor, mi sobrina aun esta bien, solo necesitamos encontrarla... Todos los dias le pido a Dios que este sana y salva...";
                final2x3 = "Ten cuidado, ve a casa, no te expongas al peligro";

                // Branch 3 text: the reply to respuesta3, then its three choices; all three
                // closing lines are the same here.
                dialogo3 = "No te expongas innecesariamente al peligro jovencita... Piensa en tu familia, ellos van a sufrir mucho si te pasa algo, que Dios no lo quiera...";
                respuesta3x1 = "Tiene razon, cuando termine me ire a casa";
                dialogo3x1 = "Perfecto, ten mucho cuidado, y que Dios te proteja en el camino...";
                final3x1 = "Ve a casa jovencita...";
                respuesta3x2 = "Tomo mis precauciones";
                dialogo3x2 = "Eso es bueno, pero igual, ten mucho cuidado, uno no sabe que trucos utilizan esos locos para hacer cosas malas...";
                final3x2 = "Ve a casa jovencita...";
                respuesta3x3 = "Enserio, no se preocupe por mi";
                dialogo3x3 = "No seas tan terca jovencita, enserio, las personas no saben cuanta maldad hay alli afuera, ten mucho cuidado, ve a casa";
                final3x3 = "Ve a casa jovencita...";
                break;
            // English set; same layout and the same shared closing lines as case 0.
            case 1:
                introduccion = "Young lady, what are you doing on the street at this hour? Be very careful, my niece disappeared two weeks ago and we are still looking for her";
                respuesta1 = "What happened to your niece?";
                respuesta2 = "Do you know anything else about the disappearances?";
                respuesta3 = "I'm fine, don't worry about me";
                dialogo1 = "My niece was called Isabel, she was a very pretty and sweet girl, she was looking for a job and when she seemed like she found a good one, one day she just didn't come home";
                respuesta1x1 = "What did the police tell you?";
                dialogo1x1 = "The police have told us that we should calm down, they are investigating, but they take too long investigating... Something bad could happen to my niece, God forbid...";
                final1x1 = "If you ever find out about a missing girl named Isabel, please talk to me";
                respuesta1x2 = "What job did you find?";
                dialogo1x2 = "Cleaning in a restaurant, he worked at night and the pay was very good, he was suspicious at first... In the restaurant they say they don't know anything but we suspect that they had to do with it...";
                final1x2 = "If you ever find out about a missing girl named Isabel, please talk to me";
                respuesta1x3 = "I'm so sorry";
                dialogo1x3 = "Don't say those things please, my niece is still fine, we just need to find her... Every day I ask God that she is safe and sound from her...";
                final1x3 = "Be careful, go home, don't expose yourself to danger";


                dialogo2 = "I had heard from some acquaintances about disappearances, about a kidnapper, but we didn't pay much attention to her until she happened to our family...";
                respuesta2x1 = "A kidnapper?";
                dialogo2x1 = "Yes, well, on the news they said that according to a recording he was a tall man with clothes that covered his entire body, the truth is not very good evidence...";
                final2x1 = "Who will that monster be?...";
                respuesta2x2 = "Keep looking for your niece";
                dialogo2x2 = "We will do that, please, if you know anything about a girl named Isabel, white, your age, black hair and blue eyes, please tell us...";
                final2x2 = "remember, Isabel, black hair, blue eyes...";
                respuesta2x3 = "I'm so sorry";
                dialogo2x3 = "Don't say those things please, my niece is still fine, we just need to find her... Every day I ask God that she is safe and sound...";
                final2x3 = "Be careful, go home, don't expose yourself to danger";

                dialogo3 = "Don't expose yourself unnecessarily to danger young lady... Think of your family, they will suffer a lot if something happens to you, God forbid...";
                respuesta3x1 = "He's right, when I'm done I'll go home";
                dialogo3x1 = "Perfect, be very careful, and may God protect you on the way...";
                final3x1 = "Go home young lady...";
                respuesta3x2 = "I take my precautions";
                dialogo3x2 = "That's good, but still, be very careful, you don't know what tricks those crazy people use to do bad things...";
                final3x2 = "Go home young lady...";
                respuesta3x3 = "Seriously, don't worry about me";
                dialogo3x3 = "Don't be so stubborn young lady, really, people don't know how much evil there is out there, be very careful, go home";
                final3x3 = "Go home young lady...";
                break;
            case 2:
                introduccion = "Mocinha, o que você está fazendo na rua a esta hora? Tenha muito cuidado, minha sobrinha desapareceu há duas semanas e ainda estamos procurando por ela";
                respuesta1 = "O que aconteceu com sua sobrinha?";
                respuesta2 = "Você sabe mais alguma coisa sobre os desaparecimentos?";
                respuesta3 = "Estou bem, não se preocupe comigo";
                dialogo1 = "Minha sobrinha se chamava Isabel, era uma menina muito bonita e meiga, estava procurando emprego e quando parecia que achou um bom, um dia ela simplesmente não voltou para casa";
                respuesta1x1 = "O que a polícia disse a você?";
                dialogo1x1 = "A polícia nos disse que devemos nos acalmar, eles estão investigando, mas demoram muito para investigar... Algo ruim pode acontecer com minha sobrinha, Deus me livre...";
                final1x1 = "Se você descobrir sobre uma garota desaparecida chamada Isabel, por favor, fale comigo";
                respuesta1x2 = "Que emprego você encontrou?";
                dialogo1x2 = "Fazendo limpeza em restaurante, trabalhava a noite e o salário era muito bom, no começo desconfiou... No restaurante dizem que não sabem de nada mas a gente desconfia que tenham a ver com isso.. .";
                final1x2 = "Se você descobrir sobre uma garota desaparecida chamada Isabel, por favor, fale comigo";
                respuesta1x3 = "Sinto muito";
                dialogo1x3 = "Não diga essas coisas por favor, minha sobrinha está bem, só precisamos encontrá-la... Todos os dias peço a Deus que ela esteja sã e salva...";
                final1x3 = "Cuidado, vá para casa, não se exponha ao perigo";


                dialogo2 = "Ouvi de alguns conhecidos sobre desaparecimentos, sobre um sequestrador, mas não prestamos muita atenção até que aconteceu com a nossa família...";
                respuesta2x1 = "Um sequestrador?";
                dialogo2x1 = "Sim, bem, no noticiário disseram que segundo uma gravação ele era um homem alto com roupas que cobriam todo o corpo, a verdade não é uma prova muito boa...";
                final2x1 = "Quem será esse monstro?...";
                respuesta2x2 = "Continue procurando sua sobrinha";
                dialogo2x2 = "Faremos isso, por favor, se você souber alguma coisa sobre uma garota chamada Isabel, branca, da sua idade, cabelo preto e olhos azuis, por favor nos diga...";
                final2x2 = "lembre-se, Isabel, cabelo preto, olhos azuis...";
                respuesta2x3 = "Sinto muito";
                dialogo2x3 = "Não diga essas coisas por favor, minha sobrinha está bem, só precisamos encontrá-la... Todos os dias peço a Deus que ela esteja sã e salva...";
                final2x3 = "Cuidado, vá para casa, não se exponha ao perigo";

                dialogo3 = "Não se exponha ao perigo desnecessariamente mocinha... Pense na sua família, eles vão sofrer muito se algo acontecer com você, Deus me livre...";
                respuesta3x1 = "Ele está certo, quando eu terminar irei para casa";
                dialogo3x1 = "Perfeito, muito cuidado, e que Deus te proteja no caminho...";
                final3x1 = "Vá para casa mocinha...";
                respuesta3x2 = "Eu tomo minhas precauções";
                dialogo3x2 = "Isso é bom, mas mesmo assim, tenha muito cuidado, você não sabe que truques esses malucos usam para fazer coisas ruins...";
                final3x2 = "Vá para casa mocinha...";
                respuesta3x3 = "Sério, não se preocupe comigo";
                dialogo3x3 = "Não seja tão teimosa mocinha, sério, as pessoas não sabem quanta maldade existe por aí, tome muito cuidado, vá para casa";
                final3x3 = "Vá para casa mocinha...";
                break;
            case 3:
                introduccion = "Signorina, che ci fai per strada a quest'ora? Stai molto attenta, mia nipote è scomparsa due settimane fa e la stiamo ancora cercando";
                respuesta1 = "Cosa è successo a tua nipote?";
                respuesta2 = "Sai altro sulle sparizioni?";
                respuesta3 = "Sto bene, non preoccuparti per me";
                dialogo1 = "Mia nipote si chiamava Isabel, era una ragazza molto carina e dolce, cercava lavoro e quando sembrava di averne trovato uno buono, un giorno proprio non è tornata a casa";
                respuesta1x1 = "Cosa ti ha detto la polizia?";
                dialogo1x1 = "La polizia ci ha detto di calmarci, stanno indagando, ma ci mettono troppo ad indagare... Potrebbe succedere qualcosa di brutto a mia nipote, ci mancherebbe...";
                final1x1 = "Se mai dovessi scoprire di una ragazza scomparsa di nome Isabel, parlane con me";
                respuesta1x2 = "Che lavoro hai trovato?";
                dialogo1x2 = "Pulizie in un ristorante, lavorava di notte e la paga era molto buona, all'inizio era diffidente... Al ristorante dicono di non sapere niente ma noi sospettiamo che c'entrino loro.. .";
                final1x2 = "Se mai dovessi scoprire di una ragazza scomparsa di nome Isabel, parlane con me";
                respuesta1x3 = "Mi dispiace tanto";
                dialogo1x3 = "Non dire queste cose per favore, mia nipote sta ancora bene, dobbiamo solo trovarla... Ogni giorno chiedo a Dio che sia sana e salva da lei...";
                final1x3 = "Stai attento, vai a casa, non esporti al pericolo";
                

                dialogo2 = "Avevo sentito da alcuni conoscenti di sparizioni, di un rapitore, ma non le abbiamo prestato molta attenzione finché non è capitata alla nostra famiglia...";
                respuesta2x1 = "Un rapito?";
                dialogo2x1 = "Sì, beh, al telegiornale hanno detto che secondo una registrazione era un uomo alto con vestiti che gli coprivano tutto il corpo, la verità non è una buona prova...";
                final2x1 = "Chi sarà quel mostro?...";
                respuesta2x2 = "Continua a cercare tua nipote";
                dialogo2x2 = "Lo faremo, per favore, se sai qualcosa di una ragazza di nome Isabel, bianca, della tua età, capelli neri e occhi azzurri, per favore diccelo...";
                final2x2 = "ricorda, Isabel, capelli neri, occhi azzurri...";
                respuesta2x3 = "Mi dispiace tanto";
                dialogo2x3 = "Non dire queste cose per favore, mia nipote sta ancora bene, dobbiamo solo trovarla... Ogni giorno chiedo a Dio che sia sana e salva...";
                final2x3 = "Stai attento, vai a casa, non esporti al pericolo";

                dialogo3 = "Non esporsi inutilmente a pericoli signorina... Pensa alla tua famiglia, soffriranno molto se ti succede qualcosa, ci mancherebbe...";
                respuesta3x1 = "Ha ragione, quando ho finito me ne vado a casa";
                dialogo3x1 = "Perfetto, stai molto attento e che Dio ti protegga lungo il cammino...";
                final3x1 = "Vai a casa signorina...";
                respuesta3x2 = "Prendo le mie precauzioni";
                dialogo3x2 = "Va bene, ma comunque, stai molto attento, non sai quali trucchi usano quei pazzi per fare cose cattive...";
                final3x2 = "Vai a casa signorina...";
                respuesta3x3 = "Seriamente, non preoccuparti per me";
                dialogo3x3 = "Non essere così testarda signorina, davvero, la gente non sa quanto male c'è là fuori, stai molto attenta, vai a casa";
                final3x3 = "Vai a casa signorina...";
                break;
            case 4:
                introduccion = "Jeune demoiselle, que faites-vous dans la rue à cette heure\u00A0? Faites très attention, ma nièce a disparu il y a deux semaines et nous la recherchons toujours";
                respuesta1 = "Qu'est-il arrivé à votre nièce\u00A0?";
                respuesta2 = "Savez-vous autre chose sur les disparitions\u00A0?";
                respuesta3 = "Je vais bien, ne t'inquiète pas pour moi";
                dialogo1 = "Ma nièce s'appelait Isabel, c'était une fille très jolie et douce, elle cherchait un travail et quand elle semblait en avoir trouvé un bon, un jour elle n'est tout simplement pas rentrée à la maison";
                respuesta1x1 = "Qu'est-ce que la police vous a dit\u00A0?";
                dialogo1x1 = "La police nous a dit que nous devrions nous calmer, ils enquêtent, mais ils mettent trop de temps à enquêter... Quelque chose de grave pourrait arriver à ma nièce, Dieu nous en préserve...";
                final1x1 = "Si jamais vous découvrez une fille disparue nommée Isabel, parlez-moi s'il vous plaît";
                respuesta1x2 = "Quel travail avez-vous trouvé\u00A0?";
                dialogo1x2 = "Nettoyage dans un restaurant, il travaillait de nuit et le salaire était très bon, il était méfiant au début... Dans le restaurant ils disent ne rien savoir mais on soupçonne qu'ils y sont pour quelque chose.. .";
                final1x2 = "Si jamais vous découvrez une fille disparue nommée Isabel, parlez-moi s'il vous plaît";
                respuesta1x3 = "Je suis vraiment désolé";
                dialogo1x3 = "Ne dites pas ces choses s'il vous plait, ma nièce va toujours bien, nous avons juste besoin de la retrouver... Chaque jour je demande à Dieu qu'elle soit saine et sauve d'elle...";
                final1x3 = "Attention, rentrez chez vous, ne vous exposez pas au danger";


                dialogo2 = "J'avais entendu parler par certaines connaissances de disparitions, d'un kidnappeur, mais nous n'avons pas prêté beaucoup d'attention à elle jusqu'à ce qu'elle arrive à notre famille...";
                respuesta2x1 = "Un kidnappé ?";
                dialogo2x1 = "Oui, eh bien, aux informations, ils ont dit que selon un enregistrement, c'était un homme grand avec des vêtements qui couvraient tout son corps, la vérité n'est pas une très bonne preuve...";
                final2x1 = "Qui sera ce monstre\u00A0?...";
                respuesta2x2 = "Continuez à chercher votre nièce";
                dialogo2x2 = "Nous allons le faire, s'il vous plaît, si vous savez quelque chose sur une fille qui s'appelle Isabel, blanche, votre âge, cheveux noirs et yeux bleus, dites-le nous s'il vous plaît...";
                final2x2 = "souviens-toi, Isabel, cheveux noirs, yeux bleus...";
                respuesta2x3 = "Je suis vraiment désolé";
                dialogo2x3 = "Ne dites pas ces choses s'il vous plait, ma nièce va toujours bien, nous avons juste besoin de la retrouver... Chaque jour je demande à Dieu qu'elle soit saine et sauve...";
                final2x3 = "Attention, rentrez chez vous, ne vous exposez pas au danger";

                dialogo3 = "Ne vous exposez pas inutilement au danger jeune fille... Pensez à votre famille, elle souffrira beaucoup s'il vous arrive quelque chose, à Dieu ne plaise...";
                respuesta3x1 = "Il a raison, quand j'aurai fini, je rentrerai chez moi";
                dialogo3x1 = "Parfait, soyez très prudent et que Dieu vous protège en chemin...";
                final3x1 = "Rentrez chez vous jeune fille...";
                respuesta3x2 = "Je prends mes précautions";
                dialogo3x2 = "C'est bien, mais faites quand même très attention, vous ne savez pas quelles astuces ces fous utilisent pour faire de mauvaises choses...";
                final3x2 = "Rentrez chez vous jeune fille...";
                respuesta3x3 = "Sérieusement, ne vous inquiétez pas pour moi";
                dialogo3x3 = "Ne soyez pas si têtue jeune fille, vraiment, les gens ne savent pas à quel point il y a du mal là-bas, soyez très prudent, rentrez chez vous";
                final3x3 = "Rentrez chez vous jeune fille...";
                break;
            case 5:
                introduccion = "Junge Dame, was machen Sie um diese Zeit auf der Straße? Seien Sie sehr vorsichtig, meine Nichte ist vor zwei Wochen verschwunden und wir suchen immer noch nach ihr";
                respuesta1 = "Was ist mit deiner Nichte passiert?";
                respuesta2 = "Wissen Sie sonst noch etwas über das Verschwinden?";
                respuesta3 = "Mir geht es gut, mach dir keine Sorgen";
                dialogo1 = "Meine Nichte hieß Isabel, sie war ein sehr hübsches und süßes Mädchen, sie suchte nach einem Job und als sie einen guten gefunden zu haben schien, kam sie eines Tages einfach nicht nach Hause";
                respuesta1x1 = "Was hat Ihnen die Polizei gesagt?";
                dialogo1x1 = "Die Polizei hat uns gesagt, dass wir uns beruhigen sollen, sie ermitteln, aber sie brauchen zu lange für die Ermittlungen... Meiner Nichte könnte etwas Schlimmes passieren, Gott bewahre...";
                final1x1 = "Wenn Sie jemals von einem vermissten Mädchen namens Isabel erfahren, sprechen Sie bitte mit mir";
                respuesta1x2 = "Welchen Job hast du gefunden?";
                dialogo1x2 = "Reinigung in einem Restaurant, er arbeitete nachts und die Bezahlung war sehr gut, er war zuerst misstrauisch... Im Restaurant sagen sie, dass sie nichts wissen, aber wir vermuten, dass sie damit zu tun haben.. .";
                final1x2 = "Wenn Sie jemals von einem vermissten Mädchen namens Isabel erfahren, sprechen Sie bitte mit mir";
                respuesta1x3 = "Es tut mir so leid";
                dialogo1x3 = "Sag sowas bitte nicht, meiner Nichte geht es immer noch gut, wir müssen sie nur finden... Jeden Tag bitte ich Gott, dass sie sicher und gesund vor ihr ist...";
                final1x3 = "Sei vorsichtig, geh nach Hause, setze dich keiner Gefahr aus";


                dialogo2 = "Ich hatte von einigen Bekannten über das Verschwinden einer Entführerin gehört, aber wir haben ihr nicht viel Aufmerksamkeit geschenkt, bis sie unserer Familie passiert ist...";
                respuesta2x1 = "Ein Entführter?";
                dialogo2x1 = "Ja, nun, in den Nachrichten sagten sie, dass er laut einer Aufzeichnung ein großer Mann mit Kleidung war, die seinen ganzen Körper bedeckte, die Wahrheit ist kein sehr guter Beweis ...";
                final2x1 = "Wer wird dieses Monster sein?...";
                respuesta2x2 = "Suche weiter nach deiner Nichte";
                dialogo2x2 = "Das werden wir tun, bitte, wenn Sie irgendetwas über ein Mädchen namens Isabel wissen, weiß, in Ihrem Alter, mit schwarzen Haaren und blauen Augen, sagen Sie es uns bitte...";
                final2x2 = "Erinnere dich, Isabel, schwarzes Haar, blaue Augen...";
                respuesta2x3 = "Es tut mir so leid";
                dialogo2x3 = "Sag sowas bitte nicht, meiner Nichte geht es immer noch gut, wir müssen sie nur finden... Jeden Tag bitte ich Gott, dass es ihr gut geht...";
                final2x3 = "Sei vorsichtig, geh nach Hause, setze dich keiner Gefahr aus";

                dialogo3 = "Setzen Sie sich nicht unnötig Gefahren aus, junge Dame... Denken Sie an Ihre Familie, sie wird sehr leiden, wenn Ihnen etwas passiert, Gott bewahre...";
                respuesta3x1 = "Er hat Recht, wenn ich fertig bin, gehe ich nach Hause";
                dialogo3x1 = "Perfekt, seien Sie sehr vorsichtig und möge Gott Sie auf dem Weg beschützen...";
                final3x1 = "Geh nach Hause junge Dame...";
                respuesta3x2 = "Ich treffe meine Vorsichtsmaßnahmen";
                dialogo3x2 = "Das ist gut, aber sei trotzdem sehr vorsichtig, du weißt nicht, mit welchen Tricks diese Verrückten schlechte Dinge tun ...";
                final3x2 = "Geh nach Hause junge Dame...";
                respuesta3x3 = "Ernsthaft, mach dir keine Sorgen um mich";
                dialogo3x3 = "Sei nicht so stur, junge Dame, wirklich, die Leute wissen nicht, wie viel Böses es da draußen gibt, sei sehr vorsichtig, geh nach Hause";
                final3x3 = "Geh nach Hause junge Dame...";
                break;
            case 6:
                introduccion = "Юная леди, что вы делаете на улице в такой час? Будьте очень осторожны, моя племянница пропала две недели назад, и мы все еще ее ищем";
                respuesta1 = "Что случилось с вашей племянницей?";
                respuesta2 = "Вы знаете что-нибудь еще об исчезновениях?";
                respuesta3 = "Я в порядке, не беспокойтесь обо мне";
                dialogo1 = "Мою племянницу звали Изабель, она была очень красивой и милой девушкой, она искала работу и когда ей казалось, что она нашла хорошую, однажды она просто не пришла домой";
                respuesta1x1 = "Что вам сказала полиция?";
                dialogo1x1 = "Полиция сказала нам, чтобы мы успокоились, они ведут расследование, но слишком долго... С моей племянницей может случиться что-то плохое, не дай Бог...";
                final1x1 = "Если вы когда-нибудь узнаете о пропавшей девушке по имени Изабель, пожалуйста, поговорите со мной";
                respuesta1x2 = "Какую работу вы нашли?";
                dialogo1x2 = "Уборка в ресторане, работал по ночам и очень хорошо платили, поначалу что-то заподозрил... В ресторане говорят, что ничего не знают, но мы подозреваем, что они причастны к этому.. .";
                final1x2 = "Если вы когда-нибудь узнаете о пропавшей девушке по имени Изабель, пожалуйста, поговорите со мной";
                respuesta1x3 = "Мне очень жаль";
                dialogo1x3 = "Пожалуйста, не говорите таких вещей, с моей племянницей все в порядке, нам просто нужно ее найти... Каждый день я прошу Бога, чтобы она была в целости и сохранности от нее...";
                final1x3 = "Будь осторожен, иди домой, не подвергай себя опасности";


                dialogo2 = "Я слышал от знакомых об исчезновениях, о похитителях, но мы не обращали на нее особого внимания, пока она не случилась с нашей семьей...";
                respuesta2x1 = "Похищенный?";
                dialogo2x1 = "Да ну, в новостях сказали, что по записи он был высоким мужчиной в одежде, которая закрывала все его тело, правда не очень веские доказательства...";
                final2x1 = "Кто будет этим монстром?...";
                respuesta2x2 = "Продолжайте искать свою племянницу";
                dialogo2x2 = "Мы сделаем это, пожалуйста, если вы что-нибудь знаете о девушке по имени Изабель, белой, вашего возраста, с черными волосами и голубыми глазами, пожалуйста, сообщите нам...";
                final2x2 = "помнишь, Изабель, черные волосы, голубые глаза...";
                respuesta2x3 = "Мне очень жаль";
                dialogo2x3 = "Пожалуйста, не говорите таких вещей, с моей племянницей все в порядке, нам просто нужно ее найти... Каждый день я прошу Бога, чтобы она была цела и невредима...";
                final2x3 = "Будь осторожен, иди домой, не подвергай себя опасности";

                dialogo3 = "Не подвергайте себя излишней опасности, юная леди... Подумайте о своей семье, они сильно пострадают, если с вами что-то случится, не дай Бог...";
                respuesta3x1 = "Он прав, когда я закончу, я пойду домой";
                dialogo3x1 = "Отлично, будьте очень осторожны, и пусть Бог хранит вас в пути...";
                final3x1 = "Идите домой, юная леди...";
                respuesta3x2 = "Я принимаю меры предосторожности";
                dialogo3x2 = "Это хорошо, но все же будьте очень осторожны, вы не знаете, какие уловки используют эти сумасшедшие, чтобы делать плохие вещи...";
                final3x2 = "Идите домой, юная леди...";
                respuesta3x3 = "Серьезно, не беспокойтесь обо мне";
                dialogo3x3 = "Не будь такой упрямой, барышня, право, люди не знают, сколько там зла, будь очень осторожна, иди домой";
                final3x3 = "Идите домой, юная леди...";
                break;
            case 7:
                // Length counts UTF-16 code units, so these lines have far fewer characters than
                // their Latin-script counterparts and usually land in a shorter cooldown bracket;
                // a line of 40 characters, for example, gets 3 seconds.
                introduccion = "小姐姐，你这个时间在街上做什么？小心点，我侄女两周前失踪了，我们还在找她";
                respuesta1 = "你侄女怎么了？";
                respuesta2 = "你还知道关于失踪的其他事情吗？";
                respuesta3 = "我很好，不用担心我";
                dialogo1 = "我的侄女叫伊莎贝尔，她是一个非常漂亮可爱的女孩，她正在找工作，当她似乎找到了一份好工作时，有一天她就是没有回家";
                respuesta1x1 = "警察跟你说了什么？";
                dialogo1x1 = "警察告诉我们应该冷静下来，他们正在调查，但他们调查的时间太长了......我的侄女可能会发生不好的事情，上帝保佑......";
                final1x1 = "如果你发现了一个名叫伊莎贝尔的失踪女孩，请告诉我";
                respuesta1x2 = "你找到了什么工作？";
                dialogo1x2 = "在一家餐馆打扫卫生，他在晚上工作，薪水很好，一开始他很怀疑......在餐馆里他们说他们什么都不知道，但我们怀疑他们与这件事有关.. ";
                final1x2 = "如果你发现了一个名叫伊莎贝尔的失踪女孩，请告诉我";
                respuesta1x3 = "我很抱歉";
                dialogo1x3 = "请不要说那些话，我的侄女还好，我们只需要找到她...我每天都祈求上帝保佑她平安无事...";
                final1x3 = "小心，回家，别让自己暴露在危险之中";


                dialogo2 = "我从一些熟人那里听说过失踪案，关于绑架者的事，但我们并没有太在意她，直到她发生在我们家......";
                respuesta2x1 = "被绑架了？";
                dialogo2x1 = "是的，好吧，在新闻上他们说根据录音他是个高个子男人，衣服遮住了他的整个身体，事实并不是很好的证据......";
                final2x1 = "那个怪物会是谁？...";
                respuesta2x2 = "继续寻找你的侄女";
                dialogo2x2 = "我们会这样做的，拜托，如果你知道一个叫伊莎贝尔的女孩，白人，你的年龄，黑头发和蓝眼睛，请告诉我们......";
                final2x2 = "记住，伊莎贝尔，黑头发，蓝眼睛......";
                respuesta2x3 = "我很抱歉";
                dialogo2x3 = "请不要说那些话，我侄女还好，我们只需要找到她...我每天都在祈求上帝保佑她安然无恙...";
                final2x3 = "小心点，回家吧，别让自己暴露在危险之中";

                dialogo3 = "不要把自己暴露在不必要的危险之中，小姐……想想你的家人，如果你出了什么事，他们会遭受很多痛苦，上帝保佑......";
                respuesta3x1 = "他是对的，当我完成后我会回家";
                dialogo3x1 = "完美，小心点，愿上帝保佑你在路上......";
                final3x1 = "回家吧小姐...";
                respuesta3x2 = "我采取了我的预防措施";
                dialogo3x2 = "很好，但是还是要小心，你不知道那些疯子用什么伎俩来做坏事......";
                final3x2 = "回家吧小姐...";
                respuesta3x3 = "说真的，别担心我";
                dialogo3x3 = "小姐姐别那么固执，真的，人家不知道外面有多少邪恶，小心点，回家吧";
                final3x3 = "回家吧小姐...";
                break;
            case 8:
                // Japanese set; the same length effect on cooldowns applies as for case 7.
                introduccion = "お嬢様、この時間に路上で何をしているのですか? とても気をつけてください。私の姪は 2 週間前に行方不明になりました。私たちはまだ彼女を探しています";
                respuesta1 = "あなたの姪はどうなりましたか?";
                respuesta2 = "失踪事件について他に知っていることはありますか?";
                respuesta3 = "私は元気です。私のことは心配しないでください";
                dialogo1 = "私の姪はイザベルと呼ばれていました。彼女はとてもかわいくて優しい女の子でした。彼女は仕事を探していました。良い仕事を見つけたように見えたとき、ある日、彼女は家に帰ってきませんでした";
                respuesta1x1 = "警察は何と言いましたか?";
                dialogo1x1 = "警察は私たちに落ち着くように言いました。彼らは調査を行っていますが、調査に時間がかかりすぎています.私の姪に何か悪いことが起こる可能性があります.神は禁じています...";
                final1x1 = "イザベルという少女が行方不明になっていることを知ったら、私に話してください";
                respuesta1x2 = "どんな仕事を見つけましたか?";
                dialogo1x2 = "レストランで掃除をしていて、彼は夜に働いていて、給料がとても良かったので、最初は疑っていました...レストランでは、彼らは何も知らないと言いますが、私たちは彼らがそれをしなければならなかったのではないかと疑っています.. .";
                final1x2 = "行方不明のイザベルという少女を見つけたら、私に話してください";
                respuesta1x3 = "申し訳ありません";
                dialogo1x3 = "そんなことは言わないでください。私の姪はまだ元気です。ただ彼女を見つける必要があります... 毎日、私は彼女が安全で無事であることを神にお願いしています...";
                final1x3 = "気をつけて、家に帰り、危険にさらさないでください";

                dialogo2 = "知人から誘拐犯の失踪について聞いたことがありますが、彼女が私たちの家族に起こるまで、私たちは彼女にあまり注意を払いませんでした...";
                respuesta2x1 = "誘拐された?";
                dialogo2x1 = "はい、そうですね。録音によると、彼は全身を覆う服を着た背の高い男性であるとニュースで言われましたが、真実はあまり良い証拠ではありません...";
                final2x1 = "そのモンスターは誰になるでしょうか?...";
                respuesta2x2 = "あなたの姪を探し続けてください";
                dialogo2x2 = "そのようにいたします。イザベルという白人の女の子について何か知っていることがあれば、年齢、黒髪、青い目を教えてください...";
                final2x2 = "覚えておいてください、イザベル、黒髪、青い目...";
                respuesta2x3 = "申し訳ありません";
                dialogo2x3 = "そんなこと言わないでください。私の姪はまだ元気です。ただ彼女を見つける必要があります...毎日、彼女が安全で健全であることを神にお願いしています...";
                final2x3 = "気をつけて、家に帰り、危険にさらさないでください";

                dialogo3 = "お嬢様、不必要に危険にさらさないでください... あなたの家族のことを考えてください。あなたに何かが起こった場合、家族はとても苦しむことになります.";
                respuesta3x1 = "その通りです。終わったら家に帰ります";
                dialogo3x1 = "完璧です。十分に注意してください。途中で神があなたを守ってくださいますように...";
                final3x1 = "お嬢様お帰り…";
                respuesta3x2 = "予防策を講じます";
                dialogo3x2 = "それは良いことですが、それでも気をつけてください。狂った人々が悪いことをするためにどんなトリックを使うかはわかりません...";
                final3x2 = "お嬢様お帰り…";
                respuesta3x3 = "私のことは気にしないでください";
                dialogo3x3 = "お嬢様、そんなに頑固にならないでください。本当に、人々はそこにどれだけの悪があるかを知りません。十分に気をつけて、家に帰ってください";
                final3x3 = "お嬢様お帰り…";
                break;
            case 9:
                // Korean set, the last index GenerateText handles.
                introduccion = "젊은 아가씨, 이 시간에 거리에서 무엇을 하고 있습니까? 조심하세요. 제 조카가 2주 전에 사라졌고 우리는 여전히 그녀를 찾고 있습니다.";
                respuesta1 = "당신의 조카에게 무슨 일이 일어났나요?";
                respuesta2 = "실종에 대해 더 알고 있는 것이 있습니까?";
                respuesta3 = "괜찮아요, 걱정하지 마세요";
                dialogo1 = "제 조카의 이름은 Isabel이었습니다. 그녀는 매우 예쁘고 상냥한 소녀였습니다. 그녀는 일자리를 찾고 있었는데 좋은 일자리를 찾은 것 같았는데 어느 날 집에 오지 않았습니다.";
                respuesta1x1 = "경찰이 뭐라고 말했습니까?";
                dialogo1x1 = "경찰이 우리가 진정해야 한다고 말했습니다. 그들은 조사 중이지만 조사에 너무 오래 걸립니다... 내 조카에게 나쁜 일이 일어날 수 있습니다. 신이시여...";
                final1x1 = "Isabel이라는 소녀가 실종되었다는 사실을 알게 되면 저에게 말해주세요";
                respuesta1x2 = "어떤 직업을 찾았습니까?";
                dialogo1x2 = "식당에서 청소를 하고, 밤에 일을 했고 급여가 아주 좋았습니다. 처음에는 의심했습니다... 식당에서 그들은 아무것도 모른다고 하지만 우리는 그들이 그것과 관련이 있다고 의심합니다.. .";
                final1x2 = "Isabel이라는 소녀가 실종되었다는 사실을 알게 되면 저에게 말해주세요";
                respuesta1x3 = "죄송합니다";
                dialogo1x3 = "그런 말 하지 마세요. 제 조카는 아직 괜찮습니다. 우리는 그녀를 찾아야 합니다... 매일 나는 그녀가 안전하고 건강하기를 신에게 간구합니다...";
                final1x3 = "조심하세요, 집에 가세요, 위험에 노출되지 마세요";


                dialogo2 = "일부 지인들로부터 실종, 유괴범에 대한 소식을 들었지만 그녀가 우리 가족에게 일어날 때까지 우리는 그녀에게 별로 관심을 기울이지 않았습니다...";
                respuesta2x1 = "납치?";
                dialogo2x1 = "네, 뉴스에서 녹음에 따르면 키가 크고 옷이 온 몸을 가린 남자라고 하더군요. 진실은 그리 좋은 증거가 아닙니다...";
                final2x1 = "저 괴물은 누구일까요?...";
                respuesta2x2 = "조카를 계속 찾으세요";
                dialogo2x2 = "그렇게 하겠습니다. Isabel이라는 소녀에 대해 아는 것이 있으면 흰색, 나이, 검은 머리와 파란 눈을 알려주세요...";
                final2x2 = "기억해, 이사벨, 검은 머리, 파란 눈...";
                respuesta2x3 = "죄송합니다";
                dialogo2x3 = "그런 말 하지 마세요. 제 조카는 아직 괜찮습니다. 우리는 조카를 찾아야 합니다... 매일 나는 그녀가 안전하고 건강하기를 신께 간구합니다...";
                final2x3 = "조심하세요, 집에 가세요, 위험에 노출되지 마세요";

                dialogo3 = "불필요한 위험에 자신을 노출시키지 마세요 아가씨... 가족을 생각하세요. 만약 당신에게 무슨 일이 생기면 그들은 많은 고통을 겪을 것입니다. 신이 허락하지 않습니다...";
                respuesta3x1 = "그 말이 맞아요, 끝나면 집에 갈게요";
                dialogo3x1 = "완벽합니다. 매우 조심하세요. 가는 길에 신이 당신을 보호하기를...";
                final3x1 = "아가씨 집에 가세요...";
                respuesta3x2 = "나는 예방 조치를 취합니다";
                dialogo3x2 = "좋습니다. 하지만 여전히 매우 조심하십시오. 미친 사람들이 나쁜 일을 하기 위해 어떤 속임수를 사용하는지 알 수 없습니다...";
                final3x2 = "아가씨 집에 가세요...";
                respuesta3x3 = "진심으로, 제 걱정은 하지 마세요";
                dialogo3x3 = "그렇게 완고하게 굴지 마, 정말이지, 사람들은 밖에 얼마나 많은 악이 있는지 몰라. 아주 조심하고, 집에 가";
                final3x3 = "아가씨 집에 가세요...";
                break;



        }
    }

    /// <summary>
    /// Maps line length to seconds of reading delay: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. The ranges meet without gaps, so any length sets a value; a
    /// 64-character line, for example, fails the first two tests and gives 4. texto must not be
    /// null, since Length is read directly.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2;
            return;
        }
        // The lower bounds repeat what the earlier returns already guarantee; they only make each
        // range readable on its own.
        if (texto.Length>29 && texto.Length<50)
        {
            cooldownTime = 3;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        // Any line of 90 or more characters gets the same 5-second cap, however long it is.
        if (texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }

    }
}
