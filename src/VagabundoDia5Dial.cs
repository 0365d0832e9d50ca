/*
 * Runs a branching conversation with a non-player character that the player starts by clicking on
 * it while it can be interacted with. Interaction starts the exchange, and each dialogue step
 * shows a line through the shared dialog script, then hands the decision buttons two replies and
 * the methods they lead to. Introduccion and Dialogo1 send both replies to the same next step;
 * only Dialogo2 splits into two endings. Both endings record the conversation in the day
 * controller and release the player after a delay based on text length. On later clicks only a
 * closing line is shown. The texts come from GenerateText, so it must run before any line is read.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Body turning, head look-at and talk gestures are each optional, switched by animarCuerpo and
/// animarCabeza; the GetComponent lookups in Start expect a LookAtIK and an Animator on the same
/// object.
/// </summary>
public class VagabundoDia5Dial : MonoBehaviour {
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Used by GirarCabeza and LiberarCabeza, which fade its solver weight in and out.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gates Interaction: cleared when a conversation starts and set again by PuedeInteractuar two
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;

    //Color del nombre en el dialogo
    public string HEXColor;

    //--------------Variables ocultas

    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing when the talk began, replayed by Liberar so the character returns
    /// to what it was doing.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line repeated on clicks after the conversation is over; set to final2x1 or final2x2
    /// depending on which ending was reached.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    //-----------------------------

    private float cooldownTime;

    /// <summary>
    /// Localized texts filled by GenerateText; the respuesta fields are button labels and the
    /// dialogo and final fields are lines the character speaks.
    /// </summary>
    string introduccion;
    string respuesta1, respuesta2,
    dialogo1, respuesta1x1, respuesta1x2,
    dialogo2, respuesta2x1, respuesta2x2,
    dialogo2x1, final2x1,
    dialogo2x2, final2x2;

    /// <summary>
    /// Caches the IK and Animator components used by the coroutines and talk gestures.
    /// </summary>
    void Start() {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// On each call, shows the red crosshair while interaction is allowed, and only on a single
    /// click either starts the conversation or repeats the closing line, depending on the day flag
    /// habloVagabundoD5.
    /// </summary>
    public void Interaction() {
        if (puedeInteractuar) {
            // A false flag means this day's conversation has not finished yet, so a click runs the
            // full dialogue.
            if (dias.habloVagabundoD5 == false) {
                master.ray.CrosshairRojo();
                if (input.clickOnce) {
                    StartInteraction();
                }
            }
            else {
                master.ray.CrosshairRojo();
                if (input.clickOnce) {
                    // The final line is only set once a closing branch runs or GenerateText fills
                    // final2x1; when the conversation flag is already true from an earlier load,
                    // the texts are generated here first.
                    if (finalDialogo == "") {
                        // Fills all language fields from the current language index so final2x1 is
                        // not unset when read.
                        GenerateText();
                        finalDialogo = final2x1;
                    }
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        } else {
            // Interaction is blocked, for example during the two-second cooldown after Liberar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Puts the player into interaction mode with a free cursor, turns both characters toward each
    /// other, and records the state needed to undo that in Liberar.
    /// </summary>
    public void StartInteraction() {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Get somethng to look at the player
        Transform dir = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // The player's body and camera are turned toward the spine bone found above over 2 units
        // of the master's timing; if the path does not match the rig, Find returns null.
        master.GirarCuerpo(dir, 2f);
        master.GirarCamara(dir, 2f);

        //Save original rotation and animation
        originalRotation = gameObject.transform.rotation;
        // Reads the first clip on layer 0; the array must hold at least one clip, so an animation
        // has to be playing when the talk starts.
        AnimatorClipInfo[] clip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clip[0].clip.name;

        //Animate behaviour
        if (animarCuerpo) {
            // The 2 is a speed factor: the coroutine advances its blend by 2 times the frame time,
            // so the turn takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza) {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue so clicks during the talk cannot start a second
        // conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// First dialogue step; regenerates the texts so a language change since the last talk is
    /// picked up.
    /// </summary>
    public void Introduccion() {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // The cooldown has to be computed before the Invoke below, since that call reads
        // cooldownTime at scheduling time.
        SetCooldownTime(introduccion);
        // Both replies lead to Dialogo1, so the first choice only changes the label the player
        // picks.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        // Buttons are disabled and re-enabled after cooldownTime seconds by invoking
        // ActivarBotones on the decision component, giving the player time to read the line.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second step; as in Introduccion, both replies lead to the same next step, Dialogo2.
    /// </summary>
    public void Dialogo1() {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Third step, where the two replies lead to the two different endings.
    /// </summary>
    public void Dialogo2() {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending for the first reply: clears the buttons, schedules Liberar after the line's cooldown,
    /// and records the result in the day controller.
    /// </summary>
    public void Dialogo2x1() {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) {
            HablarAnimacion();
        }
        // Later clicks in Interaction show this line instead of restarting the dialogue.
        finalDialogo = final2x1;
        // Raises the relationship counter by one, and the flag set next sends later clicks to the
        // closing-line path.
        dias.relacionVagabundo++;
        dias.habloVagabundoD5 = true;
    }
    /// <summary>
    /// Ending for the second reply; same sequence as Dialogo2x1 but with the second ending's texts.
    /// </summary>
    public void Dialogo2x2() {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.relacionVagabundo++;
        dias.habloVagabundoD5 = true;
    }

    /// <summary>
    /// Undoes StartInteraction: locks and hides the cursor, gives movement and camera control back
    /// to the player, and returns the character to its saved rotation and animation.
    /// </summary>
    public void Liberar() {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo) {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip name captured in StartInteraction, so the character goes back from
            // Idle1 to its earlier state.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK out instead of cutting it, so the head eases back to its animated
            // pose.
            StartCoroutine(LiberarCabeza());
        }

        //Cooldown para interactuar
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Called by the delayed Invoke in Liberar to allow interaction again.
    /// </summary>
    public void PuedeInteractuar() {
        puedeInteractuar = true;
    }

    //---------------------Animaciones

    public void HablarAnimacion() {
        // The integer Random.Range excludes its upper bound, so the result is 1 to 6, each matched
        // by a case; the default branch is not reached.
        int random = Random.Range(1, 7);
        switch (random) {
            case 1:
                // Each case writes its own number to the Animator's Talk integer and clears it
                // after 1.5 seconds through ResetAnimacion, so one gesture plays per dialogue
                // line.
                anim.SetInteger("Talk", 1);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", 2);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", 4);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", 5);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    void ResetAnimacion() {
        // Zero is the value the gesture cases do not use, so it takes the Animator out of any talk
        // gesture.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza() {
        // Lowers the weight by twice the frame time each frame; from a full weight of 1 the fade
        // takes about half a second and stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f) {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }


    //--------------------Funciones para interactuar

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // The start of the blend is the position of a child named Frente, read once; the object
        // must have that child or Find returns null.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps the character's own height, so LookAt turns it toward the player
        // without tilting it up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // Blending the look point from the front marker to the target turns the body
            // gradually; with tiempo 2 the blend goes from 0 to about 1 in roughly 0.5 seconds.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo) {
        float i = 0;

        // The head target is set once, then the IK weight ramps from 0 upward each frame; the loop
        // stops as soon as i passes 0.9999, so the last weight written is just under that.
        lookik.solver.target = direccion;
        while (i < 0.9999f) {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot) {
        float i = 0f;

        while (i < 0.9999f) {
            // Each frame lerps from the current rotation, not the starting one, with a growing
            // fraction, so the turn closes in faster than linear; at 0.5 per second the loop lasts
            // about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }



    //Generar Texto
    void GenerateText() {
        // Picks every text by language index 0 to 9; any other index assigns nothing, leaving the
        // fields with whatever they held before.
        switch (lang.LangIndex) {
            //Español
            case 0:
                introduccion        = "Buenas noches señorita, por favor, tenga cuidado caminando por ahi en la noche";
                respuesta1          = "¿Usted sabe algo de las desapariciones?";
                respuesta2          = "¿Por que lo dice";
                dialogo1            = "En Terminal 81 hay gente muy cruel que pertenece a una organizacion criminal dirigida por un hombre asiatico";
                respuesta1x1        = "¿Como se llama esa organizacion?";
                respuesta1x2        = "¿Como se llama ese hombre asiatico?";
                dialogo2            = "Creo que no es buena idea que usted se involucre demasiado señorita... Hay veces que incluso yo desearia no saber tanto...";
                respuesta2x1        = "Por favor, digame";
                dialogo2x1          = "La organizacion no tiene nombre... Pero si usted algun dia escucha el nombre 'Charles of the Joy'... Alejese de ahi...";
                final2x1            = "Dios la bendiga, señorita";
                respuesta2x2        = "Esta bien, lo lamento";
                dialogo2x2          = "Solo permitame decirle una cosa... Si usted algun dia escucha el nombre 'Charles of the Joy'... Alejese de ahi...";
                final2x2            = "Dios la bendiga, señorita";
                break;

            //Inglés
            case 1:
                introduccion        = "Good evening miss, please be careful walking around at night";
                respuesta1          = "Do you know anything about the disappearances?";
                respuesta2          = "Why do you say that";
                dialogo1            = "In Terminal 81 there are very cruel people who belong to a criminal organization led by an Asian man";
                respuesta1x1        = "What is the name of that organization?";
                respuesta1x2        = "What is the name of that Asian man?";
                dialogo2            = "I think it's not a good idea for you to get too involved, miss... There are times when even I wish I didn't know so much...";
                respuesta2x1        = "Please tell me";
                dialogo2x1          = "The organization has no name... But if you ever hear the name 'Charles of the Joy'... Stay away...";
                final2x1            = "God bless you, miss";
                respuesta2x2        = "Okay, I'm sorry";
                dialogo2x2          = "Just let me tell you one thing... If you ever hear the name 'Charles of the Joy'... Stay away...";
                final2x2            = "God bless you, miss";
                break;

            //Portugues brasileño
            case 2:
                introduccion        = "Boa noite senhorita, por favor tenha cuidado ao andar à noite";
                respuesta1          = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2          = "Por que você diz isso";
                dialogo1            = "No Terminal 81 há pessoas muito cruéis que pertencem a uma organização criminosa liderada por um homem asiático";
                respuesta1x1        = "Qual é o nome dessa organização?";
                respuesta1x2        = "Qual é o nome daquele asiático?";
                dialogo2            = "Acho que não é uma boa ideia você se envolver muito, senhorita... Tem horas que até eu gostaria de não saber tanto...";
                respuesta2x1        = "Por favor, diga-me";
                dialogo2x1          = "A organização não tem nome... Mas se você ouvir o nome 'Charles of the Joy'... Fique longe...";
                final2x1            = "Deus te abençoe, senhorita";
                respuesta2x2        = "Ok, desculpe";
                dialogo2x2          = "Deixe-me dizer uma coisa... Se você ouvir o nome 'Charles of the Joy'... Fique longe...";
                final2x2            = "Deus te abençoe, senhorita";
                break;

            //Italiano
            case 3:
                introduccion        = "Buonasera signorina, per favore stia attenta a camminare di notte";
                respuesta1          = "Sai qualcosa delle sparizioni?";
                respuesta2          = "Perché dici così";
                dialogo1            = "Nel Terminal 81 ci sono persone molto crudeli che appartengono a un'organizzazione criminale guidata da un uomo asiatico";
                respuesta1x1        = "Qual è il nome di quell'organizzazione?";
                respuesta1x2        = "Come si chiama quell'asiatico?";
                dialogo2            = "Penso che non sia una buona idea che tu ti coinvolga troppo, signorina... Ci sono momenti in cui anche io vorrei non sapere così tanto...";
                respuesta2x1        = "Per favore dimmi";
                dialogo2x1          = "L'organizzazione non ha nome... Ma se mai sentirai il nome 'Charles of the Joy'... Stai lontano...";
                final2x1            = "Dio ti benedica, signorina";
                respuesta2x2        = "Va bene, mi dispiace";
                dialogo2x2          = "Lascia che ti dica solo una cosa... Se mai sentirai il nome 'Charles of the Joy'... Stai lontano...";
                final2x2            = "Dio ti benedica, signorina";
                break;

            //Frances
            case 4:
                introduccion        = "Bonsoir mademoiselle, faites attention en vous promenant la nuit";
                respuesta1          = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2          = "Pourquoi dites-vous cela";
                dialogo1            = "Dans le Terminal 81, il y a des gens très cruels qui appartiennent à une organisation criminelle dirigée par un homme asiatique";
                respuesta1x1        = "Quel est le nom de cette organisation\u00A0?";
                respuesta1x2        = "Comment s'appelle cet homme asiatique\u00A0?";
                dialogo2            = "Je pense que ce n'est pas une bonne idée que vous vous impliquiez trop, mademoiselle... Il y a des moments où même moi j'aimerais ne pas en savoir autant...";
                respuesta2x1        = "Veuillez me le dire";
                dialogo2x1          = "L'organisation n'a pas de nom... Mais si jamais vous entendez le nom 'Charles of the Joy'... Restez à l'écart...";
                final2x1            = "Que Dieu vous bénisse, mademoiselle";
                respuesta2x2        = "D'accord, je suis désolé";
                dialogo2x2          = "Laissez-moi juste vous dire une chose... Si jamais vous entendez le nom 'Charles of the Joy'... Restez à l'écart...";
                final2x2            = "Que Dieu vous bénisse, mademoiselle";
                break;

            //Alemán
            case 5:
                introduccion        = "Guten Abend, Frau, seien Sie bitte vorsichtig, wenn Sie nachts herumlaufen";
                respuesta1          = "Wissen Sie etwas über das Verschwinden?";
                respuesta2          = "Warum sagst du das";
                dialogo1            = "Im Terminal 81 gibt es sehr grausame Menschen, die einer kriminellen Vereinigung angehören, die von einem asiatischen Mann geführt wird";
                respuesta1x1        = "Wie heißt diese Organisation?";
                respuesta1x2        = "Wie heißt dieser asiatische Mann?";
                dialogo2            = "Ich denke, es ist keine gute Idee, dass Sie sich zu sehr einmischen, Miss … Es gibt Zeiten, in denen selbst ich wünschte, ich wüsste nicht so viel …";
                respuesta2x1        = "Bitte sagen Sie es mir";
                dialogo2x1          = "Die Organisation hat keinen Namen … Aber wenn Sie jemals den Namen ‚Charles of the Joy‘ hören … bleiben Sie weg …";
                final2x1            = "Gott segne Sie, Fräulein";
                respuesta2x2        = "Okay, es tut mir leid";
                dialogo2x2          = "Lassen Sie mich Ihnen nur eines sagen … Wenn Sie jemals den Namen ‚Charles of the Joy‘ hören … bleiben Sie weg …";
                final2x2            = "Gott segne Sie, Fräulein";
                break;

            //Ruso
            case 6:
                introduccion        = "Добрый вечер, мисс, пожалуйста, будьте осторожны, гуляя ночью";
                respuesta1          = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2          = "Почему ты так говоришь";
                dialogo1            = "В Терминале 81 есть очень жестокие люди, принадлежащие к преступной организации, возглавляемой азиатом";
                respuesta1x1        = "Как называется эта организация?";
                respuesta1x2        = "Как зовут этого азиата?";
                dialogo2            = "Думаю, вам не стоит слишком вмешиваться, мисс... Бывают моменты, когда даже мне жаль, что я не знаю так много...";
                respuesta2x1        = "Пожалуйста, скажите мне";
                dialogo2x1          = "У организации нет названия... Но если вы когда-нибудь услышите название 'Charles of the Joy'... Держитесь подальше...";
                final2x1            = "Да благословит вас Бог, мисс";
                respuesta2x2        = "Хорошо, извините";
                dialogo2x2          = "Позвольте мне сказать вам одну вещь... Если вы когда-нибудь услышите имя 'Charles of the Joy'... Держитесь подальше...";
                final2x2            = "Да благословит вас Бог, мисс";
                break;

            //Chino
            case 7:
                introduccion        = "晚上好小姐，晚上走路请小心";
                respuesta1          = "你知道失踪案吗？";
                respuesta2          = "你为什么这么说";
                dialogo1            = "在 81 号航站楼，有一些非常残忍的人，他们属于一个由亚洲人领导的犯罪组织";
                respuesta1x1        = "那个组织的名字是什么？";
                respuesta1x2        = "那个亚洲人叫什么名字？";
                dialogo2            = "我认为你太过投入不是个好主意，小姐......有时候我什至希望我不知道那么多......";
                respuesta2x1        = "请告诉我";
                dialogo2x1          = "该组织没有名字......但是如果你听说过'Charles of the Joy'这个名字......远离......";
                final2x1            = "上帝保佑你，小姐";
                respuesta2x2        = "好的，对不起";
                dialogo2x2          = "让我告诉你一件事......如果你听到'Charles of the Joy'这个名字......远离......";
                final2x2            = "上帝保佑你，小姐";
                break;

            //Japones
            case 8:
                introduccion        = "こんばんは、お嬢さん、夜の歩き回りには気をつけてください";
                respuesta1          = "失踪事件について何か知っていますか?";
                respuesta2          = "なぜそんなことを言うのですか";
                dialogo1            = "ターミナル 81 には、アジア人男性が率いる犯罪組織に所属する非常に残忍な人々がいます。";
                respuesta1x1        = "その組織の名前は何ですか?";
                respuesta1x2        = "あのアジア人の男性の名前は何ですか?";
                dialogo2            = "あまり深く関わるのはよくないと思います、お嬢さん...私だって、あまり知らなければよかったと思うこともあります...";
                respuesta2x1        = "教えてください";
                dialogo2x1          = "この組織には名前がありません...しかし、もし「Charles of the Joy」という名前を聞いたことがあるなら...近づかないでください...";
                final2x1            = "神のご加護を、お嬢さん";
                respuesta2x2        = "わかりました、ごめんなさい";
                dialogo2x2          = "一つだけ言わせてください...「Charles of the Joy」という名前を聞いたことがあるなら...近づかないでください...";
                final2x2            = "神のご加護を、お嬢さん";
                break;

            //Coreano
            case 9:
                introduccion        = "안녕히 주무세요, 밤길 조심히 다니세요";
                respuesta1          = "실종에 대해 아는 것이 있습니까?";
                respuesta2          = "왜 그런 말을 하세요";
                dialogo1            = "터미널 81에는 동양인이 이끄는 범죄 조직에 소속된 매우 잔인한 사람들이 있습니다.";
                respuesta1x1        = "그 조직의 이름은 무엇입니까?";
                respuesta1x2        = "그 아시아인의 이름은 무엇입니까?";
                dialogo2            = "너무 관여하는 것은 좋지 않은 것 같아요, 아가씨... 나도 몰랐으면 좋았을 때가 있습니다...";
                respuesta2x1        = "말해주세요";
                dialogo2x1          = "조직에는 이름이 없습니다... 하지만 'Charles of the Joy'라는 이름이 들리면...비켜주세요...";
                final2x1            = "신의 가호가 있기를, 아가씨";
                respuesta2x2        = "알겠습니다. 죄송합니다.";
                dialogo2x2          = "한 가지만 말씀드리겠습니다... 'Charles of the Joy'라는 이름이 들리면... 자리를 비우세요...";
                final2x2            = "신의 축복이 있기를, 아가씨";
                break;
        }
    }


    //Funcion cooldown de animaciones dependiendo del texto
    void SetCooldownTime(string texto) {
        // Maps text length in UTF-16 characters to seconds: under 30 gives 2, 30 to 49 gives 3, 50
        // to 89 gives 4, and 90 or more gives 5. For example, a 45-character reply gives 3
        // seconds. Short scripts such as the Chinese lines fall into lower bands than their
        // translations.
        if (texto.Length < 30) {
            cooldownTime = 2;
            return;
        }
        // The lower checks repeat what the earlier returns already rule out, so each band reads as
        // a closed range.
        if (texto.Length > 29 && texto.Length < 50) {
            cooldownTime = 3;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90) {
            cooldownTime = 4;
            return;
        }
        // Every length reaches one of the four returns, so cooldownTime is always replaced on each
        // call.
        if (texto.Length > 89) {
            cooldownTime = 5;
            return;
        }
    }
}
