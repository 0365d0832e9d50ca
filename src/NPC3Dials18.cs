/*
 * Runs a branching conversation with a non-player character, two choices deep and four endings, in
 * one of ten languages. Interaction is the entry point: it sets the crosshair and, on a click,
 * either starts the talk or repeats a closing line. StartInteraction halts the NavMeshAgent, frees
 * the cursor, turns both characters, saves the NPC's rotation and clip, then calls Introduccion.
 * Introduccion and the Dialogo methods each show a line and then either offer two new buttons or,
 * at an ending, schedule Liberar. Each reply's text length sets a delay, held in cooldownTime,
 * before the buttons unlock or controls return.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Rendering;

/// <summary>
/// A MonoBehaviour that must sit on the NPC GameObject itself, since it reads its LookAtIK,
/// Animator and NavMeshAgent from that object and finds child transforms by path.
/// </summary>
public class NPC3Dials18 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Cached in Start and used only by the head coroutines GirarCabeza and LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start; StartInteraction reads its layer-0 clip, and it is driven by Play calls and
    /// the integer parameter "Talk".
    /// </summary>
    Animator anim;

    /// <summary>
    /// Captured in StartInteraction before the NPC turns, and lerped back to by RegresarRotacion
    /// when Liberar runs with animarCuerpo set.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk started; Liberar plays it again so the NPC
    /// leaves the forced "Idle1" state.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again 2 s
    /// after Liberar. Its starting value is whatever the component is given, since nothing here
    /// sets it before the first talk.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending methods and never cleared here. Once set, clicks skip the
    /// full conversation and only repeat finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body toward the player, switches to "Idle1", plays random talk
    /// gestures and restores its rotation and clip afterwards.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, LookAtIK weight is raised toward the player's head on start and faded back to
    /// zero on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every dialogScript.NewDialog call.
    /// </summary>
    public string HEXColor;

    #region Vars1
    /// <summary>
    /// Filled from final1x1, final1x2, final2x1 or final2x2 by whichever ending ran. Shown again on
    /// every click after the conversation is over.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime and read on the very next lines. Each dialog method must call
    /// SetCooldownTime before its Invoke, or it would reuse the previous line's delay.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Localized texts filled by GenerateText. Each introduccion or dialogo string is an NPC line
    /// shown by the method of matching name; each respuesta string labels the button passed beside
    /// that method in Nuevas2Decisiones; each final string becomes finalDialogo.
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
    #endregion

    #region Base
    /// <summary>
    /// Caches components from this GameObject, so LookAtIK and Animator must be on the same object
    /// as this script.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three outcomes. When interaction is blocked, the crosshair shows no interaction. When the
    /// talk is unfinished, a click starts it. When it is finished, a click only shows finalDialogo
    /// again, without stopping the agent, freeing the cursor or turning anyone.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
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
    /// Order matters: the rotation and clip name are saved before anim.Play("Idle1") and the
    /// turning coroutine change them, because Liberar restores exactly these values.
    /// </summary>
    public void StartInteraction()
    {
        // Stops the agent and also zeroes its velocity, so the NPC is not carried forward while
        // the player talks to it.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is shown and unlocked so the player can click the decision buttons; Liberar
        // locks and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The spine bone found by this path is the point the player's body and camera are turned
        // toward, each with a value of 2.
        Transform head = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(head, 2f);
        master.GirarCamara(head, 2f);
        originalRotation = gameObject.transform.rotation;
        // Takes index 0, so layer 0 must be playing at least one clip when the talk starts.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the dialog starts so that further Interaction calls show no interaction
        // instead of restarting the conversation mid-talk.
        puedeInteractuar = false;
        Introduccion();
    }
    #endregion

    #region Dialogos

    /// <summary>
    /// Calls GenerateText first, so the language is read from lang.LangIndex once per conversation
    /// start. Offers Dialogo1 and Dialogo2 as button callbacks with labels respuesta1 and
    /// respuesta2. The buttons are disabled and unlocked after cooldownTime; for example, the
    /// English introduccion has 102 characters, which gives 5 s.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke looks up "ActivarBotones" by name on the decisiones component, so the string must
        // match that method exactly.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second tier after the first choice, offering Dialogo1x1 and Dialogo1x2. The English dialogo1
    /// has 37 characters, so the buttons unlock after 3 s.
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
    /// An ending. It clears the choices, schedules Liberar after the reading delay rather than at
    /// once, and stores final1x1 as the closing line. It also marks the conversation finished, so
    /// later clicks only repeat that line.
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
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending that stores final1x2; otherwise the same steps as Dialogo1x1.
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
    /// Second tier after choosing respuesta2, offering Dialogo2x1 and Dialogo2x2 with the same
    /// show, disable and delayed-unlock sequence as Introduccion.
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
    /// Ending that stores final2x1; otherwise the same steps as Dialogo1x1.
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
    /// Ending that stores final2x2; otherwise the same steps as Dialogo1x1.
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
    #endregion

    #region Finalizar
    /// <summary>
    /// Runs through Invoke from an ending, after its cooldownTime. It returns movement, camera and
    /// a locked hidden cursor to the player. It starts the rotation and head fades back and resumes
    /// the agent. Interaction stays blocked for 2 more seconds via PuedeInteractuar; after that,
    /// interaccionFinalizada is already true, so clicks only repeat finalDialogo.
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
            // Replays the clip saved in StartInteraction, replacing the "Idle1" state set there.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        Invoke("PuedeInteractuar", 2f);
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with integer arguments excludes the upper bound, so n is 1 to 6. Every case
    /// does the same thing: it sets "Talk" to n and schedules ResetAnimacion 1.5 s later. A gesture
    /// can be cut short if a reset scheduled by an earlier call fires during it.
    /// </summary>
    public void HablarAnimacion()
    {
        int n = Random.Range(1, 7);

        switch (n)
        {
            case 1:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", n);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets "Talk" back to 0, the value none of the gesture cases use.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight down by 2 per second; from a weight near 1 this takes about 0.5 s.
    /// It stops once the weight is at or below 0.0001, and it leaves the solver target as set.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight = lookik.solver.IKPositionWeight - Time.deltaTime * 2f;
            yield return null;
        }
    }
    #endregion

    #region Coroutines
    /// <summary>
    /// The LookAt point moves from the "Frente" child's position, read once at the start, toward
    /// the player's position moved to the NPC's own height, so the player's height does not tilt
    /// the NPC. With tiempo 2, t passes 0.9999 after about 0.5 s. The last look uses the last t
    /// below that, so the final facing is within one frame's step of the player.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (t < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t = t + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the look target, then raises the weight with t, reaching just under 1 after about
    /// 1/tiempo seconds (0.5 s with 2). The weight is never set to exactly 1 here.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        lookik.solver.target = direccion;
        while (t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t = t + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Lerps from the current rotation, not the start rotation, while t rises by 0.5 per second.
    /// Each frame closes a growing share of the remaining angle, so the turn eases out and runs
    /// about 2 s. For example, at t = 0.5 that frame covers half the angle still left.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;
        while (t < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t = t + Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    #region Lenguajes
    /// <summary>
    /// Fills all seventeen text fields for LangIndex 0 to 9. Any other index leaves them as they
    /// were, which is null if no earlier call filled them.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //ESPAÑOL

                // Each case assigns the same seventeen fields, so every branch of the dialog has
                // text in the chosen language.
                introduccion = "Oye podrias darme tu opinion, tome un prestamo del banco, ¿Primero deberia comprarme una casa, o un carro?";
                respuesta1 = "La casa es mas importante";
                respuesta2 = "Un carro es lo mejor";

                dialogo1 = "¿Enserio? ¿Una casa? ¿Por que lo dices?";
                respuesta1x1 = "Asi no tendras que pagar alquiler";
                dialogo1x1 = "Ya veo, bueno tienes razon, y con lo caros que se estan poniendo los alquileres hoy en dia, creo que es mejor tener una casa primero";
                final1x1 = "¡Gracias por tu opinion amiga!";

                respuesta1x2 = "Por que es mas importante que un carro";
                dialogo1x2 = "¿De verdad? Bueno a mi me hacia mas ilusion tener un carro, pero voy a considerar lo que me dijiste";
                final1x2 = "Hasta la proxima amiga";

                dialogo2 = "Ya veo, un carro ¿verdad? si de hecho lo estuve pensando mucho y creo que un carro es lo mas importante ahora mismo";
                respuesta2x1 = "Tienes toda la razon";
                dialogo2x1 = "¡Claro que si! Mañana voy a llamar a una distribuidora para ver que modelos tienen, pronto tendre mi primer carro, estoy muy emocionada";
                final2x1 = "¡Gracias por tu opinion amiga!";

                respuesta2x2 = "No es lo mas importante";
                dialogo2x2 = "Bueno, si tienes razon quiza me estoy dejando llevar, hay cosas mas importantes, con una casa ya no tendre que pagar alquiler... Lo seguire pensando...";
                final2x2 = "Hasta la proxima amiga";
                break;

            case 1: //INGLES

                introduccion = "Hey, could you give me your opinion, I took a loan from the bank, should I buy a house or a car first?";
                respuesta1 = "The house is more important";
                respuesta2 = "A car is best";

                dialogo1 = "Really? A house? Why do you say that?";
                respuesta1x1 = "So you won't have to pay rent";
                dialogo1x1 = "I see, well you're right, and with how expensive rents are getting nowadays, I think it's better to have a house first";
                final1x1 = "Thanks for your opinion friend!";

                respuesta1x2 = "Because it is more important than a car";
                dialogo1x2 = "Really? Well, I was more excited about having a car, but I'm going to consider what you told me";
                final1x2 = "Until the next friend";

                dialogo2 = "I see, a car, right? Yes, in fact I was thinking about it a lot and I think a car is the most important thing right now";
                respuesta2x1 = "You are absolutely right";
                dialogo2x1 = "Of course! Tomorrow I'm going to call a dealer to see what models they have, I'll have my first car soon, I'm very excited";
                final2x1 = "Thanks for your opinion friend!";

                respuesta2x2 = "It's not the most important thing";
                dialogo2x2 = "Well, if you're right, maybe I'm letting myself go, there are more important things, with a house I won't have to pay rent anymore... I'll keep thinking about it...";
                final2x2 = "Until the next friend";
                break;

            case 2: //PORTUGUES

                introduccion = "Ei, você poderia me dar sua opinião, peguei um empréstimo no banco, devo comprar uma casa ou um carro primeiro?";
                respuesta1 = "A casa é mais importante";
                respuesta2 = "Um carro é melhor";

                dialogo1 = "Sério? Uma casa? Por que você diz isso?";
                respuesta1x1 = "Assim você não terá que pagar aluguel";
                dialogo1x1 = "Entendo, bem, você está certo, e com os aluguéis tão caros hoje em dia, acho melhor ter uma casa primeiro";
                final1x1 = "Obrigado pela opinião amigo!";

                respuesta1x2 = "Porque é mais importante que um carro";
                dialogo1x2 = "Sério? Bem, eu estava mais animado em ter um carro, mas vou considerar o que você me disse";
                final1x2 = "Até o próximo amigo";

                dialogo2 = "Entendo, um carro, né? Sim, na verdade eu estava pensando muito nisso e acho que um carro é a coisa mais importante no momento";
                respuesta2x1 = "Você está absolutamente certo";
                dialogo2x1 = "Claro! Amanhã vou ligar para um revendedor para ver os modelos que eles têm, em breve terei meu primeiro carro, estou muito ansioso";
                final2x1 = "Obrigado pela opinião amigo!";

                respuesta2x2 = "Não é o mais importante";
                dialogo2x2 = "Bem, se você estiver certo, talvez eu esteja me deixando levar, tem coisas mais importantes, com uma casa eu não vou mais pagar aluguel... Vou ficar pensando nisso... ";
                final2x2 = "Até o próximo amigo";
                break;
            case 3: //ITALIANO

                introduccion = "Ehi, potresti darmi la tua opinione, ho preso un prestito dalla banca, devo prima comprare una casa o una macchina?";
                respuesta1 = "La casa è più importante";
                respuesta2 = "Una macchina è la cosa migliore";

                dialogo1 = "Davvero? Una casa? Perché dici così?";
                respuesta1x1 = "Così non dovrai pagare l'affitto";
                dialogo1x1 = "Capisco, hai ragione, e con quanto costano gli affitti al giorno d'oggi, penso sia meglio avere prima una casa";
                final1x1 = "Grazie per la tua opinione amico!";

                respuesta1x2 = "Perché è più importante di una macchina";
                dialogo1x2 = "Davvero? Beh, ero più entusiasta di avere una macchina, ma prenderò in considerazione quello che mi hai detto";
                final1x2 = "Fino al prossimo amico";

                dialogo2 = "Capisco, una macchina, vero? Sì, infatti ci ho pensato molto e penso che una macchina sia la cosa più importante in questo momento";
                respuesta2x1 = "Hai assolutamente ragione";
                dialogo2x1 = "Certo! Domani chiamo un concessionario per vedere che modelli ha, a breve avrò la mia prima macchina, sono molto emozionato";
                final2x1 = "Grazie per la tua opinione amico!";

                respuesta2x2 = "Non è la cosa più importante";
                dialogo2x2 = "Beh, se hai ragione, forse mi lascio andare, ci sono cose più importanti, con una casa non dovrò più pagare l'affitto... continuerò a pensarci... ";
                final2x2 = "Fino al prossimo amico";
                break;

            case 4: //FRANCES

                introduccion = "Hé, pouvez-vous me donner votre avis, j'ai contracté un prêt à la banque, dois-je d'abord acheter une maison ou une voiture\u00A0?";
                respuesta1 = "La maison est plus importante";
                respuesta2 = "Une voiture c'est mieux";

                dialogo1 = "Vraiment ? Une maison ? Pourquoi tu dis ça ?";
                respuesta1x1 = "Ainsi vous n'aurez pas à payer de loyer";
                dialogo1x1 = "Je vois, tu as raison, et avec le prix des loyers de nos jours, je pense qu'il vaut mieux avoir une maison d'abord";
                final1x1 = "Merci pour ton avis l'ami !";

                respuesta1x2 = "Parce que c'est plus important qu'une voiture";
                dialogo1x2 = "Vraiment\u00A0? Eh bien, j'étais plus enthousiaste à l'idée d'avoir une voiture, mais je vais réfléchir à ce que vous m'avez dit";
                final1x2 = "Jusqu'au prochain ami";

                dialogo2 = "Je vois, une voiture, n'est-ce pas\u00A0? Oui, en fait, j'y pensais beaucoup et je pense qu'une voiture est la chose la plus importante en ce moment";
                respuesta2x1 = "Vous avez tout à fait raison";
                dialogo2x1 = "Bien sûr\u00A0! Demain, je vais appeler un concessionnaire pour voir quels modèles ils ont, j'aurai bientôt ma première voiture, je suis très excité";
                final2x1 = "Merci pour ton avis l'ami !";

                respuesta2x2 = "Ce n'est pas le plus important";
                dialogo2x2 = "Bon, si tu as raison, peut-être que je me laisse aller, il y a des choses plus importantes, avec une maison je n'aurai plus à payer de loyer... Je vais continuer à y penser... ";
                final2x2 = "Jusqu'au prochain ami";
                break;

            case 5: //ALEMAN

                introduccion = "Hey, können Sie mir Ihre Meinung sagen, ich habe einen Kredit von der Bank aufgenommen, soll ich zuerst ein Haus oder ein Auto kaufen?";
                respuesta1 = "Das Haus ist wichtiger";
                respuesta2 = "Ein Auto ist am besten";

                dialogo1 = "Wirklich? Ein Haus? Warum sagst du das?";
                respuesta1x1 = "Sie müssen also keine Miete zahlen";
                dialogo1x1 = "Verstehe, Sie haben Recht, und bei den hohen Mieten heutzutage denke ich, dass es besser ist, zuerst ein Haus zu haben";
                final1x1 = "Danke für deine Meinung Freund!";

                respuesta1x2 = "Weil es wichtiger ist als ein Auto";
                dialogo1x2 = "Wirklich? Nun, ich war mehr aufgeregt, ein Auto zu haben, aber ich werde darüber nachdenken, was Sie mir gesagt haben.";
                final1x2 = "Bis zum nächsten Freund";

                dialogo2 = "Ich verstehe, ein Auto, richtig? Ja, tatsächlich habe ich viel darüber nachgedacht und ich denke, ein Auto ist im Moment das Wichtigste";
                respuesta2x1 = "Sie haben vollkommen Recht";
                dialogo2x1 = "Natürlich! Morgen werde ich einen Händler anrufen, um zu sehen, welche Modelle sie haben, ich werde bald mein erstes Auto haben, ich bin sehr aufgeregt";
                final2x1 = "Danke für deine Meinung Freund!";

                respuesta2x2 = "Es ist nicht das Wichtigste";
                dialogo2x2 = "Nun, wenn du recht hast, lasse ich mich vielleicht gehen, es gibt wichtigere Dinge, mit einem Haus muss ich keine Miete mehr zahlen... Ich werde weiter darüber nachdenken... ";
                final2x2 = "Bis zum nächsten Freund";
                break;

            case 6: //RUSO
                introduccion = "Эй, не могли бы вы высказать свое мнение, я взял кредит в банке, должен ли я сначала купить дом или машину?";
                respuesta1 = "Дом важнее";
                respuesta2 = "Автомобиль лучше";

                dialogo1 = "Правда? Дом? Почему ты так говоришь?";
                respuesta1x1 = "Таким образом, вам не придется платить за аренду";
                dialogo1x1 = "Понятно, вы правы, и с учетом того, насколько высока арендная плата в наши дни, я думаю, что лучше сначала обзавестись домом";
                final1x1 = "Спасибо за ваше мнение друг!";

                respuesta1x2 = "Потому что это важнее машины";
                dialogo1x2 = "Правда? Что ж, меня больше волновало наличие машины, но я подумаю над тем, что вы мне сказали";
                final1x2 = "До следующего друга";

                dialogo2 = "Понятно, машина, да? Да, я действительно много думал об этом, и я думаю, что машина - это самое главное сейчас";
                respuesta2x1 = "Вы абсолютно правы";
                dialogo2x1 = "Конечно! Завтра буду звонить дилеру, узнавать, какие у них есть модели, скоро будет моя первая машина, очень волнуюсь";
                final2x1 = "Спасибо за ваше мнение друг!";

                respuesta2x2 = "Это не самое главное";
                dialogo2x2 = "Ну, если вы правы, может быть, я позволяю себе уйти, есть более важные вещи, с домом мне больше не придется платить за аренду... Я буду думать об этом... ";
                final2x2 = "До следующего друга";
                break;

            case 7: //CHINO
                // Length counts UTF-16 characters, so these lines get short delays; for example,
                // dialogo1 here has 14 characters, which gives 2 s.
                introduccion = "嘿，你能给我你的意见吗，我从银行贷款，我应该先买房还是先买车？";
                respuesta1 = "房子更重要";
                respuesta2 = "有车最好";

                dialogo1 = "真的吗？房子？为什么这么说？";
                respuesta1x1 = "这样你就不用付房租了";
                dialogo1x1 = "我明白了，你是对的，现在房租越来越贵，我觉得还是先买房好";
                final1x1 = "谢谢你的意见朋友！";

                respuesta1x2 = "因为它比汽车更重要";
                dialogo1x2 = "真的吗？好吧，我对有辆车更兴奋，但我会考虑你告诉我的";
                final1x2 = "直到下一个朋友";

                dialogo2 = "我明白了，一辆车，对吧？是的，事实上我考虑了很多，我认为汽车是现在最重要的事情";
                respuesta2x1 = "你完全正确";
                dialogo2x1 = "当然可以！明天我会打电话给经销商，看看他们有什么型号，我很快就会有我的第一辆车，我很兴奋";
                final2x1 = "谢谢你的意见朋友！";

                respuesta2x2 = "这不是最重要的";
                dialogo2x2 = "好吧，如果你是对的，也许我正在放手，还有更重要的事情，有了房子我就不用再付房租了......我会继续考虑...... ";
                final2x2 = "直到下一个朋友";
                break;

            case 8: //JAPONES
                introduccion = "ねえ、あなたの意見を聞かせてくれませんか。銀行からローンを借りました。まず家を買うか、車を買うべきですか?";
                respuesta1 = "家の方が重要";
                respuesta2 = "車が一番です";

                dialogo1 = "本当ですか?家ですか?なぜそう言うのですか?";
                respuesta1x1 = "だから、家賃を払う必要はありません";
                dialogo1x1 = "なるほど、そうですね。最近の家賃の高さを考えると、まず家を持ったほうがいいと思います";
                final1x1 = "ご意見ありがとうございます!";

                respuesta1x2 = "車より大事だから";
                dialogo1x2 = "本当ですか? 車を持っていることの方が興奮していましたが、あなたが私に言ったことを検討するつもりです";
                final1x2 = "次の友達まで";

                dialogo2 = "なるほど、車ですね。はい、実際、私はそれについてよく考えていました。今、車が最も重要なものだと思います。";
                respuesta2x1 = "その通りです";
                dialogo2x1 = "もちろんです。明日ディーラーに電話して、どのようなモデルがあるかを確認します。もうすぐ最初の車を手に入れることができます。とても楽しみです";
                final2x1 = "ご意見ありがとうございます!";

                respuesta2x2 = "それは最も重要なことではありません";
                dialogo2x2 = "まあ、もしあなたが正しいなら、私は自分を手放すかもしれません。もっと重要なことがあります。家があれば、家賃を払う必要がなくなります...私はそれについて考え続けます... ";
                final2x2 = "次の友達まで";
                break;

            case 9: //COREANO
                introduccion = "이봐, 나에게 당신의 의견을 말해 줄 수 있습니까? 은행에서 대출을 받았는데 먼저 집이나 차를 사야합니까?";
                respuesta1 = "집이 더 중요합니다";
                respuesta2 = "자동차가 최고입니다";

                dialogo1 = "정말입니까? 집입니까? 왜 그렇게 말합니까?";
                respuesta1x1 = "따라서 집세를 내지 않아도 됩니다.";
                dialogo1x1 = "그렇군요, 당신 말이 맞습니다. 요즘 임대료가 얼마나 비싼지 감안할 때 집이 먼저 있는 것이 더 낫다고 생각합니다.";
                final1x1 = "친구의 의견에 감사드립니다!";

                respuesta1x2 = "차보다 중요하니까";
                dialogo1x2 = "정말요? 글쎄요, 저는 차가 있다는 것이 더 신이 났지만, 당신이 나에게 말한 것을 고려할 것입니다.";
                final1x2 = "다음 친구까지";

                dialogo2 = "그래, 차 맞지? 네, 사실 많이 생각하고 있었는데 지금은 차가 가장 중요한 것 같아요";
                respuesta2x1 = "당신이 절대적으로 옳습니다";
                dialogo2x1 = "물론입니다! 내일 딜러에게 전화를 걸어 그들이 어떤 모델을 가지고 있는지 알아볼 것입니다. 곧 첫 번째 차를 갖게 될 것입니다. 매우 기대됩니다.";
                final2x1 = "친구의 의견에 감사드립니다!";

                respuesta2x2 = "가장 중요한 것은 아닙니다.";
                dialogo2x2 = "글쎄, 당신 말이 맞다면, 아마도 나는 내 자신을 놓아줄 것입니다. 더 중요한 것이 있습니다. 집이 있으면 더 이상 집세를 내지 않아도 됩니다... 계속 생각하겠습니다... ";
                final2x2 = "다음 친구까지";
                break;
        }
    }
    #endregion

    #region Funciones para los cooldowns de los dialogos
    /// <summary>
    /// Maps text length to seconds in bands: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4,
    /// and 90 or more gives 5. Every non-negative length falls in exactly one band. For example, 37
    /// characters gives 3 s and 102 gives 5 s. A null text throws on the Length read.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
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
    #endregion
}
