/*
 * Runs a two-level branching conversation with one NPC and drives its body and head toward the
 * player while it lasts. A click from Interaction calls StartInteraction, which locks the player
 * into talk mode, turns the NPC and its head, then calls Introduccion. That method fills every
 * line of text for the current language and offers two answer buttons. Each button leads to
 * Dialogo1 or Dialogo2, which offer two more buttons, and each of the four leaf methods records a
 * closing line. The leaf methods also schedule Liberar, which gives control back and restores the
 * NPC's pose. The interaction state lives in puedeInteractuar and interaccionFinalizada, and the
 * cooldown timers decide when buttons appear and when the player is released.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject, a child named "Frente" and the spine
/// bone path used in StartInteraction. Without them Find or GetComponent returns null and the
/// turning code throws.
/// </summary>
public class NPC2Dials82 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the text block in GenerateText; only the values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Shows each NPC line, tinted with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Owns the two answer buttons; every conversation step rewires, disables or clears them.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both are fetched in Start, so nothing that uses them may run before Start.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Must be true for a click to start or repeat anything; it is cleared while talking and set
    /// again 2 seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four leaf dialogues; once true, a click only repeats finalDialogo and
    /// never reopens the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables the body turn, the Idle1 switch, the talk gestures and the rotation and animation
    /// restore.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the head look-at IK blend in and its fade out.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the NPC turns, and eased back to in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer 0 clip playing when the talk began; Liberar plays it again.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Holds the text string itself, not a key, so it stays in the language that was active when
    /// the conversation ended.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait before buttons reappear or before Liberar runs; always written by
    /// SetCooldownTime just before it is read.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Naming follows the tree: respuesta fields are button labels, dialogo fields are NPC replies,
    /// and finalNxM is the line repeated after branch N, choice M ends the talk.
    /// </summary>
    string introduccion,
        respuesta1, respuesta2,
        //dialogo1
        dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2,
        //dialogo2
        dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // Three states: not interactable shows the neutral crosshair, interactable and unfinished
        // starts the conversation on a click, and finished only replays the closing line on a
        // click.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // clickOnce is only read here, so a click starts the talk only during a call in
                // which it is set.
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                
                // The replay does not set Interactuando or unlock the cursor, so the player keeps
                // moving while the line shows.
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

    public void StartInteraction()
    {
        // Unlocks and shows the cursor so the answer buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Returns null if this bone path is missing from the rig; both player turn calls then
        // receive null.
        Transform targetLook = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(targetLook, 2.0f);
        master.GirarCamara(targetLook, 2.0f);

        // Must run before GirarCuerpo starts, because StartCoroutine runs the coroutine up to its
        // first yield at once, and that first LookAt already changes the rotation.
        originalRotation = gameObject.transform.rotation;
        // Reads the clip before anim.Play switches to Idle1; if layer 0 has no clip playing, index
        // 0 is out of range and this throws.
        AnimatorClipInfo[] animList = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animList[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's position at rate 2, which finishes in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
        }

        // Cleared before the text appears, so calls to Interaction during the talk show the
        // neutral crosshair and ignore clicks.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Text is only generated here, so a language change during the conversation has no effect
        // until the next one starts.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        // Example: a 60-character introduction gives 4 seconds before the buttons can be pressed.
        SetCooldownTime(introduccion);
        // Binds the two buttons to Dialogo1 and Dialogo2, labelled respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Uses Unity's name-based Invoke on the buttons component, so the method name must match
        // ActivarBotones exactly.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first answer; its buttons lead to the leaves Dialogo1x1 and
    /// Dialogo1x2.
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
    /// Leaf of the tree, and Dialogo1x2, Dialogo2x1 and Dialogo2x2 repeat the same steps with their
    /// own strings. It shows the last reply, removes the buttons and schedules Liberar after the
    /// reading time.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar fires after cooldownTime seconds; until then the player stays in talk mode with
        // no buttons.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored only after the leaf is reached, so Interaction's replay branch always has a line
        // to show.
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
    /// Second-level node for the second answer, with leaves Dialogo2x1 and Dialogo2x2.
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
    /// Undoes StartInteraction: hides and locks the cursor, gives movement and camera control back
    /// to the player, then restores the NPC.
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
            // Eases back to the rotation saved before the turn over about 2 seconds, while the
            // saved clip restarts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            // Fades the head IK weight to near zero over about half a second, without clearing the
            // IK target.
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps a click during the return animation from starting the talk or
        // replay right away.
        Invoke("PuedeInteractuar", 2.0f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Unity's integer Random.Range excludes the maximum, so the value is 1 to 6 and every case
        // is reachable.
        int randomAnimation = Random.Range(1, 7);
        // Every case does the same thing: it sets the Talk parameter to the rolled value and
        // clears it 1.5 seconds later. Rolling 4 sets Talk to 4, and ResetAnimacion sets it back
        // to 0.
        switch (randomAnimation)
        {
            case 1:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Clearing Talk to 0 lets the animator leave the gesture; overlapping calls each schedule
    /// their own reset.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Runs each frame until the weight drops to 0.0001 or below.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            // A rate of 2 per second takes a weight of 1 to zero in about half a second.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2.0f;
            yield return null;
        }
    }

    /// <summary>
    /// tiempo is a rate, not a duration: t grows by deltaTime times tiempo, so 2.0 finishes in
    /// about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;

        // Sampled once, so the look point slides from where "Frente" stood at the start toward the
        // player.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Keeps the NPC's own height so LookAt only turns it around the vertical axis and does not
        // tilt it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (t < 0.9999f)
        {
            // At t = 0 the NPC faces its own front point; at t near 1 it faces the flattened
            // player position.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Sets the look-at target once, then blends the IK weight in at the given rate; 2.0 takes
    /// about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;

        lookik.solver.target = direccion;

        while (t < 0.9999f)
        {
            // The loop exits before writing a value of 0.9999 or more, so the last weight set is
            // the last t below that.
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the start, so the motion eases in and gets
    /// close to rot as t nears 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;

        while (t < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            // A rate of 0.5 per second makes the loop last about 2 seconds.
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }


    /// <summary>
    /// Writes all 23 conversation strings for the language in lang.LangIndex. An index outside 0 to
    /// 9 matches no case and leaves every field as it was.
    /// </summary>
    void GenerateText()
    {
        // Every case assigns the same set of fields, so adding a language means filling every one
        // of them in a new case.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Vaya, pero mira las bellezas que llegan a Terminal 81... Lastima que sera secuestrada";
                respuesta1 = "¿A que te refieres?";
                respuesta2 = "Maldito, pudrete";

                //DIALOGOS 1
                dialogo1 = "Jajajajajaja, ¿Te asuste? ¿Tienes miedo? Ven a mis brazos bonita, te protegere";

                respuesta1x1 = "¿A que te refieres con que sere secuestrada?";
                dialogo1x1 = "Jajajajaja ¿Te creiste eso? Estaba bromeando bonita...";
                final1x1 = "Si necesitas alguien que te proteja, aqui estoy";

                respuesta1x2 = "Pendejo";
                dialogo1x2 = "¿Por que eres tan agresiva conmigo? Solo estaba bromeando contigo...";
                final1x2 = "Si necesitas alguien que te proteja, aqui estoy";

                //DIALOGOS 2
                dialogo2 = "Hey ¿Por que eres tan agresiva conmigo? Solo estaba bromeando contigo, eres una chica mala";

                respuesta2x1 = "¿A que te refieres con que sere secuestrada?";
                dialogo2x1 = "Jajajajaja ¿Te creiste eso? Estaba bromeando bonita...";
                final2x1 = "Si necesitas alguien que te proteja, aqui estoy";

                respuesta2x2 = "Perdon por lo que dije";
                dialogo2x2 = "Vaya, ademas de bonita eres una chica educada... Ten cuidado en este barrio de mierda";
                final2x2 = "Si necesitas alguien que te proteja, aqui estoy";

                break;
            case 1:
                introduccion = "Wow, but look at the beauties arriving at Terminal 81... Too bad she's going to be kidnapped";
                respuesta1 = "What do you mean?";
                respuesta2 = "Damn, fuck you";

                dialogo1 = "Hahahahahaha, did I scare you? Are you scared? Come into my arms pretty, I'll protect you";

                respuesta1x1 = "What do you mean I will be kidnapped?";
                dialogo1x1 = "Hahahahaha Did you believe that? She was joking pretty...";
                final1x1 = "If you need someone to protect you, I am here";

                respuesta1x2 = "Asshole";
                dialogo1x2 = "Why are you so aggressive with me? She was just joking with you...";
                final1x2 = "If you need someone to protect you, I am here";

                dialogo2 = "Hey, why are you so aggressive with me? I was just joking with you, you're a bad girl";

                respuesta2x1 = "What do you mean I will be kidnapped?";
                dialogo2x1 = "Hahahahaha Did you believe that? She was joking pretty...";
                final2x1 = "If you need someone to protect you, I am here";

                respuesta2x2 = "Sorry for what I said";
                dialogo2x2 = "Wow, besides being pretty, you're an educated girl... Be careful in this shitty neighborhood";
                final2x2 = "If you need someone to protect you, I am here";

                break;
            case 2:
                introduccion = "Nossa, mas olha que belezura chegando no Terminal 81... Pena que ela vai ser sequestrada";
                respuesta1 = "O que você quer dizer?";
                respuesta2 = "Droga, foda-se";

                dialogo1 = "Kkkkkkkkk, te assustei? Tá com medo? Vem pros meus braços linda, vou te proteger";

                respuesta1x1 = "Como assim serei sequestrada?";
                dialogo1x1 = "Kkkkkkkkk Você acreditou nisso? Ela estava brincando muito...";
                final1x1 = "Se precisar de alguém para te proteger, estou aqui";

                respuesta1x2 = "Idiota";
                dialogo1x2 = "Por que você é tão agressiva comigo? Ela só estava brincando com você...";
                final1x2 = "Se precisar de alguém para te proteger, estou aqui";

                dialogo2 = "Ei, por que você está tão agressivo comigo? Eu só estava brincando com você, você é uma garota má";

                respuesta2x1 = "Como assim serei sequestrada?";
                dialogo2x1 = "Kkkkkkkkk Você acreditou nisso? Ela estava brincando muito...";
                final2x1 = "Se precisar de alguém para te proteger, estou aqui";

                respuesta2x2 = "Desculpe pelo que eu disse";
                dialogo2x2 = "Nossa, além de bonita você é uma menina educada... Cuidado com esse bairro de merda";
                final2x2 = "Se precisar de alguém para te proteger, estou aqui";

                break;
            case 3:
                introduccion = "Wow, ma guarda che bellezze arrivano al Terminal 81... Peccato che venga rapita";
                respuesta1 = "Cosa vuoi dire?";
                respuesta2 = "Dannazione, vaffanculo";

                dialogo1 = "Hahahahahaha, ti ho spaventato? Hai paura? Vieni tra le mie braccia bella, ti proteggerò";

                respuesta1x1 = "Cosa vuoi dire che verrò rapito?";
                dialogo1x1 = "Hahahahaha Ci credevi? Stava scherzando carina...";
                final1x1 = "Se hai bisogno di qualcuno che ti protegga, io sono qui";

                respuesta1x2 = "Stronzo";
                dialogo1x2 = "Perché sei così aggressivo con me? Stava solo scherzando con te...";
                final1x2 = "Se hai bisogno di qualcuno che ti protegga, io sono qui";

                dialogo2 = "Ehi, perché sei così aggressivo con me? Stavo solo scherzando con te, sei una cattiva ragazza";

                respuesta2x1 = "Cosa vuoi dire che verrò rapito?";
                dialogo2x1 = "Hahahahaha Ci credevi? Stava scherzando carina...";
                final2x1 = "Se hai bisogno di qualcuno che ti protegga, io sono qui";

                respuesta2x2 = "Scusa per quello che ho detto";
                dialogo2x2 = "Wow, oltre ad essere carina, sei una ragazza istruita... Stai attenta in questo quartiere di merda";
                final2x2 = "Se hai bisogno di qualcuno che ti protegga, io sono qui";

                break;
            case 4:
                introduccion = "Wow, mais regardez les beautés qui arrivent au Terminal 81... Dommage qu'elle va se faire kidnapper";
                respuesta1 = "Que voulez-vous dire\u00A0?";
                respuesta2 = "Merde, va te faire foutre";

                dialogo1 = "Hahahahahaha, est-ce que je t'ai fait peur\u00A0? As-tu peur\u00A0? Viens dans mes bras ma jolie, je te protégerai";

                respuesta1x1 = "Qu'est-ce que tu veux dire par je vais être kidnappé\u00A0?";
                dialogo1x1 = "Hahahahaha Tu as cru ça\u00A0? Elle plaisantait plutôt...";
                final1x1 = "Si vous avez besoin de quelqu'un pour vous protéger, je suis là";

                respuesta1x2 = "Connard";
                dialogo1x2 = "Pourquoi es-tu si agressif avec moi\u00A0? Elle plaisantait juste avec toi...";
                final1x2 = "Si vous avez besoin de quelqu'un pour vous protéger, je suis là";

                dialogo2 = "Hé, pourquoi es-tu si agressif avec moi\u00A0? Je plaisantais juste avec toi, tu es une mauvaise fille";

                respuesta2x1 = "Qu'est-ce que tu veux dire par je vais être kidnappé\u00A0?";
                dialogo2x1 = "Hahahahaha Tu as cru ça\u00A0? Elle plaisantait plutôt...";
                final2x1 = "Si vous avez besoin de quelqu'un pour vous protéger, je suis là";

                respuesta2x2 = "Désolé pour ce que j'ai dit";
                dialogo2x2 = "Wow, en plus d'être jolie, tu es une fille éduquée... Fais attention dans ce quartier pourri";
                final2x2 = "Si vous avez besoin de quelqu'un pour vous protéger, je suis là";
                break;
            case 5:
                introduccion = "Wow, aber schauen Sie sich die Schönheiten an, die am Terminal 81 ankommen ... Schade, dass sie entführt wird";
                respuesta1 = "Was meinst du?";
                respuesta2 = "Verdammt, fick dich";

                dialogo1 = "Hahahahahaha, habe ich dich erschreckt? Hast du Angst? Komm in meine Arme, hübsch, ich werde dich beschützen";

                respuesta1x1 = "Was meinst du damit, dass ich entführt werde?";
                dialogo1x1 = "Hahahahaha Hast du das geglaubt? Sie hat ziemlich gescherzt...";
                final1x1 = "Wenn Sie jemanden brauchen, der Sie beschützt, bin ich hier";

                respuesta1x2 = "Arschloch";
                dialogo1x2 = "Warum bist du mir gegenüber so aggressiv? Sie hat nur einen Scherz mit dir gemacht …";
                final1x2 = "Wenn Sie jemanden brauchen, der Sie beschützt, bin ich hier";

                dialogo2 = "Hey, warum bist du so aggressiv mir gegenüber? Ich habe nur gescherzt, du bist ein böses Mädchen";

                respuesta2x1 = "Was meinst du damit, dass ich entführt werde?";
                dialogo2x1 = "Hahahahaha Hast du das geglaubt? Sie hat ziemlich gescherzt...";
                final2x1 = "Wenn Sie jemanden brauchen, der Sie beschützt, bin ich hier";

                respuesta2x2 = "Entschuldigung für das, was ich gesagt habe";
                dialogo2x2 = "Wow, du bist nicht nur hübsch, sondern auch ein gebildetes Mädchen … Sei vorsichtig in dieser beschissenen Gegend";
                final2x2 = "Wenn Sie jemanden brauchen, der Sie beschützt, bin ich hier";
                break;
            case 6:
                introduccion = "Вау, но посмотрите на красавиц, прибывающих в Терминал 81... Жаль, что ее похитят";
                respuesta1 = "Что вы имеете в виду?";
                respuesta2 = "Блин, пошел ты";

                dialogo1 = "Хахахахахаха, я тебя напугал? Ты испугался? Иди в мои объятия, красавица, я тебя защищу";

                respuesta1x1 = "Что значит, меня похитят?";
                dialogo1x1 = "Хахахахаха, ты в это поверил? Она хорошо пошутила...";
                final1x1 = "Если вам нужен кто-то, кто защитит вас, я здесь";

                respuesta1x2 = "Мудак";
                dialogo1x2 = "Почему ты так агрессивен со мной? Она просто пошутила над тобой...";
                final1x2 = "Если вам нужен кто-то, кто защитит вас, я здесь";

                dialogo2 = "Эй, ты чего такой агрессивный со мной? Я просто пошутил, ты плохая девочка";

                respuesta2x1 = "Что значит, меня похитят?";
                dialogo2x1 = "Хахахахаха, ты в это поверил? Она хорошо пошутила...";
                final2x1 = "Если вам нужен кто-то, кто защитит вас, я здесь";

                respuesta2x2 = "Извините за то, что я сказал";
                dialogo2x2 = "Вау, кроме того, что ты хорошенькая, ты еще и образованная девушка... Будь осторожна в этом дерьмовом районе";
                final2x2 = "Если вам нужен кто-то, кто защитит вас, я здесь";
                break;
            case 7:
                introduccion = "哇，但是看看到达 81 航站楼的美女......太糟糕了，她要被绑架了";
                respuesta1 = "你什么意思？";
                respuesta2 = "该死，操你";

                dialogo1 = "哈哈哈哈哈哈，我吓到你了吗？你害怕了吗？漂亮的到我怀里来，我会保护你";

                respuesta1x1 = "你说我会被绑架是什么意思？";
                dialogo1x1 = "哈哈哈哈哈哈你相信吗？她开玩笑的很好……";
                final1x1 = "如果你需要有人保护你，我就在这里";

                respuesta1x2 = "混蛋";
                dialogo1x2 = "你为什么对我这么咄咄逼人？她只是和你开玩笑......";
                final1x2 = "如果你需要有人保护你，我就在这里";

                dialogo2 = "嘿，你为什么对我这么咄咄逼人？我只是和你开玩笑，你是个坏女孩";

                respuesta2x1 = "你说我会被绑架是什么意思？";
                dialogo2x1 = "哈哈哈哈哈哈你相信吗？她开玩笑的很好……";
                final2x1 = "如果你需要有人保护你，我就在这里";

                respuesta2x2 = "对我所说的话感到抱歉";
                dialogo2x2 = "哇，除了漂亮之外，你还是一个有教养的女孩......在这个肮脏的社区要小心";
                final2x2 = "如果你需要有人保护你，我就在这里";
                break;
            case 8:
                introduccion = "わあ、でもターミナル 81 に到着した美女たちを見てください... 残念なことに、彼女は誘拐されるでしょう。";
                respuesta1 = "どういう意味ですか?";
                respuesta2 = "クソ、クソ野郎";

                dialogo1 = "はははははは、怖がらせましたか？怖がっていますか？きれいに私の腕の中に来てください、私があなたを守ります。";

                respuesta1x1 = "私が誘拐されるってどういう意味ですか？";
                dialogo1x1 = "ははははは、信じましたか？彼女はかなり冗談を言っていました...";
                final1x1 = "誰かがあなたを守ってくれる必要があるなら、私はここにいます";

                respuesta1x2 = "嫌いな人";
                dialogo1x2 = "なぜあなたは私に対してそんなに攻撃的ですか? 彼女はただ冗談を言っているだけです...";
                final1x2 = "誰かがあなたを守ってくれる必要があるなら、私はここにいます";

                dialogo2 = "ねえ、なぜあなたは私にそんなに攻撃的ですか？私はただ冗談を言っただけです、あなたは悪い子です。";

                respuesta2x1 = "私が誘拐されるってどういう意味ですか?";
                dialogo2x1 = "ははははは、信じましたか? 彼女はかなり冗談を言っていました...";
                final2x1 = "誰かがあなたを守ってくれる必要があるなら、私はここにいます";

                respuesta2x2 = "言ってしまってごめんなさい";
                dialogo2x2 = "うわー、かわいいだけでなく、あなたは教養のある女の子ですね…このくだらない界隈では気をつけてください";
                final2x2 = "誰かがあなたを守ってくれる必要があるなら、私はここにいます";
                break;
            case 9:
                introduccion = "와우, 하지만 터미널 81에 도착한 미녀들을 보세요... 유감스럽게도 그녀가 납치될 예정입니다";
                respuesta1 = "무슨 뜻인가요?";
                respuesta2 = "젠장, 엿먹어";

                dialogo1 = "하하하하하하, 내가 무서웠어? 무서워? 이쁘게 내 품에 안겨 내가 지켜줄게";

                respuesta1x1 = "내가 납치된다는 게 무슨 뜻인가요?";
                dialogo1x1 = "하하하하하하하하하하하하하하하하하하하하하하하하 그 말을 믿었습니까? 그녀는 꽤 농담을 하고 있었습니다...";
                final1x1 = "당신을 지켜줄 누군가가 필요하다면, 제가 여기 있습니다";

                respuesta1x2 = "멍청이";
                dialogo1x2 = "왜 나에게 그렇게 공격적입니까? 그녀는 단지 당신에게 농담을 한 것입니다...";
                final1x2 = "당신을 보호해줄 누군가가 필요하다면, 제가 여기 있습니다";

                dialogo2 = "이봐, 왜 나한테 그렇게 공격적이야? 농담한 거야, 넌 나쁜 여자야";

                respuesta2x1 = "내가 납치된다는게 무슨말이야?";
                dialogo2x1 = "하하하하하하하하하하하하하하하하하하하하하하하하하하 그 말을 믿었습니까? 그녀는 꽤 농담을 하고 있었습니다...";
                final2x1 = "당신을 지켜줄 누군가가 필요하다면, 제가 여기 있습니다";

                respuesta2x2 = "말해서 미안해";
                dialogo2x2 = "와우, 예쁘기만 할 뿐 아니라 교양도 있으시군요... 이 엿같은 동네 조심하세요";
                final2x2 = "당신을 지켜줄 누군가가 필요하다면, 제가 여기 있습니다";
                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds in four bands that cover every length. For example, 29
    /// characters gives 2, 30 or 49 gives 3, 50 or 89 gives 4, and 90 or more gives 5. A null text
    /// throws here.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        // The four checks do not overlap, so exactly one assignment runs for any length.
        if(texto.Length > 29 && texto.Length < 50)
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
