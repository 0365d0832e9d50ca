/*
 * Runs a one-time branching conversation with the player, then has the speaker walk away and
 * deactivate. OnEnable waits one frame and asks NavMeshRutaScript to walk to the player and call
 * Interaction. On the first Interaction, StartInteraction turns both characters toward each other
 * and starts the chain Introduccion → Dialogo1 → Dialogo2 → Dialogo2x1 or Dialogo2x2, each step
 * wired to the decision buttons. The final step sets dias.habloMamaDanielFinal, stores a closing
 * line and calls Liberar after a delay, which hands control back and starts Irse. After that,
 * Interaction only repeats the closing line on click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine.AI;

public class MamaDanielFinalDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    public Transform irseLejosPoint;
    /// <summary>
    /// Cached in Start and driven by GirarCabeza and LiberarCabeza through its solver weight.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gates Interaction; it goes false in StartInteraction and comes back only through
    /// PuedeInteractuar, 2 seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed with every NewDialog call as the text colour string for this speaker.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the decision buttons stay disabled after each line, recomputed from the line length
    /// by SetCooldownTime.
    /// </summary>
    private float cooldownTime;
    private string introduccion, respuesta1, respuesta2;
    private string dialogo1, respuesta1x1, respuesta1x2;
    private string dialogo2, respuesta2x1, respuesta2x2;
    private string dialogo2x1, final2x1;
    private string dialogo2x2, final2x2;

    private void OnEnable()
    {
        // Restarted on every enable, so reactivating the object sends it toward the player again.
        StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
    {
        // By the time this resumes, Start has already cached lookik and anim, which
        // StartInteraction and the talk animation need.
        yield return null;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    // Start is called before the first frame update
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // Runs only when this NPC is available, the player is not in another conversation, and the
        // player's ray has not found some other interaction.
        if (puedeInteractuar && master.Interactuando == false && master.ray.EncontroInteraccion == false)
        {
            // Before the conversation has happened, it starts at once without waiting for a click;
            // afterwards only a click shows the closing line.
            if(dias.habloMamaDanielFinal == false)
            {
                StartInteraction();
                return;
            }

            master.ray.CrosshairRojo();

            if (input.clickOnce)
            {
                dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Aims the player's body and camera at this spine bone; the path must match the rig's bone
        // names, otherwise Find returns null.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(target, 2f);
        master.GirarCamara(target, 2f);

        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing a clip, because the code reads element 0 of the returned array
        // without checking its length.
        AnimatorClipInfo[] animations = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animations[0].clip.name;

        // Idle1 replaces the current state so the body turn is not fighting a walk cycle.
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialog starts so repeated Interaction calls cannot restart the
        // conversation.
        puedeInteractuar = false;

        Introduccion();

        // Set after Introduccion, so the first line and buttons are already up when the route
        // script's state changes.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // Text is generated only here, so the language active when the talk begins is used for
        // every later step.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);

        // Both choices lead to Dialogo1, so the first answer only changes the button label, not
        // the path.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Buttons wake up by name after the cooldown; for example a 45-character line gives 3
        // seconds, so the player must read before answering.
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

        // Both answers again lead to Dialogo2; the only real branch comes after it.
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

        // The one branching point: the first button ends through Dialogo2x1, the second through
        // Dialogo2x2.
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

        // Clears the choices instead of offering new ones, because this is a closing line; Liberar
        // then runs once the cooldown has passed.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        // Once set, Interaction stops calling StartInteraction and only repeats finalDialogo.
        dias.habloMamaDanielFinal = true;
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
        dias.habloMamaDanielFinal = true;
    }

    /// <summary>
    /// Hands control back to the player: hides and locks the cursor, re-enables movement and camera
    /// look, fades the head IK out, and starts walking away.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second wait keeps the same click from reopening anything straight away.
        Invoke("PuedeInteractuar", 2f);
        StartCoroutine(Irse());
    }

    IEnumerator Irse()
    {
        // Avoidance is turned off so the walk to irseLejosPoint is not steered around other
        // agents.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);

        // The int overload excludes the upper bound, so the delay is a whole number from 40 to 60
        // seconds.
        int tiempo = Random.Range(40, 61);

        yield return new WaitForSeconds(tiempo);

        // Deactivating the object also stops its coroutines; enabling it again runs OnEnable and
        // the approach once more.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The int overload gives 1 to 6, so every value hits one of the cases below and the
        // default branch never runs.
        int animacion = Random.Range(1, 7);
        switch (animacion)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", animacion);
                // The Talk parameter goes back to 0 after 1.5 s so the animator can leave the talk
                // state.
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

    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second; from a weight near 1 it reaches the threshold in
        // about half a second.
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float contador = 0f;
        // Requires a child named Frente; the look point slides from it toward the target.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Uses this object's own height so LookAt turns only around the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // With tiempo 2 the counter rises by 2·deltaTime per frame, about 0.033 at 60 fps, so the
        // turn takes roughly 30 frames; the loop stops just before the counter reaches 1.
        while (contador < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, contador));
            contador += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float contador = 0f;
        // The target is set before the weight rises, so the head blends toward the correct point
        // from the start.
        lookik.solver.target = direccion;

        // The weight is written before it is incremented, so the last value written is below 1 and
        // the head ends almost fully on target.
        while (contador < 0.9999f)
        {
            lookik.solver.IKPositionWeight = contador;
            contador += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Blends from the current rotation each frame with a growing factor, so the turn speeds up as
    /// it nears rot.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float contador = 0f;

        while (contador < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, contador);
            contador += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // Cases 0 to 9 each fill every line and answer; any other LangIndex leaves them unchanged,
        // so they stay null if no earlier call set them.
        switch (lang.LangIndex)
        {
            default:
                break;
            case 0:
                introduccion = "Hola, ¿Eres Talvator? Soy la madre de Daniel";
                respuesta1 = "Si, soy Talvator";
                respuesta2 = "Lamento mucho lo que paso";

                dialogo1 = "Ay Talvator, no sabes lo mal que lo he pasado estos dias... Mi bebe no se merecia eso... Dime, ¿Como era el contigo?";
                respuesta1x1 = "Era un buen chico";
                respuesta1x2 = "Era un poco extraño";

                dialogo2 = "Aveces podia actuar un poco extraño, pero tenia un buen corazon... Era muy joven, tenia un gran futuro por delante...";
                respuesta2x1 = "¿Que va a hacer ahora?";

                dialogo2x1 = "Por supuesto, voy a demandar al supermercado, alguien tiene que hacerse responsable por lo que le paso a mi bebe...";
                final2x1 = "Gracias por tus palabras, Talvator";

                respuesta2x2 = "Lamento mucho su perdida";

                dialogo2x2 = "Estoy mejor... pero voy a demandar al supermercado, alguien tiene que hacerse responsable por lo que le paso a mi bebe...";
                final2x2 = "Gracias por tus palabras, Talvator";
                break;
            case 1:
                introduccion = "Hello, are you Talvator? I'm Daniel's mother";
                respuesta1 = "Yes, I'm Talvator";
                respuesta2 = "I'm really sorry about what happened";

                dialogo1 = "Oh Talvator, you don't know how bad I've had these days... My baby didn't deserve that... Tell me, how was he with you?";
                respuesta1x1 = "he was a good boy";
                respuesta1x2 = "he was a bit strange";

                dialogo2 = "Sometimes he could act a bit strange, but he had a good heart... he was very young, he had a great future ahead of him...";
                respuesta2x1 = "What are you going to do now?";

                dialogo2x1 = "Of course, I'm going to sue the supermarket, someone has to take responsibility for what happened to my baby...";
                final2x1 = "Thank you for your words, Talvator";

                respuesta2x2 = "I am very sorry for the loss of him";

                dialogo2x2 = "I'm better... but I'm going to sue the supermarket, someone has to take responsibility for what happened to my baby...";
                final2x2 = "Thank you for your words, Talvator";
                break;
            case 2:
                introduccion = "Olá, você é a Talvator? Sou a mãe do Daniel";
                respuesta1 = "Sim, sou Talvator";
                respuesta2 = "Sinto muito pelo que aconteceu";

                dialogo1 = "Ah Talvator, você não sabe o quanto passei mal esses dias... Meu bebê não merecia isso... Me conta, como ele foi com você?";
                respuesta1x1 = "Ele era um bom menino";
                respuesta1x2 = "Foi um pouco estranho";

                dialogo2 = "Às vezes ele podia agir um pouco estranho, mas tinha um bom coração... Ele era muito jovem, tinha um grande futuro pela frente...";
                respuesta2x1 = "O que você vai fazer agora?";

                dialogo2x1 = "Claro, vou processar o supermercado, alguém tem que se responsabilizar pelo que aconteceu com meu bebê...";
                final2x1 = "Obrigado por suas palavras, Talvator";

                respuesta2x2 = "Sinto muito por sua perda";

                dialogo2x2 = "Estou melhor... mas vou processar o supermercado, alguém tem que se responsabilizar pelo que aconteceu com meu bebê...";
                final2x2 = "Obrigado por suas palavras, Talvator";
                break;
            case 3:
                introduccion = "Ciao, sei Talvator? Sono la mamma di Daniel";
                respuesta1 = "Sì, sono Talvator";
                respuesta2 = "Sono davvero dispiaciuto per quello che è successo";

                dialogo1 = "Oh Talvator, non sai quanto male ho passato in questi giorni... Il mio bimbo non se lo meritava... Dimmi, com'era con te?";
                respuesta1x1 = "era un bravo ragazzo";
                respuesta1x2 = "era un po' strano";

                dialogo2 = "A volte poteva comportarsi in modo un po' strano, ma aveva un buon cuore... era molto giovane, aveva un grande futuro davanti a sé...";
                respuesta2x1 = "Cosa hai intenzione di fare adesso?";

                dialogo2x1 = "Certo, farò causa al supermercato, qualcuno deve assumersi la responsabilità di quello che è successo al mio bambino...";
                final2x1 = "Grazie per le tue parole, Talvator";

                respuesta2x2 = "Sono molto dispiaciuto per la sua perdita";

                dialogo2x2 = "Sto meglio... ma farò causa al supermercato, qualcuno deve assumersi la responsabilità di quello che è successo al mio bambino...";
                final2x2 = "Grazie per le tue parole, Talvator";
                break;
            case 4:
                introduccion = "Bonjour, êtes-vous Talvator\u00A0? Je suis la mère de Daniel";
                respuesta1 = "Oui, je suis Talvator";
                respuesta2 = "Je suis vraiment désolé de ce qui s'est passé";

                dialogo1 = "Oh Talvator, tu ne sais pas à quel point j'ai eu ces jours-ci... Mon bébé ne méritait pas ça... Dis-moi, comment était-il avec toi ?";
                respuesta1x1 = "c'était un bon garçon";
                respuesta1x2 = "il était un peu étrange";

                dialogo2 = "Parfois, il pouvait agir un peu bizarrement, mais il avait bon cœur... il était très jeune, il avait un bel avenir devant lui...";
                respuesta2x1 = "Qu'allez-vous faire maintenant\u00A0?";

                dialogo2x1 = "Bien sûr, je vais poursuivre le supermarché, quelqu'un doit assumer la responsabilité de ce qui est arrivé à mon bébé...";
                final2x1 = "Merci pour vos mots, Talvator";

                respuesta2x2 = "Je suis vraiment désolé pour sa perte";

                dialogo2x2 = "Je vais mieux... mais je vais poursuivre le supermarché, quelqu'un doit assumer la responsabilité de ce qui est arrivé à mon bébé...";
                final2x2 = "Merci pour vos mots, Talvator";
                break;
            case 5:
                introduccion = "Hallo, bist du Talvator? Ich bin Daniels Mutter";
                respuesta1 = "Ja, ich bin Talvator";
                respuesta2 = "Es tut mir wirklich leid, was passiert ist";

                dialogo1 = "Oh Talvator, du weißt nicht, wie schlimm es mir in diesen Tagen ging... Mein Baby hat das nicht verdient... Sag mir, wie war es mit dir?";
                respuesta1x1 = "er war ein guter Junge";
                respuesta1x2 = "er war ein bisschen seltsam";

                dialogo2 = "Manchmal konnte er sich etwas seltsam benehmen, aber er hatte ein gutes Herz … er war sehr jung, er hatte eine große Zukunft vor sich …";
                respuesta2x1 = "Was wirst du jetzt tun?";

                dialogo2x1 = "Natürlich werde ich den Supermarkt verklagen, jemand muss die Verantwortung dafür übernehmen, was mit meinem Baby passiert ist …";
                final2x1 = "Danke für deine Worte, Talvator";

                respuesta2x2 = "Der Verlust von ihm tut mir sehr leid";

                dialogo2x2 = "Mir geht es besser … aber ich werde den Supermarkt verklagen, jemand muss die Verantwortung für das übernehmen, was meinem Baby passiert ist …";
                final2x2 = "Danke für deine Worte, Talvator";
                break;
            case 6:
                introduccion = "Здравствуйте, вы Лорена? Я мама Даниэля";
                respuesta1 = "Да, я Лорена";
                respuesta2 = "Я очень сожалею о случившемся";

                dialogo1 = "О, Лорена, ты не представляешь, как мне было плохо в эти дни... Мой ребенок этого не заслужил... Скажи мне, как он был с тобой?";
                respuesta1x1 = "он был хорошим мальчиком";
                respuesta1x2 = "он был немного странным";

                dialogo2 = "Иногда он мог вести себя немного странно, но у него было доброе сердце... он был очень молод, у него было большое будущее...";
                respuesta2x1 = "Что ты собираешься делать сейчас?";

                dialogo2x1 = "Конечно, я подам в суд на супермаркет, кто-то должен взять на себя ответственность за то, что случилось с моим ребенком...";
                final2x1 = "Спасибо за ваши слова, Лорена";

                respuesta2x2 = "Я очень сожалею о его потере";

                dialogo2x2 = "Мне лучше... но я подам в суд на супермаркет, кто-то должен взять на себя ответственность за то, что случилось с моим ребенком...";
                final2x2 = "Спасибо за ваши слова, Лорена";
                break;
            case 7:
                introduccion = "你好，你是洛雷娜吗？我是丹尼尔的妈妈";
                respuesta1 = "是的，我是洛雷娜";
                respuesta2 = "对于发生的事情我真的很抱歉";

                dialogo1 = "哦，洛雷娜，你不知道我这些天过得有多糟糕……我的孩子不值得这样……告诉我，他和你在一起怎么样？";
                respuesta1x1 = "他是个好孩子";
                respuesta1x2 = "他有点奇怪";

                dialogo2 = "有时他会表现得有点奇怪，但他有一颗善良的心......他很年轻，他有一个美好的未来......";
                respuesta2x1 = "你现在要做什么？";

                dialogo2x1 = "当然，我要起诉超市，总得有人为我宝宝的遭遇负责……";
                final2x1 = "谢谢你的话，洛雷娜";

                respuesta2x2 = "我对失去他感到非常遗憾";

                dialogo2x2 = "我好多了...但我要起诉超市，必须有人为我宝宝的遭遇负责...";
                final2x2 = "谢谢你的话，洛雷娜";
                break;
            case 8:
                introduccion = "こんにちは、あなたはロレーナですか？私はダニエルの母親です。";
                respuesta1 = "はい、私はロレーナです。";
                respuesta2 = "このようなことが起こって本当に申し訳ありません";

                dialogo1 = "ああ、ロレーナ、あなたは私が最近どれほどひどい目に遭っていたか知らないでしょう...私の赤ちゃんはそんなことに値しませんでした...教えてください、彼はあなたと一緒にどうでしたか？";
                respuesta1x1 = "彼は良い子でした";
                respuesta1x2 = "彼は少し変わっていました";

                dialogo2 = "彼は時々少し奇妙な行動をすることもありましたが、良い心を持っていました...彼はとても若く、素晴らしい将来が彼にはありました...";
                respuesta2x1 = "これから何をするつもりですか?";

                dialogo2x1 = "もちろん、私はスーパーマーケットを訴えるつもりです。私の赤ちゃんに起こったことについて誰かが責任をとらなければなりません...";
                final2x1 = "お言葉ありがとうございます、ロレーナ";

                respuesta2x2 = "彼を失ったことをとても残念に思います";

                dialogo2x2 = "私は良くなりました...でも、スーパーマーケットを訴えるつもりです。私の赤ちゃんに起こったことの責任は誰かが取らなければなりません...";
                final2x2 = "お言葉ありがとうございます、ロレーナ";
                break;
            case 9:
                introduccion = "안녕하세요, Lorena입니까? 저는 Daniel의 어머니입니다";
                respuesta1 = "예, 저는 Lorena입니다";
                respuesta2 = "일어난 일에 대해 정말 죄송합니다.";

                dialogo1 = "오, Talvator, 당신은 내가 요즘 얼마나 나빴는지 몰라요... 내 아기는 그럴 자격이 없었어요... 말해주세요, 그가 당신과 어떻게 지냈나요?";
                respuesta1x1 = "그는 좋은 소년이었습니다";
                respuesta1x2 = "그는 약간 이상했습니다";

                dialogo2 = "때때로 그는 약간 이상하게 행동할 수 있지만 마음은 착했습니다...그는 아주 어렸고 그에게는 멋진 미래가 있었습니다...";
                respuesta2x1 = "이제 무엇을 하시겠습니까?";

                dialogo2x1 = "당연히 슈퍼마켓을 고소할 것입니다. 누군가는 내 아기에게 일어난 일에 대해 책임을 져야 합니다...";
                final2x1 = "말씀 감사합니다, Talvator";

                respuesta2x2 = "그를 잃어서 매우 유감입니다";

                dialogo2x2 = "나는 나아졌어... 하지만 슈퍼마켓을 고소할거야. 누군가는 내 아기에게 일어난 일에 대해 책임을 져야해...";
                final2x2 = "말씀 감사합니다, Talvator";
                break;
        }
    }

    /// <summary>
    /// Maps text length to a delay: under 30 chars 2 s, 30–49 3 s, 50–89 4 s, 90 or more 5 s. For
    /// example 29→2, 50→4, 90→5. A null text throws here.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30) { cooldownTime = 2f; }
        else if (texto.Length > 29 && texto.Length < 50) { cooldownTime = 3f; }
        else if (texto.Length > 49 && texto.Length < 90) { cooldownTime = 4f; }
        else if (texto.Length > 89) { cooldownTime = 5f; }
    }
}
