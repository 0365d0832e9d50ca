/*
 * Runs a branching, localized conversation with a character the player can click. Interaction
 * shows a crosshair state and, on a click, either starts the exchange or repeats a stored closing
 * line once the flag on dias is set. StartInteraction turns the player and camera, records the
 * character's pose and optionally rotates its body and head. Introduccion then registers two
 * choices whose callbacks chain into Dialogo1, Dialogo2 and then Dialogo2x1 or Dialogo2x2. Those
 * last two update dias, store finalDialogo and schedule Liberar, which restores cursor, movement
 * and pose and re-enables interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Every text field is filled by GenerateText for the current language, and each dialogue step must
/// call SetCooldownTime before using cooldownTime, because that single field feeds both Invoke
/// delays.
/// </summary>
public class VagabundoDia6Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Both components are read from this same GameObject in Start; the coroutines and animation
    /// calls below use them without checking for null.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate checked by Interaction: cleared when a conversation starts and set again only by
    /// PuedeInteractuar, two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to dialogScript.NewDialog with every line this character says.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning so Liberar can rotate the character back and
    /// replay its earlier animation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Holds the closing line of whichever ending was reached; later clicks show it instead of
    /// restarting the conversation.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds the choice buttons stay disabled, or the delay before Liberar, derived from the
    /// length of the line just shown.
    /// </summary>
    private float cooldownTime;
    private string introduccion;

    private string respuesta1;
    private string respuesta2;

    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;

    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    private string dialogo2x1;
    private string final2x1;


    private string dialogo2x2;
    private string final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();

    }

    /// <summary>
    /// When interaction is allowed the crosshair turns red and a click is acted on; otherwise
    /// NoInteraccion is called and clicks are ignored.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!dias.habloVagabundoD6)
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
                    // If the flag is set but no ending was stored on this object, the texts are
                    // generated and the first ending's closing line is used as the default.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final2x1;
                    }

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
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The spine bone found by this path is the point the player's body and camera turn toward;
        // Find returns null if the hierarchy differs.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        originalRotation = gameObject.transform.rotation;
        // Takes the first clip playing on layer 0, so an Animator with no clip on that layer would
        // make this index fail.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the character toward the player object at speed 2, then switches to an idle
            // state while it talks.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the first line appears so further clicks cannot restart the conversation
        // midway.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // The texts are regenerated on every start, so a language change between conversations
        // takes effect here.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The callbacks pair with the labels in order: the first answer leads to Dialogo1, the
        // second to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // Buttons stay disabled for the reading time; ActivarBotones is invoked by name on the
        // decisions component after cooldownTime seconds.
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
        // Both answers lead to Dialogo2, so the only real branch is the choice made there.
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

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
        // No further choices are offered; Liberar is scheduled on this component after the reading
        // time so the player regains control once the last line has been read.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Both endings set the flag and add exactly one to relacionVagabundo, so finishing the
        // conversation counts the same whichever answer was chosen; only the stored closing line
        // differs.
        finalDialogo = final2x1;
        dias.relacionVagabundo++;
        dias.habloVagabundoD6 = true;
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
        dias.relacionVagabundo++;
        dias.habloVagabundoD6 = true;
    }

    /// <summary>
    /// Undoes StartInteraction: hides and locks the cursor, re-enables movement and camera, and
    /// returns the character to its recorded rotation and animation.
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
            // The clip name recorded in StartInteraction is passed to Play as a state name.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Two-second delay before puedeInteractuar is set again, so the same click cannot
        // immediately restart anything.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Random.Range with integers excludes the maximum, so x is 1 to 6 and the default case is
        // never reached.
        int x = Random.Range(1, 7);
        switch (x)
        {
            case 1:
                // Each case sets the Talk parameter to the drawn number and schedules
                // ResetAnimacion, which writes 0, after 1.5 seconds; two calls within that time
                // schedule two resets.
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Lowers the look weight by 2 per second, so from a full weight of 1 the head is released
        // in about half a second; the loop stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The start of the blend is the position of the child named Frente, read once, so the
        // character's rotation during the loop does not move this point.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The player's position is flattened to the character's own height so the final facing
        // stays level rather than tilting up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // With tiempo 2 the parameter rises by twice the frame time; at 60 frames per second that
        // is about 0.033 per frame, finishing in roughly 30 frames, and the last LookAt uses a
        // value just below 1.
        while (i < 0.9999)
        {
            transform.LookAt(Vector3.Lerp(frente,newdireccion,i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        // The target is assigned before the weight ramps up, so the head blends toward the player
        // rather than snapping.
        lookik.solver.target = direccion;

        while (i < 0.9999)
        {
            // The weight climbs from 0 toward 1 at tiempo per second; the last value written is
            // below 0.9999, never exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999)
        {
            // Blending from the current rotation with a growing factor eases in and closes the gap
            // faster than a linear turn; at 0.5 per second the loop runs about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation,rot,i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // LangIndex selects one of ten languages, 0 to 9; any other value leaves the strings as
        // they were, which before the first successful call are unset.
        switch (lang.LangIndex)
        {
            // Every case assigns the same eleven fields, so each language must supply all of them
            // or a branch would show stale text from another language.
            case 0: //Español

                //inicio
                introduccion = "Buenas noches señorita, buena suerte en el trabajo, que todo salga bien";
                respuesta1 = "Buenas noches para usted tambien";
                respuesta2 = "Muchas gracias";

                dialogo1 = "Disculpe, lamento cambiar el tema, pero, ¿Usted es amiga de ese muchacho rubio que aveces viene?";
                respuesta1x1 = "Si, ¿Por que?";
                respuesta1x2 = "No, para nada";

                dialogo2 = "Permitame darle un consejo... Trate de no acercarse mucho a ese muchacho, el no es una buena persona";
                respuesta2x1 = "¿Por que lo dice?";
                respuesta2x2 = "Gracias por su consejo";

                dialogo2x1 = "No quiero lanzar acusaciones premeditadas, pero el no es una buena persona, deberia saber eso, mantengase alejada de el";
                final2x1 = "Que Dios la bendiga";

                dialogo2x2 = "No hay problema, el no es una buena persona, deberia saber eso, mantengase alejada de el";
                final2x2 = "Que Dios la bendiga";
                break;

            case 1: //English

                introduccion = "Good evening miss, good luck at work, hope everything goes well";
                respuesta1 = "Good evening to you too";
                respuesta2 = "Thank you very much";

                dialogo1 = "Excuse me, I'm sorry to change the subject, but are you a friend of that blond boy who sometimes comes?";
                respuesta1x1 = "Yes, why?";
                respuesta1x2 = "No, not at all";

                dialogo2 = "Let me give you some advice... Try not to get too close to that boy, he is not a good person";
                respuesta2x1 = "Why does he say that?";
                respuesta2x2 = "Thanks for his advice";

                dialogo2x1 = "I don't want to launch premeditated accusations, but he's not a good person, you should know that, stay away from him";
                final2x1 = "God bless her";

                dialogo2x2 = "No problem, he is not a good person, you should know that, stay away from him";
                final2x2 = "God bless her";
                break;

            case 2: //Portugues

                //inicio
                introduccion = "Boa noite senhorita, boa sorte no trabalho, espero que tudo corra bem";
                respuesta1 = "Boa noite para você também";
                respuesta2 = "Muito obrigado";

                dialogo1 = "Com licença, desculpe mudar de assunto, mas você é amiga daquele menino loiro que às vezes vem?";
                respuesta1x1 = "Sim, por quê?";
                respuesta1x2 = "Não, de jeito nenhum";

                dialogo2 = "Deixa eu te dar um conselho... Tente não se aproximar muito daquele menino, ele não é uma boa pessoa";
                respuesta2x1 = "Por que voce diz isso?";
                respuesta2x2 = "Obrigado por seu conselho";

                dialogo2x1 = "Não quero lançar acusações premeditadas, mas ele não é uma boa pessoa, você deveria saber disso, fique longe dele";
                final2x1 = "Deus a abençoe";

                dialogo2x2 = "Sem problemas, ele não é uma boa pessoa, você deveria saber disso, fique longe dele";
                final2x2 = "Deus a abençoe";
                break;

            case 3: //Italiano

                introduccion = "Buonasera signorina, buona fortuna al lavoro, spero che tutto vada bene";
                respuesta1 = "Buonasera anche a te";
                respuesta2 = "Grazie mille";

                dialogo1 = "Scusa, scusa se cambio discorso, ma sei amico di quel ragazzo biondo che ogni tanto viene?";
                respuesta1x1 = "Sì, perché?";
                respuesta1x2 = "No, per niente";

                dialogo2 = "Lascia che ti dia un consiglio... Cerca di non avvicinarti troppo a quel ragazzo, non è una brava persona";
                respuesta2x1 = "Perché lo dice?";
                respuesta2x2 = "Grazie per il consiglio";

                dialogo2x1 = "Non voglio lanciare accuse premeditate, ma non è una brava persona, dovresti saperlo, stai lontano da lui";
                final2x1 = "Dio la benedica";

                dialogo2x2 = "Nessun problema, non è una brava persona, dovresti saperlo, stai lontano da lui";
                final2x2 = "Dio la benedica";
                break;

            case 4: //French

                introduccion = "Bonsoir mademoiselle, bonne chance au travail, j'espère que tout se passera bien";
                respuesta1 = "Bonsoir à toi aussi";
                respuesta2 = "Merci beaucoup";

                dialogo1 = "Excusez-moi, je suis désolé de changer de sujet, mais êtes-vous un ami de ce garçon blond qui vient parfois ?";
                respuesta1x1 = "Oui, pourquoi ?";
                respuesta1x2 = "Non, pas du tout";

                dialogo2 = "Laissez-moi vous donner un conseil... Essayez de ne pas trop vous approcher de ce garçon, ce n'est pas quelqu'un de bien";
                respuesta2x1 = "Pourquoi dit-il cela\u00A0?";
                respuesta2x2 = "Merci pour ses conseils";

                dialogo2x1 = "Je ne veux pas lancer d'accusations préméditées, mais ce n'est pas quelqu'un de bien, tu dois le savoir, éloigne-toi de lui";
                final2x1 = "Que Dieu la bénisse";

                dialogo2x2 = "Pas de problème, ce n'est pas une bonne personne, tu devrais le savoir, reste loin de lui";
                final2x2 = "Que Dieu la bénisse";
                break;

            case 5: //Alemán

                introduccion = "Guten Abend, Frau, viel Glück bei der Arbeit, ich hoffe, dass alles gut geht";
                respuesta1 = "Dir auch einen guten Abend";
                respuesta2 = "Vielen Dank";

                dialogo1 = "Entschuldigung, es tut mir leid, das Thema zu wechseln, aber sind Sie ein Freund des blonden Jungen, der manchmal vorbeikommt?";
                respuesta1x1 = "Ja, warum?";
                respuesta1x2 = "Nein, überhaupt nicht";

                dialogo2 = "Lass mich dir einen Rat geben... Versuche, diesem Jungen nicht zu nahe zu kommen, er ist kein guter Mensch";
                respuesta2x1 = "Warum sagt er das?";
                respuesta2x2 = "Danke für seinen Rat";

                dialogo2x1 = "Ich möchte keine vorsätzlichen Anschuldigungen erheben, aber er ist kein guter Mensch, das solltest du wissen, halte dich von ihm fern";
                final2x1 = "Gott segne sie";

                dialogo2x2 = "Kein Problem, er ist kein guter Mensch, das solltest du wissen, halte dich von ihm fern";
                final2x2 = "Gott segne sie";
                break;

            case 6: //Ruso

                introduccion = "Добрый вечер, мисс, удачи в работе, надеюсь, все будет хорошо";
                respuesta1 = "И вам добрый вечер";
                respuesta2 = "Большое спасибо";

                dialogo1 = "Извините, извините, что сменил тему, но вы друг того белокурого мальчика, который иногда приходит?";
                respuesta1x1 = "Да, почему?";
                respuesta1x2 = "Нет, совсем нет";

                dialogo2 = "Позвольте дать вам совет... Постарайтесь не приближаться к этому мальчику слишком близко, он нехороший человек";
                respuesta2x1 = "Почему он так говорит?";
                respuesta2x2 = "Спасибо за совет";

                dialogo2x1 = "Я не хочу бросать заранее обдуманные обвинения, но он нехороший человек, вы должны это знать, держитесь от него подальше";
                final2x1 = "Боже, благослови ее";

                dialogo2x2 = "Нет проблем, он плохой человек, вы должны это знать, держитесь от него подальше";
                final2x2 = "Боже, благослови ее";
                break;

            case 7: //Chino

                introduccion = "晚上好小姐，工作顺利，一切顺利";
                respuesta1 = "你也晚上好";
                respuesta2 = "非常感谢";

                dialogo1 = "对不起，我很抱歉改变话题，但你是那个偶尔来的金发男孩的朋友吗？";
                respuesta1x1 = "是的，为什么？";
                respuesta1x2 = "不，一点也不";

                dialogo2 = "让我给你一些建议......尽量不要靠近那个男孩，他不是一个好人";
                respuesta2x1 = "他为什么这么说？";
                respuesta2x2 = "感谢他的建议";

                dialogo2x1 = "我不想发动有预谋的指责，但他不是好人，你应该知道，离他远点";
                final2x1 = "上帝保佑她";

                dialogo2x2 = "没问题，他不是好人，你应该知道，离他远点";
                final2x2 = "上帝保佑她";
                break;

            case 8: //Japones

                introduccion = "こんばんは、お嬢さん、仕事で頑張ってください、すべてがうまくいくことを願っています";
                respuesta1 = "あなたもこんばんは";
                respuesta2 = "ありがとうございます";

                dialogo1 = "すみません、話が変わりますが、あなたは時々来るあの金髪の男の子の友達ですか？";
                respuesta1x1 = "はい、なぜですか?";
                respuesta1x2 = "いいえ、まったくありません";

                dialogo2 = "アドバイスをさせてください...あの少年には近づきすぎないようにしてください。彼は良い人ではありません。";
                respuesta2x1 = "なぜ彼はそんなことを言うのですか?";
                respuesta2x2 = "アドバイスをありがとう";

                dialogo2x1 = "計画的な告発はしたくないが、彼は良い人ではない。それは知っておくべきだ。彼に近づかないでください。";
                final2x1 = "彼女に神のご加護を";

                dialogo2x2 = "大丈夫、彼は良い人ではありません。それを知っておくべきです。彼から離れてください。";
                final2x2 = "彼女に神のご加護を";
                break;

            case 9: //Coreano

                introduccion = "안녕히 주무세요, 직장에서 행운을 빕니다. 모든 것이 잘 되길 바랍니다.";
                respuesta1 = "여러분도 좋은 저녁입니다";
                respuesta2 = "대단히 감사합니다";

                dialogo1 = "실례합니다. 화제를 바꿔서 죄송하지만 가끔 오는 그 금발 소년의 친구입니까?";
                respuesta1x1 = "예, 왜죠?";
                respuesta1x2 = "아니오, 전혀 아닙니다";

                dialogo2 = "내가 조언을 해줄게... 그 소년에게 너무 가까이 다가가지 않도록 해라, 그는 좋은 사람이 아니다";
                respuesta2x1 = "왜 그런 말을 합니까?";
                respuesta2x2 = "조언 감사합니다";

                dialogo2x1 = "계획된 고발을 하고 싶지는 않지만 그는 좋은 사람이 아닙니다. 알고 있어야 합니다. 그를 멀리하십시오.";
                final2x1 = "신의 축복이 있기를";

                dialogo2x2 = "문제없습니다. 그는 좋은 사람이 아닙니다. 그 사실을 알아야 합니다. 그를 멀리하십시오.";
                final2x2 = "신의 축복이 있기를";
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds of reading time: under 30 characters gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5; for example a 45-character line gives 3.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so the shorter Chinese, Japanese and Korean lines fall
        // into lower bands than their longer European counterparts.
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
}
