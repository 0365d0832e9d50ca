/*
 * Runs a one-time branching conversation with an NPC that walks up to the player by itself. Once
 * enabled, the NPC is sent to the player, and on arrival Interaction opens the talk. The talk is a
 * two-level tree of choices: Introduccion offers Dialogo1 or Dialogo2, and each of those offers
 * two closing replies. Every step shows a localized line, disables the choice buttons and
 * re-enables them after a wait that grows with the line's length. A closing reply stores a
 * farewell line and sets dias.habloArgentinoFinal, then Liberar hands control back while the NPC
 * walks off and deactivates. master.Interactuando serves as a shared lock, and puedeInteractuar
 * gates each new interaction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.AI;

public class ArgentinoDialFinal : MonoBehaviour
{
    #region Checks
    [Header("SCRIPTS")]
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Destination the NPC walks to after the conversation ends, before it deactivates.
    /// </summary>
    public Transform irseLejosPoint;

    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate checked first by Interaction. StartInteraction clears it so that repeated arrival
    /// callbacks cannot restart the talk. PuedeInteractuar sets it again two seconds after Liberar.
    /// With the inspector default of false, nothing happens until something sets it.
    /// </summary>
    public bool puedeInteractuar = false;

    /// <summary>
    /// When set, the NPC turns its whole body toward the player, switches to Idle1 and plays a
    /// random talk gesture on each line.
    /// </summary>
    public bool animarCuerpo = false;
    /// <summary>
    /// When set, the LookAt IK turns the NPC's head toward the player during the talk and fades it
    /// back out afterwards.
    /// </summary>
    public bool animarCabeza = false;
    /// <summary>
    /// Colour string passed unchanged to dialogScript.NewDialog with every line this NPC speaks.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to keep the choice buttons disabled, or to wait before Liberar. SetCooldownTime
    /// writes it just before each use.
    /// </summary>
    private float cooldownTime;
    #endregion
    #region Diálogos TEXT
    /// <summary>
    /// Filled in the current language by GenerateText. Introduccion is the only caller of
    /// GenerateText, so the language is fixed when a conversation starts.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    #endregion

    private void OnEnable()
    {
        // Coroutine, because the move request below is issued one frame later instead of inside
        // OnEnable.
        StartCoroutine(nextFrame());
    }
    private IEnumerator nextFrame()
    {
        // Waiting one frame means that, on the first enable, Start has already run and assigned
        // lookik and anim before the move request is made.
        yield return null;
        // Sends the NPC toward the player's transform and registers Interaction as the method the
        // route script calls. Because Irse deactivates the object, every later enable repeats this
        // approach.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }


    private void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }


    public void Interaction()
    {
        // The talk starts only when this NPC allows it and the player is not already in some other
        // interaction.
        if (puedeInteractuar == true && master.Interactuando == false)
        {
            // If the player's ray has already found another interactable, this NPC stays silent.
            if (master.ray.EncontroInteraccion == false)
            {
                // First meeting: open the dialogue tree.
                if (dias.habloArgentinoFinal == false)
                {
                    StartInteraction();
                }
                else if (dias.habloArgentinoFinal == true)
                {
                    // After the talk has ended, the NPC only shows a red crosshair and repeats the
                    // stored farewell line on a click. The flag on dias is never cleared by this
                    // class, so the tree does not run again.
                    master.ray.CrosshairRojo();

                    if (input.clickOnce)
                    {
                        dialogScript.NewDialog(finalDialogo, HEXColor); //DIALOGO
                    }
                }
                
            }
        }
    }


    public void StartInteraction()
    {
        // Takes the shared lock first, so other interactions are blocked while the tree runs.
        // Liberar is what releases it.
        master.Interactuando = true;

        // Frees the cursor so the player can click the decision buttons.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Finds a spine bone by its full hierarchy path. If the rig is renamed, Find returns null
        // and that null is passed on to both master calls.
        var cuerpo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(cuerpo, 2f);
        master.GirarCamara(cuerpo, 2f);
        // Recorded before GirarCuerpo starts rotating the NPC.
        this.originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] myAnimatorClip = anim.GetCurrentAnimatorClipInfo(0);
        // Requires a clip playing on layer 0. With none, the array is empty and indexing element 0
        // throws.
        this.originalAnimation = myAnimatorClip[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's position as sampled now; a player who moves afterwards is
            // not tracked.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the first line so that repeated arrival callbacks do nothing while the
        // tree is running.
        puedeInteractuar = false;
        Introduccion(); //SE INICIALIZA EL PRIMER DIALOGO

        // Sets the route script's state field to 0 once the talk has started.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

// ====================================DIÁLOGOS
    public void Introduccion()
    {
        // Must run before the line below, since it fills every text field for the current
        // language.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // Pairs each choice callback with its button label: respuesta1 leads to Dialogo1 and
        // respuesta2 leads to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay disabled until the Invoke below re-enables them. For example, the
        // Spanish introduction is 75 characters long, so the buttons return after 4 seconds.
        decisiones.DeshabilitarBotones();

        // Invoke by method name on the decisiones component. If that method is renamed, the
        // buttons stay disabled without any error.
        decisiones.Invoke("ActivarBotones", this.cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // Second level of the tree: the two labels map to the two closing branches of this path.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", this.cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Closing branch: no further choices are offered, so the buttons are cleared and disabled.
        decisiones.Limpiar();
        // Control returns only after the line has had time to be read, using the same length-based
        // delay as the buttons.
        Invoke("Liberar", this.cooldownTime);

        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();

        // Stored for Interaction to show on later clicks.
        this.finalDialogo = final1x1;
        // Marks the conversation as done, so every later Interaction takes the repeat-line path.
        dias.habloArgentinoFinal = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        // Same ending steps as Dialogo1x1, with the other reply's text and farewell line.
        Invoke("Liberar", this.cooldownTime);

        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();

        this.finalDialogo = final1x2;
        dias.habloArgentinoFinal = true;
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        // Mirrors Dialogo1, but leads to the 2x1 and 2x2 closing branches.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", this.cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        // Same ending steps as Dialogo1x1, with branch 2's texts.
        Invoke("Liberar", this.cooldownTime);

        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();

        this.finalDialogo = final2x1;
        dias.habloArgentinoFinal = true;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        // Same ending steps as the other closing branches, storing final2x2.
        Invoke("Liberar", this.cooldownTime);

        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();

        this.finalDialogo = final2x2;
        dias.habloArgentinoFinal = true;
    }

    public void Liberar()
    {
        // Releases the lock taken in StartInteraction and returns movement, camera control and the
        // locked, hidden cursor to the player.
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            // Fades the head IK back out. The body is not turned back here.
            StartCoroutine(LiberarCabeza());
        }
        // Re-enables the gate after 2 seconds. Because dias.habloArgentinoFinal is already true by
        // then, later interactions only repeat the farewell line.
        Invoke("PuedeInteractuar", 2f);
        // Starts the walk away. It runs alongside the head fade.
        StartCoroutine(Irse());
    }

    private IEnumerator Irse()
    {
        // Switches off obstacle avoidance on the route script's agent before it leaves.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);

        // Range with integer bounds excludes the upper bound, so the wait is 40 to 60 whole
        // seconds.
        int randomTiempo = UnityEngine.Random.Range(40, 61);
        yield return new WaitForSeconds(randomTiempo);
        // Deactivating stops this component's coroutines. Enabling the object again calls
        // OnEnable, which starts a new approach to the player.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        this.puedeInteractuar = true;
    }

    // METODOS PARA LAS ACCIONES DEL NPC - CUERPO
    public void HablarAnimacion()
    {
        // Range with integer bounds gives 1 through 6, and each value has its own case.
        int randomAnim = UnityEngine.Random.Range(1, 7);
        switch (randomAnim)
        {
            case 1:
                // All six cases do the same thing: the Talk parameter takes the drawn number, and
                // ResetAnimacion returns it to 0 after 1.5 seconds.
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion()
    {
        // Sets Talk back to 0 after the delay started in HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    /// CABEZA
    private IEnumerator LiberarCabeza()
    {
        // Removes weight at 2 units per second, so a full weight of 1 fades in about 0.5 s. The
        // loop stops at the first value at or below 0.0001, and the last subtraction can take it
        // past zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The start point comes from a child named Frente; if there is no such child, Find returns
        // null and reading its position throws.
        var frente = gameObject.transform.Find("Frente").position;
        // Keeps the player's x and z but uses the NPC's own height, so the target point is level
        // with the NPC's origin.
        var newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // The progress value grows by deltaTime times tiempo. With tiempo 2 at 60 fps, that is
        // about 0.033 per frame, or roughly 30 frames and 0.5 s. The loop ends just short of 1, so
        // the last look point lies very near the player's position but not exactly on it.
        while (i < 0.9999f)
        {
            // Sweeps the look point from the fixed Frente position toward the player. Both ends
            // were captured before the loop started.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Points the IK at the given transform, which is followed live, then raises the weight
        // from 0.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight is assigned before the increment, so its final value stays below 0.9999
            // and never reaches exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;

        while (i < 0.9999f)
        {
            // Each step interpolates from the current rotation rather than the starting one, while
            // the fraction also grows. The rotation therefore closes on the target faster than a
            // linear turn. At 0.5 per second the loop lasts about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // LangIndex must be 0 to 9. Any other value assigns nothing, so on the first run every
        // line is still null, and SetCooldownTime then throws when it reads Length.
        switch (lang.LangIndex)
        {
            case 0: //"spanish"
                this.introduccion = "Hey, ¿Me recuerdas? Soy el Argentino que hablo contigo hace algunas semanas";
                this.respuesta1 = "Si, te recuerdo";
                this.respuesta2 = "¿Que pasa?";

                this.dialogo1 = "Se que es reciente lo que te paso, pero, necesito saber, ¿Viste a mi hermana? La chica Argentina llamada Matilde";
                this.respuesta1x1 = "No vi nada sobre Matilde, perdon";
                this.respuesta1x2 = "Ella podria estar en Corea del Sur";

                this.dialogo1x1 = "¿Enserio? Maldita sea... Bueno, si de casualidad recuerdas algo, puedes decirme, muchas gracias";
                this.final1x1 = "Gracias por todo";

                this.dialogo1x2 = "¿Corea del Sur? Osea que ya no esta en Brasil... Muchisimas gracias, ahora tengo una nueva pista";
                this.final1x2 = "Gracias por todo";

                // In this language, branch 2 repeats branch 1's question, replies and outcomes
                // word for word, so both opening answers lead to the same follow-up.
                this.dialogo2 = "Se que es reciente lo que te paso, pero, necesito saber, ¿Viste a mi hermana? La chica Argentina llamada Matilde";
                this.respuesta2x1 = "No vi nada sobre Matilde, perdon";
                this.respuesta2x2 = "Ella podria estar en Corea del Sur";

                this.dialogo2x1 = "¿Enserio? Maldita sea... Bueno, si de casualidad recuerdas algo, puedes decirme, muchas gracias";
                this.final2x1 = "Gracias por todo";

                this.dialogo2x2 = "¿Corea del Sur? Osea que ya no esta en Brasil... Muchisimas gracias, ahora tengo una nueva pista";
                this.final2x2 = "Gracias por todo";

                break;
            case 1: //"english"

                this.introduccion = "Hey, do you remember me? I'm the Argentine who spoke to you a few weeks ago";
                this.respuesta1 = "Yes, I remember you";
                this.respuesta2 = "What's wrong?";

                this.dialogo1 = "I know what happened to you is recent, but I need to know, did you see my sister? The girl from Argentina called Matilde";
                this.respuesta1x1 = "I didn't see anything about Matilde, sorry";
                this.respuesta1x2 = "She could be in South Korea";

                this.dialogo1x1 = "Really? Damn it... Well, if you happen to remember something, you can tell me, thank you very much";
                this.final1x1 = "Thanks for everything";

                this.dialogo1x2 = "South Korea? She means she's not in Brazil anymore... Thank you very much, now I have a new clue";
                this.final1x2 = "Thanks for everything";

                // Both branches share one text again; only small wording changes appear in some
                // later languages.
                this.dialogo2 = "I know what happened to you is recent, but I need to know, did you see my sister? The girl from Argentina called Matilde";
                this.respuesta2x1 = "I didn't see anything about Matilde, sorry";
                this.respuesta2x2 = "She could be in South Korea";

                this.dialogo2x1 = "Really? Damn... Well, if you happen to remember something, you can tell me, thank you very much";
                this.final2x1 = "Thanks for everything";

                this.dialogo2x2 = "South Korea? She means she's not in Brazil anymore... Thank you very much, now I have a new clue";
                this.final2x2 = "Thanks for everything";

                break;

            case 2: //"portuguese"
 
                this.introduccion = "Ei, você se lembra de mim? Sou o argentino que falou com você há algumas semanas";
                this.respuesta1 = "Sim, lembro de você";
                this.respuesta2 = "O que há de errado?";

                this.dialogo1 = "Sei que o que aconteceu com você é recente, mas preciso saber, você viu minha irmã? A menina da Argentina chamada Matilde";
                this.respuesta1x1 = "Não vi nada sobre Matilde, desculpe";
                this.respuesta1x2 = "Ela pode estar na Coreia do Sul";

                this.dialogo1x1 = "Sério? Droga... Bom, se por acaso você se lembrar de algo, pode me dizer, muito obrigado";
                this.final1x1 = "Obrigado por tudo";

                this.dialogo1x2 = "Coréia do Sul? Quer dizer que não está mais no Brasil... Muito obrigado, agora tenho uma nova pista";
                this.final1x2 = "Obrigado por tudo";

                this.dialogo2 = "Sei que o que aconteceu com você é recente, mas preciso saber, você viu minha irmã? A menina da Argentina chamada Matilde";
                this.respuesta2x1 = "Não vi nada sobre Matilde, desculpe";
                this.respuesta2x2 = "Ela pode estar na Coreia do Sul";

                this.dialogo2x1 = "Sério? Droga... Bem, se por acaso você se lembrar de algo, pode me dizer, muito obrigado";
                this.final2x1 = "Obrigado por tudo";

                this.dialogo2x2 = "Coréia do Sul? Quer dizer que não está mais no Brasil... Muito obrigado, agora tenho uma nova pista";
                this.final2x2 = "Obrigado por tudo";

                break;

            case 3: //"italian"

                this.introduccion = "Ehi, ti ricordi di me? Sono l'argentino che ti ha parlato qualche settimana fa";
                this.respuesta1 = "Sì, mi ricordo di te";
                this.respuesta2 = "Cosa c'è che non va?";

                this.dialogo1 = "So che quello che ti è successo è recente, ma ho bisogno di sapere, hai visto mia sorella? La ragazza argentina si chiamava Matilde";
                this.respuesta1x1 = "Non ho visto niente di Matilde, scusa";
                this.respuesta1x2 = "Potrebbe essere in Corea del Sud";

                this.dialogo1x1 = "Davvero? Dannazione... beh, se ti capita di ricordare qualcosa me lo puoi dire, grazie mille";
                this.final1x1 = "Grazie di tutto";

                this.dialogo1x2 = "Corea del Sud? Vuol dire che non è più in Brasile... Grazie mille, ora ho un nuovo indizio";
                this.final1x2 = "Grazie di tutto";

                this.dialogo2 = "So che quello che ti è successo è recente, ma ho bisogno di sapere, hai visto mia sorella? La ragazza argentina si chiamava Matilde";
                this.respuesta2x1 = "Non ho visto niente di Matilde, scusa";
                this.respuesta2x2 = "Potrebbe essere in Corea del Sud";

                this.dialogo2x1 = "Davvero? Accidenti... beh, se ti capita di ricordare qualcosa me lo puoi dire, grazie mille";
                this.final2x1 = "Grazie di tutto";

                this.dialogo2x2 = "Corea del Sud? Vuol dire che non è più in Brasile... Grazie mille, ora ho un nuovo indizio";
                this.final2x2 = "Grazie di tutto";
                break;

            case 4: // "french"

                this.introduccion = "Hé, tu te souviens de moi\u00A0? Je suis l'Argentin qui t'a parlé il y a quelques semaines";
                this.respuesta1 = "Oui, je me souviens de toi";
                this.respuesta2 = "Qu'est-ce qui ne va pas\u00A0?";

                this.dialogo1 = "Je sais que ce qui t'est arrivé est récent, mais j'ai besoin de savoir, as-tu vu ma sœur\u00A0? La fille d'Argentine qui s'appelle Matilde";
                this.respuesta1x1 = "Je n'ai rien vu sur Matilde, désolé";
                this.respuesta1x2 = "Elle pourrait être en Corée du Sud";

                this.dialogo1x1 = "Vraiment ? Bon sang... Eh bien, si vous vous souvenez de quelque chose, vous pouvez me le dire, merci beaucoup";
                this.final1x1 = "Merci pour tout";

                this.dialogo1x2 = "Corée du Sud\u00A0? Elle veut dire qu'elle n'est plus au Brésil... Merci beaucoup, j'ai maintenant un nouvel indice";
                this.final1x2 = "Merci pour tout";

                this.dialogo2 = "Je sais que ce qui t'est arrivé est récent, mais j'ai besoin de savoir, as-tu vu ma sœur\u00A0? La fille d'Argentine qui s'appelle Matilde";
                this.respuesta2x1 = "Je n'ai rien vu sur Matilde, désolé";
                this.respuesta2x2 = "Elle pourrait être en Corée du Sud";

                this.dialogo2x1 = "Vraiment ? Merde... Eh bien, si vous vous souvenez de quelque chose, vous pouvez me le dire, merci beaucoup";
                this.final2x1 = "Merci pour tout";

                this.dialogo2x2 = "Corée du Sud\u00A0? Elle veut dire qu'elle n'est plus au Brésil... Merci beaucoup, maintenant j'ai un nouvel indice";
                this.final2x2 = "Merci pour tout";
                break;

            case 5: // "german"

                this.introduccion = "Hey, erinnerst du dich an mich? Ich bin der Argentinier, der vor ein paar Wochen mit dir gesprochen hat";
                this.respuesta1 = "Ja, ich erinnere mich an dich";
                this.respuesta2 = "Was ist los?";

                this.dialogo1 = "Ich weiß, was dir passiert ist, ist neu, aber ich muss wissen, hast du meine Schwester gesehen? Das Mädchen aus Argentinien namens Matilde";
                this.respuesta1x1 = "Ich habe nichts über Matilde gesehen, sorry";
                this.respuesta1x2 = "Sie könnte in Südkorea sein";

                this.dialogo1x1 = "Wirklich? Verdammt... Wenn Ihnen etwas einfällt, können Sie es mir sagen, vielen Dank";
                this.final1x1 = "Danke für alles";

                this.dialogo1x2 = "Südkorea? Sie meint, sie ist nicht mehr in Brasilien... Vielen Dank, jetzt habe ich einen neuen Hinweis";
                this.final1x2 = "Danke für alles";

                this.dialogo2 = "Ich weiß, was dir passiert ist, ist neu, aber ich muss wissen, hast du meine Schwester gesehen? Das Mädchen aus Argentinien namens Matilde";
                this.respuesta2x1 = "Ich habe nichts über Matilde gesehen, sorry";
                this.respuesta2x2 = "Sie könnte in Südkorea sein";

                this.dialogo2x1 = "Wirklich? Verdammt... Na ja, wenn Ihnen etwas einfällt, können Sie es mir sagen, vielen Dank";
                this.final2x1 = "Danke für alles";

                this.dialogo2x2 = "Südkorea? Sie meint, sie ist nicht mehr in Brasilien... Vielen Dank, jetzt habe ich einen neuen Hinweis";
                this.final2x2 = "Danke für alles";

                break;

            case 6: // "russian"

                this.introduccion = "Эй, ты меня помнишь? Я тот аргентинец, который говорил с тобой несколько недель назад";
                this.respuesta1 = "Да, я тебя помню";
                this.respuesta2 = "Что случилось?";

                this.dialogo1 = "Я знаю, что с вами произошло недавно, но мне нужно знать, вы не видели мою сестру? Девушка из Аргентины по имени Матильда";
                this.respuesta1x1 = "Я ничего не видел о Матильде, извините";
                this.respuesta1x2 = "Она может быть в Южной Корее";

                this.dialogo1x1 = "Правда? Черт возьми... Ну, если что-то вспомнишь, можешь рассказать, большое спасибо";
                this.final1x1 = "Спасибо за все";

                this.dialogo1x2 = "Южная Корея? Она имеет в виду, что больше не в Бразилии... Большое спасибо, теперь у меня есть новая подсказка";
                this.final1x2 = "Спасибо за все";

                this.dialogo2 = "Я знаю, что с тобой недавно случилось, но мне нужно знать, ты видел мою сестру? Девушка из Аргентины по имени Матильда";
                this.respuesta2x1 = "Я ничего не видел о Матильде, извините";
                this.respuesta2x2 = "Она может быть в Южной Корее";

                this.dialogo2x1 = "Правда? Блин... Ну, если что-то вспомнишь, можешь рассказать, большое спасибо";
                this.final2x1 = "Спасибо за все";

                this.dialogo2x2 = "Южная Корея? Она имеет в виду, что больше не в Бразилии... Большое спасибо, теперь у меня есть новая подсказка";
                this.final2x2 = "Спасибо за все";

                break;

            case 7: // "chinese"

                this.introduccion = "嘿，你还记得我吗？我是几周前与你交谈过的阿根廷人";
                this.respuesta1 = "是的，我记得你";
                this.respuesta2 = "怎么了？";

                this.dialogo1 = "我知道你最近发生了什么事，但我需要知道，你看到我妹妹了吗？来自阿根廷的女孩叫Matilde";
                this.respuesta1x1 = "抱歉，我没有看到任何关于玛蒂尔德的信息";
                this.respuesta1x2 = "她可能在韩国";

                this.dialogo1x1 = "真的吗？该死...好吧，如果你碰巧记得什么，可以告诉我，非常感谢";
                this.final1x1 = "谢谢你所做的一切";

                this.dialogo1x2 = "韩国？她的意思是她已经不在巴西了...非常感谢，现在我有了新线索";
                this.final1x2 = "谢谢你所做的一切";

                this.dialogo2 = "我知道你最近发生了什么事，但我需要知道，你看到我妹妹了吗？来自阿根廷的女孩叫Matilde";
                this.respuesta2x1 = "抱歉，我没有看到任何关于玛蒂尔德的信息";
                this.respuesta2x2 = "她可能在韩国";

                this.dialogo2x1 = "真的吗？该死...好吧，如果你碰巧记得什么，可以告诉我，非常感谢";
                this.final2x1 = "谢谢你所做的一切";

                this.dialogo2x2 = "韩国？她的意思是她已经不在巴西了...非常感谢，现在我有了新线索";
                this.final2x2 = "谢谢你所做的一切";

                break;

            case 8: // "japanese"

                this.introduccion = "やあ、私のことを覚えていますか? 私は数週間前にあなたと話したアルゼンチン人です。";
                this.respuesta1 = "はい、覚えています";
                this.respuesta2 = "何が問題ですか?";

                this.dialogo1 = "あなたに何が起こったのかは知っていますが、最近知っておく必要があります。私の妹に会いましたか？アルゼンチンから来たマチルデという女の子";
                this.respuesta1x1 = "マチルデについては何もわかりませんでした、ごめんなさい";
                this.respuesta1x2 = "彼女は韓国にいる可能性があります";

                this.dialogo1x1 = "本当ですか? くそったれ... そうですね、何か思い出したら教えてください。ありがとうございます。";
                this.final1x1 = "いつもありがとう";

                this.dialogo1x2 = "韓国? 彼女はもうブラジルにいないということです... ありがとうございます。新しい手がかりが得られました";
                this.final1x2 = "いつもありがとう";

                this.dialogo2 = "あなたに何が起こったのかは知っていますが、知っておく必要があります。私の妹に会ったことがありますか？アルゼンチンから来たマチルデという女の子";
                this.respuesta2x1 = "マチルデについては何もわかりませんでした、ごめんなさい";
                this.respuesta2x2 = "彼女は韓国にいる可能性があります";

                this.dialogo2x1 = "本当ですか? くそ... そうですね、何か思い出したら教えてください。ありがとうございます";
                this.final2x1 = "いつもありがとう";

                this.dialogo2x2 = "韓国? 彼女はもうブラジルにいないということです... ありがとうございます。新しい手がかりが得られました";
                this.final2x2 = "いつもありがとう";

                break;

            case 9: // "korean"

                this.introduccion = "이봐, 나 기억해? 나는 몇 주 전에 너에게 말했던 아르헨티나 사람이야";
                this.respuesta1 = "예, 당신을 기억합니다";
                this.respuesta2 = "무슨 일인가요?";

                this.dialogo1 = "최근에 무슨 일이 있었는지 알지만 알고 싶은 게 있습니다. 내 동생 봤어? 아르헨티나에서 온 마틸데라는 소녀";
                this.respuesta1x1 = "죄송합니다. 마틸데에 대해 아무것도 보지 못했습니다.";
                this.respuesta1x2 = "그녀는 한국에 있을 수 있습니다";

                this.dialogo1x1 = "정말요? 젠장... 생각나는 게 있으면 말씀해 주세요. 정말 감사합니다.";
                this.final1x1 = "모든 것에 감사드립니다";

                this.dialogo1x2 = "한국? 그녀는 더 이상 브라질에 있지 않다는 뜻입니다... 대단히 감사합니다. 이제 새로운 단서가 생겼습니다.";
                this.final1x2 = "모든 것에 감사드립니다";

                this.dialogo2 = "최근에 무슨 일이 있었는지 알지만 알고 싶습니다. 내 동생 봤어? 아르헨티나에서 온 마틸데라는 소녀";
                this.respuesta2x1 = "죄송합니다. 마틸데에 대해 아무것도 보지 못했습니다.";
                this.respuesta2x2 = "그녀는 한국에 있을 수 있습니다";

                this.dialogo2x1 = "정말요? 젠장... 생각나는 게 있으면 말씀해 주세요. 정말 감사합니다.";
                this.final2x1 = "모든 것에 감사드립니다";

                this.dialogo2x2 = "한국? 그녀는 더 이상 브라질에 있지 않다는 뜻입니다... 대단히 감사합니다. 이제 새로운 단서가 생겼습니다.";
                this.final2x2 = "모든 것에 감사드립니다";
                break;
        }
    }

    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            this.cooldownTime = 2;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            this.cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            this.cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            this.cooldownTime = 5;
        }
    }
}
