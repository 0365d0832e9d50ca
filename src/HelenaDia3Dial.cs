/*
 * Runs a one-time branching conversation between this character and the player, then sends the
 * character away. When the object is enabled it waits one frame and asks its NavMeshRutaScript to
 * route toward the player, with Interaction as the callback. Interaction starts the talk the first
 * time; after that it only repeats a closing line on click. The talk has two choice levels, and
 * each of the four leaf methods ends it, stores the closing line and sets dias.habloHelenaD3.
 * Every step shows text through dialogScript and sizes a delay with SetCooldownTime, which gates
 * the decision buttons or the call to Liberar. Liberar returns control to the player, fades the
 * head IK, walks the character to irseLejosPoint and deactivates it 40 to 60 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Audio;

/// <summary>
/// Expects an Animator, a LookAtIK and a NavMeshRutaScript on the same GameObject, plus a child
/// named Frente and the mixamorig spine path used in StartInteraction. The public references below
/// are never assigned in this class, so they must be set from outside.
/// </summary>
public class HelenaDia3Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;

    /// <summary>
    /// Destination that Irse hands to the navigation script when the character leaves after the
    /// talk.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Fetched in Start. GirarCabeza assigns its target and ramps its weight up; LiberarCabeza
    /// ramps the weight back down.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate checked by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again
    /// 2 seconds after Liberar, so a second click during the talk cannot restart it.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns toward the player, Idle1 is played and every line triggers a
    /// random talk animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head is aimed at master.cabezaTalvator through LookAtIK and released again in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Colour string passed with every line this character speaks; the player's own closing remark
    /// in DialogoTalvator uses "#FFFFFF" instead.
    /// </summary>
    public string HEXColor;
    
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds derived from the length of the current line. It is overwritten at every step and
    /// read right after by the Invoke that enables the buttons or calls Liberar.
    /// </summary>
    private float cooldownTime;
    private string introduccion;
    /// <summary>
    /// Button labels for the first choice. In the names below, a suffix NxM means answer M after
    /// first choice N. The dialogo strings are the character's replies and the final strings are
    /// the lines repeated on later clicks.
    /// </summary>
    private string respuesta1, respuesta2;
    private string dialogo1, respuesta1x1, respuesta1x2;
    private string dialogo1x1, final1x1;
    private string dialogo1x2, final1x2;
    private string dialogo2, respuesta2x1, respuesta2x2;
    private string dialogo2x1, final2x1;
    private string dialogo2x2, final2x2;

    /// <summary>
    /// Line shown in white 3 seconds after Liberar, once the character has started to walk off.
    /// </summary>
    private string dialogoTalvator;
    private void OnEnable()
    {
        // OnEnable runs every time the object is activated, so each reactivation schedules the
        // approach again.
        StartCoroutine(nextFrame());
    }
    private IEnumerator nextFrame() 
    {
        // Waiting one frame lets Start run first, so anim and lookik are set before the callback
        // can reach StartInteraction.
        yield return null;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, 
                                                    () => Interaction(), true);
    }
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    public void Interaction()
    {
        // All three must hold: the player is not already in an interaction, this character
        // currently allows one, and the player's ray has no other interaction target.
        if (master.Interactuando == false && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            // The day flag is false only before any leaf branch has run; after that, this
            // character only repeats finalDialogo.
            if (dias.habloHelenaD3 == false)
            {
                StartInteraction();
                return;
            }
            else
            {
                // Marks the character as clickable, but the closing line appears only on a click
                // frame reported by input.clickOnce.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }
    public void StartInteraction()
    {
        // Setting this first blocks the guard in Interaction, and in other interactables that read
        // it, until Liberar clears it.
        master.Interactuando = true;
        // The cursor is freed so the player can click the decision buttons; Liberar locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Both player turns aim at this spine bone. If the path is missing, Find returns null and
        // the turns get no target.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The second argument is passed to the player's turn methods unchanged; in this class's
        // own turn coroutines, a factor of 2 means about half a second.
        master.GirarCuerpo(target, 2);
        master.GirarCamara(target, 2);
        // Stores the rotation from before the body turns, so it reflects the pose the character
        // had before the talk.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] animC = anim.GetCurrentAnimatorClipInfo(0);
        // Requires at least one clip playing on layer 0, since the array is indexed at 0 without a
        // check.
        originalAnimation = animC[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's root transform, which is a different target from the spine
            // bone the player turns toward.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared after the setup above and before the text runs, so nothing in the talk can call
        // StartInteraction again.
        puedeInteractuar = false;
        Introduccion();
        // Sets the navigation script's state to 0 once the talk has begun.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }
    public void Introduccion()
    {
        // Refilling the strings here picks up the language that is active when the talk starts.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The delay must be computed before the Invoke below reads cooldownTime, or the buttons
        // would use the previous line's timing.
        SetCooldownTime(introduccion);

        // The first button leads to the Dialogo1 branch and the second to Dialogo2. Each lambda
        // calls the branch method when its button is chosen.
        decisiones.Nuevas2Decisiones(() => Dialogo1(), () => Dialogo2(),
                    respuesta1, respuesta2);
        // Buttons stay disabled while the line is read. ActivarBotones is called by name after the
        // delay, so the name must match the method on decisiones.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // Same pattern as Introduccion, one level deeper; the two buttons now lead to leaf methods
        // that end the talk.
        decisiones.Nuevas2Decisiones(() => Dialogo1x1(), () => Dialogo1x2(),
                    respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Leaf step: the choices are cleared instead of replaced, and Liberar is invoked after the
        // delay rather than re-enabling any buttons.
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Storing the closing line and setting the day flag makes every later Interaction show
        // final1x1 instead of starting again.
        finalDialogo = final1x1;
        dias.habloHelenaD3 = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Same ending as Dialogo1x1 but with the closing line of the second answer on this branch.
        finalDialogo = final1x2;
        dias.habloHelenaD3 = true;
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        // Mirror of Dialogo1 for the second first-level answer, leading to Dialogo2x1 and
        // Dialogo2x2.
        decisiones.Nuevas2Decisiones(() => Dialogo2x1(), () => Dialogo2x2(),
                    respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Closing line for the first answer on the second branch; the flag below ends the talk for
        // this day.
        finalDialogo = final2x1;
        dias.habloHelenaD3 = true;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Last of the four leaves; like the others, it sets both finalDialogo and the day flag.
        finalDialogo = final2x2;
        dias.habloHelenaD3 = true;
    }
    public void Liberar()
    {
        // Undoes StartInteraction: it clears the interaction flag, locks and hides the cursor, and
        // turns movement and camera control back on.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCabeza)
        {
            // The head weight fades at 2 per second, so a full weight of 1 drops to about 0 in
            // half a second.
            StartCoroutine(LiberarCabeza());
        }
        // Interaction is blocked for 2 more seconds. After that, clicks show finalDialogo because
        // the day flag is already set.
        this.Invoke("PuedeInteractuar", 2);
        // The walk-away coroutine runs at the same time as the delayed calls, so the remark at 3
        // seconds appears while the character is leaving.
        StartCoroutine(Irse());
        this.Invoke("DialogoTalvator", 3);
    }
    public void DialogoTalvator()
    {
        // Strings are generated again so the remark uses the language active at that moment.
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }
    private IEnumerator Irse()
    {
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The int overload of Random.Range excludes the upper bound, so the wait is a whole number
        // from 40 to 60 seconds.
        int espera = Random.Range(40,61);
        yield return new WaitForSeconds(espera);
        // Deactivating the object stops its coroutines and pending Invokes. Activating it again
        // runs OnEnable, which restarts the approach.
        gameObject.SetActive(false);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The int overload gives 0, 1 or 2, which maps to Talk values 1, 3 and 6.
        int random = Random.Range(0,3);
        switch (random)
        {
            case 0:
                anim.SetInteger("Talk",1);
                // Talk is set back to 0 after 1.5 seconds. A new line within that window sets a
                // new value, and both pending resets still fire.
                this.Invoke("ResetAnimacion",1.5f);
                break;
            case 1:
                anim.SetInteger("Talk",3);
                this.Invoke("ResetAnimacion",1.5f);
                break;
            case 2:
                anim.SetInteger("Talk",6);
                this.Invoke("ResetAnimacion",1.5f);
                break;
            default:
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Zero is the value that every talk case sets Talk back to.
        anim.SetInteger("Talk",0);
    }

    private IEnumerator LiberarCabeza()
    {
        // Stops at 0.0001 rather than exactly zero, because the weight falls by a frame-dependent
        // amount. For example, at 60 fps each step removes about 0.033.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight = lookik.solver.IKPositionWeight - Time.deltaTime * 2;
            yield return null;
        }
    }
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The start point is read once, so the sweep starts at where Frente was when the coroutine
        // began.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Flattened to the character's own height so LookAt turns only around the vertical axis.
        // For example, a target at (5, 1.7, 3) seen from y = 0 becomes (5, 0, 3).
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // Looking at a point that slides from Frente to the target gives a gradual turn. At i
            // = 0.5 the character faces the midpoint between them.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // i grows by tiempo per second, so tiempo = 2 finishes the turn in about 0.5 seconds.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is set before the weight rises, so the head blends toward the new target from
        // its current pose.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight follows i from 0 upward. Because the loop ends before a value of 0.9999
            // or more is written, the last weight set stays just below that.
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
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    // Generar el texto segun el lenguaje
    private void GenerateText()
    {
        // LangIndex selects one language, with cases 0 through 9 each filling the strings for one
        // of them.
        switch(lang.LangIndex)
        {
            case 0:
                introduccion = "Asi que tu eres la perra que esta detras de Henrique, mas te vale que conozcas tu lugar, empleada";
                respuesta1 = "¿Quien eres tu?";
                respuesta2 = "¿Por que me estas insultando? Loca";

                dialogo1 = "Yo soy la dueña de Henrique, y vine para avisarte que mantengas lejos tu sucias manos de el, mocosa";
                respuesta1x1 = "Voy a llamar a la policia";

                dialogo1x1 = "Llama a quien quieras, pero no lo olvides, HENRIQUE ES MIO";
                final1x1 = "Dejame en paz, perra";
                respuesta1x2 = "Vete de aqui, maldita";

                dialogo1x2 = "No hace falta que me lo digas, perra, tu olor me esta molestando, alejate de Henrique";
                final1x2 = "Dejame en paz, perra";

                dialogo2 = "¿Hasta cuando te haras la victima? Se que estas intentando quitarme a Henrique, mocosa, alejate de el";
                respuesta2x1 = "No me interesa el señor Henrique";

                dialogo2x1 = "Ademas de ser una fea tambien eres cobarde, no vuelvas a hablarme y mantente alejada de Henrique, mocosa";
                final2x1 = "Dejame en paz, perra";
                respuesta2x2 = "Eres una maldita";

                dialogo2x2 = "Tu olor me esta molestando, me voy, pero si vuelves a acercarte a Henrique, volvere, perra";
                final2x2 = "Dejame en paz, perra";
                dialogoTalvator = "¿Que coño le pasa a esa mujer? Deberia decirle al gerente luego";
                break;
            case 1:
                introduccion = "So you're the bitch after Henrique, you better know your place, employee";
                respuesta1 = "Who are you?";
                respuesta2 = "Why are you insulting me? Crazy";

                dialogo1 = "I am Henrique's owner, and I came to warn you to keep your dirty hands away from him, brat";
                respuesta1x1 = "I'm going to call the police";

                dialogo1x1 = "Call whoever you want, but don't forget, HENRIQUE IS MINE";
                final1x1 = "Leave me alone, bitch";
                respuesta1x2 = "Get out of here, you bitch";

                dialogo1x2 = "You don't have to tell me, bitch, your smell is bothering me, get away from Henrique";
                final1x2 = "Leave me alone, bitch";

                dialogo2 = "How long will you play the victim? I know you're trying to take Henrique from me, brat, stay away from him";
                respuesta2x1 = "I'm not interested in Mr. Henrique";

                dialogo2x1 = "Besides being ugly, you're also a coward, don't talk to me again and stay away from Henrique, brat";
                final2x1 = "Leave me alone, bitch";
                respuesta2x2 = "You're a bitch";

                dialogo2x2 = "Your smell is bothering me, I'm leaving, but if you come near Henrique again, I'll be back, bitch";
                final2x2 = "Leave me alone, bitch";
                dialogoTalvator = "What the hell is wrong with that woman? I should tell the manager later";
                break;
            case 2:
                introduccion = "Então você é a vadia atrás do Henrique, é melhor você conhecer o seu lugar, funcionária";
                respuesta1 = "Quem é você?";
                respuesta2 = "Por que você está me insultando? Louca";

                dialogo1 = "Sou a dona de Henrique e vim avisar para você tirar suas mãos sujas dele, pirralha";
                respuesta1x1 = "Vou chamar a polícia";

                dialogo1x1 = "Ligue para quem quiser, mas não esqueça, HENRIQUE É MEU";
                final1x1 = "Me deixa em paz, vadia";
                respuesta1x2 = "Sai daqui, sua vadia";

                dialogo1x2 = "Não precisa me contar, vadia, seu cheiro está me incomodando, fique longe do Henrique";
                final1x2 = "Me deixa em paz, vadia";

                dialogo2 = "Até quando você vai se fazer de vítima? Eu sei que você está tentando tirar o Henrique de mim, pirralha, fique longe dele";
                respuesta2x1 = "Não estou interessado no Sr. Henrique";

                dialogo2x1 = "Além de feia você também é covarde, não fale mais comigo e fique longe do Henrique, pirralha";
                final2x1 = "Me deixa em paz, vadia";
                respuesta2x2 = "Você é uma vadia";

                dialogo2x2 = "Seu cheiro está me incomodando, estou indo embora, mas se você chegar perto do Henrique de novo, eu volto, vadia";
                final2x2 = "Me deixa em paz, vadia";
                dialogoTalvator = "O que diabos há de errado com aquela mulher? Devo contar ao gerente mais tarde";
                break;
            case 3:
                introduccion = "Quindi sei tu la stronza dopo Henrique, è meglio che tu sappia qual è il tuo posto, impiegato";
                respuesta1 = "Chi sei?";
                respuesta2 = "Perché mi insulti? Pazzesco";

                dialogo1 = "Sono il proprietario di Henrique e sono venuto ad avvertirti di tenere le tue mani sporche lontane da lui, moccioso";
                respuesta1x1 = "Chiamerò la polizia";

                dialogo1x1 = "Chiama chi vuoi, ma non dimenticare, HENRIQUE È MIO";
                final1x1 = "Lasciami in pace, stronza";
                respuesta1x2 = "Vattene da qui, stronza";

                dialogo1x2 = "Non devi dirmelo, stronza, il tuo odore mi dà fastidio, allontanati da Henrique";
                final1x2 = "Lasciami in pace, stronza";

                dialogo2 = "Per quanto tempo farai la vittima? So che stai cercando di portarmi via Henrique, moccioso, stai lontano da lui";
                respuesta2x1 = "Non sono interessato al signor Henrique";

                dialogo2x1 = "Oltre che sei brutto, sei anche un codardo, non parlarmi più e stai lontano da Henrique, moccioso";
                final2x1 = "Lasciami in pace, stronza";
                respuesta2x2 = "Sei una stronza";

                dialogo2x2 = "Il tuo odore mi dà fastidio, me ne vado, ma se ti avvicini ancora a Henrique, torno, stronza";
                final2x2 = "Lasciami in pace, stronza";
                dialogoTalvator = "Che diavolo ha quella donna? Lo dirò più tardi al direttore";
                break;
            case 4:
                introduccion = "Alors c'est toi la garce après Henrique, tu ferais mieux de connaître ta place, employé";
                respuesta1 = "Qui es-tu ?";
                respuesta2 = "Pourquoi m'insultes-tu ? Fou";

                dialogo1 = "Je suis le propriétaire d'Henrique et je suis venu te prévenir de garder tes mains sales loin de lui, gamin";
                respuesta1x1 = "Je vais appeler la police";

                dialogo1x1 = "Appelle qui tu veux, mais n'oublie pas, HENRIQUE EST À MIEN";
                final1x1 = "Laisse-moi tranquille, salope";
                respuesta1x2 = "Sortez d'ici, salope";

                dialogo1x2 = "Tu n'es pas obligé de me le dire, salope, ton odeur me dérange, éloigne-toi d'Henrique";
                final1x2 = "Laisse-moi tranquille, salope";

                dialogo2 = "Combien de temps vas-tu jouer la victime ? Je sais que tu essaies de me prendre Henrique, gamin, reste loin de lui";
                respuesta2x1 = "M. Henrique ne m'intéresse pas";

                dialogo2x1 = "En plus d'être laid, tu es aussi un lâche, ne me parle plus et reste loin d'Henrique, gamin";
                final2x1 = "Laisse-moi tranquille, salope";
                respuesta2x2 = "Tu es une garce";

                dialogo2x2 = "Ton odeur me dérange, je pars, mais si tu t'approches encore d'Henrique, je reviens, salope";
                final2x2 = "Laisse-moi tranquille, salope";
                dialogoTalvator = "Qu'est-ce qui ne va pas avec cette femme ? Je devrais le dire au manager plus tard";
                break;
            case 5:
                introduccion = "Du bist also die Schlampe nach Henrique, du kennst dich besser aus, Angestellter";
                respuesta1 = "Wer bist du?";
                respuesta2 = "Warum beleidigst du mich? Verrückt";

                dialogo1 = "Ich bin Henriques Besitzer, und ich bin gekommen, um dich zu warnen, deine schmutzigen Hände von ihm fernzuhalten, Göre";
                respuesta1x1 = "Ich werde die Polizei rufen";

                dialogo1x1 = "Ruf an, wen du willst, aber vergiss nicht, HENRIQUE GEHÖRT MIR";
                final1x1 = "Lass mich in Ruhe, Schlampe";
                respuesta1x2 = "Verschwinde von hier, du Schlampe";

                dialogo1x2 = "Du musst es mir nicht sagen, Schlampe, dein Geruch stört mich, geh weg von Henrique";
                final1x2 = "Lass mich in Ruhe, Schlampe";

                dialogo2 = "Wie lange wirst du das Opfer spielen? Ich weiß, dass du mir Henrique wegnehmen willst, Göre, halte dich von ihm fern";
                respuesta2x1 = "Ich interessiere mich nicht für Herrn Henrique";

                dialogo2x1 = "Abgesehen davon, dass du hässlich bist, bist du auch ein Feigling. Sprich nicht noch einmal mit mir und halte dich von Henrique fern, Göre";
                final2x1 = "Lass mich in Ruhe, Schlampe";
                respuesta2x2 = "Du bist eine Schlampe";

                dialogo2x2 = "Dein Geruch stört mich, ich gehe, aber wenn du noch einmal in die Nähe von Henrique kommst, komme ich zurück, Schlampe";
                final2x2 = "Lass mich in Ruhe, Schlampe";

                dialogoTalvator = "Was zum Teufel ist mit dieser Frau los? Ich sollte es dem Manager später sagen";
                break;
            case 6:
                introduccion = "Значит, ты сука после Энрике, тебе лучше знать свое место, сотрудник";
                respuesta1 = "Кто ты?";
                respuesta2 = "Почему ты меня оскорбляешь? Сумасшедший";

                dialogo1 = "Я владелец Энрике, и я пришел предупредить тебя, чтобы ты держал свои грязные руки подальше от него, паршивец";
                respuesta1x1 = "Я позвоню в полицию";

                dialogo1x1 = "Звони кому хочешь, но не забывай, ЭНРИК МОЙ";
                final1x1 = "Оставь меня в покое, сука";
                respuesta1x2 = "Уйди отсюда, сука";

                dialogo1x2 = "Не надо мне говорить, сука, меня беспокоит твой запах, отойди от Энрике";
                final1x2 = "Оставь меня в покое, сука";

                dialogo2 = "Как долго ты будешь играть роль жертвы? Я знаю, ты пытаешься отобрать у меня Энрике, паршивец, держись от него подальше";
                respuesta2x1 = "Г-н Энрике меня не интересует";

                dialogo2x1 = "Помимо того, что ты уродлив, ты еще и трус, не разговаривай со мной больше и держись подальше от Энрике, паршивец";
                final2x1 = "Оставь меня в покое, сука";
                respuesta2x2 = "Ты сука";

                dialogo2x2 = "Меня беспокоит твой запах, я ухожу, но если ты снова приблизишься к Энрике, я вернусь, сука";
                final2x2 = "Оставь меня в покое, сука";

                dialogoTalvator = "Что, черт возьми, не так с этой женщиной? Я должна рассказать менеджеру позже";
                break;
            case 7:
                introduccion = "所以你是恩里克之后的婊子，你最好知道你的位置，员工";
                respuesta1 = "你是谁？";
                respuesta2 = "你为什么侮辱我？疯了";

                dialogo1 = "我是恩里克的主人，我是来警告你别让你的脏手靠近他的，小子";
                respuesta1x1 = "我要报警";

                dialogo1x1 = "给你想要的任何人打电话，但别忘了，HENRIQUE 是我的";
                final1x1 = "别打扰我，婊子";
                respuesta1x2 = "滚出去，你这个混蛋";

                dialogo1x2 = "你不必告诉我，贱人，你的气味让我很困扰，离恩里克远点";
                final1x2 = "别打扰我，婊子";

                dialogo2 = "你要扮演受害者多久？我知道你想把恩里克从我身边夺走，小子，离他远点";
                respuesta2x1 = "我对恩里克先生不感兴趣";

                dialogo2x1 = "除了丑陋之外，你还是个胆小鬼，别再跟我说话，离恩里克远点，小子";
                final2x1 = "别打扰我，婊子";
                respuesta2x2 = "你是个婊子";

                dialogo2x2 = "你的气味困扰着我，我要走了，但如果你再靠近恩里克，我就会回来，婊子";
                final2x2 = "别打扰我，婊子";

                dialogoTalvator = "那个女人到底怎么了？我应该稍后告诉经理";
                break;
            case 8:
                introduccion = "つまり、あなたはエンリケの後の雌犬です、あなたは自分の立場を知っているほうがいいです、従業員";
                respuesta1 = "あなたは誰ですか?";
                respuesta2 = "なぜ私を侮辱するのですか? クレイジー";

                dialogo1 = "私はヘンリケの飼い主です。汚い手を彼に近づけないよう警告しに来たのです、坊主";
                respuesta1x1 = "警察に電話します";

                dialogo1x1 = "誰にでも電話してください。ただし、ヘンリケは私のものであることを忘れないでください。";
                final1x1 = "放っておいてください、ビッチ";
                respuesta1x2 = "ここから出て行け、このビッチ";

                dialogo1x2 = "言わなくてもいいよ、ビッチ、あなたの匂いが気になる、エンリケから離れなさい";
                final1x2 = "放っておいてください、ビッチ";

                dialogo2 = "いつまで被害者を演じるつもりですか? エンリケを私から奪おうとしているのはわかっています、ガキ、彼から離れてください。";
                respuesta2x1 = "エンリケさんには興味ありません";

                dialogo2x1 = "醜いだけでなく、あなたは卑怯者でもある、二度と私に話しかけるな、そしてエンリケから離れるな、ガキ";
                final2x1 = "放っておいてください、ビッチ";
                respuesta2x2 = "あなたは雌犬です";

                dialogo2x2 = "あなたの匂いが気になる、私はここを離れるが、もしあなたがまたエンリケに近づいたら、私は戻ってくるよ、雌犬";
                final2x2 = "放っておいてください、ビッチ";

                dialogoTalvator = "あの女性は一体どうしたのですか？後でマネージャーに伝えなければなりません。";
                break;
            case 9:
                introduccion = "그래서 당신은 Henrique 다음으로 나쁜 놈이군요. 당신이 처한 위치를 더 잘 아는 것이군요, 직원";
                respuesta1 = "당신은 누구입니까?";
                respuesta2 = "왜 나를 모욕하는 겁니까? 미쳤어요";

                dialogo1 = "나는 헨리케의 주인이고 더러운 손을 그에게서 멀리하라고 경고하러 왔습니다.";
                respuesta1x1 = "경찰에 신고하겠습니다";

                dialogo1x1 = "원하는 사람에게 전화하세요. 단, HENRIQUE는 내 것입니다.";
                final1x1 = "날 내버려둬, 개년아";
                respuesta1x2 = "여기서 나가라, 이년아";

                dialogo1x2 = "말할 필요는 없어, 개년아, 네 냄새가 날 괴롭혀, 헨리케에게서 떨어져";
                final1x2 = "날 내버려둬, 개년아";

                dialogo2 = "언제까지 피해자인 척 할 건가요? 헨리케를 나에게서 빼앗으려는 건 알아요, 이 자식아, 그 사람에게서 떨어져요";
                respuesta2x1 = "나는 헨리케 씨에게 관심이 없습니다";

                dialogo2x1 = "너는 못생긴 데다가 겁쟁이이기도 해. 나한테 다시는 말 걸지 말고 엔리케한테도 접근하지 마, 이 자식아";
                final2x1 = "날 내버려둬, 개년아";
                respuesta2x2 = "너 개자식이야";

                dialogo2x2 = "당신 냄새가 거슬리네요. 저는 떠날 예정입니다. 하지만 다시 헨리케 근처에 오면 돌아올게요, 개년아";
                final2x2 = "날 내버려둬, 개년아";

                dialogoTalvator = "저 여자한테 도대체 무슨 문제가 있는 걸까요? 나중에 매니저에게 말해야겠습니다";
                break;
            // An index outside 0 to 9 leaves every string as it was before the call.
            default:
                break;
        }
    }
    // Aumenta la espera segunel texto
    private void SetCooldownTime(string texto)
    {
        // Length bands: under 30 gives 2 seconds, 30–49 gives 3, 50–89 gives 4, and 90 or more
        // gives 5. For example, a 45-character line gets 3 seconds and a 120-character line gets
        // 5.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if (texto.Length >29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            // The four bands together cover every possible length, so cooldownTime is always
            // reassigned on each call.
            cooldownTime = 5;
        }
    }
}
