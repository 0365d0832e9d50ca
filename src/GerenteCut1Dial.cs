/*
 * Runs one character's branching conversation in which the player answers with two buttons.
 * StartInteraction frees the cursor and calls Introduccion, which builds every line in the
 * language from lang.LangIndex, shows the first line through dialogScript and gives decisiones two
 * callbacks with their button labels. Each step shows its line, sets cooldownTime from the line's
 * length, disables the buttons and schedules ActivarBotones after that delay, so the player reads
 * before answering. Both answers to the introduction lead to Dialogo1, and both from Dialogo1 lead
 * to Dialogo2. Dialogo2 is the only real fork, into Dialogo2x1 or Dialogo2x2; each ends the talk,
 * records finalDialogo, sets interaccionFinalizada and locks the cursor again after the delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using TMPro;
using RootMotion.FinalIK;

public class GerenteCut1Dial : MonoBehaviour
{
    /// <summary>
    /// Only GenerateText reads LangIndex, once per conversation, so switching language mid-dialogue
    /// changes nothing until the next StartInteraction.
    /// </summary>
    public LangController lang;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both are fetched in Start from this same GameObject; the head coroutines need a LookAtIK and
    /// HablarAnimacion needs an Animator there.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Public flag that PuedeInteractuar sets to true; this class never sets it back to false.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set to true by either ending branch and never cleared here, so a finished conversation stays
    /// marked as finished.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Checked after every spoken line to decide whether HablarAnimacion plays a random talk
    /// gesture.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call, so all of this character's lines share one color.
    /// </summary>
    public string HEXColor;
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Receives final2x1 or final2x2, depending on which ending branch ran.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Delay in seconds, from 2 to 5, written by SetCooldownTime just before each Invoke that reads
    /// it.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The respuesta fields label the choice buttons and the dialogo fields are the lines spoken
    /// after each choice; GenerateText fills them all.
    /// </summary>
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

    private void Start()
    {
        // GetComponent gives null when the component is missing.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
    }

    public void StartInteraction()
    {
        // The cursor is freed so the player can click the choice buttons; Liberar reverses this at
        // the end.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Introduccion();
    }

    public void Introduccion()
    {
        // Text is rebuilt at the start of each conversation, before the first line uses it.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // SetCooldownTime must run before the Invoke below, because Invoke takes cooldownTime's
        // value at the moment it is called. Example: a 62-character line gives 4 seconds.
        SetCooldownTime(introduccion);
        // Both callbacks are Dialogo1, so either answer moves on the same way; only the button
        // label differs.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        // Buttons are disabled at once and turned back on by name on the decisiones object after
        // the delay, so renaming ActivarBotones there would silently break this.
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
        // Both answers again lead to the same next step, Dialogo2.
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
        // The one place where the player's choice changes the outcome: the first button runs
        // Dialogo2x1, the second runs Dialogo2x2.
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
        // No ActivarBotones is scheduled in an ending branch, so the cleared buttons stay
        // disabled; only the cursor lock comes back, after the line's delay.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // The ending is recorded right after its line is shown, and the finished flag is set in
        // the same call.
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
    /// Hides and locks the cursor again; it is called by name through Invoke, so its name must
    /// match the string used there.
    /// </summary>
    public void Liberar()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //ANIMACION CUERPO Y CABEZA
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes the upper bound, so the result is 1 to 6
        // and every result hits one of the six cases below.
        int animacion = Random.Range(1, 7);
        switch (animacion)
        {
            case 1:
                // Each case writes its number to the Animator's Talk parameter and clears it 1.5
                // seconds later; the cases differ only in that value.
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    void ResetAnimacion()
    {
        // Talk is set back to 0, a value that no case in HablarAnimacion writes.
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is near zero, which takes about half a
    /// second from full weight.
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
    /// Turns the body over about 1/tiempo seconds, since i grows by deltaTime*tiempo each frame;
    /// tiempo 2 gives roughly 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Needs a child named Frente; its position is read once, so the turn starts from where it
        // was when the coroutine began.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target point is flattened to this object's height, so the body turns only around the
        // vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // The look point slides from Frente toward the target; the loop stops once i passes
            // 0.9999, so the last frame looks at a point just short of the exact target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the ramp, so the weight fades in toward the new target rather
        // than the old one.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight rises from 0 to about 1 over about 1/tiempo seconds; the loop ends before
            // it is set to exactly 1.
            lookik.solver.IKPositionWeight = i;
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame interpolates from the current rotation with a growing i, so the turn
            // eases out; at a rate of 0.5 it finishes in about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i = i + Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // LangIndex must be 0 to 9. Any other value leaves every field as it was, which is null
        // before any successful call.
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Talvator, muchacha necia, ¿Se puede saber que estas haciendo aqui?";
                respuesta1 = "Gerente, eres el secuestrador";
                respuesta2 = "Perdon, me perdi";
                dialogo1 = "En vez de esperar tu momento... ¿Que leiste? ¿Que viste? Dimelo todo";
                respuesta1x1 = "Gerente, dejame ir";
                respuesta1x2 = "No lei nada, lo juro";
                dialogo2 = "Como sea, ya que llegaste hasta aqui... Felicidades, ganaste un ascenso, iras a Corea del Sur, tendras un salario, alojamiento y comida gratis";
                respuesta2x1 = "¿Por que hace esto?";
                dialogo2x1 = "¿Por que tu viniste a Terminal 81? Yo hago esto por la misma razon... Aunque, debo admitir que disfruto este trabajo...";
                respuesta2x2 = "Maldito, no ire a ningun lado";
                dialogo2x2 = "Deja de actuar como una perra y comportate, ¿No es el sueño de mocosas como tu ir de viaje? ¿Ganar mucho dinero? Te ayudaremos a hacer eso, esta agradecida";
                break;
            case 1: //Ingles
                introduccion = "Talvator, foolish girl, may I know what you are doing here?";
                respuesta1 = "Manager, you're the kidnapper";
                respuesta2 = "Sorry, I got lost";
                dialogo1 = "Instead of waiting for your moment... What did you read? What did you see? Tell me everything";
                respuesta1x1 = "Manager, let me go";
                respuesta1x2 = "I didn't read anything, I swear";
                dialogo2 = "Anyway, since you made it this far... Congratulations, you've won a promotion, you're going to South Korea, you'll have a salary, room and board for free";
                respuesta2x1 = "Why are you doing this?";
                dialogo2x1 = "Why did you come to Terminal 81? I do this for the same reason... Although, I must admit that I enjoy this job...";
                respuesta2x2 = "Damn, I'm not going anywhere";
                dialogo2x2 = "Stop acting like a bitch and behave yourself, isn't brats' dream like your going on a trip? Earn a lot of money? We'll help you do that, be grateful";
                break;
            case 2: //Portugues
                introduccion = "Talvator, menina boba, posso saber o que você está fazendo aqui?";
                respuesta1 = "Gerente, você é o sequestrador";
                respuesta2 = "Desculpe, eu me perdi";
                dialogo1 = "Ao invés de esperar pelo seu momento... O que você leu? O que você viu? Conte-me tudo";
                respuesta1x1 = "Gerente, deixe-me ir";
                respuesta1x2 = "Não li nada, juro";
                dialogo2 = "Enfim, já que você chegou até aqui... Parabéns, você ganhou uma promoção, vai para a Coreia do Sul, vai ter salário, hospedagem e alimentação de graça";
                respuesta2x1 = "Por que você está fazendo isso?";
                dialogo2x1 = "Por que você veio ao Terminal 81? Eu faço isso pelo mesmo motivo... Embora, devo admitir que gosto deste trabalho...";
                respuesta2x2 = "Droga, não vou a lugar nenhum";
                dialogo2x2 = "Pare de agir como uma vadia e comporte-se, sonho de moleque não é como você viajar? Ganhe muito dinheiro? Nós te ajudamos nisso, fique agradecido";
                break;
            case 3: //Italiano
                introduccion = "Talvator, stolta, posso sapere cosa ci fai qui?";
                respuesta1 = "Direttore, sei tu il rapitore";
                respuesta2 = "Scusa, mi sono perso";
                dialogo1 = "Invece di aspettare il tuo momento... Cosa hai letto? Cosa hai visto? Raccontami tutto";
                respuesta1x1 = "Direttore, lasciami andare";
                respuesta1x2 = "Non ho letto niente, giuro";
                dialogo2 = "Comunque, visto che sei arrivato fin qui... Congratulazioni, hai vinto una promozione, vai in Corea del Sud, avrai stipendio, vitto e alloggio gratis";
                respuesta2x1 = "Perché lo fai?";
                dialogo2x1 = "Perché sei venuto al Terminal 81? Lo faccio per lo stesso motivo... Anche se devo ammettere che mi piace questo lavoro...";
                respuesta2x2 = "Accidenti, non vado da nessuna parte";
                dialogo2x2 = "Smettila di fare lo stronzo e comportati bene, il sogno dei mocciosi non è forse quello di partire per un viaggio? Guadagnare tanti soldi? Ti aiuteremo a farlo, sii grato";
                break;
            case 4: //Frances
                introduccion = "Talvator, idiote, puis-je savoir ce que tu fais ici\u00A0?";
                respuesta1 = "Manager, c'est vous le kidnappeur";
                respuesta2 = "Désolé, je me suis perdu";
                dialogo1 = "Au lieu d'attendre ton moment... Qu'as-tu lu ? Qu'as-tu vu ? Dis-moi tout";
                respuesta1x1 = "Gestionnaire, laissez-moi partir";
                respuesta1x2 = "Je n'ai rien lu, je le jure";
                dialogo2 = "Quoi qu'il en soit, puisque tu es arrivé jusqu'ici... Félicitations, tu as gagné une promotion, tu vas en Corée du Sud, tu auras un salaire, le gîte et le couvert gratuitement";
                respuesta2x1 = "Pourquoi faites-vous cela\u00A0?";
                dialogo2x1 = "Pourquoi es-tu venu au Terminal 81 ? Je fais ça pour la même raison... Quoique, je dois avouer que j'aime ce métier...";
                respuesta2x2 = "Merde, je ne vais nulle part";
                dialogo2x2 = "Arrêtez d'agir comme une garce et comportez-vous bien, n'est-ce pas un rêve de gamin comme si vous partiez en voyage\u00A0? Gagnez beaucoup d'argent\u00A0? Nous vous aiderons à le faire, soyez reconnaissants";
                break;
            case 5: //Aleman
                introduccion = "Talvator, dummes Mädchen, darf ich wissen, was du hier machst?";
                respuesta1 = "Manager, Sie sind der Entführer";
                respuesta2 = "Tut mir leid, ich habe mich verlaufen";
                dialogo1 = "Anstatt auf deinen Moment zu warten... Was hast du gelesen? Was hast du gesehen? Erzähl mir alles";
                respuesta1x1 = "Manager, lass mich gehen";
                respuesta1x2 = "Ich schwöre, ich habe nichts gelesen";
                dialogo2 = "Wie auch immer, da Sie es bis hierher geschafft haben... Herzlichen Glückwunsch, Sie haben eine Beförderung gewonnen, Sie gehen nach Südkorea, Sie haben ein Gehalt, Unterkunft und Verpflegung umsonst";
                respuesta2x1 = "Warum machst du das?";
                dialogo2x1 = "Warum sind Sie zum Terminal 81 gekommen? Ich mache das aus dem gleichen Grund... Allerdings muss ich zugeben, dass mir dieser Job Spaß macht...";
                respuesta2x2 = "Verdammt, ich gehe nirgendwo hin";
                dialogo2x2 = "Hör auf, dich wie eine Schlampe zu benehmen und benimm dich, ist der Traum von Gören nicht so, als würdest du auf eine Reise gehen? Viel Geld verdienen? Wir helfen dir dabei, sei dankbar";
                break;
            case 6: //Ruso
                introduccion = "Лорена, глупая девчонка, могу я узнать, что ты здесь делаешь?";
                respuesta1 = "Менеджер, вы похититель";
                respuesta2 = "Извините, я потерялся";
                dialogo1 = "Вместо того, чтобы ждать твоего момента... Что ты прочитал? Что ты увидел? Расскажи мне все";
                respuesta1x1 = "Менеджер, отпустите меня";
                respuesta1x2 = "Я ничего не читал, клянусь";
                dialogo2 = "В любом случае, раз вы зашли так далеко... Поздравляю, вы получили повышение, вы едете в Южную Корею, вам бесплатно дадут зарплату, проживание и питание";
                respuesta2x1 = "Зачем вы это делаете?";
                dialogo2x1 = "Зачем вы пришли в Терминал 81? Я делаю это по той же причине... Хотя, должен признаться, мне нравится эта работа...";
                respuesta2x2 = "Блин, я никуда не пойду";
                dialogo2x2 = "Перестань вести себя как стерва и веди себя прилично, разве это не мечта сопляков - отправиться в путешествие? Заработать много денег? Мы тебе в этом поможем, будь благодарен";
                break;
            case 7: //Chino
                introduccion = "Talvator，愚蠢的女孩，我可以知道你在这里做什么吗？";
                respuesta1 = "经理，你是绑架者";
                respuesta2 = "对不起，我迷路了";
                dialogo1 = "与其等待你的时刻......你读了什么？你看到了什么？告诉我一切";
                respuesta1x1 = "经理，放开我";
                respuesta1x2 = "我发誓我什么都没读";
                dialogo2 = "无论如何，既然你做到了这一点......恭喜你，你升职了，你要去韩国，你将有薪水，免费食宿";
                respuesta2x1 = "你为什么要这样做？";
                dialogo2x1 = "你为什么要来81号航站楼？我也是出于同样的原因...不过，我必须承认我很喜欢这份工作...";
                respuesta2x2 = "该死，我哪儿也不去";
                dialogo2x2 = "别撒娇了，规规矩矩点，臭小子的梦想不就是去旅行吗？赚大钱？我们帮你做，感激不尽。";
                break;
            case 8: //Japonés
                introduccion = "ロレーナ、愚かな女の子、あなたがここで何をしているのか知ってもいいですか？";
                respuesta1 = "マネージャー、あなたが誘拐犯です";
                respuesta2 = "ごめんなさい、道に迷ってしまいました";
                dialogo1 = "その瞬間を待つ代わりに...何を読みましたか?何を見ましたか?すべて教えてください。";
                respuesta1x1 = "マネージャー、行かせてください";
                respuesta1x2 = "何も読んでいません、誓います";
                dialogo2 = "とにかく、ここまで頑張ったのですから…おめでとうございます、昇進を勝ち取ったので、韓国に行くことになり、給料も部屋も食費も無料になります";
                respuesta2x1 = "なぜこれを行うのですか?";
                dialogo2x1 = "なぜターミナル 81 に来たのですか? 私も同じ理由でこの仕事をしています...ただし、この仕事が楽しいことは認めざるを得ません...";
                respuesta2x2 = "くそー、どこにも行かない";
                dialogo2x2 = "雌犬みたいな態度はやめて、行儀よくしなさい。ガキの夢は旅行に行くことじゃないの？大金を稼ぐの？私たちがそのお手伝いをしてあげるから、感謝してね。";
                break;
            case 9: //Koreano
                introduccion = "Talvator, 어리석은 소녀야, 네가 여기서 뭘 하고 있는지 알 수 있을까?";
                respuesta1 = "매니저, 당신은 유괴범입니다";
                respuesta2 = "죄송합니다. 길을 잃었습니다.";
                dialogo1 = "당신의 순간을 기다리는 대신... 무엇을 읽었습니까? 무엇을 보았습니까? 모든 것을 말해주세요";
                respuesta1x1 = "관리자님, 놔주세요";
                respuesta1x2 = "맹세컨대 아무것도 읽지 않았습니다.";
                dialogo2 = "어쨌든 당신이 여기까지 왔으니... 축하합니다. 당신은 승진했습니다. 당신은 한국에 갑니다. 당신은 월급과 숙식을 무료로 받게 될 것입니다.";
                respuesta2x1 = "왜 이러는 거죠?";
                dialogo2x1 = "왜 터미널 81에 왔습니까? 저도 같은 이유로 이 일을 합니다... 하지만 저는 이 일이 즐겁다는 것을 인정해야 합니다...";
                respuesta2x2 = "젠장, 난 아무데도 가지 않을거야";
                dialogo2x2 = "개새끼 그만하고 예의바르게 행동해라 꼬맹이들 꿈은 여행가는거 아니냐? 돈 많이 벌어라? 우리가 도와줄게, 고마워";
                break;
        }
    }

    private void SetCooldownTime(string texto)
    {
        // Length bands: under 30 gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4 s, and 90 or more
        // gives 5 s. Example: a 45-character line waits 3 s.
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
