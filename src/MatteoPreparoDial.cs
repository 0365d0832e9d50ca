/*
 * Runs a branching NPC conversation that ends with the player accepting or refusing an offer.
 * Introduccion shows two replies. The first leads to Dialogo1 and the second to Dialogo2. Both
 * replies under Dialogo1 also continue to Dialogo2, which offers accept (Dialogo2x1) or refuse
 * (Dialogo2x2). Both endings clear the buttons and call Liberar once the last line's cooldown has
 * passed. Only accepting sets dias.MatteoPreparando and finalDialogo, after which a click merely
 * repeats the closing line. All text comes from GenerateText into shared string fields, so it must
 * run before any of them is shown.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// The same attach-and-release mechanics as a single-choice conversation, extended to a three-level
/// choice tree.
/// </summary>
public class MatteoPreparoDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// MatteoPreparando lives on this shared object and decides whether Interaction opens the
    /// conversation or only repeats the closing line.
    /// </summary>
    public DiasControllers dias;
    LookAtIK lookik;
    Animator anim;
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Empty until Dialogo2x1 runs or Interaction fills it. Once set it is shown as is, so a later
    /// language change does not update it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    float cooldownTime;
    string introduccion;

    string respuesta1;
    string respuesta2;

    /// <summary>
    /// Shown after the first opening reply, with respuesta1x1 and respuesta1x2 as the replies
    /// offered under it.
    /// </summary>
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;

    /// <summary>
    /// The offer line. respuesta2x1 accepts and respuesta2x2 refuses.
    /// </summary>
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;

    /// <summary>
    /// dialogo2x1 and dialogo2x2 are the closing lines of accept and refuse. final2x1 is the line
    /// repeated after accepting.
    /// </summary>
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;


    /// <summary>
    /// Both components must be on this same GameObject. Head turning and every clip or parameter
    /// call depend on them.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {

        if (puedeInteractuar)
        {
            // Because the check reads the shared flag and not a field of its own, the branch
            // survives for as long as that object keeps MatteoPreparando.
            if (!dias.MatteoPreparando)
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
                    // An empty finalDialogo means Dialogo2x1 has not run on this instance, for
                    // example when the flag was set elsewhere. The closing line is then built in
                    // the current language and cached.
                    if (finalDialogo == "")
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
        //DIALOGO 1/////////////////////
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The spine bone must exist at this path. Transform.Find returns null otherwise, and that
        // null is handed to the player's turning calls.
        Transform girarcamara = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(girarcamara, 2);
        master.GirarCamara(girarcamara, 2);
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 requires a clip playing on layer 0. With none, the lookup throws before
        // puedeInteractuar is cleared.
        originalAnimation = currentClipInfo[0].clip.name;
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the dialogue so clicks during the conversation cannot restart it.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Refills every branch's strings at once, so the later steps read text in the language
        // active when the conversation began.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by method name runs ActivarBotones on the decisions object after the delay. The
        // English opening (30 characters) gives 3 s.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        // Relies on GenerateText having run in Introduccion. This method does not refill the
        // strings.
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Both callbacks are Dialogo2, so either reply to this line continues to the offer.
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
        // The first button accepts through Dialogo2x1 and the second refuses through Dialogo2x2.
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
        // Clears the buttons and schedules Liberar after the line's cooldown, so the closing text
        // stays readable while the player is still held. The English accept line is over 89
        // characters, so control returns after 5 s.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Only this branch records acceptance. From here on, Interaction skips the conversation
        // and repeats final2x1.
        finalDialogo = final2x1;
        dias.MatteoPreparando=true;
    }

    /// <summary>
    /// Leaves the flag unset. About 2 s after Liberar, the full conversation can start again from
    /// Introduccion.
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
    }
    /// <summary>
    /// Returns movement, camera and a locked cursor to the player. The NPC's saved rotation and
    /// clip are restored only if they were changed at the start.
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
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The 2 s delay stops the click that ended the dialogue from reopening it immediately.
        Invoke("PuedeInteractuar", 2);

    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //Animacion Hablando
    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, giving 1 to 6. Each case sets Talk to
        // that value and clears it 1.5 s later, so a new line can pick a new gesture.
        int randomAnimation = Random.Range(1, 7);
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
            default:
                break;
        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    //Liberar Componentes
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second. From 1 it reaches about zero in 0.5 s and may end
        // slightly negative.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    //Girar IA
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // The look target slides from the Frente child's starting position to the player's
        // position at the NPC's own height, so only yaw changes. With tiempo 2, i hits 1 in about
        // 0.5 s.
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        // Points the solver at the player's head first, then ramps the weight from 0 toward 1 over
        // about 0.5 s.
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Lerps from the current rotation with a rising t, so it closes in faster as it goes.
            // At 0.5 per second it stops after about 2 s.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }



    //Generate Text & Speed
    void GenerateText()
    {
        // Each case 0 to 9 sets all thirteen strings. Any other index leaves them unchanged, which
        // is null on first use, and the later NewDialog and SetCooldownTime calls then receive
        // null.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey, bebe, te tardaste mucho tiempo";

                respuesta1 = "¿Que sabes sobre las desapariciones?";

                respuesta2 = "Deja los chistes, dime lo que sabes";

                dialogo1 = "Es un empresario extranjero. El ordena el secuestro de muchachas jovenes para llevarlas a paises asiaticos, alli son prostituidas";

                respuesta1x1 = "¿Quien es ese empresario?";

                respuesta1x2 = "¿Como tu sabes eso?";

                dialogo2 = "Espera, hay mas, se donde tienen a las secuestradas. Estoy organizando una expedicion a ese edificio con amigos, ven conmigo, ¿Que dices?";

                respuesta2x1 = "Esta bien, vamos";

                dialogo2x1 = "¡Perfecto! No te preocupes, no dejare que nada malo le ocurra a tu preciosa piel morena... En unos dias estaremos listos, te avisare";

                final2x1 = "Pronto sera el dia, mi hermosa Diosa morena";

                respuesta2x2 = "No confio en ti";

                dialogo2x2 = "Oh vamos, pero si soy el tipo mas agradable y bueno de este barrio... Bueno, si cambias de opinion, estare esperandote aqui";
                break;
            case 1:
                introduccion = "Hey baby, you took a long time";

                respuesta1 = "What do you know about disappearances?";

                respuesta2 = "Stop the jokes, tell me what you know";

                dialogo1 = "He is a foreign businessman. He orders the kidnapping of young girls to take them to Asian countries, where they are prostituted";

                respuesta1x1 = "Who is that businessman?";

                respuesta1x2 = "How do you know that?";

                dialogo2 = "Wait, there's more, I know where they keep the kidnapped women. I'm organizing an expedition to that building with friends, come with me, what do you say?";

                respuesta2x1 = "Okay, let's go";

                dialogo2x1 = "Perfect! Don't worry, I won't let anything bad happen to your beautiful brown skin... In a few days we'll be ready, I'll let you know";

                final2x1 = "Soon it will be the day, my beautiful brunette Goddess";

                respuesta2x2 = "I don't trust you";

                dialogo2x2 = "Oh come on, but I'm the nicest and nicest guy in this neighborhood... Well, if you change your mind, I'll be waiting for you here";
                break;
            case 2:
                introduccion = "Ei amor, você demorou muito";

                respuesta1 = "O que você sabe sobre desaparecimentos?";

                respuesta2 = "Pare com as piadas, me diga o que você sabe";

                dialogo1 = "Ele é um empresário estrangeiro. Ele manda sequestrar meninas para levá-las para países asiáticos, onde são prostituídas";

                respuesta1x1 = "Quem é esse empresário?";

                respuesta1x2 = "Como você sabe disso?";

                dialogo2 = "Espera, tem mais, eu sei onde guardam as mulheres sequestradas. Estou organizando uma expedição para aquele prédio com amigos, venha comigo, o que você acha?";

                respuesta2x1 = "Ok, vamos";

                dialogo2x1 = "Perfeito! Não se preocupe, não vou deixar nada de mal acontecer com sua linda pele morena... Em alguns dias estaremos prontos, te aviso";

                final2x1 = "Logo será o dia, minha linda Deusa morena";

                respuesta2x2 = "Não confio em você";

                dialogo2x2 = "Ah vamos, mas eu sou o cara mais legal e legal desse bairro... Bom, se mudar de ideia, te espero aqui";
                break;
            case 3:
                introduccion = "Ehi piccola, ci hai messo molto tempo";

                respuesta1 = "Cosa sai delle sparizioni?";

                respuesta2 = "Basta con gli scherzi, dimmi quello che sai";

                dialogo1 = "È un uomo d'affari straniero. Ordina il rapimento di giovani ragazze per portarle nei paesi asiatici, dove vengono prostituite";

                respuesta1x1 = "Chi è quell'uomo d'affari?";

                respuesta1x2 = "Come fai a saperlo?";

                dialogo2 = "Aspetta, c'è dell'altro, so dove tengono le donne rapite. Sto organizzando una spedizione in quel palazzo con degli amici, vieni con me, che ne dici?";

                respuesta2x1 = "Va bene, andiamo";

                dialogo2x1 = "Perfetto! Tranquillo, non lascerò che accada niente di male alla tua bella pelle bruna... Tra qualche giorno saremo pronti, ti farò sapere";

                final2x1 = "Presto sarà il giorno, mia bella bruna Dea";

                respuesta2x2 = "Non mi fido di te";

                dialogo2x2 = "Oh dai, ma io sono il ragazzo più simpatico e simpatico di questo quartiere... beh, se cambi idea, ti aspetto qui";
                break;
            case 4:
                introduccion = "Hé bébé, tu as mis du temps";

                respuesta1 = "Que savez-vous des disparitions\u00A0?";

                respuesta2 = "Arrêtez les blagues, dites-moi ce que vous savez";

                dialogo1 = "C'est un homme d'affaires étranger. Il ordonne l'enlèvement de jeunes filles pour les emmener dans des pays asiatiques, où elles se prostituent";

                respuesta1x1 = "Qui est cet homme d'affaires\u00A0?";

                respuesta1x2 = "Comment le savez-vous\u00A0?";

                dialogo2 = "Attendez, il y a plus, je sais où ils gardent les femmes kidnappées. J'organise une expédition dans cet immeuble avec des amis, venez avec moi, qu'en dites-vous ?";

                respuesta2x1 = "D'accord, allons-y";

                dialogo2x1 = "Parfait\u00A0! Ne t'inquiète pas, je ne laisserai rien de mal arriver à ta belle peau brune... Dans quelques jours, nous serons prêts, je te tiens au courant";

                final2x1 = "Bientôt ce sera le jour, ma belle Déesse brune";

                respuesta2x2 = "Je ne te fais pas confiance";

                dialogo2x2 = "Oh allez, mais je suis le gars le plus gentil et le plus gentil du quartier... Bon, si tu changes d'avis, je t'attendrai ici";
                break;
            case 5:
                introduccion = "Hey Baby, es hat lange gedauert";

                respuesta1 = "Was wissen Sie über das Verschwindenlassen?";

                respuesta2 = "Hör auf mit den Witzen, sag mir, was du weißt";

                dialogo1 = "Er ist ein ausländischer Geschäftsmann. Er befiehlt die Entführung junger Mädchen, um sie in asiatische Länder zu bringen, wo sie prostituiert werden";

                respuesta1x1 = "Wer ist dieser Geschäftsmann?";

                respuesta1x2 = "Woher weißt du das?";

                dialogo2 = "Warte, da ist noch mehr, ich weiß, wo sie die entführten Frauen festhalten. Ich organisiere mit Freunden eine Expedition zu diesem Gebäude, komm mit, was sagst du?";

                respuesta2x1 = "Okay, lass uns gehen";

                dialogo2x1 = "Perfekt! Keine Sorge, ich werde nicht zulassen, dass deiner schönen braunen Haut etwas Schlimmes passiert ... In ein paar Tagen sind wir soweit, ich gebe dir Bescheid";

                final2x1 = "Bald ist es soweit, meine wunderschöne brünette Göttin";

                respuesta2x2 = "Ich vertraue dir nicht";

                dialogo2x2 = "Ach komm schon, aber ich bin der netteste und netteste Kerl in dieser Gegend ... Nun, wenn du deine Meinung änderst, werde ich hier auf dich warten";
                break;
            case 6:
                introduccion = "Эй, детка, ты долго тянул";

                respuesta1 = "Что вы знаете об исчезновениях?";

                respuesta2 = "Хватит шутить, расскажи мне, что ты знаешь";

                dialogo1 = "Он иностранный бизнесмен. Он приказывает похищать молодых девушек, чтобы увезти их в азиатские страны, где они занимаются проституцией";

                respuesta1x1 = "Кто этот бизнесмен?";

                respuesta1x2 = "Откуда вы это знаете?";

                dialogo2 = "Подождите, это еще не все, я знаю, где держат похищенных женщин. Я организую экспедицию в это здание с друзьями, пойдем со мной, что скажешь?";

                respuesta2x1 = "Хорошо, пошли";

                dialogo2x1 = "Отлично! Не волнуйтесь, я не позволю, чтобы с вашей красивой коричневой кожей случилось что-то плохое... Через несколько дней мы будем готовы, я дам вам знать";

                final2x1 = "Скоро наступит день, моя красивая брюнетка Богиня";

                respuesta2x2 = "Я тебе не доверяю";

                dialogo2x2 = "Да ладно, я самый милый и милый парень в этом районе... Что ж, если передумаешь, я буду ждать тебя здесь";
                break;
            case 7:
                introduccion = "嘿宝贝，你花了很长时间";

                respuesta1 = "你对失踪了解多少？";

                respuesta2 = "别开玩笑了，告诉我你知道什么";

                dialogo1 = "他是一名外国商人。他下令绑架年轻女孩，将她们带到亚洲国家，在那里她们卖淫";

                respuesta1x1 = "那个商人是谁？";

                respuesta1x2 = "你怎么知道的？";

                dialogo2 = "等等，还有更多，我知道他们把被绑架的妇女关在哪里。我正在组织一次与朋友一起去那栋大楼的探险，跟我来，你说什么？";

                respuesta2x1 = "好吧，我们走吧";

                dialogo2x1 = "完美！别担心，我不会让你美丽的棕色皮肤发生任何不好的事情......几天后我们就会准备好，我会让你知道";

                final2x1 = "很快就会到这一天了，我美丽的黑发女神";

                respuesta2x2 = "我不相信你";

                dialogo2x2 = "哦，来吧，但我是这附近最好、最好的人……好吧，如果你改变主意，我会在这里等你";
                break;
            case 8:
                introduccion = "やあ、ベイビー、長い時間がかかったね";

                respuesta1 = "失踪について何を知っていますか?";

                respuesta2 = "冗談はやめて、知っていることを教えてください。";

                dialogo1 = "彼は外国の実業家です。彼は若い女の子を誘拐してアジア諸国に連れて行き、そこで売春させるよう命令しています。";

                respuesta1x1 = "あのビジネスマンは誰ですか?";

                respuesta1x2 = "どうしてそれがわかるのですか?";

                dialogo2 = "待ってください、まだあります。誘拐された女性たちがどこに閉じ込められているかは知っています。友達と一緒にあの建物への遠征を計画しています。一緒に来てください、どう思いますか?";

                respuesta2x1 = "わかりました、行きましょう";

                dialogo2x1 = "完璧です! 心配しないでください、あなたの美しい茶色の肌に悪いことは何も起こりません...数日以内に準備が整います、お知らせします。";

                final2x1 = "もうすぐその日が来ます、私の美しいブルネットの女神";

                respuesta2x2 = "私はあなたを信頼していません";

                dialogo2x2 = "ああ、でも、私はこの近所で一番優しくて素敵な男です...まあ、もし気が変わったら、ここで待っています";
                break;
            case 9:
                introduccion = "자기야, 오래 걸렸어";

                respuesta1 = "실종에 대해 무엇을 알고 있습니까?";

                respuesta2 = "농담은 그만하고 아는 대로 말해줘";

                dialogo1 = "그는 외국 사업가입니다. 그는 어린 소녀들을 납치하여 그들을 아시아 국가로 데려가 매춘을 하도록 명령합니다.";

                respuesta1x1 = "저 사업가는 누구입니까?";

                respuesta1x2 = "그것을 어떻게 아십니까?";

                dialogo2 = "잠깐만요, 더 있어요. 납치된 여성들을 어디에 가두는지 알아요. 친구들과 함께 그 건물로 원정대를 조직하고 있어요. 저와 함께 가세요. 뭐라고 할까요?";

                respuesta2x1 = "좋아, 가자";

                dialogo2x1 = "완벽합니다! 걱정하지 마세요. 아름다운 갈색 피부에 나쁜 일이 생기지 않도록 하겠습니다... 며칠 안에 준비가 될 것입니다. 알려드리겠습니다.";

                final2x1 = "곧 나의 아름다운 갈색 머리 여신의 날이 될 것입니다";

                respuesta2x2 = "나는 당신을 믿지 않습니다";

                dialogo2x2 = "이봐, 하지만 난 이 동네에서 제일 착하고 착한 사람이야... 뭐, 마음이 바뀌면 여기서 기다리고 있을게";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Length buckets: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives
    /// 5. Length counts UTF-16 units, so the 11-character Chinese opening gets 2 s while the
    /// 30-character English one gets 3 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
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
