/*
 * Runs a two-level branching conversation with one NPC: a click starts it, the introduction offers
 * two replies, each reply offers two more, and each of the four endings closes the talk and stores
 * a closing line that later clicks repeat. StartInteraction unlocks the cursor and turns both
 * characters toward each other. Each Dialogo step shows a line, waits a delay based on its length,
 * and then passes the next two callbacks to the decision buttons. Liberar undoes the talking state
 * at an ending, and coroutines ease the body rotation and the look-at IK weight in and out. Every
 * step reads string fields that GenerateText fills, so it must run first.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials79 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the text block in GenerateText; only values 0 to 9 fill the strings.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player hub used for the crosshair state, the Interactuando flag, turning the player's body
    /// and camera, and re-enabling movement and mouse look in Liberar.
    /// </summary>
    public MasterPlayer master;

    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Button panel that receives two callbacks plus their labels at each branching step; it is
    /// also re-enabled by name through Invoke after each line's delay.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Look-at IK on this NPC; its solver weight is ramped up by GirarCabeza and back down by
    /// LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// puedeInteractuar gates clicks and is cleared while talking and restored 2 s after Liberar;
    /// interaccionFinalizada switches later clicks to repeating finalDialogo; animarCuerpo and
    /// animarCabeza choose whether body turning, talk gestures and head IK run.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada, animarCuerpo, animarCabeza;
    /// <summary>
    /// Color value passed with every line sent to the dialog box, so all of this NPC's lines share
    /// it.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait before the buttons re-enable or Liberar runs. SetCooldownTime writes it and
    /// the next Invoke reads it, so each step must set it first.
    /// </summary>
    float cooldownTime;

    //Dialogos
    string introduccion, respuesta1, respuesta2,
        dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2,
        dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Each call first checks puedeInteractuar. If it is false, the crosshair shows no interaction.
    /// If it is true, the crosshair turns red and a click either starts the conversation or, once
    /// an ending was reached, only shows the stored closing line again without reopening the
    /// choices.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // clickOnce is read on every call here, so a single click acts only once per true
                // value the input manager reports.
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
    /// Called from Interaction on a click. It sets the talking flag, frees the cursor for the
    /// buttons, turns the player toward the NPC, saves the NPC's pose and animation, and then opens
    /// the introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Path into the NPC's rig for the spine bone the player turns to face; if the hierarchy
        // lacks it, Find returns null and the player turn calls receive null.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The 2f passed here and to the coroutines below acts as a speed: they advance a 0 to 1
        // factor by deltaTime times 2, so a turn takes about half a second.
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        originalRotation = gameObject.transform.rotation;
        // Assumes a clip is playing on layer 0; with an empty result, indexing element 0 throws
        // and the rest of the start is skipped.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body turns toward the player's root transform, while the head IK targets
            // cabezaTalvator, so body and head can aim at different points.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the dialog opens so further clicks during the conversation fall into the
        // no-interaction branch instead of restarting it; PuedeInteractuar sets it again after
        // Liberar.
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// Root of the tree. It refreshes every string for the current language, shows the opening
    /// line, and offers Dialogo1 and Dialogo2 under the labels respuesta1 and respuesta2. The
    /// buttons stay disabled until the line's delay has passed.
    /// </summary>
    public void Introduccion()
    {
        // Text is generated only here, so a language change during a conversation affects lines
        // only from the next introduction on.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke on the decisiones component by method name, so it calls ActivarBotones there
        // after cooldownTime seconds; renaming that method stops the buttons from coming back,
        // with no compile error.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// First branch: shows dialogo1 and offers the two endings Dialogo1x1 and Dialogo1x2, using the
    /// same disable-then-reenable timing as the introduction.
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
    /// Ending of branch 1, option 1. It clears the buttons instead of offering new ones, schedules
    /// Liberar after the line's delay, and records final1x1 as the line later clicks repeat.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is delayed by the same length-based time so the player can read the last line
        // before control returns.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Marks the conversation as finished, so once Liberar restores puedeInteractuar,
        // Interaction only repeats finalDialogo.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending of branch 1, option 2; same sequence as Dialogo1x1 but shows dialogo1x2 and stores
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
    /// Second branch: shows dialogo2 and offers the endings Dialogo2x1 and Dialogo2x2 with their
    /// labels.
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
    /// Ending of branch 2, option 1; clears the buttons, schedules Liberar and stores final2x1.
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
    /// Ending of branch 2, option 2; clears the buttons, schedules Liberar and stores final2x2.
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
    /// Runs through Invoke after an ending line's delay. It returns the player to normal play with
    /// the cursor hidden and locked, movement and mouse look on, restores the NPC's pose and clip
    /// if the body was animated, and fades out head IK if it was used.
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
            StartCoroutine(RegresarRotacion(originalRotation));
            // The animation snaps back at once while the rotation eases over about two seconds,
            // because RegresarRotacion advances its factor at 0.5 per second.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Waits 2 s before allowing clicks again, so the click that picked the last answer, or one
        // right after, cannot restart the talk while the NPC is still turning back.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures. Random.Range with integers excludes the upper bound, so the
    /// value is 1 to 6 and each case writes that number to the Talk parameter and schedules a reset
    /// to 0 after 1.5 s.
    /// </summary>
    public void HablarAnimacion()
    {
        int randomanimation = Random.Range(1, 7);
        switch (randomanimation)
        {
            default: break;
            case 1:
                anim.SetInteger("Talk", randomanimation);
                // If lines follow each other within 1.5 s, an earlier pending ResetAnimacion can
                // set Talk to 0 before the newer gesture's own reset.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomanimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomanimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomanimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomanimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomanimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Sets Talk back to 0, which the talk gestures rely on to stop.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the IK weight by 2 per second until it is at or below 0.0001, so a full weight of 1
    /// fades out in about half a second; the target set by GirarCabeza is left in place.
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
    /// Turns the NPC by aiming LookAt at a point that slides from the child "Frente" toward the
    /// target. The target is flattened to the NPC's own height so the body only yaws. For example,
    /// with tiempo 2 at 60 fps, i grows by about 0.033 per frame and the turn ends after roughly 30
    /// frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // "Frente" is read once, before the turn starts, so the start point does not move as the
        // body rotates; a missing child makes Find return null and this line throws.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the IK target first and then raises the weight from 0 toward 1 at tiempo per second;
    /// the loop ends once i reaches 0.9999, so the last weight written is just below 1.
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
    /// Each frame it lerps from the current rotation toward rot with a growing factor, so the turn
    /// closes in faster than linear and ends after about 2 s, when i reaches 0.9999 at 0.5 per
    /// second.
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
    /// Fills all seventeen dialog and label strings for the language in LangIndex, one case per
    /// language from 0 to 9. Any other index leaves the fields unchanged; before any text has been
    /// set they stay null, and SetCooldownTime would then throw on Length.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            default: break;
            case 0:
                introduccion = "¿Por que viniste a este barrio?";
                respuesta1 = "¿No puedo venir?";
                respuesta2 = "Encontre un empleo";
                dialogo1 = "No, tu puedes ir donde quieras, pero este barrio pobre y peligroso, no entiendo por que alguien querria venir aqui";
                respuesta1x1 = "Necesitaba el trabajo";
                dialogo1x1 = "Ya, bueno supongo que muchas personas tambien estan en una situacion similar... Yo en cuanto termine mis estudios me ire a aqui";
                final1x1 = "No puedo esperar a irme de Terminal 81";
                respuesta1x2 = "No es tan malo";
                dialogo1x2 = "Yo creo que si lo es, ¿No has escuchado hablar de los secuestros? Muchas mujeres como tu han sido victima de trafico de personas, es horrible";
                final1x2 = "No puedo esperar a irme de Terminal 81";

                dialogo2 = "Bueno, supongo que es comprensible, pero mientras algunas personas vienen por empleo, los que vivimos aqui queremos irnos lo antes posible";
                respuesta2x1 = "¿Es tan malo?";
                dialogo2x1 = "Este siempre ha sido un barrio aburrido y peligroso, ahora con los secuestros y el trafico de personas, es peor todavia, ¿Por que alguien querria quedarse aqui?";
                final2x1 = "No debiste de haber venido aqui";
                respuesta2x2 = "Me parece que estan exagerando";
                dialogo2x2 = "No es para nada exagerado, ¿No has escuchado hablar de los secuestros? Muchas mujeres como tu han sido victima de trafico de personas, es horrible";
                final2x2 = "No debiste de haber venido aqui";
                break;
            case 1:
                introduccion = "Why did you come to this neighborhood?";
                respuesta1 = "Can't I come?";
                respuesta2 = "I found a job";
                dialogo1 = "No, you can go wherever you want, but this poor and dangerous neighborhood, I don't understand why someone would want to come here";
                respuesta1x1 = "I needed the job";
                dialogo1x1 = "Yeah, well I guess many people are also in a similar situation... As soon as I finish my studies I'll go here";
                final1x1 = "Can't wait to get out of Terminal 81";
                respuesta1x2 = "It's not that bad";
                dialogo1x2 = "I think so, haven't you heard of kidnappings? Many women like you have been victims of human trafficking, it's horrible";
                final1x2 = "Can't wait to get out of Terminal 81";

                dialogo2 = "Well, I guess it's understandable, but while some people come for employment, those of us who live here want to leave as soon as possible";
                respuesta2x1 = "Is it that bad?";
                dialogo2x1 = "This has always been a boring and dangerous neighborhood, now with kidnappings and human trafficking, it's even worse, why would anyone want to stay here?";
                final2x1 = "You shouldn't have come here";
                respuesta2x2 = "It seems to me that they are exaggerating";
                dialogo2x2 = "It's not exaggerated at all, haven't you heard of kidnappings? Many women like you have been victims of human trafficking, it's horrible";
                final2x2 = "You shouldn't have come here";
                break;
            case 2:
                introduccion = "Por que você veio para este bairro?";
                respuesta1 = "Posso ir?";
                respuesta2 = "Encontrei um emprego";
                dialogo1 = "Não, você pode ir onde quiser, mas neste bairro pobre e perigoso, não entendo porque alguém iria querer vir aqui";
                respuesta1x1 = "Eu precisava do emprego";
                dialogo1x1 = "Sim, bem, acho que muitas pessoas também estão em uma situação semelhante... Assim que terminar meus estudos, irei para cá";
                final1x1 = "Mal posso esperar para sair do Terminal 81";
                respuesta1x2 = "Não é tão ruim assim";
                dialogo1x2 = "Acho que sim, você nunca ouviu falar em sequestros? Muitas mulheres como você já foram vítimas de tráfico humano, é horrível";
                final1x2 = "Mal posso esperar para sair do Terminal 81";

                dialogo2 = "Bem, acho que é compreensível, mas enquanto algumas pessoas vêm a trabalho, nós que moramos aqui queremos sair o mais rápido possível";
                respuesta2x1 = "É tão ruim assim?";
                dialogo2x1 = "Aqui sempre foi um bairro chato e perigoso, agora com sequestros e tráfico de pessoas, está pior ainda, por que alguém iria querer ficar aqui?";
                final2x1 = "Você não deveria ter vindo aqui";
                respuesta2x2 = "Parece-me que eles estão exagerando";
                dialogo2x2 = "Não é nada exagerado, você nunca ouviu falar em sequestros? Muitas mulheres como você foram vítimas de tráfico humano, é horrível";
                final2x2 = "Você não deveria ter vindo aqui";
                break;
            case 3:
                introduccion = "Perché sei venuto in questo quartiere?";
                respuesta1 = "Non posso venire?";
                respuesta2 = "Ho trovato lavoro";
                dialogo1 = "No, puoi andare dove vuoi, ma questo quartiere povero e pericoloso, non capisco perché qualcuno voglia venire qui";
                respuesta1x1 = "Avevo bisogno del lavoro";
                dialogo1x1 = "Sì, beh immagino che anche molte persone si trovino in una situazione simile... Appena avrò finito gli studi verrò qui";
                final1x1 = "Non vedo l'ora di uscire dal Terminal 81";
                respuesta1x2 = "Non è poi così male";
                dialogo1x2 = "Credo di sì, non hai sentito parlare di rapimenti? Molte donne come te sono state vittime del traffico di esseri umani, è orribile";
                final1x2 = "Non vedo l'ora di uscire dal Terminal 81";

                dialogo2 = "Beh, immagino sia comprensibile, ma mentre alcune persone vengono per lavoro, quelli di noi che vivono qui vogliono andarsene il prima possibile";
                respuesta2x1 = "È così brutto?";
                dialogo2x1 = "Questo è sempre stato un quartiere noioso e pericoloso, ora con i rapimenti e il traffico di esseri umani è anche peggio, perché qualcuno dovrebbe voler restare qui?";
                final2x1 = "Non saresti dovuto venire qui";
                respuesta2x2 = "Mi sembra che stiano esagerando";
                dialogo2x2 = "Non è affatto esagerato, non hai sentito parlare di rapimenti? Molte donne come te sono state vittime del traffico di esseri umani, è orribile";
                final2x2 = "Non saresti dovuto venire qui";
                break;
            case 4:
                introduccion = "Pourquoi es-tu venu dans ce quartier ?";
                respuesta1 = "Je ne peux pas venir ?";
                respuesta2 = "J'ai trouvé un travail";
                dialogo1 = "Non, tu peux aller où tu veux, mais ce quartier pauvre et dangereux, je ne comprends pas pourquoi quelqu'un voudrait venir ici";
                respuesta1x1 = "J'avais besoin du travail";
                dialogo1x1 = "Ouais, eh bien, je suppose que beaucoup de gens sont aussi dans une situation similaire... Dès que j'aurai fini mes études, j'irai ici";
                final1x1 = "J'ai hâte de sortir du Terminal 81";
                respuesta1x2 = "Ce n'est pas si mal";
                dialogo1x2 = "Je pense que oui, tu n'as pas entendu parler d'enlèvements\u00A0? Beaucoup de femmes comme toi ont été victimes de la traite des êtres humains, c'est horrible";
                final1x2 = "J'ai hâte de sortir du Terminal 81";

                dialogo2 = "Eh bien, je suppose que c'est compréhensible, mais alors que certaines personnes viennent pour un emploi, ceux d'entre nous qui vivent ici veulent partir dès que possible";
                respuesta2x1 = "Est-ce si grave\u00A0?";
                dialogo2x1 = "Ceci a toujours été un quartier ennuyeux et dangereux, maintenant avec les enlèvements et le trafic d'êtres humains, c'est encore pire, pourquoi quelqu'un voudrait-il rester ici\u00A0?";
                final2x1 = "Vous n'auriez pas dû venir ici";
                respuesta2x2 = "Il me semble qu'ils exagèrent";
                dialogo2x2 = "Ce n'est pas du tout exagéré, tu n'as pas entendu parler d'enlèvements ? Beaucoup de femmes comme toi ont été victimes de trafic d'êtres humains, c'est horrible";
                final2x2 = "Tu n'aurais pas dû venir ici";
                break;
            case 5:
                introduccion = "Warum bist du in diese Gegend gekommen?";
                respuesta1 = "Kann ich nicht kommen?";
                respuesta2 = "Ich habe einen Job gefunden";
                dialogo1 = "Nein, du kannst gehen, wohin du willst, aber diese arme und gefährliche Gegend, ich verstehe nicht, warum jemand hierher kommen möchte";
                respuesta1x1 = "Ich brauchte den Job";
                dialogo1x1 = "Ja, ich schätze, viele Leute sind auch in einer ähnlichen Situation... Sobald ich mit meinem Studium fertig bin, werde ich hierher gehen";
                final1x1 = "Kann es kaum erwarten, Terminal 81 zu verlassen";
                respuesta1x2 = "Es ist nicht so schlimm";
                dialogo1x2 = "Ich denke schon, haben Sie noch nie von Entführungen gehört? Viele Frauen wie Sie sind Opfer von Menschenhandel geworden, es ist schrecklich";
                final1x2 = "Kann es kaum erwarten, Terminal 81 zu verlassen";

                dialogo2 = "Nun, ich denke, es ist verständlich, aber während einige Leute hierher kommen, um Arbeit zu finden, wollen diejenigen von uns, die hier leben, so schnell wie möglich gehen.";
                respuesta2x1 = "Ist es so schlimm?";
                dialogo2x1 = "Dies war schon immer eine langweilige und gefährliche Gegend, jetzt mit Entführungen und Menschenhandel ist es noch schlimmer, warum sollte jemand hier bleiben wollen?";
                final2x1 = "Du hättest nicht hierher kommen sollen";
                respuesta2x2 = "Mir scheint, dass sie übertreiben";
                dialogo2x2 = "Es ist überhaupt nicht übertrieben, haben Sie noch nie von Entführungen gehört? Viele Frauen wie Sie sind Opfer von Menschenhandel geworden, es ist schrecklich";
                final2x2 = "Du hättest nicht hierher kommen sollen";
                break;
            case 6:
                introduccion = "Почему вы пришли в этот район?";
                respuesta1 = "Я не могу прийти?";
                respuesta2 = "Я нашел работу";
                dialogo1 = "Нет, вы можете идти куда хотите, но этот бедный и опасный район, я не понимаю, зачем кому-то хотеть сюда приходить";
                respuesta1x1 = "Мне нужна была работа";
                dialogo1x1 = "Да, думаю, у многих тоже похожая ситуация... Как только я закончу учебу, я пойду сюда";
                final1x1 = "Не могу дождаться выхода из Терминала 81";
                respuesta1x2 = "Все не так уж и плохо";
                dialogo1x2 = "Думаю да, разве вы не слышали о похищениях людей? Многие женщины, такие как вы, стали жертвами торговли людьми, это ужасно";
                final1x2 = "Не могу дождаться выхода из Терминала 81";

                dialogo2 = "Ну, я думаю, это понятно, но пока кто-то приезжает на заработки, те из нас, кто здесь живет, хотят поскорее уехать";
                respuesta2x1 = "Это так плохо?";
                dialogo2x1 = "Этот район всегда был скучным и опасным, теперь с похищениями и торговлей людьми стало еще хуже, зачем кому-то хотеть здесь оставаться?";
                final2x1 = "Вам не следовало сюда приходить";
                respuesta2x2 = "Мне кажется, что они преувеличивают";
                dialogo2x2 = "Это совсем не преувеличение, разве вы не слышали о похищениях людей? Многие женщины, такие как вы, были жертвами торговли людьми, это ужасно";
                final2x2 = "Вам не следовало сюда приходить";
                break;
            case 7:
                introduccion = "你为什么来到这个社区？";
                respuesta1 = "我不能来吗？";
                respuesta2 = "我找到了工作";
                dialogo1 = "不，你想去哪里就去哪里，但是这个又穷又危险的街区，我不明白为什么会有人想来这里";
                respuesta1x1 = "我需要这份工作";
                dialogo1x1 = "是啊，我想很多人也有类似的情况......我一完成学业就去这里";
                final1x1 = "等不及要离开 81 号航站楼了";
                respuesta1x2 = "没那么糟糕";
                dialogo1x2 = "我想是的，你没听说过绑架吗？很多像你这样的女性都是人口贩卖的受害者，这太可怕了";
                final1x2 = "等不及要离开 81 号航站楼了";

                dialogo2 = "嗯，我想这是可以理解的，但是有些人是来找工作的，而我们这些住在这里的人想尽快离开";
                respuesta2x1 = "有那么糟糕吗？";
                dialogo2x1 = "这一直是一个无聊和危险的社区，现在绑架和人口贩卖，更糟糕的是，为什么有人愿意留在这里？";
                final2x1 = "你不应该来这里";
                respuesta2x2 = "在我看来他们在夸大其词";
                dialogo2x2 = "一点都不夸张，你没听说过绑架吗？很多像你这样的女性都是人口贩卖的受害者，太可怕了";
                final2x2 = "你不应该来这里";
                break;
            case 8:
                introduccion = "なぜこの近所に来たのですか?";
                respuesta1 = "私は来られませんか?";
                respuesta2 = "仕事が見つかりました";
                dialogo1 = "いいえ、どこにでも行くことができますが、この貧しく危険な地域では、なぜ誰かがここに来たいと思うのか理解できません";
                respuesta1x1 = "仕事が必要だった";
                dialogo1x1 = "ええ、まあ、多くの人も同じような状況にあると思います...勉強が終わったらすぐにここに行きます";
                final1x1 = "ターミナル 81 から出るのが待ちきれません";
                respuesta1x2 = "それほど悪くはありません";
                dialogo1x2 = "そうだと思います。誘拐について聞いたことがありませんか?あなたのような多くの女性が人身売買の被害に遭っています。恐ろしいことです";
                final1x2 = "ターミナル 81 から出るのが待ちきれません";

                dialogo2 = "まあ、それは理解できると思いますが、就職のために来る人もいますが、ここに住んでいる私たちはできるだけ早く去りたいと思っています";
                respuesta2x1 = "そんなに悪いですか?";
                dialogo2x1 = "ここは常に退屈で危険な地域でしたが、今では誘拐や人身売買が行われています。さらに悪いことに、なぜここに留まりたいと思う人がいるでしょうか?";
                final2x1 = "あなたはここに来るべきではありませんでした";
                respuesta2x2 = "誇張しているように思えます";
                dialogo2x2 = "まったく大げさではありません。誘拐について聞いたことはありませんか? あなたのような多くの女性が人身売買の被害に遭っています。恐ろしいことです";
                final2x2 = "あなたはここに来るべきではありませんでした";
                break;
            case 9:
                introduccion = "이 동네에 왜 왔니?";
                respuesta1 = "나 올 수 없나요?";
                respuesta2 = "일자리를 찾았습니다";
                dialogo1 = "아니요, 원하는 곳은 어디든지 갈 수 있지만, 이 가난하고 위험한 동네에 왜 누군가가 이곳에 오고 싶어하는지 이해할 수 없습니다";
                respuesta1x1 = "작업이 필요했습니다";
                dialogo1x1 = "네, 저도 비슷한 상황에 처한 분들이 많을 것 같은데요... 공부 끝나면 바로 여기로 가겠습니다.";
                final1x1 = "터미널 81을 빠져나가는 것을 기다릴 수 없습니다";
                respuesta1x2 = "그렇게 나쁘지 않습니다";
                dialogo1x2 = "그런 것 같은데, 유괴에 대해 들어본 적 없나요? 당신 같은 많은 여성들이 인신매매의 피해자였습니다. 끔찍합니다.";
                final1x2 = "터미널 81을 빠져나가는 것을 기다릴 수 없습니다";

                dialogo2 = "글쎄요, 이해가 갑니다만, 어떤 사람들은 취업을 위해 오는 반면, 여기 사는 우리들은 가능한 한 빨리 떠나고 싶어합니다.";
                respuesta2x1 = "그렇게 나쁜가요?";
                dialogo2x1 = "이곳은 항상 지루하고 위험한 동네였습니다. 이제 납치와 인신매매가 발생합니다. 더 나쁜 것은 왜 여기에 머물고 싶어할까요?";
                final2x1 = "여기에 오지 말았어야 했어";
                respuesta2x2 = "과장된 것 같습니다.";
                dialogo2x2 = "전혀 과장이 아닙니다. 유괴라는 말을 들어보셨습니까? 당신처럼 많은 여성들이 인신매매의 피해자가 되었습니다. 끔찍합니다.";
                final2x2 = "여기에 오지 말았어야 했어";
                break;
        }
    }
    /// <summary>
    /// Maps text length to a delay in seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. For example, "Why did you come to this neighborhood?"
    /// has 38 characters and gets 3 s. Length counts UTF-16 units, so Chinese, Japanese or Korean
    /// lines with the same meaning usually get shorter delays.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // A null text throws here, since Length is read without a null check.
        if (texto.Length<30)
        {
            cooldownTime = 2;
        }
        else if (texto.Length>29 && texto.Length<50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
