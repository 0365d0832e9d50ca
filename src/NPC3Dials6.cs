/*
 * Runs one branching conversation with an NPC. A click seen by Interaction calls StartInteraction,
 * which halts the NavMeshAgent, frees the cursor and, if enabled, turns the body and head toward
 * the player before showing the intro line. Each spoken line goes to dialogScript with HEXColor,
 * while decisiones receives three callbacks and three labels; its buttons stay disabled for a
 * delay that SetCooldownTime derives from the line's length. The intro's answers lead to
 * Dialogo1–3, each offering three more, and any of the nine DialogoNxM leaves clears the panel,
 * stores a closing line in finalDialogo, marks the talk finished and schedules Liberar. Liberar
 * gives control back, undoes the turns and animation swap, and reopens interaction two seconds
 * later, after which clicks only repeat finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Expects an Animator and a LookAtIK on the same object (cached in Start), a NavMeshAgent (fetched
/// on each use), a child named Frente and a spine bone reachable by the path searched in
/// StartInteraction.
/// </summary>
public class NPC3Dials6 : MonoBehaviour
{
    /// <summary>
    /// Only LangIndex is read, in GenerateText; 0–9 select a text set, and any other value leaves
    /// every text field as it was.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: ray drives the crosshair, Interactuando flags an open conversation,
    /// GirarCuerpo and GirarCamara turn the player on entry, move and mouse are re-enabled in
    /// Liberar, and cabezaTalvator is the head IK target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is polled in Interaction; a poll starts or replays the talk only when it is true
    /// at that moment.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every spoken line in this class, including the repeated closing line, goes through NewDialog
    /// with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice panel: NuevasDecisiones receives three methods of this class plus three labels,
    /// DeshabilitarBotones and the delayed ActivarBotones gate clicks, and Limpiar clears it at a
    /// leaf.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Head IK cached in Start; GirarCabeza sets its target and raises its weight, LiberarCabeza
    /// lowers it again.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Read for the clip on layer 0, and driven through Play and the integer parameter Talk.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate for Interaction: cleared in StartInteraction and set again only by PuedeInteractuar,
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the nine leaves and not cleared anywhere in this class, so after one full
    /// conversation a click replays finalDialogo instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn, the swap to Idle1 and back, the return rotation and the random talk
    /// gestures.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the head IK fade-in toward the player and the fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Handed unchanged to every NewDialog call; this class never reads its content.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;

    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime and read right after it for the button and Liberar delays; once
    /// set it is 2, 3, 4 or 5 seconds.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// All of these are filled by GenerateText. respuesta fields become button labels, dialogo
    /// fields are the NPC replies to them, and final fields are the lines kept in finalDialogo. In
    /// each NxM field, N is the first choice and M the option picked under it.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;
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
    /// Caches the IK and Animator components; lookik and anim are used later without null checks.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one poll of the player interacting with this NPC. When blocked it shows
    /// NoInteraccion. If no conversation has finished, a click runs StartInteraction. Once one has
    /// finished, a click only re-shows finalDialogo, with no cursor release, agent stop or button
    /// setup.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar == true)
        {
            if(interaccionFinalizada == false)
            {
                // Set on every allowed poll, whether or not this poll carries a click.
                master.ray.CrosshairRojo();

                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }else {
                master.ray.CrosshairRojo();

                if (input.clickOnce == true)
                {
                    // puedeInteractuar stays true on this path, so each further click repeats the
                    // same closing line.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else {
            // Reached during an open conversation and during the two seconds after Liberar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Enters conversation mode. Rotation and clip name are recorded before GirarCuerpo and Idle1
    /// change them. puedeInteractuar is cleared before Introduccion, so clicks during the talk land
    /// on the NoInteraccion branch.
    /// </summary>
    public void StartInteraction()
    {
        // Stopping the agent alone would leave its current velocity in place, so velocity is
        // zeroed as well; Liberar clears isStopped again.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        master.Interactuando = true;

        // Freed so the decision buttons can be clicked; Liberar hides and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Spine bone found by its full path under the rig root; Transform.Find returns null if the
        // hierarchy differs, and that value goes straight to both master calls.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2f);

        master.GirarCamara(direccion, 2f);

        originalRotation = this.gameObject.transform.rotation;
        // Layer 0 must be playing at least one clip; an empty array makes clipInfo[0] throw.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;


        // StartCoroutine runs the first step of GirarCuerpo at once, which is why originalRotation
        // is read before this block and not after.
        if(animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            // Targets master.cabezaTalvator and fades the IK weight in over about half a second at
            // the default 2f.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Starts the tree. GenerateText runs here each time, so a language change made since the last
    /// conversation applies to the next one. SetCooldownTime must come before the Invoke below,
    /// because Invoke reads cooldownTime when it is called.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The button labeled respuesta1 will run Dialogo1, respuesta2 runs Dialogo2 and respuesta3
        // runs Dialogo3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // decisiones calls its own ActivarBotones by name after the delay; for example, a line of
        // 95 characters keeps the buttons off for 5 s.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Random gesture played while the line is on screen.
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node for the first answer: same steps as Introduccion without regenerating text,
    /// offering Dialogo1x1–1x3 as the next choices.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        // The delay comes from dialogo1's length, set just above.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf: shows the reply, clears the panel and schedules Liberar after the reply's cooldown, so
    /// the player stays in conversation mode while it is read. finalDialogo and
    /// interaccionFinalizada change at once, but Interaction cannot use them until puedeInteractuar
    /// returns two seconds after Liberar.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Limpiar and DeshabilitarBotones close the panel; no ActivarBotones is scheduled on a
        // leaf, so the buttons stay off.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second option under the first answer; same steps as Dialogo1x1 with its own
    /// reply and closing line.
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
    /// Leaf for the third option under the first answer. It has no HablarAnimacion call, so no
    /// gesture plays here whatever animarCuerpo holds.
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
    /// Middle node for the second answer; offers Dialogo2x1–2x3, with the button delay taken from
    /// dialogo2.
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
    /// Leaf: first option under the second answer, ending with final2x1 as the repeat line.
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
    /// Leaf: second option under the second answer, ending with final2x2.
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
    /// Leaf: third option under the second answer, ending with final2x3.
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
    /// Middle node for the third answer; offers Dialogo3x1–3x3, with the button delay taken from
    /// dialogo3.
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
    /// Leaf: first option under the third answer, ending with final3x1.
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
    /// Leaf: second option under the third answer, ending with final3x2.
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
    /// Leaf: third option under the third answer, ending with final3x3.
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
    /// Ends conversation mode, invoked by a leaf once its reply's cooldown has passed. It restores
    /// the player's flags and cursor lock, eases the NPC back to originalRotation and
    /// originalAnimation, fades the head IK out, clears isStopped on the agent and schedules the
    /// reopening of interaction.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo == true)
        {
            // RegresarRotacion lasts about 2 s. The GirarCuerpo started on entry ran for about 0.5
            // s at 2f, and at least two cooldowns of 2 s or more pass before a leaf reaches
            // Liberar, so the two coroutines do not overlap.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        
        if(animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // For these two seconds Interaction treats the NPC as blocked and shows NoInteraccion.
        Invoke("PuedeInteractuar", 2f);
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Invoked by name from Liberar; re-enables the click handling in Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes its upper bound, so a lies in 1–6 and always
    /// matches a case. Each case writes that number to Talk and schedules ResetAnimacion 1.5 s
    /// later; for example, a = 4 sets Talk to 4 and returns it to 0 after 1.5 s.
    /// </summary>
    public void HablarAnimacion()
    {
        int a = Random.Range(1, 7);

        switch (a)
        {
            case 1:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", a);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk to 0, a value none of the gesture cases writes.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK weight at 2 per second: from 1.0 at 60 fps it loses about 0.033 per frame
    /// and reaches the threshold in roughly 30 frames. The loop ends on the first frame the weight
    /// is at or below 0.0001. The solver target set by GirarCabeza is left in place.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;

            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by pointing LookAt at a point that slides from the Frente child toward the
    /// target. Frente's position is read once, so the starting point stays fixed while the NPC
    /// rotates. i grows by deltaTime × tiempo: with tiempo 2 at 60 fps that is about 0.033 per
    /// frame, roughly 30 frames or 0.5 s. The loop exits before i reaches 1, so the last LookAt
    /// uses the largest i below 0.9999.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        Vector3 frente = this.gameObject.transform.Find("Frente").position;

        // The target is moved to this NPC's own height so that, by the end of the slide, the look
        // direction is level rather than tilted toward a taller or shorter target.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Sets the solver target once, then raises IKPositionWeight along i with the same timing as
    /// GirarCuerpo: about 0.5 s for tiempo 2. The weight ends at the last i below 0.9999, not
    /// exactly at 1.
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
    /// Lerps from the current rotation, not the starting one, toward rot, with t = i rising at 0.5
    /// per second, so the loop lasts about 2 s. Each frame closes the fraction i of the remaining
    /// angle. The first frame (i = 0) does not move, the second at 60 fps closes about 0.8%, and
    /// later frames close ever larger shares of a shrinking gap.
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
    /// Chooses one of ten text sets by lang.LangIndex (0–9) and assigns all 34 text fields. Every
    /// case follows the same layout: the intro and the three first labels, then for each answer N
    /// its reply dialogoN and, for each option M, the label respuestaNxM, reply dialogoNxM and
    /// repeat line finalNxM. An index outside 0–9 matches no case, so the fields keep their last
    /// values. If no text was ever generated they are null, and SetCooldownTime then throws
    /// NullReferenceException on Length.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Each case must assign every field; a field left out keeps the text from whichever
            // language was generated before.
            case 0:
                //Espanol
                introduccion = "Oye muchacha, ¿tu trabajas en el supermercado? ¿De casualidad no viste a una mujer blanca de cabello negro y ojos verdes?";
                respuesta1 = "¿Por que?";
                respuesta2 = "Hay muchas mujeres asi en esta ciudad...";
                respuesta3 = "No la he visto, perdon";

                dialogo1 = "Es una gran amiga mia, estudiamos juntos, pero desaparecio... He tratado de no pensar mucho y dejarselo a la policia pero estoy preocupado";
                respuesta1x1 = "¿Como desaparecio?";
                dialogo1x1 = "No esta claro, ella tenia problemas economicos y dijo que consiguio trabajo con un hombre que parecia Chino... Pero no dio muchos detalles... ¿Quien era ese hombre?";
                final1x1 = "Un hombre que parecia Chino... No entiendo, hay muchos asiaticos en esta ciudad...";

                respuesta1x2 = "¿Que te han dicho en la policia?";
                dialogo1x2 = "Lo mismo que les dicen a todos, que estan investigando, que seamos pacientes... Me pregunto que estaran ocultando esos policias";
                final1x2 = "¿Sera que los policias ocultan algo?";

                respuesta1x3 = "Si se algo te lo dire";
                dialogo1x3 = "Muchas gracias, te lo agradezco, su nombre era Amanda, era de piel blanca, tenia cabello negro y ojos verdes muy bonitos...";
                final1x3 = "Recuerda, Amanda, cabello negro y ojos verdes";

                dialogo2 = "Bueno, tienes razon... Su nombre era Amanda, era una chica delgada, alta, de cabello negro y ojos verdes muy hermosos, ¿te suena de algo?";
                respuesta2x1 = "Amanda, la recordare";
                dialogo2x1 = "Muchas gracias, te lo agradezco, frecuentemente paso por aqui, si llegas a saber algo, por muy pequeño que fuese, te lo agradeceria mucho";
                final2x1 = "Recuerda, Amanda, cabello negro y ojos verdes";

                respuesta2x2 = "Parecia bonita, ¿ella te gusta?";
                dialogo2x2 = "Bueno, no exactamente, fuimos pareja en secundaria pero fue un tipico romance tonto de adolescentes... Ahora somos solo amigos...";
                final2x2 = "Recuerda, Amanda, cabello negro y ojos verdes";

                respuesta2x3 = "No, no me suena de nada, disculpa";
                dialogo2x3 = "Ya veo, bueno, disculpa entonces, si llegas a ver a una chica parecia, puedes decirme...";
                final2x3 = "Recuerda, Amanda, cabello negro y ojos verdes";

                dialogo3 = "Ya veo, bueno, no importa, de todos modos tu ten cuidado, se ha vuelto muy peligroso ultimamente";
                respuesta3x1 = "¿Muy peligroso?";
                dialogo3x1 = "Asi es, mi amiga Amanda desaparecio, algunas mujeres luego de desaparecer luego aparecen muertas, algunas hasta violadas, es horrible... Por eso tienes que tener cuidado";
                final3x1 = "Ten cuidado alla afuera, evita las calles y los callejones solitarios";

                respuesta3x2 = "¿Antes era peligroso?";
                dialogo3x2 = "Siempre ha sido peligroso pero los crimenes de antes eran mucho mas suaves, como robos, ahora hay secuestros, asesinatos, desapariciones, es lo peor...";
                final3x2 = "Ten cuidado alla afuera, evita las calles y los callejones solitarios";

                respuesta3x3 = "Estare bien, gracias";
                dialogo3x3 = "Muy buen, cuidate, hasta la proxima";
                final3x3 = "Ten cuidado alla afuera, evita las calles y los callejones solitarios";

                break;

            // SetCooldownTime measures these exact strings, so each translation's own length, not
            // the Spanish one, sets its button and release delays.
            case 1:
                //English
                introduccion = "Hey girl, do you work in the supermarket? Did you happen to see a white woman with black hair and green eyes?";
                respuesta1 = "Why?";
                respuesta2 = "There are many women like that in this city...";
                respuesta3 = "I haven't seen it, sorry";

                dialogo1 = "She is a great friend of mine, we studied together, but she disappeared... I tried not to think too much and leave it to the police but I'm worried";
                respuesta1x1 = "How did it disappear?";
                dialogo1x1 = "It's not clear, she had financial problems and she said that she got a job with a man who looked Chinese... But she didn't give many details... Who was that man?";
                final1x1 = "A man who looked Chinese... I don't understand, there are many Asians in this city...";

                respuesta1x2 = "What did the police tell you?";
                dialogo1x2 = "The same thing they tell everyone, that they are investigating, to be patient... I wonder what those policemen are hiding";
                final1x2 = "Could it be that the police are hiding something?";

                respuesta1x3 = "If I know something I'll tell you";
                dialogo1x3 = "Thank you very much, I appreciate it, her name was Amanda, she had fair skin, she had black hair and very pretty green eyes...";
                final1x3 = "Remember, Amanda, black hair and green eyes";

                dialogo2 = "Well, you're right... her name was Amanda, she was a slim, tall girl with black hair and very beautiful green eyes, does that sound familiar to you?";
                respuesta2x1 = "Amanda, I'll remember her";
                dialogo2x1 = "Thank you very much, I appreciate it, I often come here, if you come to know something, no matter how small, I would really appreciate it";
                final2x1 = "Remember, Amanda, black hair and green eyes";

                respuesta2x2 = "she seemed pretty, do you like her?";
                dialogo2x2 = "Well, not exactly, we were a couple in high school but it was a typical silly teenage romance... Now we're just friends...";
                final2x2 = "Remember, Amanda, black hair and green eyes";

                respuesta2x3 = "No, it doesn't ring a bell, sorry";
                dialogo2x3 = "I see, well, excuse me then, if you happen to see a girl she looked like, you can tell me...";
                final2x3 = "Remember, Amanda, black hair and green eyes";

                dialogo3 = "I see, well, it doesn't matter, anyway you be careful, it has become very dangerous lately";
                respuesta3x1 = "Very dangerous?";
                dialogo3x1 = "That's right, my friend Amanda disappeared, some women after disappearing later turn up dead, some even raped, it's horrible... That's why you have to be careful";
                final3x1 = "Be careful out there, avoid lonely streets and alleys";

                respuesta3x2 = "Was it dangerous before?";
                dialogo3x2 = "It has always been dangerous but the crimes before were much softer, like robberies, now there are kidnappings, murders, disappearances, it's the worst...";
                final3x2 = "Be careful out there, avoid lonely streets and alleys";

                respuesta3x3 = "I'll be fine, thanks";
                dialogo3x3 = "Very good, take care, see you next time";
                final3x3 = "Be careful out there, avoid lonely streets and alleys";

                break;

            case 2:
                //Portugues
                introduccion = "Ei garota, você trabalha no supermercado? Por acaso você viu uma mulher branca de cabelos pretos e olhos verdes?";
                respuesta1 = "Por quê?";
                respuesta2 = "Existem muitas mulheres assim nesta cidade...";
                respuesta3 = "Não vi, desculpe";

                dialogo1 = "Ela é uma grande amiga minha, estudamos juntas, mas ela sumiu... Já tentei não pensar muito e deixar na polícia mas estou preocupado";
                respuesta1x1 = "Como desapareceu?";
                dialogo1x1 = "Não está claro, ela teve problemas financeiros e disse que conseguiu um emprego com um homem que parecia chinês... Mas ela não deu muitos detalhes... Quem era aquele homem?";
                final1x1 = "Um homem que parecia chinês... não entendo, há muitos asiáticos nesta cidade...";

                respuesta1x2 = "O que a polícia te disse?";
                dialogo1x2 = "A mesma coisa que eles falam para todo mundo, que estão investigando, para terem paciência... eu me pergunto o que esses policiais estão escondendo";
                final1x2 = "Será que a polícia está escondendo alguma coisa?";

                respuesta1x3 = "Se eu souber de algo, te direi";
                dialogo1x3 = "Muito obrigado, eu agradeço, o nome dela era Amanda, ela tinha pele clara, ela tinha cabelos pretos e olhos verdes muito bonitos...";
                final1x3 = "Lembre-se, Amanda, cabelo preto e olhos verdes";

                dialogo2 = "Bem, você está certo... O nome dela era Amanda, ela era uma garota magra e alta com cabelos pretos e lindos olhos verdes, isso soa familiar para você?";
                respuesta2x1 = "Amanda, vou me lembrar dela";
                dialogo2x1 = "Muito obrigado, agradeço, venho sempre aqui, se vier a saber de algo, por menor que seja, agradeceria muito";
                final2x1 = "Lembre-se, Amanda, cabelo preto e olhos verdes";

                respuesta2x2 = "Ela parecia bonita, você gosta dela?";
                dialogo2x2 = "Bem, não exatamente, nós éramos um casal no ensino médio, mas era um típico romance bobo de adolescente... Agora somos apenas amigos...";
                final2x2 = "Lembre-se, Amanda, cabelo preto e olhos verdes";

                respuesta2x3 = "Não, não é nada, desculpe";
                dialogo2x3 = "Entendo, bem, com licença então, se por acaso você vir uma garota parecida com ela, pode me dizer...";
                final2x3 = "Lembre-se, Amanda, cabelo preto e olhos verdes";

                dialogo3 = "Entendo, bem, não importa, de qualquer forma tome cuidado, tem se tornado muito perigoso ultimamente";
                respuesta3x1 = "Muito perigoso?";
                dialogo3x1 = "Isso mesmo, minha amiga Amanda sumiu, algumas mulheres depois de sumir depois aparecem mortas, algumas até estupradas, é horrível... Por isso tem que tomar cuidado";
                final3x1 = "Cuidado, evite ruas e becos solitários";

                respuesta3x2 = "Era perigoso antes?";
                dialogo3x2 = "Sempre foi perigoso mas os crimes antes eram bem mais brandos, como roubos, agora tem sequestros, assassinatos, sumiços, é o pior...";
                final3x2 = "Cuidado, evite ruas e becos solitários";

                respuesta3x3 = "Eu vou ficar bem, obrigado";
                dialogo3x3 = "Muito bom, se cuida, até a próxima";
                final3x3 = "Cuidado, evite ruas e becos solitários";

                break;

            case 3:
                //Italiano
                introduccion = "Ehi ragazza, lavori al supermercato? Ti è capitato di vedere una donna bianca con i capelli neri e gli occhi verdi?";
                respuesta1 = "Perché?";
                respuesta2 = "Ci sono molte donne così in questa città...";
                respuesta3 = "Non l'ho visto, scusa";

                dialogo1 = "Lei è una mia grande amica, abbiamo studiato insieme, ma è sparita... ho cercato di non pensarci troppo e di lasciare fare alla polizia ma sono preoccupato";
                respuesta1x1 = "Come è sparito?";
                dialogo1x1 = "Non è chiaro, aveva problemi finanziari e ha detto che ha trovato lavoro con un uomo che sembrava cinese... Ma non ha dato molti dettagli... Chi era quell'uomo?";
                final1x1 = "Un uomo che sembrava cinese... non capisco, ci sono molti asiatici in questa città...";

                respuesta1x2 = "Cosa ti ha detto la polizia?";
                dialogo1x2 = "La stessa cosa dicono a tutti, che stanno indagando, di avere pazienza... chissà cosa nascondono quei poliziotti";
                final1x2 = "Potrebbe essere che la polizia stia nascondendo qualcosa?";

                respuesta1x3 = "Se so qualcosa te lo dico";
                dialogo1x3 = "Grazie mille, mi fa piacere, si chiamava Amanda, aveva la pelle chiara, aveva i capelli neri e degli occhi verdi molto carini...";
                final1x3 = "Ricorda, Amanda, capelli neri e occhi verdi";

                dialogo2 = "Beh, hai ragione... si chiamava Amanda, era una ragazza alta e magra con i capelli neri e dei bellissimi occhi verdi, ti suona familiare?";
                respuesta2x1 = "Amanda, me la ricorderò";
                dialogo2x1 = "Grazie mille, mi fa piacere, vengo spesso qui, se venite a sapere qualcosa, anche piccolo, lo apprezzerei molto";
                final2x1 = "Ricorda, Amanda, capelli neri e occhi verdi";

                respuesta2x2 = "sembrava carina, ti piace?";
                dialogo2x2 = "Beh, non esattamente, eravamo una coppia al liceo ma era una tipica stupida storia d'amore adolescenziale... Ora siamo solo amici...";
                final2x2 = "Ricorda, Amanda, capelli neri e occhi verdi";

                respuesta2x3 = "No, non suona il campanello, scusa";
                dialogo2x3 = "Capisco, beh, scusami allora, se ti capita di vedere una ragazza che le assomiglia, puoi dirmelo...";
                final2x3 = "Ricorda, Amanda, capelli neri e occhi verdi";

                dialogo3 = "Capisco, beh, non importa, comunque stai attento, ultimamente è diventato molto pericoloso";
                respuesta3x1 = "Molto pericoloso?";
                dialogo3x1 = "Esatto, la mia amica Amanda è scomparsa, alcune donne dopo essere scomparse poi vengono ritrovate morte, alcune addirittura stuprate, è orribile... Per questo bisogna stare attenti";
                final3x1 = "Stai attento là fuori, evita strade e vicoli solitari";

                respuesta3x2 = "Era pericoloso prima?";
                dialogo3x2 = "È sempre stato pericoloso ma prima i delitti erano molto più blandi, tipo rapine, ora ci sono rapimenti, omicidi, sparizioni, è il peggio...";
                final3x2 = "Stai attento là fuori, evita strade e vicoli solitari";

                respuesta3x3 = "Sto bene, grazie";
                dialogo3x3 = "Molto bene, abbi cura di te, alla prossima volta";
                final3x3 = "Stai attento là fuori, evita strade e vicoli solitari";

                break;

            case 4:
                //French
                introduccion = "Hé ma fille, tu travailles au supermarché\u00A0? As-tu vu une femme blanche aux cheveux noirs et aux yeux verts\u00A0?";
                respuesta1 = "Pourquoi\u00A0?";
                respuesta2 = "Il y a beaucoup de femmes comme ça dans cette ville...";
                respuesta3 = "Je ne l'ai pas vu, désolé";

                dialogo1 = "C'est une grande amie à moi, nous avons étudié ensemble, mais elle a disparu... J'ai essayé de ne pas trop réfléchir et de laisser faire la police mais je suis inquiet";
                respuesta1x1 = "Comment a-t-il disparu\u00A0?";
                dialogo1x1 = "Ce n'est pas clair, elle avait des problèmes financiers et elle a dit qu'elle avait trouvé un travail avec un homme qui avait l'air chinois... Mais elle n'a pas donné beaucoup de détails... Qui était cet homme ?";
                final1x1 = "Un homme qui avait l'air chinois... je ne comprends pas, il y a beaucoup d'Asiatiques dans cette ville...";

                respuesta1x2 = "Que vous a dit la police\u00A0?";
                dialogo1x2 = "La même chose qu'ils disent à tout le monde, qu'ils enquêtent, qu'il faut être patient... Je me demande ce que cachent ces policiers";
                final1x2 = "Se pourrait-il que la police cache quelque chose\u00A0?";

                respuesta1x3 = "Si je sais quelque chose, je te le dirai";
                dialogo1x3 = "Merci beaucoup, j'apprécie, elle s'appelait Amanda, elle avait la peau claire, elle avait les cheveux noirs et de très jolis yeux verts...";
                final1x3 = "Souviens-toi, Amanda, cheveux noirs et yeux verts";

                dialogo2 = "Eh bien, vous avez raison... elle s'appelait Amanda, c'était une fille mince et grande avec des cheveux noirs et de très beaux yeux verts, cela vous semble-t-il familier ?";
                respuesta2x1 = "Amanda, je me souviendrai d'elle";
                dialogo2x1 = "Merci beaucoup, j'apprécie, je viens souvent ici, si vous venez à savoir quelque chose, aussi petit soit-il, j'apprécierais vraiment";
                final2x1 = "Souviens-toi, Amanda, cheveux noirs et yeux verts";

                respuesta2x2 = "elle avait l'air jolie, tu l'aimes ?";
                dialogo2x2 = "Eh bien, pas exactement, nous étions un couple au lycée, mais c'était une histoire d'amour typique entre adolescents... Maintenant, nous ne sommes plus que des amis...";
                final2x2 = "Souviens-toi, Amanda, cheveux noirs et yeux verts";

                respuesta2x3 = "Non, ça ne me dit rien, désolé";
                dialogo2x3 = "Je vois, eh bien, excusez-moi alors, s'il vous arrive de voir une fille à qui elle ressemble, vous pouvez me dire...";
                final2x3 = "Souviens-toi, Amanda, cheveux noirs et yeux verts";

                dialogo3 = "Je vois, ben c'est pas grave, de toute façon tu fais attention, c'est devenu très dangereux ces derniers temps";
                respuesta3x1 = "Très dangereux ?";
                dialogo3x1 = "C'est vrai, mon amie Amanda a disparu, certaines femmes après avoir disparu sont retrouvées mortes, certaines même violées, c'est horrible... C'est pourquoi il faut faire attention";
                final3x1 = "Soyez prudent là-bas, évitez les rues et les ruelles isolées";

                respuesta3x2 = "C'était dangereux avant ?";
                dialogo3x2 = "Cela a toujours été dangereux mais les crimes avant étaient beaucoup plus doux, comme les braquages, maintenant il y a des enlèvements, des meurtres, des disparitions, c'est le pire...";
                final3x2 = "Soyez prudent là-bas, évitez les rues et les ruelles isolées";

                respuesta3x3 = "Je vais bien, merci";
                dialogo3x3 = "Très bien, prenez soin de vous, à la prochaine fois";
                final3x3 = "Soyez prudent là-bas, évitez les rues et les ruelles isolées";
                break;

            case 5:
                //Alemán
                introduccion = "Hey Mädchen, arbeitest du im Supermarkt? Hast du zufällig eine weiße Frau mit schwarzen Haaren und grünen Augen gesehen?";
                respuesta1 = "Warum?";
                respuesta2 = "Solche Frauen gibt es viele in dieser Stadt...";
                respuesta3 = "Ich habe es nicht gesehen, sorry";

                dialogo1 = "Sie ist eine gute Freundin von mir, wir haben zusammen studiert, aber sie ist verschwunden... Ich habe versucht, nicht zu viel nachzudenken und es der Polizei zu überlassen, aber ich mache mir Sorgen";
                respuesta1x1 = "Wie ist es verschwunden?";
                dialogo1x1 = "Es ist nicht klar, sie hatte finanzielle Probleme und sie sagte, dass sie einen Job bei einem Mann bekommen hat, der chinesisch aussah... Aber sie hat nicht viele Details preisgegeben... Wer war dieser Mann?";
                final1x1 = "Ein Mann, der chinesisch aussah... Ich verstehe nicht, es gibt viele Asiaten in dieser Stadt...";

                respuesta1x2 = "Was hat Ihnen die Polizei gesagt?";
                dialogo1x2 = "Dasselbe, was sie jedem erzählen, dass sie Ermittlungen anstellen, um Geduld zu haben... Ich frage mich, was diese Polizisten verbergen";
                final1x2 = "Könnte es sein, dass die Polizei etwas verheimlicht?";

                respuesta1x3 = "Wenn ich etwas weiß, sage ich es dir";
                dialogo1x3 = "Vielen Dank, ich weiß es zu schätzen, ihr Name war Amanda, sie hatte helle Haut, sie hatte schwarzes Haar und sehr hübsche grüne Augen...";
                final1x3 = "Erinnere dich, Amanda, schwarzes Haar und grüne Augen";

                dialogo2 = "Nun, Sie haben Recht... ihr Name war Amanda, sie war ein schlankes, großes Mädchen mit schwarzen Haaren und sehr schönen grünen Augen, kommt Ihnen das bekannt vor?";
                respuesta2x1 = "Amanda, ich werde mich an sie erinnern";
                dialogo2x1 = "Vielen Dank, ich schätze es, ich komme oft hierher, wenn Sie etwas wissen, egal wie klein, ich würde es wirklich schätzen";
                final2x1 = "Erinnere dich, Amanda, schwarzes Haar und grüne Augen";

                respuesta2x2 = "sie sah hübsch aus, magst du sie?";
                dialogo2x2 = "Nun, nicht direkt, wir waren ein Paar in der High School, aber es war eine typische alberne Teenager-Romanze... Jetzt sind wir nur noch Freunde...";
                final2x2 = "Erinnere dich, Amanda, schwarzes Haar und grüne Augen";

                respuesta2x3 = "Nein, es klingelt nicht, sorry";
                dialogo2x3 = "Ich verstehe, nun, dann entschuldigen Sie mich, wenn Sie zufällig ein Mädchen sehen, dem sie ähnlich sieht, können Sie es mir sagen...";
                final2x3 = "Erinnere dich, Amanda, schwarzes Haar und grüne Augen";

                dialogo3 = "Ich verstehe, nun, es spielt keine Rolle, sei trotzdem vorsichtig, es ist in letzter Zeit sehr gefährlich geworden";
                respuesta3x1 = "Sehr gefährlich?";
                dialogo3x1 = "Das stimmt, meine Freundin Amanda ist verschwunden, einige Frauen werden nach ihrem Verschwinden später tot aufgefunden, manche sogar vergewaltigt, es ist schrecklich... Deshalb musst du vorsichtig sein";
                final3x1 = "Sei vorsichtig da draußen, vermeide einsame Straßen und Gassen";

                respuesta3x2 = "War es vorher gefährlich?";
                dialogo3x2 = "Es war schon immer gefährlich, aber die Verbrechen davor waren viel sanfter, wie Raubüberfälle, jetzt gibt es Entführungen, Morde, Verschwindenlassen, es ist das Schlimmste...";
                final3x2 = "Sei vorsichtig da draußen, vermeide einsame Straßen und Gassen";

                respuesta3x3 = "Mir geht es gut, danke";
                dialogo3x3 = "Sehr gut, pass auf dich auf, bis zum nächsten Mal";
                final3x3 = "Sei vorsichtig da draußen, vermeide einsame Straßen und Gassen";

                break;

            case 6:
                //Ruso
                introduccion = "Эй, девочка, ты работаешь в супермаркете? Ты случайно не видел белую женщину с черными волосами и зелеными глазами?";
                respuesta1 = "Почему?";
                respuesta2 = "В этом городе много таких женщин...";
                respuesta3 = "Извините, не видел";

                dialogo1 = "Она мой большой друг, мы вместе учились, но она исчезла... Я старался не думать слишком много и предоставить это полиции, но я волнуюсь";
                respuesta1x1 = "Как оно исчезло?";
                dialogo1x1 = "Непонятно, у нее были финансовые проблемы, и она сказала, что устроилась на работу к мужчине, похожему на китайца... Но подробностей она не сообщила... Кто этот человек?";
                final1x1 = "Человек, похожий на китайца... Я не понимаю, в этом городе много азиатов...";

                respuesta1x2 = "Что вам сказала полиция?";
                dialogo1x2 = "Всем одно и то же говорят, что ведут расследование, потерпите... Интересно, что скрывают эти полицейские";
                final1x2 = "Может быть, полиция что-то скрывает?";

                respuesta1x3 = "Если я что-то узнаю, я вам скажу";
                dialogo1x3 = "Большое спасибо, я ценю это, ее звали Аманда, у нее была светлая кожа, черные волосы и очень красивые зеленые глаза...";
                final1x3 = "Помни, Аманда, черные волосы и зеленые глаза";

                dialogo2 = "Ну, вы правы... ее звали Аманда, она была стройной, высокой девушкой с черными волосами и очень красивыми зелеными глазами, вам это знакомо?";
                respuesta2x1 = "Аманда, я ее запомню";
                dialogo2x1 = "Большое спасибо, я ценю это, я часто бываю здесь, если вы узнаете что-то, пусть даже маленькое, я буду очень признателен";
                final2x1 = "Помни, Аманда, черные волосы и зеленые глаза";

                respuesta2x2 = "она казалась красивой, она тебе нравится?";
                dialogo2x2 = "Ну, не совсем, мы были парой в старшей школе, но это был типичный глупый подростковый роман... Сейчас мы просто друзья...";
                final2x2 = "Помни, Аманда, черные волосы и зеленые глаза";

                respuesta2x3 = "Нет, это не звоночек, извините";
                dialogo2x3 = "Понятно, ну тогда извините, если вам случится увидеть девушку, на которую она была похожа, вы можете сказать мне...";
                final2x3 = "Помни, Аманда, черные волосы и зеленые глаза";

                dialogo3 = "Понятно, ну это не беда, все равно будьте осторожны, в последнее время стало очень опасно";
                respuesta3x1 = "Очень опасно?";
                dialogo3x1 = "Верно, моя подруга Аманда пропала, некоторые женщины после исчезновения потом находят мертвыми, некоторые даже изнасилованы, это ужасно... Поэтому надо быть осторожным";
                final3x1 = "Будьте осторожны, избегайте пустынных улиц и переулков";

                respuesta3x2 = "Было ли это опасно раньше?";
                dialogo3x2 = "Это всегда было опасно, но раньше преступления были намного мягче, вроде грабежей, теперь есть похищения, убийства, исчезновения, это самое страшное...";
                final3x2 = "Будьте осторожны, избегайте пустынных улиц и переулков";

                respuesta3x3 = "Все будет хорошо, спасибо";
                dialogo3x3 = "Очень хорошо, берегите себя, увидимся в следующий раз";
                final3x3 = "Будьте осторожны, избегайте пустынных улиц и переулков";

                break;

            // Lines here are short in characters, so most fall in the lower cooldown bands; for
            // example, respuesta1 below has 4 characters and gives 2 s.
            case 7:
                //Chino
                introduccion = "嘿女孩，你在超市工作吗？你碰巧看到一个黑头发绿眼睛的白人女人吗？";
                respuesta1 = "为什么？";
                respuesta2 = "这个城市里有很多这样的女人......";
                respuesta3 = "我没看到，抱歉";

                dialogo1 = "她是我的好朋友，我们一起学习，但她失踪了......我尽量不去想太多，把它留给警察，但我很担心";
                respuesta1x1 = "它是怎么消失的？";
                dialogo1x1 = "不清楚，她有经济问题，她说她和一个看起来像中国人的男人一起工作......但她没有提供很多细节......那个男人是谁？";
                final1x1 = "一个长得像中国人的男人...我不明白，这个城市里有很多亚洲人...";

                respuesta1x2 = "警察跟你说了什么？";
                dialogo1x2 = "他们告诉每个人同样的事情，他们正在调查，要耐心等待......我想知道那些警察在隐藏什么";
                final1x2 = "难道警察有什么隐瞒？";

                respuesta1x3 = "如果我知道什么我会告诉你";
                dialogo1x3 = "非常感谢，我很感激，她叫阿曼达，皮肤白皙，黑发，绿眼睛非常漂亮......";
                final1x3 = "记住，阿曼达，黑头发和绿眼睛";

                dialogo2 = "好吧，你是对的......她的名字叫阿曼达，她是一个苗条、高挑的女孩，有着黑色的头发和非常美丽的绿色眼睛，你听起来很熟悉吗？";
                respuesta2x1 = "阿曼达，我会记住她的";
                dialogo2x1 = "非常感谢，我很感激，我经常来这里，如果你能知道一些事情，无论多么小，我都会非常感激";
                final2x1 = "记住，阿曼达，黑头发和绿眼睛";

                respuesta2x2 = "她看起来很漂亮，你喜欢她吗？";
                dialogo2x2 = "嗯，不完全是，我们在高中时是一对，但那是典型的愚蠢的青少年浪漫......现在我们只是朋友......";
                final2x2 = "记住，阿曼达，黑头发和绿眼睛";

                respuesta2x3 = "不，它没有响铃，抱歉";
                dialogo2x3 = "我明白了，好吧，打扰一下，如果你碰巧看到一个她长得像的女孩，你可以告诉我......";
                final2x3 = "记住，阿曼达，黑头发和绿眼睛";

                dialogo3 = "我明白了，嗯，没关系，反正你小心点，最近很危险";
                respuesta3x1 = "非常危险？";
                dialogo3x1 = "对了，我的朋友阿曼达失踪了，有的女人失踪后又死了，有的甚至被强奸了，太可怕了……所以你要小心点";
                final3x1 = "出门小心，避开人迹罕至的大街小巷";

                respuesta3x2 = "之前有危险吗？";
                dialogo3x2 = "一直都很危险，但以前的犯罪要轻得多，比如抢劫，现在有绑架、谋杀、失踪，这是最糟糕的……";
                final3x2 = "出门小心，避开人迹罕至的大街小巷";

                respuesta3x3 = "我会没事的，谢谢";
                dialogo3x3 = "很好，保重，下次见";
                final3x3 = "出门小心，避开人迹罕至的大街小巷";

                break;

            case 8:
                //Japones
                introduccion = "ねえ、女の子、あなたはスーパーマーケットで働いていますか?黒い髪と緑の目をした白人の女性を見たことがありますか?";
                respuesta1 = "なぜ?";
                respuesta2 = "この街にはそのような女性がたくさんいます...";
                respuesta3 = "私はそれを見ていません。申し訳ありません";

                dialogo1 = "彼女は私の親友です。私たちは一緒に勉強しましたが、彼女は姿を消しました...あまり考えずに警察に任せようとしましたが、心配です";
                respuesta1x1 = "どうやって消えたの?";
                dialogo1x1 = "明確ではありません。彼女は経済的な問題を抱えていて、中国人に見える男性と仕事を得たと彼女は言いました...しかし、彼女は多くの詳細を明らかにしませんでした...その男性は誰でしたか?";
                final1x1 = "中国人に見える男... わからない、この街にはアジア人が多い...";

                respuesta1x2 = "警察は何と言いましたか?";
                dialogo1x2 = "彼らが皆に言っているのと同じこと、彼らは捜査しているから、我慢するように…私はあの警官が何を隠しているのだろうか";
                final1x2 = "警察が何かを隠している可能性はありますか?";

                respuesta1x3 = "何か知っていることがあれば教えます";
                dialogo1x3 = "どうもありがとうございます。感謝しています。彼女の名前はアマンダでした。肌は色白で、黒い髪ととてもきれいな緑色の目をしていました...";
                final1x3 = "覚えておいて、アマンダ、黒い髪と緑の目";

                dialogo2 = "そうですね... 彼女の名前はアマンダでした。彼女は細身で背が高く、黒髪でとても美しい緑色の目をした女の子でした。聞き覚えはありますか?";
                respuesta2x1 = "アマンダ、覚えておきます";
                dialogo2x1 = "どうもありがとうございます、ありがとうございます。私はよくここに来ます。あなたが何かを知ったら、どんなに小さなことでも、私は本当に感謝します";
                final2x1 = "覚えておいて、アマンダ、黒い髪と緑の目";

                respuesta2x2 = "彼女はきれいに見えました。あなたは彼女が好きですか?";
                dialogo2x2 = "正確ではありませんが、私たちは高校生のカップルでしたが、それは典型的な愚かな 10 代のロマンスでした...今ではただの友達です...";
                final2x2 = "覚えておいて、アマンダ、黒い髪と緑の目";

                respuesta2x3 = "いいえ、ベルは鳴りません。申し訳ありません";
                dialogo2x3 = "なるほど、失礼します。彼女に似た女の子を見かけたら、教えてください...";
                final2x3 = "覚えておいて、アマンダ、黒い髪と緑の目";

                dialogo3 = "なるほど、まあ、どうでもいいことです。とにかく気をつけてください。最近非常に危険になってきました";
                respuesta3x1 = "非常に危険ですか?";
                dialogo3x1 = "そうです、友人のアマンダが行方不明になりました。失踪後に死亡した女性もいれば、レイプされた女性もいます。恐ろしいことです...だから気をつけなければなりません";
                final3x1 = "そこに気をつけて、孤独な通りや路地を避けてください";

                respuesta3x2 = "以前は危険でしたか?";
                dialogo3x2 = "常に危険でしたが、以前の犯罪は強盗のようにはるかに穏やかでしたが、今では誘拐、殺人、失踪があり、最悪です...";
                final3x2 = "そこに気をつけて、孤独な通りや路地を避けてください";

                respuesta3x3 = "私は大丈夫です、ありがとう";
                dialogo3x3 = "とても良いです。気をつけてください。また次回お会いしましょう";
                final3x3 = "そこに気をつけて、孤独な通りや路地を避けてください";
                break;


            case 9:
                //Coreano
                introduccion = "이봐, 슈퍼마켓에서 일하니? 검은 머리와 녹색 눈을 가진 백인 여자를 우연히 봤니?";
                respuesta1 = "왜?";
                respuesta2 = "이 도시에는 그런 여자가 많다...";
                respuesta3 = "미안합니다.";

                dialogo1 = "저와 친한 친구인데 같이 공부하다가 사라졌어요... 별 생각 안하고 경찰에 맡기려고 했는데 걱정되네요";
                respuesta1x1 = "어떻게 사라졌나요?";
                dialogo1x1 = "확실하지 않습니다. 그녀는 재정적인 문제가 있었고 그녀는 중국인처럼 보이는 남자와 일자리를 얻었다고 말했습니다... 그러나 그녀는 많은 세부 사항을 말하지 않았습니다... 그 남자는 누구였습니까?";
                final1x1 = "중국인처럼 생긴 남자...이해가 안되는데, 이 도시에는 동양인이 많다...";

                respuesta1x2 = "경찰이 뭐라고 말했습니까?";
                dialogo1x2 = "그들이 모든 사람에게 그들이 수사 중이라는 것과 같은 말을 합니다. 인내심을 가지세요... 저 경찰들이 무엇을 숨기고 있는지 궁금합니다.";
                final1x2 = "경찰이 무언가를 숨기고 있는 것일까요?";

                respuesta1x3 = "내가 아는 것이 있으면 알려줄게";
                dialogo1x3 = "대단히 감사합니다. 감사합니다. 그녀의 이름은 아만다였습니다. 그녀는 하얀 피부를 가졌고 검은 머리와 아주 예쁜 녹색 눈을 가졌습니다...";
                final1x3 = "기억하세요, 아만다, 검은 머리와 녹색 눈";

                dialogo2 = "글쎄, 당신 말이 맞아요... 그녀의 이름은 Amanda였습니다. 그녀는 검은 머리와 매우 아름다운 녹색 눈을 가진 호리호리하고 키가 큰 소녀였습니다. 친숙하게 들리나요?";
                respuesta2x1 = "아만다, 그녀를 기억할게";
                dialogo2x1 = "대단히 감사합니다. 감사합니다. 자주 옵니다. 무엇인가를 알게 된다면 아무리 작은 것이라도 정말 감사하겠습니다.";
                final2x1 = "기억해, 아만다, 검은 머리와 녹색 눈";

                respuesta2x2 = "예뻐보였는데 마음에 드시나요?";
                dialogo2x2 = "글쎄, 정확히는 아니지만, 우리는 고등학교 때 커플이었지만 전형적인 10대의 우스꽝스러운 로맨스였습니다... 이제 우리는 단지 친구일 뿐입니다...";
                final2x2 = "기억해, 아만다, 검은 머리와 녹색 눈";

                respuesta2x3 = "아니요, 죄송합니다.";
                dialogo2x3 = "알겠습니다. 그럼 실례합니다. 그녀와 닮은 소녀를 보게 되면 알려주세요...";
                final2x3 = "기억하세요, 아만다, 검은 머리와 녹색 눈";

                dialogo3 = "알겠습니다. 상관없습니다. 어쨌든 조심하세요. 최근 매우 위험해졌습니다.";
                respuesta3x1 = "매우 위험합니까?";
                dialogo3x1 = "맞아요, 제 친구 Amanda가 사라졌어요. 몇몇 여자들은 사라진 후 나중에 죽었고, 몇몇은 심지어 강간당했어요. 끔찍해요... 그래서 조심해야 해요.";
                final3x1 = "조심하고 외로운 거리와 골목길을 피하세요";

                respuesta3x2 = "예전에는 위험했습니까?";
                dialogo3x2 = "항상 위험했지만 이전의 범죄는 강도와 같이 훨씬 더 약했습니다. 지금은 납치, 살인, 실종이 있습니다. 최악입니다...";
                final3x2 = "조심하고 외로운 거리와 골목길을 피하세요";

                respuesta3x3 = "괜찮을게요, 감사합니다";
                dialogo3x3 = "좋습니다. 건강하세요. 다음에 뵙겠습니다.";
                final3x3 = "조심하고 외로운 거리와 골목을 피하세요";
                // Last case; any larger LangIndex skips the switch without assigning anything.
                break;
        }
    }

    /// <summary>
    /// Turns a line's length in UTF-16 code units into a delay: under 30 gives 2 s, 30–49 gives 3
    /// s, 50–89 gives 4 s, 90 or more gives 5 s. The four ranges cover every length without
    /// overlap, so exactly one branch writes cooldownTime. For example, "Why?" (4) and "Very
    /// dangerous?" (15) both give 2 s, and a 60-character line gives 4 s. An empty string falls in
    /// the first band, and null throws on Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }

        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }

        // Both bounds are exclusive: length 89 stays in this band and 90 moves to the last one.
        if (texto.Length > 49 && texto.Length <90)
        {
            cooldownTime = 4f;
        }

        if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }

    }
}
