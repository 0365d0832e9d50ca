/*
 * Runs a scripted conversation with a manager character as a fixed chain of dialog steps.
 * Interaction does nothing, so the exchange begins only when StartInteraction is called; it frees
 * the cursor and shows the localized introduction. Introduccion and Dialogo1 bind both of their
 * buttons to the same next step, so only the wording of the reply differs. Dialogo2 branches into
 * Dialogo2x1 or Dialogo2x2, and each of these ends the conversation. The ending stores the closing
 * line, marks the interaction finished and relocks the cursor after the reading delay. The
 * localized strings from GenerateText and the delay from SetCooldownTime are shared state read by
 * every step.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GerenteCut0Dial : MonoBehaviour
{
    public LangController lang;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Only cached in Start; the head coroutines that use it drive the IK weight between 0 and 1.
    /// </summary>
    private LookAtIK lookik;

    private Animator anim;
    /// <summary>
    /// Set true only by PuedeInteractuar; Interaction ignores it.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set true by either ending together with finalDialogo, marking that the branch has completed.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// These are not assigned in this class; Liberar here restores only the cursor, not any pose.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Receives final2x1 or final2x2 at the end of the chosen branch.
    /// </summary>
    [HideInInspector] public string finalDialogo;



    //Variables del cooldown para cada timpo de dialogo
    private float cooldownTime;

    //generar texto multiidioma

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

    /// <summary>
    /// The later methods use the Animator found here, so this object needs one for the talk
    /// animation.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
 

    /// <summary>
    /// Returns immediately, so neither clicks nor the crosshair state reach this character through
    /// it.
    /// </summary>
    public void Interaction(){
        return;
    }

    /// <summary>
    /// Shows and unlocks the cursor so the player can click the choice buttons. Unlike the vendor
    /// script, it leaves the player's movement and camera as they are and does not turn either
    /// character.
    /// </summary>
    public void StartInteraction(){
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Introduccion();
    }
    /// <summary>
    /// GenerateText runs here once per conversation, and the later steps reuse the strings it set.
    /// Both buttons call Dialogo1, so the two replies differ only in wording. Disabling the buttons
    /// right after creating them and enabling them through a delayed ActivarBotones forces the line
    /// to stay readable for cooldownTime seconds.
    /// </summary>
    public void Introduccion(){
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    
    /// <summary>
    /// Uses the same show, delay and bind pattern as Introduccion. Both buttons lead to Dialogo2,
    /// so this step also has no real branch. The strings are not regenerated here, so a language
    /// switch mid-conversation shows only from the next Introduccion onward.
    /// </summary>
    public void Dialogo1(){
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// The only real choice in the conversation. The first button leads to Dialogo2x1 and the
    /// second to Dialogo2x2, labelled respuesta2x1 and respuesta2x2. Longer lines wait longer
    /// before the buttons appear: a line of 90 or more UTF-16 units waits 5 s.
    /// </summary>
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo){
            HablarAnimacion();
        }
        
    }

    /// <summary>
    /// The first ending. It shows the line, clears the buttons and schedules Liberar after
    /// cooldownTime so the cursor relocks only once the line has had time to be read. The order
    /// matters: SetCooldownTime must run before Invoke reads cooldownTime, or the previous step's
    /// delay would be used.
    /// </summary>
    public void Dialogo2x1(){
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        // Runs after Limpiar, so any buttons that remain are disabled as well.
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }

        // After this step the conversation is over, and these two fields record the closing line
        // and the finished state.
        finalDialogo = final2x1;
        interaccionFinalizada = true;
        
        

    }
    /// <summary>
    /// The second ending, mirroring Dialogo2x1 with the other line and final2x2. Here
    /// DeshabilitarBotones follows the Invoke directly, but the order has no effect because Invoke
    /// only schedules Liberar.
    /// </summary>
    public void Dialogo2x2(){
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        
        finalDialogo = final2x2;
        interaccionFinalizada = true;
 
    }

    /// <summary>
    /// Only relocks and hides the cursor. It does not reenable movement, the camera or interaction,
    /// and it does not restore any rotation or animation.
    /// </summary>
    public void Liberar(){

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        
    }

    /// <summary>
    /// Meant for Invoke by name; no method in this class schedules it.
    /// </summary>
    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }
    /// <summary>
    /// The integer Random.Range excludes 7, so the value is 1 to 6, and each case writes it to the
    /// Talk parameter. ResetAnimacion sets Talk back to 0 after 1.5 s. Steps that follow each other
    /// within 1.5 s can have an earlier reset cut a later gesture short.
    /// </summary>
    public void HablarAnimacion(){

        int randomAnimacion = Random.Range(1,7);

        switch (randomAnimacion)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, from 1 to about 0 in half a second. The value can end
    /// slightly negative because the loop checks before subtracting.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the body by moving a look point from the Frente child, read once at the start, toward
    /// the target flattened to this object's height. With tiempo 2 the loop runs about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0f;

        Vector3 frente = gameObject.transform.Find("Frente").position;

        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (t < 0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;

            yield return null;
        }
        
    }
    /// <summary>
    /// Assigns the IK target first so the weight ramp blends toward it. The weight reaches about 1
    /// after 1/tiempo seconds, for example 0.5 s with tiempo 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0f;

        lookik.solver.target = direccion;

        while (t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;

            yield return null;
        }

    }

    /// <summary>
    /// Lerping from the current rotation with an increasing t makes the motion accelerate toward
    /// rot. t grows 0.5 per second, so the loop runs up to about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0f;
        while (t < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;

        }
    }

    private void GenerateText() {
        // Cases 0 to 9 fill every line and button label for one language. Any other LangIndex
        // leaves the fields as they were, null before the first successful call.
        switch (this.lang.LangIndex)
        {
            default:
                break;
            case 0://Esponol
                this.introduccion = "Talvator, ¿Estas despierta? ¿Te duele algo?";
                this.respuesta1 = "¿Gerente? ¿Por que?";
                this.respuesta2 = "Eres un hijo de puta";

                this.dialogo1 = "Felicidades, conseguiste un ascenso, iras a Corea del Sur, recibiras un salario, alojamiento y comida gratis";
                this.respuesta1x1 = "Esto es trafico de personas";
                this.respuesta1x2 = "No quiero tu maldito ascenso";

                this.dialogo2 = "Talvator, odiame si quieres por esto, pero asi funciona el mundo, en vez de quejarte, aprende a mirar el lado bueno, se una buena chica y colabora";
                this.respuesta2x1 = "¿Por que hace esto?";
                this.dialogo2x1 = "Te mentiria si dijera que no disfruto este trabajo... Pero lo hago por la misma razon por la que viniste a este barrio... Portate bien";
                this.respuesta2x2 = "Dejame, me voy de aqui";
                this.dialogo2x2 = "Deja de portarte como una perra, viniste a este barrio a ganar dinero, ¿Verdad? Te ayudaremos a hacer mucho dinero, esta agradecida";
            break;
            case 1:
                this.introduccion = "Talvator, are you awake? Does something hurt?";
                this.respuesta1 = "Manager? Why?";
                this.respuesta2 = "You son of a bitch";

                this.dialogo1 = "Congratulations, you got a promotion, you will go to South Korea, you will receive a salary, room and food for free";
                this.respuesta1x1 = "This is human trafficking";
                this.respuesta1x2 = "I don't want your damn promotion";

                this.dialogo2 = "Talvator, hate me if you want for this, but that's the way the world works, instead of complaining, learn to look on the bright side, be a good girl and collaborate";
                this.respuesta2x1 = "Why are you doing this?";
                this.dialogo2x1 = "I would be lying if I said I don't enjoy this job... But I do it for the same reason you came to this neighborhood... Behave";
                this.respuesta2x2 = "Leave me, I'm out of here";
                this.dialogo2x2 = "Stop acting like a bitch, you came to this neighborhood to earn money, right? We'll help you make a lot of money, be grateful";
                
                break;
            case 2:
                this.introduccion = "Talvator, você está acordada? Dói alguma coisa?";
                this.respuesta1 = "Gerente? Por quê?";
                this.respuesta2 = "Seu filho da puta";

                this.dialogo1 = "Parabéns, você foi promovido, irá para a Coreia do Sul, receberá salário, hospedagem e alimentação de graça";
                this.respuesta1x1 = "Isto é tráfico humano";
                this.respuesta1x2 = "Não quero sua maldita promoção";

                this.dialogo2 = "Talvator, me odeie se quiser por isso, mas é assim que o mundo funciona, ao invés de reclamar, aprenda a ver o lado bom, seja uma boa menina e colabore";
                this.respuesta2x1 = "Por que você está fazendo isso?";
                this.dialogo2x1 = "Estaria mentindo se dissesse que não gosto desse trabalho... Mas faço isso pelo mesmo motivo que você veio para este bairro... Comporte-se";
                this.respuesta2x2 = "Deixe-me, vou embora";
                this.dialogo2x2 = "Pare de agir como uma vadia, você veio para este bairro para ganhar dinheiro, certo? Vamos ajudá-la a ganhar muito dinheiro, fique grata";
                
                break;
            case 3:
                this.introduccion = "Talvator, sei sveglia? Ti fa male qualcosa?";
                this.respuesta1 = "Manager? Perché?";
                this.respuesta2 = "Figlio di puttana";

                this.dialogo1 = "Congratulazioni, hai ottenuto una promozione, andrai in Corea del Sud, riceverai uno stipendio, vitto e alloggio gratis";
                this.respuesta1x1 = "Questo è traffico di esseri umani";
                this.respuesta1x2 = "Non voglio la tua dannata promozione";

                this.dialogo2 = "Talvator, odiami se vuoi per questo, ma è così che va il mondo, invece di lamentarti, impara a guardare il lato positivo, fai la brava e collabora";
                this.respuesta2x1 = "Perché lo fai?";
                this.dialogo2x1 = "Mentirei se dicessi che non mi piace questo lavoro... Ma lo faccio per lo stesso motivo per cui tu sei venuto in questo quartiere... Comportati bene";
                this.respuesta2x2 = "Lasciami, sono fuori di qui";
                this.dialogo2x2 = "Smettila di fare lo stronzo, sei venuto in questo quartiere per guadagnare, vero? Ti aiuteremo a fare tanti soldi, sii grato";
                
                break;
            case 4:
                this.introduccion = "Talvator, es-tu réveillée ? Est-ce que quelque chose te fait mal ?";
                this.respuesta1 = "Gestionnaire\u00A0? Pourquoi\u00A0?";
                this.respuesta2 = "Espèce de fils de pute";

                this.dialogo1 = "Félicitations, vous avez obtenu une promotion, vous irez en Corée du Sud, vous recevrez un salaire, une chambre et de la nourriture gratuitement";
                this.respuesta1x1 = "C'est du trafic d'êtres humains";
                this.respuesta1x2 = "Je ne veux pas de ta putain de promotion";

                this.dialogo2 = "Talvator, déteste-moi si tu veux pour ça, mais c'est ainsi que le monde fonctionne, au lieu de te plaindre, apprends à regarder du bon côté, sois une gentille fille et collabore";
                this.respuesta2x1 = "Pourquoi faites-vous cela\u00A0?";
                this.dialogo2x1 = "Je mentirais si je disais que je n'aime pas ce travail... Mais je le fais pour la même raison que vous êtes venu dans ce quartier... Comportez-vous";
                this.respuesta2x2 = "Laisse-moi, je sors d'ici";
                this.dialogo2x2 = "Arrête d'agir comme une garce, tu es venu dans ce quartier pour gagner de l'argent, non ? On va t'aider à gagner beaucoup d'argent, sois reconnaissant";
                
                break;
            case 5:
                this.introduccion = "Talvator, bist du wach? Tut etwas weh?";
                this.respuesta1 = "Manager? Warum?";
                this.respuesta2 = "Du Hurensohn";

                this.dialogo1 = "Herzlichen Glückwunsch, Sie wurden befördert, Sie gehen nach Südkorea, Sie erhalten ein Gehalt, Zimmer und Essen umsonst";
                this.respuesta1x1 = "Das ist Menschenhandel";
                this.respuesta1x2 = "Ich will deine verdammte Beförderung nicht";

                this.dialogo2 = "Talvator, hasse mich, wenn du das willst, aber so funktioniert die Welt. Anstatt dich zu beschweren, lerne, die positive Seite zu sehen, sei ein braves Mädchen und arbeite zusammen";
                this.respuesta2x1 = "Warum machst du das?";
                this.dialogo2x1 = "Ich würde lügen, wenn ich sagen würde, dass mir dieser Job keinen Spaß macht … Aber ich mache ihn aus demselben Grund, aus dem Sie in diese Nachbarschaft gekommen sind … Benehmen Sie sich";
                this.respuesta2x2 = "Lass mich, ich bin hier raus";
                this.dialogo2x2 = "Hör auf, dich wie eine Schlampe zu benehmen, du bist in diese Nachbarschaft gekommen, um Geld zu verdienen, oder? Wir helfen dir, viel Geld zu verdienen, sei dankbar";
                
                break;
            case 6:
                this.introduccion = "Лорена, ты не спишь? Что-то болит?";
                this.respuesta1 = "Менеджер? Почему?";
                this.respuesta2 = "Сукин ты сын";

                this.dialogo1 = "Поздравляю, вы получили повышение, поедете в Южную Корею, получите зарплату, комнату и питание бесплатно";
                this.respuesta1x1 = "Это торговля людьми";
                this.respuesta1x2 = "Мне не нужно твое чертово повышение";

                this.dialogo2 = "Лорена, ненавидьте меня, если хотите, но так устроен мир, вместо того, чтобы жаловаться, научитесь смотреть на светлую сторону, будьте хорошей девочкой и сотрудничайте";
                this.respuesta2x1 = "Зачем вы это делаете?";
                this.dialogo2x1 = "Я бы солгал, если бы сказал, что мне не нравится эта работа... Но я делаю ее по той же причине, по которой вы пришли в этот район... Ведите себя";
                this.respuesta2x2 = "Оставь меня, я ухожу";
                this.dialogo2x2 = "Перестань валять дурака, ты ведь приехал в этот район зарабатывать деньги, да? Мы поможем тебе заработать много денег, будь благодарен";
                
                break;
            case 7:
                this.introduccion = "Talvator，你醒了吗？有什么地方疼吗？";
                this.respuesta1 = "经理？为什么？";
                this.respuesta2 = "你这个狗娘养的";

                this.dialogo1 = "恭喜，你升职了，你将去韩国，你将获得免费的工资、住宿和食物";
                this.respuesta1x1 = "这是人口贩卖";
                this.respuesta1x2 = "我不要你该死的晋升";

                this.dialogo2 = "Talvator，如果你想要的话就恨我吧，但这就是世界运作的方式，与其抱怨，不如学会往好的方面看，做一个好女孩并与他人合作";
                this.respuesta2x1 = "你为什么要这样做？";
                this.dialogo2x1 = "如果我说我不喜欢这份工作，那我就是在撒谎......但我这样做的原因与你来到这个社区的原因相同......行为举止";
                this.respuesta2x2 = "离开我，我要离开这里";
                this.dialogo2x2 = "别耍流氓了，你是来这附近挣钱的吧？我们会帮你挣大钱的，感激不尽";
                
                break;
            case 8:
                this.introduccion = "ロレーナ、起きていますか？何か痛いですか？";
                this.respuesta1 = "マネージャー?なぜですか?";
                this.respuesta2 = "このクソ野郎";

                this.dialogo1 = "おめでとうございます。昇進しました。韓国に行きます。給料、部屋、食事は無料です。";
                this.respuesta1x1 = "これは人身売買です";
                this.respuesta1x2 = "あなたの昇進は望んでいません";

                this.dialogo2 = "ロレーナ、あなたがそうしたいなら私を憎んでください。でも、それが世界の仕組みです。不平不満を言う代わりに、明るい面を見て、良い子になって協力することを学びましょう。";
                this.respuesta2x1 = "なぜこれを行うのですか?";
                this.dialogo2x1 = "この仕事が楽しくないと言ったら嘘になります...しかし、私もあなたがこの近所に来たのと同じ理由でこの仕事をしています...行儀良くしてください";
                this.respuesta2x2 = "放っておいてください、私はここから出ます";
                this.dialogo2x2 = "雌犬のような態度はやめてください、あなたはお金を稼ぐためにこの近所に来たのでしょう？ 私たちはあなたがたくさんお金を稼ぐのを手伝います、感謝してください。";

                break;
            case 9:
                this.introduccion = "로레나, 일어났어? 아픈 거 없어?";
                this.respuesta1 = "관리자? 왜?";
                this.respuesta2 = "이 개자식";

                this.dialogo1 = "축하합니다. 승진을 하셨습니다. 한국에 가셔서 월급과 방, 음식을 무료로 받으실 수 있습니다.";
                this.respuesta1x1 = "인신매매입니다";
                this.respuesta1x2 = "나는 당신의 빌어먹을 승진을 원하지 않습니다";

                this.dialogo2 = "로레나, 이걸 원하면 날 미워해, 하지만 그게 세상이 돌아가는 방식이야, 불평하는 대신에, 밝은 면을 보는 법을 배워, 좋은 여자가 되어 협력해.";
                this.respuesta2x1 = "왜 이러는 거죠?";
                this.dialogo2x1 = "이 일이 즐겁지 않다고 하면 거짓말이겠지만... 하지만 당신이 이 동네에 온 것과 같은 이유로 이 일을 하고 있습니다... 행동하십시오";
                this.respuesta2x2 = "날 떠나, 난 여기서 나갈거야";
                this.dialogo2x2 = "개소리 그만해, 돈 벌러 이 동네에 왔지? 돈 많이 벌게 도와줄게, 고마워";

                break;

        }
    }

    /// <summary>
    /// Maps text length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4 and 90 or
    /// more gives 5. For example, a 120-unit line waits 5 s. Length counts UTF-16 units, not words,
    /// so the same line can get a different delay in each language.
    /// </summary>
    private void SetCooldownTime(string texto){
        if (texto.Length < 30 ){
            cooldownTime = 2;
        }else if (texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3;
        }else if (texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4;
        }else if (texto.Length > 89){
            cooldownTime = 5;
        }
    }
}
