/*
 * Runs a branching conversation with a non-player character: on a click the character turns toward
 * the player, a localized introduction appears, and two rounds of two-choice replies lead to one
 * of four closing lines. Interaction gates the start on puedeInteractuar and
 * interaccionFinalizada. StartInteraction records the current pose and calls Introduccion, which
 * fills the text fields through GenerateText. Each dialog method shows a line, sizes cooldownTime
 * from that line's length, and then either offers the next pair of replies or schedules Liberar.
 * Liberar hands control back to the player, undoes whichever body turn and head look-at were
 * enabled, and reopens interaction two seconds later, while clicks after an ending only repeat the
 * stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// Start takes the LookAtIK and Animator from this same GameObject. The public references (lang,
/// master, input, dialogScript, decisiones) are never assigned here, so they must be set from
/// outside before Interaction or StartInteraction runs.
/// </summary>
public class NPC2Dials56 : MonoBehaviour
{
    /// <summary>
    /// LangIndex is read only in GenerateText, where values 0 through 9 each select one language's
    /// set of lines.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, as the trigger that starts the conversation or
    /// repeats the closing line.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// dialogScript receives every line this class shows, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// decisiones holds the two reply buttons. Each dialog method refills or clears them, disables
    /// them, and re-enables them by name after cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// When false, Interaction ignores clicks. It is only set back to true by PuedeInteractuar
    /// after Liberar, so it must start true for the first conversation to be possible.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending methods and never cleared in this class. Once set, the
    /// branching conversation cannot restart, and clicks only repeat finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// animarCuerpo enables the body turn, the Idle1 pose, the talk gestures and the restore in
    /// Liberar. animarCabeza enables the look-at IK fade in and out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    public string HEXColor;

    /// <summary>
    /// Written by SetCooldownTime just before each Invoke that reads it. Because of that order,
    /// every delay matches the line that was just displayed.
    /// </summary>
    float cooldownTime;

    private void Start()
    {
        // GetComponent returns null when the component is missing, so the IK and animation steps
        // later in the class depend on both components sitting on this GameObject.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // Three outcomes: locked out (no-interaction crosshair), ready for a first conversation,
        // or finished (each click repeats the closing line).
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair signals that a click will start the conversation.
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
                    // Repeating the closing line does not unlock the cursor, turn anyone or touch
                    // the decision buttons. It only puts finalDialogo on screen again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Covers both the two-second lockout after Liberar and a character whose
            // puedeInteractuar starts false.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // Interactuando stays true until Liberar clears it, and the cursor is unlocked so the
        // reply buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Looks up an upper-spine bone by its full path in the rig hierarchy. Transform.Find
        // returns null if any segment of the path is missing.
        Transform headDir = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera are both pointed at that bone, each given the value 2.
        master.GirarCuerpo(headDir, 2);
        master.GirarCamara(headDir, 2);

        originalRotation = gameObject.transform.rotation;
        // Indexing element 0 assumes layer 0 is playing at least one clip; an empty array would
        // throw an IndexOutOfRangeException here.
        AnimatorClipInfo[] animator = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animator[0].clip.name;

        if (animarCuerpo)
        {
            // The second argument is a rate, not a duration: with 2 the interpolation factor
            // climbs by 2 per second and reaches 1 after about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Switches to the Idle1 state while talking. Liberar later plays the recorded original
            // clip by name.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Fades the head look-at onto the transform master exposes as cabezaTalvator, at the
            // same rate of 2 per second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialog starts, so repeated clicks during the conversation cannot call
        // StartInteraction again.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Text is generated here on every conversation start, so a language change between
        // conversations is picked up the next time.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke two lines below, because that Invoke reads cooldownTime as
        // its delay.
        SetCooldownTime(introduccion);
        // Supplies the two follow-up methods together with their button labels. The two
        // introduction branches, Dialogo1 and Dialogo2, each end in two closing methods, giving
        // four endings.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay disabled while the line is read. For example, a 45-character line keeps
        // them off for 3 seconds before ActivarBotones runs on decisiones.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Branch after the first reply. It offers the endings Dialogo1x1 and Dialogo1x2 with the same
    /// disable-then-reactivate timing as Introduccion.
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
    /// Ending node: the buttons are cleared instead of refilled, and Liberar is scheduled after the
    /// same reading delay the buttons would have had.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Storing the closing line and setting interaccionFinalizada switches Interaction into its
        // repeat-only mode for every later click.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending node for the second reply of branch 1. It works exactly like Dialogo1x1 but stores
    /// final1x2.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Branch after the second reply. It offers Dialogo2x1 and Dialogo2x2, mirroring Dialogo1.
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
    /// Ending node; like the other three endings, it schedules Liberar and stores its own closing
    /// line.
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
    /// Last of the four endings. Its spoken line matches dialogo1x1's text in several languages,
    /// but it stores a different closing line.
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

    public void Liberar()
    {
        // Undoes the cursor unlock from StartInteraction and re-enables player movement and camera
        // look.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // Rotation and animation are restored only if they were changed, which is controlled
            // by the same animarCuerpo flag used in StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades out the look-at weight that GirarCabeza raised.
            StartCoroutine(LiberarCabeza());
        }

        //Bloquear interaccion un tiempo
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        // Invoked by name from Liberar two seconds after release. This is the only place that
        // reopens interaction.
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its maximum, so the result is 1 to 6, and
        // every value has a matching case.
        int random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                // Each case sets the Talk parameter to the rolled number and schedules
                // ResetAnimacion. Two calls less than 1.5 seconds apart each schedule their own
                // reset.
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
        }
    }

    void ResetAnimacion()
    {
        // Zero is the value the Talk parameter returns to after any gesture.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second, so a weight of 1 fades out in roughly half a second.
        // The loop stops once the weight falls to 0.0001 or below.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The child named Frente is sampled once, so the turn starts from where the character
        // faced at that moment.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Replacing the target's height with this character's own y keeps LookAt from tilting the
        // body up or down; only the horizontal turn is applied.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // Each frame looks at a point sliding from the front marker toward the player. At 60
            // frames per second and tiempo 2, i grows by about 0.033 per frame, so the turn takes
            // about 30 frames.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is assigned before the weight ramp, so the head turns toward the new target
        // as the weight rises from 0.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight follows i, climbing from 0 to just under 1 over about 1/tiempo seconds.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation rather than the starting one, so with i
            // also growing the body closes in faster than linearly. At 0.5 per second the loop
            // runs for about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Filled by GenerateText. The respuesta fields are button labels, the dialogo fields are the
    /// character's spoken lines, and the final fields are the closing lines repeated after an
    /// ending.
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

    private void GenerateText()
    {
        // Cases 0 to 9 each overwrite all seventeen fields. Any other index leaves the fields
        // exactly as they were before the call.
        switch (lang.LangIndex)
        {
            //ESP
            case 0:
                introduccion = "Hey, chica del supermercado, no te habia visto antes, ¿Eres nueva en Terminal 81?";
                respuesta1 = "Si, vengo del sur";
                respuesta2 = "¿Para que quieres saberlo?";

                dialogo1 = "¿Enserio? Pero si el sur es precioso ¿Para que viniste aqui? Y yo que quiero irme de aqui pronto";
                respuesta1x1 = "Encontre un trabajo aqui";
                dialogo1x1 = "Claro, puedo verlo, bueno no se tu situacion economica asi que no puedo juzgarte, pero odio este barrio, no puedo esperar para dejarlo";
                final1x1 = "El sur es bonito, ¿No?";
                respuesta1x2 = "¿No te gusta Terminal 81?";
                dialogo1x2 = "Para nada, lo odio, quisiera irme de aqui lo antes posible pero estoy en el quinto semestre de ingenieria civil, asi que no puedo irme ahora";
                final1x2 = "Odio Terminal 81";

                dialogo2 = "Es que odio Terminal 81, no puedo creer que hayan personas que vengan aqui voluntariamente";
                respuesta2x1 = "¿Por que lo odias?";
                dialogo2x1 = "Los servicios, la delincuencia, las personas, no me gusta nada de aqui, preferiria vivir en un pueblo remoto de Amazonas, Acre o Roraima que aqui";
                final2x1 = "No puedo esperar para irme de aqui";
                respuesta2x2 = "Encontre un trabajo aqui";
                dialogo2x2 = "Claro, puedo verlo, bueno no se tu situacion economica asi que no puedo juzgarte, pero odio este barrio, no puedo esperar para dejarlo";
                final2x2 = "No deberias de quedarte aqui tanto tiempo";

                break;

            //ENG
            case 1:
                introduccion = "Hey supermarket girl, I haven't seen you before, are you new to Terminal 81?";
                respuesta1 = "Yes, I come from the south";
                respuesta2 = "Why do you want to know?";

                dialogo1 = "Really? But if the south is beautiful, why did you come here? And I want to leave here soon";
                respuesta1x1 = "I found a job here";
                dialogo1x1 = "Sure, I can see it, well I don't know your economic situation so I can't judge you, but I hate this neighborhood, I can't wait to leave it";
                final1x1 = "The south is nice, isn't it?";
                respuesta1x2 = "Don't you like Terminal 81?";
                dialogo1x2 = "Not at all, I hate it, I would like to leave here as soon as possible but I'm in the fifth semester of civil engineering, so I can't leave now";
                final1x2 = "I Hate Terminal 81";

                dialogo2 = "I just hate Terminal 81, I can't believe there are people who come here voluntarily";
                respuesta2x1 = "Why do you hate him?";
                dialogo2x1 = "The services, the crime, the people, I don't like anything here, I would rather live in a remote town in Amazonas, Acre or Roraima than here";
                final2x1 = "I can't wait to get out of here";
                respuesta2x2 = "I found a job here";
                dialogo2x2 = "Sure, I can see it, well I don't know your economic situation so I can't judge you, but I hate this neighborhood, I can't wait to leave it";
                final2x2 = "You shouldn't stay here that long";

                break;

            //POR
            case 2:
                introduccion = "Ei garota do supermercado, nunca te vi antes, você é nova no Terminal 81?";
                respuesta1 = "Sim, venho do sul";
                respuesta2 = "Por que você quer saber?";

                dialogo1 = "Sério? Mas se o sul é lindo, por que você veio aqui? E eu quero sair daqui logo";
                respuesta1x1 = "Encontrei um emprego aqui";
                dialogo1x1 = "Claro, posso ver, bem, não conheço sua situação econômica, então não posso julgá-lo, mas odeio este bairro, mal posso esperar para deixá-lo";
                final1x1 = "O sul é bonito, não é?";
                respuesta1x2 = "Você não gosta do Terminal 81?";
                dialogo1x2 = "De jeito nenhum, eu odeio isso, gostaria de sair daqui o mais rápido possível, mas estou no quinto semestre de engenharia civil, então não posso sair agora";
                final1x2 = "Odeio Terminal 81";

                dialogo2 = "Eu simplesmente odeio o Terminal 81, não acredito que tem gente que vem aqui voluntariamente";
                respuesta2x1 = "Por que você o odeia?";
                dialogo2x1 = "Dos serviços, da criminalidade, das pessoas, não gosto de nada daqui, prefiro morar numa cidade remota do Amazonas, Acre ou Roraima do que daqui";
                final2x1 = "Mal posso esperar para sair daqui";
                respuesta2x2 = "Encontrei um emprego aqui";
                dialogo2x2 = "Claro, posso ver, bem, não conheço sua situação econômica, então não posso julgá-lo, mas odeio este bairro, mal posso esperar para deixá-lo";
                final2x2 = "Você não deveria ficar aqui tanto tempo";

                break;

            //ITA
            case 3:
                introduccion = "Ehi ragazza del supermercato, non ti ho mai vista prima, sei nuova del Terminal 81?";
                respuesta1 = "Sì, vengo dal sud";
                respuesta2 = "Perché vuoi saperlo?";

                dialogo1 = "Davvero? Ma se il sud è bello, perché sei venuto qui? E voglio andarmene presto";
                respuesta1x1 = "Ho trovato lavoro qui";
                dialogo1x1 = "Certo, lo vedo, beh non conosco la tua situazione economica quindi non posso giudicarti, ma odio questo quartiere, non vedo l'ora di lasciarlo";
                final1x1 = "Il sud è bello, vero?";
                respuesta1x2 = "Non ti piace il Terminal 81?";
                dialogo1x2 = "Niente affatto, lo odio, vorrei andarmene da qui il prima possibile ma sono al quinto semestre di ingegneria civile, quindi non posso andarmene adesso";
                final1x2 = "Odio il terminale 81";

                dialogo2 = "Odio il Terminal 81, non posso credere che ci siano persone che vengono qui volontariamente";
                respuesta2x1 = "Perché lo odi?";
                dialogo2x1 = "I servizi, la criminalità, le persone, non mi piace niente qui, preferirei vivere in una città remota in Amazonas, Acre o Roraima piuttosto che qui";
                final2x1 = "Non vedo l'ora di uscire di qui";
                respuesta2x2 = "Ho trovato lavoro qui";
                dialogo2x2 = "Certo, lo vedo, beh non conosco la tua situazione economica quindi non posso giudicarti, ma odio questo quartiere, non vedo l'ora di lasciarlo";
                final2x2 = "Non dovresti restare qui così a lungo";

                break;

            //FRA
            case 4:
                introduccion = "Hé la fille du supermarché, je ne t'ai jamais vu, tu es nouveau au Terminal 81 ?";
                respuesta1 = "Oui, je viens du sud";
                respuesta2 = "Pourquoi voulez-vous savoir ?";

                dialogo1 = "Vraiment ? Mais si le sud est beau, pourquoi es-tu venu ici ? Et je veux repartir d'ici bientôt";
                respuesta1x1 = "J'ai trouvé un travail ici";
                dialogo1x1 = "Bien sûr, je le vois, bon je ne connais pas ta situation économique donc je ne peux pas te juger, mais je déteste ce quartier, j'ai hâte de le quitter";
                final1x1 = "Le sud est sympa, n'est-ce pas ?";
                respuesta1x2 = "Vous n'aimez pas le Terminal 81 ?";
                dialogo1x2 = "Pas du tout, je déteste ça, j'aimerais partir d'ici le plus tôt possible mais je suis au cinquième semestre de génie civil, donc je ne peux pas partir maintenant";
                final1x2 = "Je déteste le Terminal 81";

                dialogo2 = "Je déteste le Terminal 81, je n'arrive pas à croire qu'il y ait des gens qui viennent ici volontairement";
                respuesta2x1 = "Pourquoi le détestez-vous\u00A0?";
                dialogo2x1 = "Les services, le crime, les gens, je n'aime rien ici, je préférerais vivre dans une ville reculée d'Amazonas, d'Acre ou de Roraima qu'ici";
                final2x1 = "J'ai hâte de sortir d'ici";
                respuesta2x2 = "J'ai trouvé un travail ici";
                dialogo2x2 = "Bien sûr, je le vois, bon je ne connais pas ta situation économique donc je ne peux pas te juger, mais je déteste ce quartier, j'ai hâte de le quitter";
                final2x2 = "Tu ne devrais pas rester ici aussi longtemps";

                break;

            //GER
            case 5:
                introduccion = "Hey Supermarktmädchen, ich habe dich noch nie gesehen, bist du neu im Terminal 81?";
                respuesta1 = "Ja, ich komme aus dem Süden";
                respuesta2 = "Warum willst du das wissen?";

                dialogo1 = "Wirklich? Aber wenn der Süden schön ist, warum bist du dann hierher gekommen? Und ich möchte hier bald weg";
                respuesta1x1 = "Ich habe hier einen Job gefunden";
                dialogo1x1 = "Sicher, ich kann es sehen, nun, ich kenne Ihre wirtschaftliche Situation nicht, also kann ich Sie nicht beurteilen, aber ich hasse dieses Viertel, ich kann es kaum erwarten, es zu verlassen";
                final1x1 = "Der Süden ist schön, nicht wahr?";
                respuesta1x2 = "Magst du Terminal 81 nicht?";
                dialogo1x2 = "Überhaupt nicht, ich hasse es, ich möchte hier so schnell wie möglich weg, aber ich bin im fünften Semester Bauingenieurwesen, also kann ich jetzt nicht gehen";
                final1x2 = "Ich hasse Terminal 81";

                dialogo2 = "Ich hasse Terminal 81 einfach, ich kann nicht glauben, dass es Leute gibt, die freiwillig hierher kommen";
                respuesta2x1 = "Warum hasst du ihn?";
                dialogo2x1 = "Die Dienstleistungen, die Kriminalität, die Leute, ich mag nichts hier, ich würde lieber in einer abgelegenen Stadt in Amazonas, Acre oder Roraima leben als hier";
                final2x1 = "Ich kann es kaum erwarten, hier rauszukommen";
                respuesta2x2 = "Ich habe hier einen Job gefunden";
                dialogo2x2 = "Sicher, ich kann es sehen, nun, ich kenne Ihre wirtschaftliche Situation nicht, also kann ich Sie nicht beurteilen, aber ich hasse dieses Viertel, ich kann es kaum erwarten, es zu verlassen";
                final2x2 = "Du solltest nicht so lange hier bleiben";

                break;

            //RU
            case 6:
                introduccion = "Эй, девушка из супермаркета, я тебя раньше не видел, ты новичок в Терминале 81?";
                respuesta1 = "Да, я с юга";
                respuesta2 = "Почему вы хотите знать?";

                dialogo1 = "Правда? Но если юг прекрасен, то зачем ты сюда приехал? А я хочу скорее отсюда уйти";
                respuesta1x1 = "Я нашел здесь работу";
                dialogo1x1 = "Конечно, я это вижу, ну, я не знаю вашего экономического положения, поэтому не могу вас судить, но я ненавижу этот район, я не могу дождаться, чтобы покинуть его";
                final1x1 = "На юге красиво, не правда ли?";
                respuesta1x2 = "Тебе не нравится Терминал 81?";
                dialogo1x2 = "Вовсе нет, я ненавижу это, я хотел бы уйти отсюда как можно скорее, но я учусь на пятом семестре инженерного факультета, поэтому я не могу уйти сейчас";
                final1x2 = "Я ненавижу Терминал 81";

                dialogo2 = "Я просто ненавижу Терминал 81, я не могу поверить, что есть люди, которые приходят сюда добровольно";
                respuesta2x1 = "Почему ты его ненавидишь?";
                dialogo2x1 = "Услуги, преступность, люди, мне здесь ничего не нравится, я лучше буду жить в отдаленном городке в Амазонасе, Акко или Рорайме, чем здесь";
                final2x1 = "Мне не терпится выбраться отсюда";
                respuesta2x2 = "Я нашел здесь работу";
                dialogo2x2 = "Конечно, я это вижу, я не знаю вашего экономического положения, поэтому не могу вас судить, но я ненавижу этот район, я не могу дождаться, чтобы покинуть его";
                final2x2 = "Вы не должны оставаться здесь так долго";

                break;

            //CHI
            case 7:
                introduccion = "嘿超市女孩，我以前没见过你，你是81航站楼的新人吗？";
                respuesta1 = "是的，我来自南方";
                respuesta2 = "你为什么想知道？";

                dialogo1 = "真的吗？但是如果南方很美，你为什么要来这里？我想尽快离开这里";
                respuesta1x1 = "我在这里找到了工作";
                dialogo1x1 = "当然，我看得出来，我不知道你的经济状况，所以我无法判断你，但我讨厌这个社区，我迫不及待地想离开它";
                final1x1 = "南方很好，不是吗？";
                respuesta1x2 = "你不喜欢 81 号航站楼吗？";
                dialogo1x2 = "一点也不，我讨厌它，我想尽快离开这里但是我在土木工程第五学期，所以我现在不能离开";
                final1x2 = "我讨厌 81 号航站楼";

                dialogo2 = "我就是讨厌81号航站楼，真不敢相信会有人自愿来这里";
                respuesta2x1 = "你为什么恨他？";
                dialogo2x1 = "这里的服务、犯罪、人们，我都不喜欢这里的任何东西，我宁愿住在亚马孙、阿卡或罗赖马的偏远小镇，也不愿住在这里";
                final2x1 = "我等不及要离开这里了";
                respuesta2x2 = "我在这里找到了工作";
                dialogo2x2 = "当然，我看得出来，我不知道你的经济状况所以我无法判断你，但我讨厌这个社区，我迫不及待地想离开它";
                final2x2 = "你不应该在这里呆那么久";

                break;

            //JAP
            case 8:
                introduccion = "ねえ、スーパーのお嬢さん、私はあなたに会ったことがありません。ターミナル 81 は初めてですか?";
                respuesta1 = "はい、私は南から来ました";
                respuesta2 = "なぜ知りたいのですか?";

                dialogo1 = "本当ですか?でも南が美しいのなら、なぜここに来たのですか?そして私はすぐにここを離れたいです";
                respuesta1x1 = "ここで仕事を見つけました";
                dialogo1x1 = "わかりました。あなたの経済状況がわからないので判断できませんが、私はこの近所が嫌いです。この街を去るのが待ちきれません";
                final1x1 = "南はいいですね。";
                respuesta1x2 = "ターミナル 81 は好きですか?";
                dialogo1x2 = "いやだ、嫌だ。早くここを離れたいが、私は土木工学の 5 学期にいるので、今は離れられない";
                final1x2 = "私はターミナル 81 が嫌いです";

                dialogo2 = "私はターミナル 81 が大嫌いです。自発的にここに来る人がいるなんて信じられません";
                respuesta2x1 = "なぜ彼を憎むのですか?";
                dialogo2x1 = "サービス、犯罪、人々、私はここで何も好きではありません。私はここよりもアマゾナス、エーカー、またはロライマの僻地の町に住みたいです";
                final2x1 = "ここから出るのが待ちきれません";
                respuesta2x2 = "ここで仕事を見つけました";
                dialogo2x2 = "わかりました。あなたの経済状況がわからないので判断できませんが、私はこの近所が嫌いです。この街を離れるのが待ちきれません";
                final2x2 = "ここに長く留まるべきではありません";

                break;

            //KOR
            case 9:
                introduccion = "Hey 슈퍼마켓 소녀, 전에 본 적이 없어요. 터미널 81이 처음이신가요?";
                respuesta1 = "예, 저는 남쪽에서 왔습니다";
                respuesta2 = "왜 알고 싶습니까?";

                dialogo1 = "정말요? 그런데 남쪽이 아름답다면 왜 여기로 왔습니까? 그리고 저는 이곳을 빨리 떠나고 싶습니다";
                respuesta1x1 = "여기서 일자리를 찾았습니다";
                dialogo1x1 = "예, 알겠습니다. 귀하의 경제 상황을 모르기 때문에 귀하를 판단할 수는 없지만 이 동네가 싫어서 빨리 떠나고 싶습니다.";
                final1x1 = "남쪽이 좋죠?";
                respuesta1x2 = "터미널 81이 마음에 들지 않습니까?";
                dialogo1x2 = "아뇨, 싫습니다. 빨리 이곳을 떠나고 싶지만 토목공학과 5학기라서 지금은 갈 수 없습니다.";
                final1x2 = "터미널 81이 싫어요";

                dialogo2 = "저는 터미널 81이 싫습니다. 여기에 자발적으로 오는 사람들이 있다는 것이 믿기지 않습니다.";
                respuesta2x1 = "왜 그를 미워합니까?";
                dialogo2x1 = "서비스, 범죄, 사람들, 저는 여기가 마음에 들지 않습니다. 저는 여기보다 Amazonas, Acre 또는 Roraima의 외딴 마을에 살고 싶습니다.";
                final2x1 = "빨리 여기서 나가고 싶어";
                respuesta2x2 = "여기서 일자리를 찾았습니다";
                dialogo2x2 = "예, 알겠습니다. 귀하의 경제 상황을 모르기 때문에 귀하를 판단할 수는 없지만 이 동네가 싫어서 빨리 떠나고 싶습니다.";
                final2x2 = "여기에 그렇게 오래 있으면 안됩니다";

                break;
        }
    }

    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so a Chinese or Japanese line usually gets a shorter
        // delay than its European counterpart. For example, "Odio Terminal 81" has 16 characters
        // and gets 2 seconds.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if ((texto.Length > 29)&&(texto.Length < 50))
        {
            cooldownTime = 3;
        }
        else if ((texto.Length > 49) && (texto.Length < 90))
        {
            cooldownTime = 4;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
