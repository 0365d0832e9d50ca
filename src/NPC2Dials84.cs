/*
 * Runs a two-level branching conversation with one NPC and turns the NPC's body and head toward
 * the player while it lasts. A click from Interaction starts StartInteraction, which hands control
 * to Introduccion; each later step hands decisiones two callbacks and two labels, and these lead
 * to Dialogo1 or Dialogo2 and then to one of four ending methods. Each ending stores a closing
 * line, marks the conversation finished and schedules Liberar, which gives control back to the
 * player and undoes the turning. GenerateText fills every line for the current language, and
 * SetCooldownTime sets how long the choice buttons stay disabled after each line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

/// <summary>
/// Turning and talk animations depend on animarCuerpo, and head tracking depends on animarCabeza.
/// puedeInteractuar gates clicks, and interaccionFinalizada switches clicks from the full
/// conversation to repeating finalDialogo.
/// </summary>
public class NPC2Dials84 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning or animation change, so that Liberar can
    /// restore the NPC's original pose.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever ending method runs. Once interaccionFinalizada is true, it is the only line
    /// a click shows.
    /// </summary>
    [HideInInspector] public string finalDialogo;


    /// <summary>
    /// Seconds the choice buttons stay disabled, and also the delay before Liberar runs after an
    /// ending. It is recomputed from the length of each line.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// respuesta* fields hold the button labels, dialogo* fields the NPC's replies, and final*
    /// fields the line repeated after each of the four endings. All of them are refilled by
    /// GenerateText.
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


    // Start is called before the first frame update
    void Start()
    {
        // lookik is null if the object has no LookAtIK. Only the head coroutines use it.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();

    }

    public void Interaction()
    {
        // While a conversation runs, puedeInteractuar stays false, so this shows NoInteraccion
        // until two seconds after Liberar sets it true again.
        if (puedeInteractuar)
        {
            // Before the conversation is finished, a click starts the whole conversation.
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
                // After an ending, a click only repeats finalDialogo. Master's Interactuando and
                // the cursor are left alone, so nothing has to be released.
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
    public void StartInteraction()
    {
        // The cursor is unlocked and shown so that the player can click the decision buttons.
        // Liberar reverses both settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The player's body and camera turn toward this spine bone of the NPC over the given time.
        Transform lookAtobjetivo = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(lookAtobjetivo, 2);
        master.GirarCamara(lookAtobjetivo, 2);
        // This has to come before StartCoroutine on the GirarCuerpo line. StartCoroutine runs the
        // coroutine's first step at once, and that step already calls LookAt and changes the
        // rotation.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] anims = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the clip playing on layer 0 before Idle1 replaces it. This assumes at least one
        // clip is active on that layer, since anims[0] is indexed directly.
        originalAnimation = anims[0].clip.name;
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head follows cabezaTalvator through LookAtIK only when animarCabeza is set. The
            // LookAtIK component is then required on this object.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Blocks a second StartInteraction while the conversation is running.
        puedeInteractuar = false;
        Introduccion();

    }

    public void Introduccion()
    {
        // Text is regenerated on every conversation start, so a language change made since the
        // last conversation takes effect.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The first label goes with the first callback, so choosing respuesta1 leads to Dialogo1
        // and choosing respuesta2 leads to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // The Invoke is called on the decisiones component, so the string must name a method of
        // BotonesDecisionesScript. The buttons come back only after the line has had cooldownTime
        // seconds on screen.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }
    /// <summary>
    /// This is the middle step of the first branch and has the same steps as Introduccion. Its two
    /// choices lead to the endings Dialogo1x1 and Dialogo1x2.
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
    /// Ending step. No new choices are given. Control is given back through Liberar once this line
    /// has had its cooldown time, and every later click only repeats final1x1.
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
        // These two assignments change what Interaction does on later clicks.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending step with the same sequence as Dialogo1x1. Only the spoken line and the stored final
    /// line differ.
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
    /// This is the middle step of the second branch. It leads to the endings Dialogo2x1 and
    /// Dialogo2x2.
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
    /// Ending step with the same sequence as Dialogo1x1, storing final2x1.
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
    /// Ending step with the same sequence as Dialogo1x1, storing final2x2.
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
    /// Scheduled by the ending methods. It gives control back to the player and undoes the NPC's
    /// turning in the same conditions under which StartInteraction applied it.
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
            // Rotates back to the rotation saved in StartInteraction and replays the animation it
            // was playing, by clip name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);

        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());

        }

        // The 2-second delay keeps the same click or a quick one from starting a new interaction
        // while the NPC is still turning back.
        Invoke("PuedeInteractuar", 2);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its upper bound, so the result is 1 to 6.
        // Every case below is handled the same way.
        int randomAnim = UnityEngine.Random.Range(1, 7);
        switch (randomAnim)
        {
            case 1:
                // The Talk parameter chooses a talk animation in the Animator. After 1.5 seconds
                // ResetAnimacion sets it back to 0.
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
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the head IK weight by 2 per second, so a full weight fades out in about half a
    /// second. This releases the head from the player.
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
    /// Turns the NPC toward the target by sliding a look point from the Frente child's starting
    /// position to the target's position. The target's height is replaced by the NPC's own height,
    /// so LookAt only turns the NPC around its vertical axis.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The Frente position is read once at the start and is not updated as the NPC turns.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // i grows by tiempo per second, so with tiempo 2 the turn takes about 0.5 seconds.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the LookAtIK solver at the target and raises its weight from 0 toward 1. With tiempo
    /// 2 this takes about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight is set before i is increased, so the last value written is the final i
            // that was still below 0.9999.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame the rotation moves from the current rotation toward rot by a factor i that grows
    /// by 0.5 per second. Because it starts from the current rotation each time, the NPC gets close
    /// to rot sooner than a linear blend would, within about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    void GenerateText()
    {
        // Each case writes the same set of fields in one language. An index outside 0 to 9 matches
        // no case, so the fields keep their previous values.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Que quieres? Estoy intentando dormir";
                respuesta1 = "¿Sabes algo sobre los secuestros?";
                respuesta2 = "Perdon";
                dialogo1 = "¿Los secuestros?... Ah, ya entiendo... ¿Ves aquel club nocturno de alla?";
                respuesta1x1 = "¿Que pasa con el club?";
                dialogo1x1 = "Ese es el lugar mas seguro del barrio, por que el dueño de ese club es quien ordena los secuestros... Ahora dejame dormir";
                final1x1 = "¿Te importa? Quiero dormir";
                respuesta1x2 = "¿A que te refieres?";
                dialogo1x2 = "Ese es el lugar mas seguro del barrio, por que el dueño de ese club es quien ordena los secuestros... Ahora dejame dormir";
                final1x2 = "¿Te importa? Quiero dormir";
                dialogo2 = "¿Quien eres? ¿Eres nueva aqui? Que estas haciendo vete a casa";
                respuesta2x1 = "Trabajo en el supermercado";
                dialogo2x1 = "¿Que? ¿En el supermercado?... Vaya, entonces contrataron a otra...";
                final2x1 = "¿Te importa? Quiero dormir";
                respuesta2x2 = "Hasta luego";
                dialogo2x2 = "Hasta luego, mantente alejada de los problemas";
                final2x2 = "¿Te importa? Quiero dormir";
                break;
            case 1:
                introduccion = "What do you want? I'm trying to sleep";
                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "Sorry";
                dialogo1 = "The kidnappings?... Ah, I get it... Do you see that nightclub over there?";
                respuesta1x1 = "What about the club?";
                dialogo1x1 = "This is the safest place in the neighborhood, because the owner of that club is the one who orders the kidnappings... Now let me sleep";
                final1x1 = "Do you mind? I want to sleep";
                respuesta1x2 = "What do you mean?";
                dialogo1x2 = "This is the safest place in the neighborhood, because the owner of that club is the one who orders the kidnappings... Now let me sleep";
                final1x2 = "Do you mind? I want to sleep";
                dialogo2 = "Who are you? Are you new here? What are you doing go home";
                respuesta2x1 = "I work in the supermarket";
                dialogo2x1 = "What? In the supermarket?... Oops, so they hired another...";
                final2x1 = "Do you mind? I want to sleep";
                respuesta2x2 = "See you later";
                dialogo2x2 = "See you later, stay out of trouble";
                final2x2 = "Do you mind? I want to sleep";
                break;
            case 2:
                introduccion = "O que você quer? Estou tentando dormir";
                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "Desculpe";
                dialogo1 = "Os sequestros?... Ah, entendi... Tá vendo aquela boate ali?";
                respuesta1x1 = "E o clube?";
                dialogo1x1 = "Aqui é o lugar mais seguro do bairro, porque o dono daquele clube é quem manda nos sequestros... Agora deixa eu dormir";
                final1x1 = "Você se importa? Eu quero dormir";
                respuesta1x2 = "O que você quer dizer?";
                dialogo1x2 = "Aqui é o lugar mais seguro do bairro, porque o dono daquele clube é quem manda nos sequestros... Agora deixa eu dormir";
                final1x2 = "Você se importa? Eu quero dormir";
                dialogo2 = "Quem é você? Você é novo aqui? O que você está fazendo vá para casa";
                respuesta2x1 = "Eu trabalho no supermercado";
                dialogo2x1 = "O quê? No supermercado?... Ops, então contrataram outro...";
                final2x1 = "Você se importa? Eu quero dormir";
                respuesta2x2 = "Até logo";
                dialogo2x2 = "Até logo, fique longe de problemas";
                final2x2 = "Você se importa? Eu quero dormir";
                break;
            case 3:
                introduccion = "Cosa vuoi? Sto cercando di dormire";
                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Scusa";
                dialogo1 = "I rapimenti?... Ah, ho capito... Vedi quella discoteca laggiù?";
                respuesta1x1 = "E il club?";
                dialogo1x1 = "Questo è il posto più sicuro del quartiere, perché il proprietario di quel locale è quello che ordina i rapimenti... Adesso fammi dormire";
                final1x1 = "Ti dispiace? Voglio dormire";
                respuesta1x2 = "Cosa vuoi dire?";
                dialogo1x2 = "Questo è il posto più sicuro del quartiere, perché il proprietario di quel locale è quello che ordina i rapimenti... Adesso fammi dormire";
                final1x2 = "Ti dispiace? Voglio dormire";
                dialogo2 = "Chi sei? Sei nuovo qui? Che fai vai a casa";
                respuesta2x1 = "Lavoro al supermercato";
                dialogo2x1 = "Cosa? Al supermercato?... Ops, allora ne hanno assunto un altro...";
                final2x1 = "Ti dispiace? Voglio dormire";
                respuesta2x2 = "A dopo";
                dialogo2x2 = "A dopo, stai fuori dai guai";
                final2x2 = "Ti dispiace? Voglio dormire";
                break;
            case 4:
                introduccion = "Qu'est-ce que tu veux ? J'essaie de dormir";
                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Désolé";
                dialogo1 = "Les kidnappings\u00A0?... Ah, j'ai compris... Vous voyez cette boîte de nuit là-bas\u00A0?";
                respuesta1x1 = "Et le club\u00A0?";
                dialogo1x1 = "C'est l'endroit le plus sûr du quartier, car le propriétaire de ce club est celui qui ordonne les enlèvements... Maintenant, laissez-moi dormir";
                final1x1 = "Ça te dérange ? Je veux dormir";
                respuesta1x2 = "Que voulez-vous dire\u00A0?";
                dialogo1x2 = "C'est l'endroit le plus sûr du quartier, car c'est le propriétaire de ce club qui ordonne les enlèvements... Maintenant, laissez-moi dormir";
                final1x2 = "Ça te dérange ? Je veux dormir";
                dialogo2 = "Qui es-tu ? Tu es nouveau ici ? Qu'est-ce que tu fais, rentre chez toi";
                respuesta2x1 = "Je travaille au supermarché";
                dialogo2x1 = "Quoi\u00A0? Au supermarché\u00A0?... Oups, ils en ont engagé un autre...";
                final2x1 = "Ça te dérange ? Je veux dormir";
                respuesta2x2 = "A plus tard";
                dialogo2x2 = "A plus tard, évitez les ennuis";
                final2x2 = "Ça te dérange ? Je veux dormir";
                break;
            case 5:
                introduccion = "Was willst du? Ich versuche zu schlafen";
                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Entschuldigung";
                dialogo1 = "Die Entführungen?... Ah, ich verstehe... Sehen Sie den Nachtclub dort drüben?";
                respuesta1x1 = "Was ist mit dem Verein?";
                dialogo1x1 = "Das ist der sicherste Ort in der Nachbarschaft, denn der Besitzer dieses Clubs ist derjenige, der die Entführungen anordnet … Jetzt lass mich schlafen";
                final1x1 = "Macht es Ihnen etwas aus? Ich möchte schlafen";
                respuesta1x2 = "Was meinst du?";
                dialogo1x2 = "Das ist der sicherste Ort in der Nachbarschaft, denn der Besitzer dieses Clubs ist derjenige, der die Entführungen anordnet … Jetzt lass mich schlafen";
                final1x2 = "Macht es Ihnen etwas aus? Ich möchte schlafen";
                dialogo2 = "Wer bist du? Bist du neu hier? Was machst du, geh nach Hause";
                respuesta2x1 = "Ich arbeite im Supermarkt";
                dialogo2x1 = "Was? Im Supermarkt?... Ups, also haben sie noch einen angeheuert...";
                final2x1 = "Macht es Ihnen etwas aus? Ich möchte schlafen";
                respuesta2x2 = "Bis später";
                dialogo2x2 = "Bis später, haltet euch aus Ärger heraus";
                final2x2 = "Macht es Ihnen etwas aus? Ich möchte schlafen";
                break;
            case 6:
                introduccion = "Что тебе нужно? Я пытаюсь уснуть";
                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Извините";
                dialogo1 = "Похищения?... А, я понял... Видишь вон тот ночной клуб?";
                respuesta1x1 = "А как насчет клуба?";
                dialogo1x1 = "Это самое безопасное место в округе, потому что владельцем этого клуба является тот, кто отдает приказ о похищениях... А теперь дайте мне поспать";
                final1x1 = "Вы не возражаете? Я хочу спать";
                respuesta1x2 = "Что вы имеете в виду?";
                dialogo1x2 = "Это самое безопасное место в округе, потому что владелец этого клуба и есть тот, кто отдает приказ о похищениях... А теперь дайте мне поспать";
                final1x2 = "Ты не против? Я хочу спать";
                dialogo2 = "Кто ты? Ты здесь впервые? Что ты делаешь иди домой";
                respuesta2x1 = "Я работаю в супермаркете";
                dialogo2x1 = "Что? В супермаркете?... Упс, они наняли другого...";
                final2x1 = "Вы не возражаете? Я хочу спать";
                respuesta2x2 = "Увидимся позже";
                dialogo2x2 = "Увидимся позже, избегайте неприятностей";
                final2x2 = "Ты не против? Я хочу спать";
                break;
            case 7:
                introduccion = "你想要什么？我想睡觉";
                respuesta1 = "你知道关于绑架的事情吗？";
                respuesta2 = "抱歉";
                dialogo1 = "绑架？...啊，我明白了...你看到那边的夜总会了吗？";
                respuesta1x1 = "俱乐部怎么样？";
                dialogo1x1 = "这是附近最安全的地方，因为那个俱乐部的老板就是下令绑架的人......现在让我睡觉吧";
                final1x1 = "你介意吗？我想睡觉";
                respuesta1x2 = "你什么意思？";
                dialogo1x2 = "这是附近最安全的地方，因为那个俱乐部的老板就是下令绑架的人......现在让我睡觉吧";
                final1x2 = "你介意吗？我想睡觉";
                dialogo2 = "你是谁？你是新来的吗？你在做什么回家吧";
                respuesta2x1 = "我在超市工作";
                dialogo2x1 = "什么？在超市？...哎呀，所以他们又雇了一个...";
                final2x1 = "你介意吗？我想睡觉";
                respuesta2x2 = "稍后见";
                dialogo2x2 = "再见，别惹麻烦";
                final2x2 = "你介意吗？我想睡觉";
                break;
            case 8:
                introduccion = "何が欲しいの？私は眠ろうとしているの";
                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "申し訳ありません";
                dialogo1 = "誘拐?...ああ、分かりました...あそこのナイトクラブが見えますか?";
                respuesta1x1 = "クラブはどうですか?";
                dialogo1x1 = "ここは近所で最も安全な場所です。なぜなら、そのクラブのオーナーが誘拐を命令しているからです...さあ、寝させてください。";
                final1x1 = "よろしいですか?寝たいのですが";
                respuesta1x2 = "どういう意味ですか?";
                dialogo1x2 = "ここは近所で最も安全な場所です。なぜなら、そのクラブのオーナーが誘拐を命令しているからです...さあ、寝させてください。";
                final1x2 = "よろしいですか?寝たいのですが";
                dialogo2 = "あなたは誰ですか?ここに来たのは初めてですか?家に帰って何をしているのですか?";
                respuesta2x1 = "私はスーパーマーケットで働いています";
                dialogo2x1 = "え？スーパーマーケットで？...おっと、別の人を雇ったのですね...";
                final2x1 = "よろしいですか?寝たいのですが";
                respuesta2x2 = "また会いましょう";
                dialogo2x2 = "また会いましょう、トラブルに巻き込まれないようにしてください";
                final2x2 = "よろしいですか?寝たいのですが";
                break;
            case 9:
                introduccion = "무엇을 원하세요? 잠을 자려고 합니다";
                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "죄송합니다";
                dialogo1 = "납치?... 아, 알겠어... 저기 나이트클럽 보이니?";
                respuesta1x1 = "클럽은 어떻습니까?";
                dialogo1x1 = "이 동네에서 가장 안전한 곳입니다. 그 클럽의 주인이 유괴를 명령하기 때문입니다... 이제 저를 잠들게 해주세요.";
                final1x1 = "괜찮습니까? 자고 싶어요";
                respuesta1x2 = "무슨 뜻인가요?";
                dialogo1x2 = "이 동네에서 가장 안전한 곳입니다. 그 클럽의 주인이 유괴를 명령하기 때문입니다... 이제 자게 해주세요.";
                final1x2 = "괜찮습니까? 자고 싶어요";
                dialogo2 = "당신은 누구입니까? 처음 왔습니까? 집에 가서 무엇을 하고 있습니까?";
                respuesta2x1 = "슈퍼마켓에서 일합니다";
                dialogo2x1 = "뭐? 슈퍼마켓에서?... 이런, 다른 사람을 고용했습니다...";
                final2x1 = "괜찮습니까? 자고 싶어요";
                respuesta2x2 = "나중에 봐요";
                dialogo2x2 = "나중에 뵙겠습니다. 문제가 되지 않도록 하십시오.";
                final2x2 = "괜찮습니까? 자고 싶어요";
                break;


        }
    }
    /// <summary>
    /// The thresholds work on string.Length, which counts UTF-16 code units. The ranges are under
    /// 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. Example:
    /// "Sorry" has 5 units and gives 2 seconds. The four branches cover every length, so
    /// cooldownTime is always assigned.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if (texto.Length > 29 && texto.Length < 50)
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
