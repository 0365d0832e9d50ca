/*
 * Runs a branching conversation with this character. A click while interaction is allowed starts
 * it, and either final branch sets dias.habloVagabundoD7, so later clicks only repeat a closing
 * line. Every node gets its text from GenerateText, chosen by lang.LangIndex, sends its line to
 * dialogScript, then hands two callbacks and two button labels to decisiones. The buttons stay
 * disabled for a delay that SetCooldownTime derives from the line's length, and decisiones
 * re-enables them through a named Invoke. StartInteraction frees the cursor, turns the body and
 * head toward the player, and saves the rotation and clip that Liberar later restores.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using RootMotion.FinalIK;


public class VagabundoDia7Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects which language case GenerateText fills in.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Owns the player's crosshair, turning helpers, movement and mouse-look flags, all switched
    /// off or on around the conversation.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Shows two choice buttons wired to callbacks from this class, and clears them when the
    /// conversation ends.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds the shared flag habloVagabundoD7 and the counter relacionVagabundo that the final
    /// branches write.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Both are fetched in Start from this GameObject, so they are null until Start has run.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gates Interaction. It is cleared when a conversation starts and set again by
    /// PuedeInteractuar two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Enables the body turn, the talk gestures and restoring the saved rotation and clip.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction and read by Liberar to undo the turn and the animation change.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Filled only by Dialogo2x1 or Dialogo2x2. Interaction repeats it on later clicks.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds written by SetCooldownTime, then used as the delay before buttons return or before
    /// Liberar runs.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// "respuesta" fields are the player's button labels and "dialogo" fields are the character's
    /// lines. The suffix names the branch, so respuesta2x1 leads to dialogo2x1.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;

    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;

    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;

    string dialogo2x1;
    string final2x1;

    string dialogo2x2;
    string final2x2;

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();

    }

    /// <summary>
    /// Shows the interactable crosshair, and on a single click either starts the conversation or,
    /// once dias says it already happened, repeats the closing line. While puedeInteractuar is
    /// false it shows the no-interaction crosshair instead.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!dias.habloVagabundoD7)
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
                    // finalDialogo is set only by the two final branches. If it is still empty,
                    // the texts are built now and final2x1 is used as the line.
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

    /// <summary>
    /// Order matters: the current rotation and clip are saved before the body coroutine and
    /// anim.Play("Idle1") change them, so Liberar can put them back.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find follows this bone path under the rig. If any bone is renamed, it returns
        // null and that null is what master receives.
        Transform posicion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(posicion, 2);
        master.GirarCamara(posicion, 2);

        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Stores the name of the first clip playing on layer 0, so Liberar can replay it by name.
        originalAnimation = m_CurrentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue opens, so Interaction ignores clicks until Liberar has
        // finished and its two-second wait has passed.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Builds the texts in the current language, then offers respuesta1 (to Dialogo1) and
    /// respuesta2 (to Dialogo2).
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, because that call reads cooldownTime.
        SetCooldownTime(introduccion);

        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke calls ActivarBotones on decisiones by its name after the delay. Renaming that
        // method gives no compile error, and the call simply does not happen.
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

        // Both buttons lead to Dialogo2, so this node only changes the labels shown.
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

    /// <summary>
    /// One of the two endings. No new buttons are offered, and Liberar runs after the line's delay.
    /// It then records the outcome: one more point of relacionVagabundo and the spoken flag, so the
    /// next Interaction takes the repeat path.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        // The choices are cleared and disabled here because nothing re-enables them at this point
        // in the conversation.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        dias.relacionVagabundo++;
        dias.habloVagabundoD7 = true;
    }

    /// <summary>
    /// Same ending as Dialogo2x1 with the other line. Both endings add the same amount to
    /// relacionVagabundo.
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
        dias.relacionVagabundo++;
        dias.habloVagabundoD7 = true;
    }

    /// <summary>
    /// Gives control back to the player: locks and hides the cursor, re-enables movement and
    /// camera, then eases the body and head back.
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

        // Re-enabling interaction waits two seconds so the head and body can ease back before a
        // new click.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so num is 1 to 6. The Animator's Talk
    /// parameter is set to it and reset to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int num = Random.Range(1, 7);

        switch (num)
        {
            case 1:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", num);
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

    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from a weight of 1 the head lets go in about
    /// half a second. It stops once the weight is at most 0.0001.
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
    /// Turns the body from the "Frente" child's point toward the target, which is flattened to this
    /// object's height so the turn stays level. With tiempo = 2, i gains 2 per second and the turn
    /// takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // Read once at start, so the lerp's start point does not move while the body rotates.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the look-at solver at the target, then raises its weight from 0 toward 1 at tiempo
    /// per second, about half a second when tiempo is 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation toward rot with t growing at 0.5 per second.
    /// Starting from the already-moved rotation makes the return ease out and last about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;

        while (t < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);

            t += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language in lang.LangIndex. An index outside 0 to 9 leaves
    /// the fields as they were, which is null if no earlier call set them.
    /// </summary>
    void GenerateText()
    {
        // Every case assigns all of the text fields, so a new language case must set each one or
        // the dialogue will use stale or null text.
        switch (lang.LangIndex)
        {
            case 0: //Spanish
                introduccion = "Buenas noches señorita, hoy fue un buen dia, reuni suficiente dinero para comer una pizza";
                respuesta1 = "Felicitaciones";
                respuesta2 = "Me alegro por usted";

                dialogo1 = "Muchas gracias, tenga cuidado mientras este afuera, hay muchas gente mala suelta";
                respuesta1x1 = "¿Por que lo dice?";
                respuesta1x2 = "¿Usted sabe algo sobre el Crimen en Terminal 81?";

                dialogo2 = "Nunca le parecio extraño, en un barrio con tanto desempleo, usted consiguio trabajo con tanta facilidad?";
                respuesta2x1 = "No lo he pensado";

                dialogo2x1 = "Muchas veces la ignorancia es algo bueno, espero de corazon que sea yo quien este equivocado aqui...";
                final2x1 = "Que Dios la cuide";

                respuesta2x2 = "¿A que se refiere?";

                dialogo2x2 = "Nada, solo son pensamientos que he tenido, solo son unas conjeturas sin fundamento de un vagabundo...";
                final2x2 = "Que Dios la cuide";

                break;

            case 1: //English
                introduccion = "Good evening miss, today was a good day, I raised enough money to eat a pizza";
                respuesta1 = "Congratulations";
                respuesta2 = "I'm happy for you";

                dialogo1 = "Thank you very much, be careful while you are outside, there are many bad people loose";
                respuesta1x1 = "Why do you say that?";
                respuesta1x2 = "Do you know anything about the Crime in Terminal 81?";

                dialogo2 = "It never seemed strange to you, in a neighborhood with so much unemployment, you got a job so easily?";
                respuesta2x1 = "I haven't thought about it";

                dialogo2x1 = "Many times ignorance is a good thing, I sincerely hope that I am the one who is wrong here...";
                final2x1 = "May God take care of her";

                respuesta2x2 = "What does he mean?";

                dialogo2x2 = "Nothing, it's just thoughts I've had, it's just some unsubstantiated conjectures from a homeless person...";
                final2x2 = "May God take care of her";

                break;

            case 2: //Portuguese
                introduccion = "Boa noite senhorita, hoje foi um bom dia, juntei dinheiro suficiente para comer uma pizza";
                respuesta1 = "Parabéns";
                respuesta2 = "Estou feliz por você";

                dialogo1 = "Muito obrigado, cuidado enquanto estiver fora, tem muita gente ruim solta";
                respuesta1x1 = "Por que você diz isso?";
                respuesta1x2 = "Você sabe alguma coisa sobre o Crime no Terminal 81?";

                dialogo2 = "Nunca te pareceu estranho, num bairro com tanto desemprego, arranjares emprego com tanta facilidade?";
                respuesta2x1 = "Não pensei nisso";

                dialogo2x1 = "Muitas vezes a ignorância é uma coisa boa, espero sinceramente que seja eu quem esteja errado aqui...";
                final2x1 = "Que Deus cuide dela";

                respuesta2x2 = "O que ele quer dizer?";

                dialogo2x2 = "Nada, são apenas pensamentos que tive, são apenas algumas conjecturas infundadas de um morador de rua...";
                final2x2 = "Que Deus cuide dela";

                break;

            case 3: //Italian
                introduccion = "Buonasera signorina, oggi è stata una buona giornata, ho raccolto abbastanza soldi per mangiare una pizza";
                respuesta1 = "Congratulazioni";
                respuesta2 = "Sono felice per te";

                dialogo1 = "Grazie mille, fai attenzione mentre sei fuori, ci sono molte persone cattive in libertà";
                respuesta1x1 = "Perché dici così?";
                respuesta1x2 = "Sai qualcosa del crimine nel Terminal 81?";

                dialogo2 = "Non ti è mai sembrato strano, in un quartiere con così tanta disoccupazione, hai trovato lavoro così facilmente?";
                respuesta2x1 = "Non ci ho pensato";

                dialogo2x1 = "Molte volte l'ignoranza è una buona cosa, spero sinceramente di essere io ad aver sbagliato qui...";
                final2x1 = "Dio si prenda cura di lei";

                respuesta2x2 = "Cosa vuole dire?";

                dialogo2x2 = "Niente, sono solo pensieri che ho avuto, sono solo congetture prive di fondamento da parte di un senzatetto...";
                final2x2 = "Dio si prenda cura di lei";

                break;

            case 4: //French
                introduccion = "Bonsoir mademoiselle, aujourd'hui était une bonne journée, j'ai récolté assez d'argent pour manger une pizza";
                respuesta1 = "Félicitations";
                respuesta2 = "Je suis content pour toi";

                dialogo1 = "Merci beaucoup, soyez prudent lorsque vous êtes à l'extérieur, il y a beaucoup de mauvaises personnes en liberté";
                respuesta1x1 = "Pourquoi dites-vous cela\u00A0?";
                respuesta1x2 = "Savez-vous quelque chose sur le Crime du Terminal 81\u00A0?";

                dialogo2 = "Cela ne vous a jamais semblé étrange, dans un quartier avec autant de chômage, vous avez obtenu un emploi si facilement ?";
                respuesta2x1 = "Je n'y ai pas pensé";

                dialogo2x1 = "Souvent, l'ignorance est une bonne chose, j'espère sincèrement que c'est moi qui me trompe ici...";
                final2x1 = "Que Dieu prenne soin d'elle";

                respuesta2x2 = "Qu'est-ce qu'il veut dire\u00A0?";

                dialogo2x2 = "Rien, c'est juste des pensées que j'ai eues, c'est juste des conjectures non fondées d'un sans-abri...";
                final2x2 = "Que Dieu prenne soin d'elle";

                break;

            case 5: //German
                introduccion = "Guten Abend, Frau, heute war ein guter Tag, ich habe genug Geld gesammelt, um eine Pizza zu essen";
                respuesta1 = "Herzlichen Glückwunsch";
                respuesta2 = "Ich freue mich für dich";

                dialogo1 = "Vielen Dank, seien Sie vorsichtig, wenn Sie draußen sind, es sind viele böse Menschen unterwegs";
                respuesta1x1 = "Warum sagst du das?";
                respuesta1x2 = "Wissen Sie etwas über das Verbrechen im Terminal 81?";

                dialogo2 = "Es kam Ihnen nie seltsam vor, dass Sie in einer Gegend mit so viel Arbeitslosigkeit so leicht einen Job bekommen haben?";
                respuesta2x1 = "Ich habe nicht darüber nachgedacht";

                dialogo2x1 = "Oft ist Unwissenheit eine gute Sache, ich hoffe aufrichtig, dass ich derjenige bin, der hier falsch liegt …";
                final2x1 = "Möge Gott für sie sorgen";

                respuesta2x2 = "Was meint er?";

                dialogo2x2 = "Nichts, es sind nur Gedanken, die ich hatte, es sind nur ein paar unbegründete Vermutungen eines Obdachlosen …";
                final2x2 = "Möge Gott für sie sorgen";

                break;

            case 6: //Russian
                introduccion = "Добрый вечер, мисс, сегодня был хороший день, я собрал достаточно денег, чтобы съесть пиццу";
                respuesta1 = "Поздравляю";
                respuesta2 = "Я рад за тебя";

                dialogo1 = "Большое спасибо, будьте осторожны, пока вы снаружи, там много плохих людей на свободе";
                respuesta1x1 = "Почему ты так говоришь?";
                respuesta1x2 = "Вы знаете что-нибудь о Преступлении в Терминале 81?";

                dialogo2 = "Вам никогда не казалось странным, что в районе с такой высокой безработицей вы так легко получили работу?";
                respuesta2x1 = "Я не думал об этом";

                dialogo2x1 = "Во многих случаях невежество - это хорошо, я искренне надеюсь, что здесь ошибаюсь я...";
                final2x1 = "Пусть Бог позаботится о ней";

                respuesta2x2 = "Что он имеет в виду?";

                dialogo2x2 = "Ничего, это просто мысли, какие-то бездоказательные догадки бомжа...";
                final2x2 = "Пусть Бог позаботится о ней";

                break;

            case 7: //Chinese
                introduccion = "晚上好小姐，今天是个好日子，我筹到的钱足够吃披萨了";
                respuesta1 = "恭喜";
                respuesta2 = "我为你感到高兴";

                dialogo1 = "非常感谢，出门小心，坏人多";
                respuesta1x1 = "你为什么这么说？";
                respuesta1x2 = "你知道 81 号航站楼的犯罪活动吗？";

                dialogo2 = "你从来没有觉得奇怪，在一个失业率如此之高的社区，你这么容易就找到了工作？";
                respuesta2x1 = "我还没想好";

                dialogo2x1 = "很多时候无知是件好事，我真诚地希望我是错的人......";
                final2x1 = "愿上帝保佑她";

                respuesta2x2 = "他是什么意思？";

                dialogo2x2 = "没什么，这只是我的想法，这只是一个无家可归者的一些未经证实的猜想......";
                final2x2 = "愿上帝保佑她";

                break;

            case 8: //Japanese
                introduccion = "こんばんは、お嬢さん、今日は良い日でした。ピザを食べるのに十分なお金を集めました。";
                respuesta1 = "おめでとうございます";
                respuesta2 = "私はあなたに満足しています";

                dialogo1 = "ありがとうございます。外にいるときは気をつけてください。悪い人がたくさんいます。";
                respuesta1x1 = "なぜそんなことを言うのですか?";
                respuesta1x2 = "ターミナル 81 の犯罪について何か知っていますか?";

                dialogo2 = "これほど失業者が多い地域で、そんなに簡単に仕事が見つかったのに、不思議に思わなかったのですか?";
                respuesta2x1 = "それについては考えていません";

                dialogo2x1 = "多くの場合、無知は良いことです。ここで間違っているのは私であることを心から願っています...";
                final2x1 = "神が彼女を守ってくれますように";

                respuesta2x2 = "彼はどういう意味ですか?";

                dialogo2x2 = "何もありません。これは私が考えたことです。ホームレスの人からの根拠のない推測です...";
                final2x2 = "神が彼女を守ってくれますように";

                break;

            case 9: //Korean
                introduccion = "안녕히 주무세요, 오늘은 좋은 날이었어요. 피자 먹을 돈을 충분히 모았어요";
                respuesta1 = "축하합니다";
                respuesta2 = "당신이 있어 행복합니다";

                dialogo1 = "고맙습니다. 밖에 있을 때 조심하세요. 나쁜 사람들이 많이 있습니다.";
                respuesta1x1 = "왜 그런 말을 하세요?";
                respuesta1x2 = "터미널 81의 범죄에 대해 아는 것이 있습니까?";

                dialogo2 = "실업률이 높은 동네에서 이렇게 쉽게 일자리를 구한 것이 이상하게 느껴지지 않았습니까?";
                respuesta2x1 = "생각해 보지 않았습니다.";

                dialogo2x1 = "많은 경우 무지가 좋은 것입니다. 여기서 잘못된 것은 제가 진심으로 바랍니다...";
                final2x1 = "신이 그녀를 돌봐주시길";

                respuesta2x2 = "무슨 뜻인가요?";

                dialogo2x2 = "아무것도 아닙니다. 제가 생각한 것일 뿐이며, 노숙자의 근거 없는 추측일 뿐입니다...";
                final2x2 = "신이 그녀를 돌봐주시길";

                break;
        }
    }

    /// <summary>
    /// Maps length in UTF-16 chars to a delay: under 30 gives 2 s, 30 to 49 gives 3 s, 50 to 89
    /// gives 4 s, 90 or more gives 5 s. A 45-char line therefore waits 3 s. Because the count is in
    /// chars, short Chinese, Japanese or Korean lines tend to get smaller delays than the same
    /// sentence in other languages.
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
