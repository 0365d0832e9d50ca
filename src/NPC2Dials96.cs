/*
 * Runs a branching conversation with one NPC, which the player starts by clicking it. Interaction
 * starts it by handing control to StartInteraction, which frees the cursor, turns the player and
 * optionally the NPC toward each other, and opens Introduccion. Each stage method shows a line
 * through dialogScript, gives decisiones two answer buttons that call the next stage, and keeps
 * them disabled for a cooldown that grows with the line's length. The two closing stages delay a
 * call to Liberar, which returns control, rotation, animation and head IK to their previous state.
 * After that, clicks repeat only finalDialogo.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials96 : MonoBehaviour
{
    //Variables de inicio
    #region Variables

    [Header("Scripts")]
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    [Header("FinalIK")]
    private LookAtIK lookik;

    [Header("Animator")]
    private Animator anim;

    [Header("Bool")]
    public bool puedeInteractuar;
    /// <summary>
    /// Becomes true once either closing branch runs; from then on, clicking repeats finalDialogo
    /// instead of restarting the conversation.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables the NPC's body turn, the Idle1 and talk animations, and restoring the saved rotation
    /// and clip in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head tracking toward master.cabezaTalvator and its fade-out when the
    /// conversation ends.
    /// </summary>
    public bool animarCabeza;

    [Header("String")]
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning starts, and read back by Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;

    [Header("Tiempo")]
    private float cooldownTime;

    //Dialogos
    #region Dialogos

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

    #endregion

    #endregion

    private void Start()
    {
        // Both components are read from this same GameObject. The head coroutines need lookik, and
        // nearly every other method uses anim.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    //Interacciones
    public void Interaction()
    {
        // While puedeInteractuar is false, which covers the whole conversation and two seconds
        // after it, the crosshair shows no interaction and clicks are ignored.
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
                    // After the conversation has ended, a click only shows the stored farewell
                    // line. It does not start the dialogue tree again.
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
        // Unlocks and shows the cursor so the answer buttons can be clicked. Liberar reverses each
        // of these settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The bone path must exist under this object; the player's body and camera turn toward
        // this spine bone at speed 2.
        Transform objetivo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(objetivo, 2);
        master.GirarCamara(objetivo, 2);

        originalRotation = gameObject.transform.rotation;

        // Reading index 0 assumes that layer 0 is playing at least one clip at this moment. The
        // clip name is stored so Liberar can play it again.
        AnimatorClipInfo[] animacionesActuales = anim.GetCurrentAnimatorClipInfo(0);

        originalAnimation = animacionesActuales[0].clip.name;

        if (animarCuerpo)
        {
            // Rotates the NPC toward the player's position, flattened to the NPC's own height,
            // over about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue starts so that further hover or click calls do nothing until
        // PuedeInteractuar runs after Liberar.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Refills every dialogue string from lang.LangIndex each time a conversation starts, so a
        // language change between conversations takes effect.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);

        // Both answers lead to Dialogo1, so at this stage the choice only changes the label the
        // player picks.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);

        // Buttons stay disabled until ActivarBotones is invoked by name on decisiones after the
        // cooldown. For example, a 60-character line keeps them off for 4 seconds.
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

        // Again both buttons go to Dialogo2; the first real branch comes only in Dialogo2.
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

        // This is the only stage whose buttons lead to different methods, and each ends the
        // conversation with its own final line.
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

        // No new choices are offered. The remaining cooldown lets the player read the closing line
        // before Liberar returns control.
        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored here and repeated by Interaction on every later click, because
        // interaccionFinalizada now skips the dialogue tree.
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

    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Turns movement and camera control back on, on the master's components.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // Turns back to the rotation saved in StartInteraction and plays the clip that was
            // running then. Only done when animarCuerpo is set, which matches what
            // StartInteraction changed.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Waits two seconds before puedeInteractuar is set again, so the click that ends the talk
        // cannot instantly restart it.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so rand is 1 to 6, and every case below
        // takes the same steps.
        int rand = Random.Range(1, 7);

        switch (rand)
        {
            case 1:
                // Sets the Animator's Talk parameter to the chosen variant, and ResetAnimacion
                // returns it to 0 after 1.5 seconds.
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", rand);

                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Zero is the value no talk case sets, so it clears any talk variant set by
        // HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {
        // Lowers the look weight by 2 per second, so a full weight of 1 fades in about half a
        // second. The loop stops once the weight reaches 0.0001 or less.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // The child named Frente gives the starting look point. Each frame the NPC looks at a
        // point moved from there toward the player, so it swings round gradually.
        Vector3 original = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // t grows by deltaTime times tiempo. With tiempo 2 the loop runs about 0.5 seconds, and
        // the loop stops once t reaches 0.9999 or more.
        while (t < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(original, newdireccion, t));
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        // The target is set before the weight ramps up, so the head eases toward the player
        // instead of snapping.
        lookik.solver.target = direccion;

        while (t < 0.9999f)
        {
            // The weight follows t from 0 up toward 1. With tiempo 2 the head is fully turned
            // after about half a second.
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0f;

        while (t < 0.9999f)
        {
            // The start of this Lerp is the current rotation, not a fixed one, so each frame
            // closes a growing share of what is left. For example, at t 0.5 half the remaining
            // angle is covered in one frame, which eases out over roughly two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    private void GenerateText()
    {
        // Indices 0 to 9 each fill every dialogue field. Any other value assigns nothing, so the
        // fields keep their earlier text, or stay null if no language matched before.
        switch (lang.LangIndex)
        {
            //Español
            #region ES
            case 0:
                introduccion = "¿Eres la nueva empleada del supermercado? Bienvenida, ¿Necesitas algo?";
                respuesta1 = "¿Ustedes son Chinos?";
                respuesta2 = "¿De donde son ustedes?";

                dialogo1 = "Yo soy de Taiwan, mi amigo el que esta atendiendo es de China continental, llegamos a Brasil en 2002";
                respuesta1x1 = "¿Que tal les parece Brasil?";
                respuesta1x2 = "¿Por que vinieron?";

                dialogo2 = "Vinimos como aventureros, pero nos encanta este pais, el clima es agradable y las mujeres son preciosas";
                respuesta2x1 = "¿Los tratan bien?";
                // The two final lines are the same in each language, so both branches leave the
                // same repeat line.
                dialogo2x1 = "Claro, bueno, la mayoria nos trata de forma respetuosa, algunos piensan que estamos relacionados con Charles of the Joy";
                final2x1 = "Buena suerte";

                respuesta2x2 = "Ustedes son bienvenidos aqui";
                dialogo2x2 = "Muchas gracias, la mayoria de las personas nos trata bien, algunos piensan que estamos relacionados con Charles of the Joy";
                final2x2 = "Buena suerte";
                break;
            #endregion
            //Ingles
            case 1:
                introduccion = "Are you the new employee at the supermarket? Welcome, do you need anything?";
                respuesta1 = "Are you Chinese?";
                respuesta2 = "Where are you from?";

                dialogo1 = "I'm from Taiwan, my friend is from mainland China, we arrived in Brazil in 2002";
                respuesta1x1 = "How do you like Brazil?";
                respuesta1x2 = "Why did they come?";

                dialogo2 = "We came as adventurers, but we love this country, the weather is nice and the women are beautiful";
                respuesta2x1 = "Are they treated well?";
                dialogo2x1 = "Sure, well, most of us treat us respectfully, some think we are related to Charles of the Joy";
                final2x1 = "Good luck";

                respuesta2x2 = "You are welcome here";
                dialogo2x2 = "Thank you very much, most people treat us well, some think we are related to Charles of the Joy";
                final2x2 = "Good luck";
                break;

            //Portugues
            #region PT
            case 2:
                introduccion = "Você é o novo funcionário do supermercado? Bem-vindo, precisa de alguma coisa?";
                respuesta1 = "Você é chinês?";
                respuesta2 = "De onde você é?";

                dialogo1 = "Sou de Taiwan, meu amigo é da China continental, chegamos ao Brasil em 2002";
                respuesta1x1 = "O que você acha do Brasil?";
                respuesta1x2 = "Por que eles vieram?";

                dialogo2 = "Viemos como aventureiros, mas amamos este país, o clima é bom e as mulheres são lindas";
                respuesta2x1 = "Eles são bem tratados?";
                dialogo2x1 = "Claro, bem, a maioria de nós nos trata com respeito, alguns pensam que somos parentes de Charles of the Joy";
                final2x1 = "Boa sorte";

                respuesta2x2 = "Você é bem-vindo aqui";
                dialogo2x2 = "Muito obrigado, a maioria das pessoas nos tratam bem, alguns acham que somos parentes do Charles of the Joy";
                final2x2 = "Boa sorte";
                break;
            #endregion
            //Italiano
            #region IT
            case 3:
                introduccion = "Sei il nuovo impiegato del supermercato? Benvenuto, ti serve qualcosa?";
                respuesta1 = "Sei cinese?";
                respuesta2 = "Da dove vieni?";

                dialogo1 = "Sono di Taiwan, il mio amico è della Cina continentale, siamo arrivati in Brasile nel 2002";
                respuesta1x1 = "Ti piace il Brasile?";
                respuesta1x2 = "Perché sono venuti?";

                dialogo2 = "Siamo venuti come avventurieri, ma amiamo questo paese, il tempo è bello e le donne sono belle";
                respuesta2x1 = "Sono trattati bene?";
                dialogo2x1 = "Certo, beh, la maggior parte di noi ci tratta con rispetto, alcuni pensano che siamo imparentati con Charles of the Joy";
                final2x1 = "Buona fortuna";

                respuesta2x2 = "Sei il benvenuto qui";
                dialogo2x2 = "Grazie mille, la maggior parte delle persone ci tratta bene, alcuni pensano che siamo imparentati con Charles of the Joy";
                final2x2 = "Buona fortuna";
                break;
            #endregion
            //Frances
            #region FR
            case 4:
                introduccion = "Êtes-vous le nouvel employé du supermarché\u00A0? Bienvenue, avez-vous besoin de quelque chose\u00A0?";
                respuesta1 = "Êtes-vous chinois\u00A0?";
                respuesta2 = "D'où venez-vous ?";

                dialogo1 = "Je viens de Taïwan, mon ami vient de Chine continentale, nous sommes arrivés au Brésil en 2002";
                respuesta1x1 = "Comment trouvez-vous le Brésil\u00A0?";
                respuesta1x2 = "Pourquoi sont-ils venus\u00A0?";

                dialogo2 = "Nous sommes venus en aventuriers, mais nous aimons ce pays, il fait beau et les femmes sont belles";
                respuesta2x1 = "Sont-ils bien traités ?";
                dialogo2x1 = "Bien sûr, eh bien, la plupart d'entre nous nous traitent avec respect, certains pensent que nous sommes apparentés à Charles of the Joy";
                final2x1 = "Bonne chance";

                respuesta2x2 = "Vous êtes les bienvenus ici";
                dialogo2x2 = "Merci beaucoup, la plupart des gens nous traitent bien, certains pensent que nous sommes apparentés à Charles of the Joy";
                final2x2 = "Bonne chance";
                break;
            #endregion
            //Aleman
            #region DE
            case 5:
                introduccion = "Sind Sie der neue Mitarbeiter im Supermarkt? Willkommen, brauchen Sie etwas?";
                respuesta1 = "Sind Sie Chinese?";
                respuesta2 = "Woher kommst du?";

                dialogo1 = "Ich komme aus Taiwan, mein Freund kommt vom chinesischen Festland, wir kamen 2002 in Brasilien an";
                respuesta1x1 = "Wie gefällt Ihnen Brasilien?";
                respuesta1x2 = "Warum sind sie gekommen?";

                dialogo2 = "Wir sind als Abenteurer gekommen, aber wir lieben dieses Land, das Wetter ist schön und die Frauen sind wunderschön";
                respuesta2x1 = "Werden sie gut behandelt?";
                dialogo2x1 = "Klar, die meisten von uns behandeln uns respektvoll, manche denken, wir seien mit Charles of the Joy verwandt";
                final2x1 = "Viel Glück";

                respuesta2x2 = "Gern geschehen";
                dialogo2x2 = "Vielen Dank, die meisten Leute behandeln uns gut, manche denken, wir seien mit Charles of the Joy verwandt";
                final2x2 = "Viel Glück";
                break;
            #endregion
            //Ruso
            #region RU
            case 6:
                introduccion = "Вы новый сотрудник супермаркета? Добро пожаловать, вам что-нибудь нужно?";
                respuesta1 = "Вы китаец?";
                respuesta2 = "Откуда вы?";

                dialogo1 = "Я из Тайваня, мой друг из материкового Китая, мы приехали в Бразилию в 2002 году";
                respuesta1x1 = "Как вам Бразилия?";
                respuesta1x2 = "Почему они пришли?";

                dialogo2 = "Мы приехали как авантюристы, но мы любим эту страну, погода хорошая и женщины красивые";
                respuesta2x1 = "Хорошо ли с ними обращаются?";
                dialogo2x1 = "Конечно, большинство из нас относится к нам уважительно, некоторые думают, что мы родственники Чарльза Радостного";
                final2x1 = "Удачи";

                respuesta2x2 = "Добро пожаловать";
                dialogo2x2 = "Большое спасибо, большинство людей относятся к нам хорошо, некоторые думают, что мы связаны с Чарльзом Радостным";
                final2x2 = "Удачи";
                break;
            #endregion
            //Chino
            #region CH
            case 7:
                introduccion = "您是超市的新员工吗？欢迎光临，请问有什么需要吗？";
                respuesta1 = "你是中国人吗？";
                respuesta2 = "你来自哪里？";

                dialogo1 = "我来自台湾，我的朋友来自中国大陆，我们于2002年到达巴西";
                respuesta1x1 = "你喜欢巴西吗？";
                respuesta1x2 = "他们为什么来？";

                dialogo2 = "我们作为冒险家而来，但我们热爱这个国家，天气很好，女人很漂亮";
                respuesta2x1 = "他们待遇好吗？";
                dialogo2x1 = "当然，好吧，我们大多数人都尊重我们，有些人认为我们与欢乐号查尔斯有关";
                final2x1 = "祝你好运";

                respuesta2x2 = "欢迎您来到这里";
                dialogo2x2 = "非常感谢，大多数人对我们都很好，有些人认为我们和欢乐号查尔斯有关系";
                final2x2 = "祝你好运";
                break;
            #endregion
            //japones
            #region JA
            case 8:
                introduccion = "あなたはスーパーの新入社員ですか？ようこそ、何か必要なものはありますか？";
                respuesta1 = "あなたは中国人ですか?";
                respuesta2 = "どこから来たのですか?";

                dialogo1 = "私は台湾出身で、友人は中国本土出身で、2002 年にブラジルに来ました。";
                respuesta1x1 = "ブラジルはどうですか?";
                respuesta1x2 = "なぜ彼らは来たのですか?";

                dialogo2 = "私たちは冒険者として来ましたが、この国が大好きです。天気も良く、女性も美しいです。";
                respuesta2x1 = "彼らはよく扱われていますか?";
                dialogo2x1 = "確かに、まあ、私たちのほとんどは私たちを敬意を持って扱いますが、私たちがチャールズ・オブ・ザ・ジョイの親戚であると考える人もいます。";
                final2x1 = "頑張ってください";

                respuesta2x2 = "どういたしまして";
                dialogo2x2 = "ありがとうございます。ほとんどの人は私たちをよく扱ってくれますが、私たちがチャールズ・オブ・ザ・ジョイの親戚だと思っている人もいます。";
                final2x2 = "頑張ってください";
                break;
            #endregion
            //coreano
            #region CO
            case 9:
                introduccion = "슈퍼마켓의 신입사원이신가요? 환영합니다. 필요한 것이 있습니까?";
                respuesta1 = "당신은 중국인입니까?";
                respuesta2 = "어디서 오셨어요?";

                dialogo1 = "저는 대만에서 왔고 제 친구는 중국 본토에서 왔어요. 우리는 2002년에 브라질에 도착했습니다.";
                respuesta1x1 = "브라질은 어떻습니까?";
                respuesta1x2 = "왜 그들이 왔습니까?";

                dialogo2 = "우리는 모험가로 왔지만 이 나라를 사랑합니다. 날씨가 좋고 여자들이 아름답습니다.";
                respuesta2x1 = "잘 처리되고 있습니까?";
                dialogo2x1 = "물론입니다. 대부분의 사람들은 우리를 정중하게 대합니다. 일부는 우리가 Charles of the Joy와 관련이 있다고 생각합니다.";
                final2x1 = "행운을 빕니다";

                respuesta2x2 = "여기에 오신 것을 환영합니다";
                dialogo2x2 = "대단히 감사합니다. 대부분의 사람들은 우리를 잘 대해줍니다. 일부는 우리가 Charles of the Joy와 관련이 있다고 생각합니다.";
                final2x2 = "행운을 빕니다";
                break;
                #endregion
        }
    }

    /// <summary>
    /// Picks a button delay from the character count: under 30 gives 2 s, 30–49 gives 3 s, 50–89
    /// gives 4 s, and 90 or more gives 5 s. For example, 45 characters gives 3 s. Length counts
    /// UTF-16 units, so the short CJK lines get shorter delays. The text must not be null.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }

        // The ranges do not overlap, so exactly one branch assigns cooldownTime for any length.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }

        if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
