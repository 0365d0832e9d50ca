/*
 * Runs a one-time branching conversation with an NPC: the conversation starts when the player
 * clicks it while it can be interacted with. StartInteraction stops the NavMeshAgent, puts the
 * player into dialog mode, turns the NPC's body and head toward the player and calls Introduccion.
 * The introduction offers two choices, each choice offers two more, and the four end methods
 * schedule Liberar after a reading delay. Liberar hands control back, undoes the turn and
 * re-enables interaction two seconds later. The fields originalRotation, originalAnimation,
 * finalDialogo, interaccionFinalizada and cooldownTime carry state between these steps, and later
 * clicks only repeat the ending line chosen by the last branch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Events;

public class NPC3Dials8 : MonoBehaviour
{
    /// <summary>
    /// These five references are never assigned in this class, so each must be set before
    /// Interaction runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Both are fetched from this GameObject in Start; lookik drives the head turn and anim drives
    /// the idle, talk and restore animations.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate for starting a conversation: StartInteraction clears it and PuedeInteractuar sets it
    /// again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the four end methods; this class never sets it back to false, so after one full
    /// conversation clicks only replay finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog, so all of this NPC's lines share one text
    /// color.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved in StartInteraction before the NPC turns or changes animation, and read back in
    /// Liberar to undo both.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Holds the ending line of whichever branch finished last, and is shown on every click once
    /// interaccionFinalizada is true.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime right before each Invoke that reads it, so each delay matches the
    /// line just shown.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// These 17 strings are filled together by GenerateText: introduccion and dialogoN are the
    /// NPC's lines, respuestaN are the button labels leading to them, and finalNxM are the
    /// repeatable ending lines.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;

    void Start()
    {
        // Cached once here; a missing LookAtIK or Animator only fails later, when the coroutines
        // or animation calls use them.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Both clickable branches show the red crosshair, but only the first one starts the
    /// conversation. While puedeInteractuar is false, during a conversation and its two-second
    /// cooldown, the crosshair shows no interaction.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada) //En caso de no ser la interaccion final
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else //En caso de ser la interaccion final y solo se habla una vez
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // This path does not lock the player, stop the agent or clear
                    // puedeInteractuar, so each click can show the ending line again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // Stopping the path and clearing the current velocity keep the NPC in place while it
        // talks; Liberar resumes the agent.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        // The cursor is freed so the player can click the decision buttons; Liberar locks and
        // hides it again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Find returns null unless this exact bone path exists under the NPC's rig.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Saved before GirarCuerpo starts turning the NPC, so Liberar restores the rotation from
        // before the conversation.
        originalRotation = this.gameObject.transform.rotation;
        // This reads layer 0 before anim.Play("Idle1") below, so the saved name is the
        // pre-conversation clip. Indexing [0] needs at least one clip playing on that layer.
        AnimatorClipInfo[] animacionActual = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacionActual[0].clip.name;

        if (animarCuerpo)
        {
            // A speed of 2 makes count reach about 1 in half a second, well inside the two-second
            // minimum cooldown, so the turn ends before any later step needs the NPC settled.
            StartCoroutine(GirarCuerpo(master.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialog starts so Interaction stops reacting while the conversation is
        // open.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // GenerateText runs only here, so a language change is picked up at the next conversation
        // rather than in the middle of one.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // This must run before the Invoke below, which reads cooldownTime; for example, a
        // 45-character line gives 3 seconds before the buttons activate.
        SetCooldownTime(introduccion);
        // The two buttons call Dialogo1 or Dialogo2 and are disabled until ActivarBotones fires
        // after the cooldown, so the player cannot answer before the line has had time to be read.
        // The method name is a string, so the compiler does not check it against the decisiones
        // component.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        { 
            HablarAnimacion();
        }
    }

    /// <summary>
    /// A middle step of the tree: it shows the reply to the first choice and offers the next two,
    /// following the same disable-then-reactivate order as Introduccion.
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
    /// An end step: no new buttons are offered, the player is released after the reading delay, and
    /// this branch's ending line becomes the one later clicks repeat.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is scheduled by name on this component, after the same delay that sets how long
        // the line is shown.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // From now on Interaction only replays final1x1, even though puedeInteractuar comes back
        // after Liberar.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same end step as Dialogo1x2's sibling, with its own reply and ending line.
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
    /// The second middle step, leading to Dialogo2x1 or Dialogo2x2 with their labels.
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
    /// An end step for the second branch; it stores final2x1 as the repeatable line.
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
    /// An end step for the second branch; it stores final2x2 as the repeatable line.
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
    /// Undoes StartInteraction: control, cursor and camera go back to the player, then the NPC's
    /// rotation, animation, head IK and agent are restored.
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
            // Animator.Play looks up a state by name, so this only resumes correctly when the
            // state is named the same as the clip saved in StartInteraction.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // A two-second delay before the NPC can be clicked again. RegresarRotacion takes about two
        // seconds (0.5 per second) and the head fade about half a second, so both are finished or
        // nearly finished by then.
        Invoke("PuedeInteractuar", 2);
        // Resumes the agent stopped in StartInteraction so the NPC goes back to its path.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer Random.Range excludes its upper bound, so animationIndex is 1 to 6. Each
        // value sets the Talk parameter and schedules ResetAnimacion 1.5 seconds later, and calls
        // that come close together each schedule their own reset.
        int animationIndex = Random.Range(1, 7);
        switch (animationIndex)
        {
            case 1:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animationIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                return;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, ending the gesture started in HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Fades the head IK out at 2 per second, so a weight of about 1 reaches the threshold in
        // about half a second. The loop exits as soon as the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float count = 0.0f;
        // Frente is read once at the start, so the turn runs from the point the NPC faced before
        // turning toward the target. Find returns null if there is no child with that name, and
        // .position would then throw.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target's height is replaced with the NPC's own height, so the look point stays at
        // body level instead of following the player's vertical position.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // count grows by deltaTime × tiempo; with tiempo 2 at 60 fps that is about 0.033 per
        // frame, so about 30 frames. The loop stops just before count reaches 1.
        while (count < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, count));
            count += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float count = 0.0f;
        // The target is assigned before the weight ramps up, so the head always blends toward the
        // player rather than an old target.
        lookik.solver.target = direccion;
        while (count < .9999f)
        {
            // The weight rises from 0 and stays at its last value, just under 1, when the loop
            // ends; LiberarCabeza later lowers it from there.
            lookik.solver.IKPositionWeight = count;
            count += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float count = 0.0f;
        while (count < .9999f)
        {
            // Each frame lerps from the current rotation, which has already moved, with a growing
            // factor, so the NPC closes most of the gap early and the loop ends after about 2
            // seconds (0.5 per second).
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, count);
            count += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Each case 0 to 9 assigns all 17 text fields. For any other index the fields keep their
        // earlier values, and on the first conversation they are still null, so SetCooldownTime
        // would throw on .Length.
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Mi novia siempre me quita todo mi salario cada vez que cobro, es muy frustrante";
                respuesta1 = "¿Por que hace eso?";
                respuesta2 = "Quiza tiene sus razones";

                dialogo1 = "Por que dice que gasto mucho dinero en tonterias, ¡pero ella no es diferente! ¡la ultima vez compro un retrato para poner una foto de nuestro perro!";
                respuesta1x1 = "Parece que ustedes son tal para cual";
                dialogo1x1 = "Bueno, si, quizas tengas razon, la amo mucho, ¡Pero no es justo que se quede con mi dinero! ¡Ire a confrontarla!";
                final1x1 = "Estoy ocupado, ire a discutir con mi novia";
                respuesta1x2 = "Eso me parece un buen gasto";
                dialogo1x2 = "¿Enserio? Bueno, quiza tengas razon, quiza yo estoy siendo muy poco comprensivo, ¿No? Gracias por tu opinion";
                final1x2 = "Estoy ocupado, ire a pedirle disculpas a mi novia";

                dialogo2 = "¿Tu crees? Ella dice que no administro correctamente el dinero... Y desde que ella tiene el dinero ahora ahorramos mas";
                respuesta2x1 = "Claro, tienes que apoyarla";
                dialogo2x1 = "Bueno, quiza tengas razon, ahora que lo pienso, la amo mucho... Gracias por tu opinion ire a pedirle disculpas";
                final2x1 = "Estoy ocupado, ire a pedirle disculpas a mi novia";
                respuesta2x2 = "Deberias decirle que te deje dinero";
                dialogo2x2 = "Claro, tienes toda la razon, yo soy quien trabaja, yo deberia quedarme con el dinero ¿No es asi? Gracias, solo necesitaba a alguien que me lo dijera";
                final2x2 = "Estoy ocupado, ire a discutir con mi novia";
                break;

            case 1: //Ingles
                introduccion = "My girlfriend always takes all my salary every time she gets paid, she is very frustrating";
                respuesta1 = "Why does she do that?";
                respuesta2 = "Maybe she has her reasons";

                dialogo1 = "Because she says that she spent a lot of money on nonsense, but she is no different! Last time she bought a portrait to put a picture of our dog on!";
                respuesta1x1 = "It seems that you are such and such";
                dialogo1x1 = "Well, yeah, maybe you're right, I love her so much, but it's not fair that she gets my money! I'm going to confront her!";
                final1x1 = "I'm busy, I'm going to argue with my girlfriend";
                respuesta1x2 = "That seems like a good expense to me";
                dialogo1x2 = "Really? Well, maybe you're right, maybe I'm being too unsympathetic, right? Thanks for your opinion";
                final1x2 = "I'm busy, I'm going to apologize to my girlfriend";

                dialogo2 = "Do you think so? She says that she didn't manage the money correctly... And since she has the money now we save more";
                respuesta2x1 = "Sure, you have to support her";
                dialogo2x1 = "Well, maybe you're right, now that I think about it, I love her very much... Thanks for your opinion, I'm going to apologize";
                final2x1 = "I'm busy, I'm going to apologize to my girlfriend";
                respuesta2x2 = "You should tell him to leave you money";
                dialogo2x2 = "Sure, you're absolutely right, I'm the one who works, I should keep the money, right? Thanks, I just needed someone to tell me";
                final2x2 = "I'm busy, I'm going to argue with my girlfriend";
                break;

            case 2: //Portugues
                introduccion = "Minha namorada sempre pega todo o meu salário toda vez que recebo, é muito frustrante";
                respuesta1 = "Por que você faz isso?";
                respuesta2 = "Talvez ele tenha suas razões";

                dialogo1 = "Porque ela diz que eu gasto muito dinheiro com bobagem, mas ela não é diferente! Da última vez comprei um porta-retrato para colocar a foto do nosso cachorro!";
                respuesta1x1 = "Parece que você é tal e tal";
                dialogo1x1 = "Bem, sim, talvez você esteja certo, eu a amo muito, mas não é justo que ela fique com meu dinheiro! Vou enfrentá-la!";
                final1x1 = "Estou ocupado, vou discutir com minha namorada";
                respuesta1x2 = "Parece uma boa despesa para mim";
                dialogo1x2 = "Sério? Bem, talvez você esteja certo, talvez eu esteja sendo muito antipático, certo? Obrigado pela sua opinião";
                final1x2 = "Estou ocupado, vou me desculpar com minha namorada";

                dialogo2 = "Você acha? Ela diz que eu não administro bem o dinheiro... E como ela tem dinheiro agora a gente economiza mais";
                respuesta2x1 = "Claro, você tem que apoiá-la";
                dialogo2x1 = "Bem, talvez você esteja certo, agora que penso nisso, eu a amo muito... Obrigado pela sua opinião, vou me desculpar";
                final2x1 = "Estou ocupado, vou me desculpar com minha namorada";
                respuesta2x2 = "Você deve dizer a ele para lhe deixar dinheiro";
                dialogo2x2 = "Claro, você tem toda razão, quem trabalha sou eu, devo ficar com o dinheiro, certo? Obrigado, só precisava que alguém me falasse";
                final2x2 = "Estou ocupado, vou discutir com minha namorada";
                break;

            case 3: //Italiano
                introduccion = "La mia ragazza prende sempre tutto il mio stipendio ogni volta che viene pagata, è molto frustrante";
                respuesta1 = "Perché lo fa?";
                respuesta2 = "Forse ha le sue ragioni";

                dialogo1 = "Perché dice che ha speso un sacco di soldi in sciocchezze, ma non è da meno! L'ultima volta ha comprato un ritratto per mettere una foto del nostro cane!";
                respuesta1x1 = "Sembra che tu sia così e così";
                dialogo1x1 = "Beh, sì, forse hai ragione, le voglio tanto bene, ma non è giusto che si prenda i miei soldi! La affronterò!";
                final1x1 = "Sono impegnato, sto per litigare con la mia ragazza";
                respuesta1x2 = "Mi sembra una buona spesa";
                dialogo1x2 = "Davvero? Beh, forse hai ragione, forse sono troppo antipatico, vero? Grazie per la tua opinione";
                final1x2 = "Sono occupato, vado a chiedere scusa alla mia ragazza";

                dialogo2 = "Lei crede? Dice che non ha gestito bene i soldi... E siccome ora ha i soldi risparmiamo di più";
                respuesta2x1 = "Certo, devi sostenerla";
                dialogo2x1 = "Beh, forse hai ragione, ora che ci penso, le voglio molto bene... Grazie per la tua opinione, mi scuso";
                final2x1 = "Sono occupato, vado a chiedere scusa alla mia ragazza";
                respuesta2x2 = "Dovresti dirgli di lasciarti dei soldi";
                dialogo2x2 = "Certo, hai perfettamente ragione, sono io che lavoro, dovrei tenermi i soldi, vero? Grazie, avevo solo bisogno che qualcuno me lo dicesse";
                final2x2 = "Sono occupato, sto per litigare con la mia ragazza";
                break;

            case 4: //Frances
                introduccion = "Ma copine prend toujours tout mon salaire à chaque fois qu'elle est payée, elle est très frustrante";
                respuesta1 = "Pourquoi fait-elle ça\u00A0?";
                respuesta2 = "Peut-être qu'elle a ses raisons";

                dialogo1 = "Parce qu'elle dit qu'elle a dépensé beaucoup d'argent pour des bêtises, mais elle n'est pas différente ! La dernière fois, elle a acheté un portrait pour y mettre une photo de notre chien !";
                respuesta1x1 = "Il semble que vous soyez tel ou tel";
                dialogo1x1 = "Eh bien, ouais, peut-être que tu as raison, je l'aime tellement, mais ce n'est pas juste qu'elle reçoive mon argent ! Je vais la confronter !";
                final1x1 = "Je suis occupé, je vais me disputer avec ma copine";
                respuesta1x2 = "Cela me semble être une bonne dépense";
                dialogo1x2 = "Vraiment\u00A0? Eh bien, peut-être avez-vous raison, peut-être que je suis trop antipathique, n'est-ce pas\u00A0? Merci pour votre avis";
                final1x2 = "Je suis occupé, je vais m'excuser auprès de ma copine";

                dialogo2 = "Tu crois ? Elle dit qu'elle n'a pas bien géré l'argent... Et comme elle a l'argent maintenant, on économise plus";
                respuesta2x1 = "Bien sûr, vous devez la soutenir";
                dialogo2x1 = "Eh bien, peut-être que tu as raison, maintenant que j'y pense, je l'aime beaucoup... Merci pour ton avis, je vais m'excuser";
                final2x1 = "Je suis occupé, je vais m'excuser auprès de ma copine";
                respuesta2x2 = "Tu devrais lui dire de te laisser de l'argent";
                dialogo2x2 = "Bien sûr, tu as tout à fait raison, c'est moi qui travaille, je devrais garder l'argent, non ? Merci, j'avais juste besoin que quelqu'un me le dise";
                final2x2 = "Je suis occupé, je vais me disputer avec ma copine";
                break;

            case 5: //Aleman
                introduccion = "Meine Freundin nimmt jedes Mal mein ganzes Gehalt, wenn sie bezahlt wird, sie ist sehr frustrierend";
                respuesta1 = "Warum tut sie das?";
                respuesta2 = "Vielleicht hat sie ihre Gründe";

                dialogo1 = "Weil sie sagt, dass sie viel Geld für Unsinn ausgegeben hat, aber sie ist nicht anders! Letztes Mal hat sie ein Porträt gekauft, um ein Bild von unserem Hund darauf zu machen!";
                respuesta1x1 = "Es scheint, dass Sie so und so sind";
                dialogo1x1 = "Nun, ja, vielleicht hast du Recht, ich liebe sie so sehr, aber es ist nicht fair, dass sie mein Geld bekommt! Ich werde sie konfrontieren!";
                final1x1 = "Ich bin beschäftigt, ich werde mich mit meiner Freundin streiten";
                respuesta1x2 = "Das scheint mir eine gute Ausgabe zu sein";
                dialogo1x2 = "Wirklich? Nun, vielleicht hast du recht, vielleicht bin ich zu unsympathisch, oder? Danke für deine Meinung";
                final1x2 = "Ich bin beschäftigt, ich werde mich bei meiner Freundin entschuldigen";

                dialogo2 = "Glaubst du? Sie sagt, dass sie das Geld nicht richtig verwaltet hat... Und da sie jetzt das Geld hat, sparen wir mehr";
                respuesta2x1 = "Sicher, du musst sie unterstützen";
                dialogo2x1 = "Nun, vielleicht hast du recht, jetzt wo ich darüber nachdenke, ich liebe sie sehr... Danke für deine Meinung, ich werde mich entschuldigen";
                final2x1 = "Ich bin beschäftigt, ich werde mich bei meiner Freundin entschuldigen";
                respuesta2x2 = "Du solltest ihm sagen, dass er dir Geld hinterlassen soll";
                dialogo2x2 = "Sicher, du hast absolut recht, ich bin derjenige, der arbeitet, ich sollte das Geld behalten, richtig? Danke, ich brauchte nur jemanden, der es mir sagt";
                final2x2 = "Ich bin beschäftigt, ich werde mich mit meiner Freundin streiten";
                break;

            case 6: //Ruso
                introduccion = "Моя девушка всегда забирает всю мою зарплату каждый раз, когда ей платят, она очень расстраивает";
                respuesta1 = "Почему она это делает?";
                respuesta2 = "Может быть, у нее есть на то причины";

                dialogo1 = "Потому что она говорит, что потратила много денег на ерунду, но она ничем не отличается! В прошлый раз она купила портрет, чтобы поместить на него изображение нашей собаки!";
                respuesta1x1 = "Кажется, вы такой-то";
                dialogo1x1 = "Ну, да, может быть, ты и прав, я очень люблю ее, но это несправедливо, что она получает мои деньги! Я собираюсь противостоять ей!";
                final1x1 = "Я занят, собираюсь поспорить с девушкой";
                respuesta1x2 = "Мне кажется, что это хорошие расходы";
                dialogo1x2 = "Правда? Ну, может быть, вы правы, может быть, я слишком несимпатичный, да? Спасибо за ваше мнение";
                final1x2 = "Я занят, я собираюсь извиниться перед своей девушкой";

                dialogo2 = "Ты так думаешь? Она говорит, что не правильно распорядилась деньгами... А так как деньги у нее есть, то мы больше экономим";
                respuesta2x1 = "Конечно, вы должны поддержать ее";
                dialogo2x1 = "Ну, может быть, вы и правы, теперь, когда я об этом думаю, я очень люблю ее... Спасибо за ваше мнение, я собираюсь извиниться";
                final2x1 = "Я занят, я собираюсь извиниться перед своей девушкой";
                respuesta2x2 = "Вы должны попросить его оставить вам деньги";
                dialogo2x2 = "Конечно, вы абсолютно правы, я тот, кто работает, я должен оставить себе деньги, верно? Спасибо, мне просто нужно было, чтобы кто-то сказал мне";
                final2x2 = "Я занят, собираюсь поспорить с девушкой";
                break;

            case 7: //Chino
                introduccion = "我女朋友每次领工资总是拿走我所有的工资，她很沮丧";
                respuesta1 = "她为什么要那样做？";
                respuesta2 = "也许她有她的理由";

                dialogo1 = "因为她说她在胡说八道上花了很多钱，但她也不例外！上次她买了一幅画像，把我们的狗的照片放在上面！";
                respuesta1x1 = "看来你是这样那样的";
                dialogo1x1 = "好吧，是的，也许你是对的，我非常爱她，但她得到我的钱是不公平的！我要面对她！";
                final1x1 = "我很忙，我要和我女朋友吵架";
                respuesta1x2 = "这对我来说是一笔不小的开支";
                dialogo1x2 = "真的吗？好吧，也许你是对的，也许我太没有同情心了，对吧？谢谢你的意见";
                final1x2 = "我很忙，我要向我女朋友道歉";

                dialogo2 = "你这么认为吗？她说她没有正确管理钱......现在她有钱了，我们可以存更多钱";
                respuesta2x1 = "当然，你必须支持她";
                dialogo2x1 = "好吧，也许你是对的，现在想想，我很爱她......谢谢你的意见，我要道歉了";
                final2x1 = "我很忙，我要向我女朋友道歉";
                respuesta2x2 = "你应该告诉他把钱留给你";
                dialogo2x2 = "当然，你说得对，我是工作的人，我应该留着钱，对吧？谢谢，我只是需要有人告诉我";
                final2x2 = "我很忙，我要和我女朋友吵架";
                break;

            case 8: //Japones
                introduccion = "私のガールフレンドは、彼女が支払われるたびに私の給料をすべて受け取ります。彼女はとてもイライラしています。";
                respuesta1 = "なぜ彼女はそうするのですか?";
                respuesta2 = "彼女には理由があるのかもしれません";

                dialogo1 = "彼女はナンセンスなことに多額のお金を費やしたと言っていますが、彼女も例外ではありません! 前回、彼女は私たちの犬の写真を載せるためにポートレートを購入しました!";
                respuesta1x1 = "あなたはそのようです";
                dialogo1x1 = "ええ、そうかもしれません。私は彼女をとても愛していますが、彼女が私のお金を受け取るのは公平ではありません! 私は彼女に立ち向かうつもりです!";
                final1x1 = "私は忙しいので、ガールフレンドと議論する予定です";
                respuesta1x2 = "それは私にとって良い出費のように思えます";
                dialogo1x2 = "そうですか?まあ、あなたの言う通りかもしれませんが、私はあまりにも同情的ではありませんよね?あなたの意見をありがとう";
                final1x2 = "忙しいので、彼女に謝ります";

                dialogo2 = "そう思いますか? 彼女はお金を正しく管理していなかったと言っています...そして彼女は今お金を持っているので、私たちはもっと節約しています";
                respuesta2x1 = "もちろん、彼女をサポートする必要があります";
                dialogo2x1 = "まあ、あなたの言う通りかもしれません。今考えてみると、私は彼女をとても愛しています...あなたの意見をありがとう、私は謝罪するつもりです";
                final2x1 = "忙しいので、ガールフレンドに謝ります";
                respuesta2x2 = "彼にお金を残すように伝えるべきです";
                dialogo2x2 = "確かに、あなたの言う通りです。私が働いているので、お金は私が保管しておくべきですよね? ありがとう、誰かに教えてもらいたかっただけです";
                final2x2 = "忙しいので、ガールフレンドと口論するつもりです";
                break;

            case 9: //Koreano
                introduccion = "제 여자친구는 항상 월급을 받을 때마다 제 월급을 다 가져가는데 너무 답답해요";
                respuesta1 = "그녀는 왜 그렇게 합니까?";
                respuesta2 = "아마도 이유가 있을 것입니다";

                dialogo1 = "말도 안되는 일에 많은 돈을 썼다고 하지만 그녀도 다르지 않다! 저번에 그녀는 우리 강아지 사진을 찍기 위해 초상화를 샀다!";
                respuesta1x1 = "당신은 이러저러한 것 같습니다";
                dialogo1x1 = "글쎄, 네 말이 맞을 수도 있어. 나는 그녀를 너무 사랑하지만 그녀가 내 돈을 받는 것은 불공평해! 그녀와 맞서겠어!";
                final1x1 = "나 바빠서 여자친구랑 말다툼할거야";
                respuesta1x2 = "저에게는 좋은 비용인 것 같습니다.";
                dialogo1x2 = "정말요? 글쎄요, 아마도 당신이 맞을 수도 있고 제가 너무 동정적이지 않을 수도 있겠죠? 의견을 주셔서 감사합니다.";
                final1x2 = "바빠서 여자친구한테 사과할게";

                dialogo2 = "그렇게 생각하세요? 그녀는 그녀가 돈을 제대로 관리하지 못했다고 합니다... 그리고 그녀는 이제 돈이 있기 때문에 우리는 더 많이 저축합니다";
                respuesta2x1 = "물론, 당신은 그녀를 지원해야 합니다";
                dialogo2x1 = "글쎄, 아마도 당신 말이 맞을 겁니다. 지금 생각해보면 저는 그녀를 매우 사랑합니다... 당신의 의견에 감사드립니다. 사과하겠습니다.";
                final2x1 = "바빠서 여자친구한테 사과할게";
                respuesta2x2 = "그에게 돈을 맡기라고 말해야 합니다";
                dialogo2x2 = "물론, 당신 말이 옳습니다. 일하는 사람은 저입니다. 돈은 제가 보관해야 겠죠? 감사합니다. 저에게 말해줄 사람이 필요했습니다.";
                final2x2 = "나 바빠서 여자친구랑 말다툼을 해야겠어";
                break;

            default:
                return;
        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds, and the ranges cover every length: 0–29 gives 2,
    /// 30–49 gives 3, 50–89 gives 4, and 90 or more gives 5. For example, 49 characters give 3 and
    /// 50 give 4. Length counts UTF-16 units, so the shorter Chinese, Japanese or Korean lines
    /// usually get shorter delays than the same sentence in Spanish or English.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
