/*
 * Runs a one-time branching conversation with a non-player character. A click while the character
 * can interact starts the exchange, and each chosen answer shows the next line and offers new
 * buttons, until one of two endings hands control back to the player. GenerateText fills the
 * localized line and label fields that the Dialogo methods read, so it must run before any of
 * them. Each step sets cooldownTime from the shown line's length and uses it to delay either
 * re-enabling the buttons or releasing the player. Coroutines turn the body and head toward the
 * player and back, and a flag in dias makes later clicks repeat only a closing line.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

public class DanielDia7DialMM : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared state whose habloDanielMMD7 flag records that this conversation has reached an
    /// ending; Interaction branches on it.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Head aiming component, raised toward the player by GirarCabeza and lowered by LiberarCabeza.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Rotation saved when a conversation starts, later restored by RegresarRotacion when Liberar
    /// runs.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on layer 0 when the conversation started; Liberar plays it
    /// again by this name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line repeated on clicks after the conversation. It stays empty until an ending sets
    /// it, and Interaction treats empty as a cue to fall back to the first ending's text.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    private Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it so clicks during a conversation do nothing,
    /// and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Seconds to wait after a line before the buttons re-enable or the player is released, set by
    /// SetCooldownTime from the line's length.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Colour string passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    // DIALOGOS

    // INTRO
    private string introduccion;

    /// <summary>
    /// Labels of the two buttons offered after the introduction; the first leads to Dialogo1 and
    /// the second to Dialogo2.
    /// </summary>
    private string respuesta1;
    private string respuesta2;

    /// <summary>
    /// Each line is shown by the method of the same name and is followed by the pair of answer
    /// labels declared after it.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    /// <summary>
    /// Each ending line has a shorter closing line, which is stored in finalDialogo and repeated on
    /// later clicks.
    /// </summary>
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;

    private void Start()
    {
        // Both components are read from this same object. The Animator must be present before
        // StartInteraction reads its clip info, and LookAtIK before the head coroutines run.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Called each time this character is targeted. It turns the crosshair red when interaction is
    /// allowed and otherwise signals no interaction through master.ray.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Before the conversation has happened, a single click starts the full dialogue.
            if (!dias.habloDanielMMD7)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) StartInteraction();
            }
            else if (dias.habloDanielMMD7)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // finalDialogo is empty if the flag is true but neither ending has run on this
                    // instance; the text is then generated and the first ending's closing line is
                    // used.
                    if (string.IsNullOrEmpty(finalDialogo))
                    {
                        GenerateText();
                        finalDialogo = final2x1;
                    }
                    // Repeats the closing line with no buttons or cooldown, once for each click.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else master.ray.NoInteraccion();

    }

    /// <summary>
    /// Locks the player into the conversation and frees the cursor for the buttons. It records the
    /// state Liberar restores, starts the turning coroutines and opens with the introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Bone path inside the rig; Find returns null if the hierarchy differs, and that value
        // goes to both master turning calls.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target, 2);
        master.GirarCamara(target, 2);

        originalRotation = gameObject.transform.rotation;
        
        // Reads the first clip on layer 0, so a clip must be playing there. Its name is kept
        // because Liberar restores the animation by name.
        AnimatorClipInfo[] clips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clips[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the body toward the player over about half a second (rate 2 per second) while
            // switching to the idle pose.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
        }

        // Cleared before the dialogue so further clicks do nothing until PuedeInteractuar runs.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // The text is regenerated on every start, so a language change between conversations takes
        // effect.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);

        // Binds the two buttons to the next step methods and their labels; each chosen method
        // repeats this pattern with its own pair.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // The buttons stay disabled while the line is read, then ActivarBotones runs on decisiones
        // after cooldownTime. An introduction under 30 characters gives a 2 second wait.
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
    /// First ending: clears the choices, keeps the buttons disabled and schedules Liberar after the
    /// line's cooldown. It then records its closing line together with the flag that sends later
    /// clicks to the repeat branch of Interaction.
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
        // The flag is set at once, but Interaction stays blocked by puedeInteractuar until two
        // seconds after Liberar.
        dias.habloDanielMMD7 = true;

    }
    /// <summary>
    /// Second ending; it follows the same steps as Dialogo2x1 with its own line and closing text.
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
        dias.habloDanielMMD7 = true;

    }

    /// <summary>
    /// Undoes StartInteraction: hides and relocks the cursor, re-enables movement and camera, and
    /// returns the body and head. Interaction is allowed again only after a further two seconds.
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
            // Restores the clip recorded at the start by name, while RegresarRotacion turns the
            // body back over about two seconds.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with integer bounds excludes the upper one, so rNumber is 1 to 6 and every
    /// value matches a case. The Animator's Talk integer is set to it and cleared back to 0 by
    /// ResetAnimacion after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int rNumber = Random.Range(1, 7);
        switch (rNumber)
        {
            case 1:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head aim weight by 2 per second, so from about 1 it crosses 0.0001 in roughly
    /// half a second. The loop ends on the first frame the weight is at or below that threshold.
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
    /// Turns the body by looking at a point that slides toward the target's position, taken at this
    /// object's own height so the turn ends level. The start point is the child Frente's position,
    /// captured once at the beginning. i grows by deltaTime times tiempo, so tiempo 2 takes about
    /// half a second, and the last frame's aim is kept once i reaches 0.9999.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        var newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the look target, then raises IKPositionWeight from 0 at tiempo per second. With tiempo
    /// 2 it nears 1 after about half a second, and the weight stays at the last value below 0.9999.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < .9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Interpolates from the current rotation each frame rather than from a fixed start, with t
    /// growing at 0.5 per second. The turn therefore eases out and lasts about two seconds, and
    /// since t is near 1 on the last frame, the rotation ends almost exactly at rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < .9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the same thirteen line and label fields in the language chosen by lang.LangIndex. Only
    /// 0 through 9 assign text; any other value leaves the fields as they were, which is null
    /// before any assignment.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // SPANISH
            case 0:
                introduccion = "Hey, Talvator...";

                respuesta1 = "¿Que pasa?";
                respuesta2 = "¿Estas Bien?";

                dialogo1 = "Si, estoy bien, es solo que, estaba intentando comunicarme con una amiga, y me entere que murio...";

                respuesta1x1 = "Que mal... Lo lamento mucho";
                respuesta1x2 = "¿Quien era?";

                dialogo2 = "Su nombre era Maria... Ella era una mujer dulce y buena... No se merecia eso...";

                respuesta2x1 = "Yo tambien la conoci";
                respuesta2x2 = "¿Vas a estar bien?";

                dialogo2x1 = "¿Enserio? No lo sabia... Primero Fatima y ahora esto... Perdon, quiero estar solo un rato...";
                final2x1 = "Perdon, quiero estar solo un rato...";

                dialogo2x2 = "Si, tranquila, solo necesito estar solo un rato...";
                final2x2 = "Perdon, quiero estar solo un rato...";
                break;

            // ENGLISH
            case 1:
                introduccion = "Hey, Talvator...";

                respuesta1 = "What's wrong?";
                respuesta2 = "Are you okay?";

                dialogo1 = "Yes, I'm fine, it's just that, I was trying to communicate with a friend, and I found out that she died...";

                respuesta1x1 = "Too bad... I'm so sorry";
                respuesta1x2 = "Who was it?";

                dialogo2 = "Her name was Maria...She was a sweet and good woman...she didn't deserve that...";

                respuesta2x1 = "I also met her";
                respuesta2x2 = "Are you going to be okay?";

                dialogo2x1 = "Really? I didn't know... First Fatima and now this... Sorry, I want to be alone for a while...";
                final2x1 = "Sorry, I want to be alone for a while...";

                dialogo2x2 = "Yes, calm down, I just need to be alone for a while...";
                final2x2 = "Sorry, I want to be alone for a while...";
                break;

            // PORTUGUES BRASIL
            case 2:
                introduccion = "Ei, Talvator...";

                respuesta1 = "O que há de errado?";
                respuesta2 = "Você está bem?";

                dialogo1 = "Sim, estou bem, é que, estava tentando me comunicar com uma amiga, e descobri que ela faleceu...";

                respuesta1x1 = "Que pena... sinto muito";
                respuesta1x2 = "Quem era?";

                dialogo2 = "Seu nome era Maria...Ela era uma mulher doce e boa...ela não merecia isso...";

                respuesta2x1 = "Eu também a conheci";
                respuesta2x2 = "Você vai ficar bem?";

                dialogo2x1 = "Sério? Eu não sabia... Primeiro Fátima e agora isso... Desculpe, eu quero ficar um pouco sozinho...";
                final2x1 = "Desculpe, quero ficar um pouco sozinho...";

                dialogo2x2 = "Sim, calma, só preciso ficar um pouco sozinho...";
                final2x2 = "Desculpe, quero ficar um pouco sozinho...";
                break;

            // ITALIANO
            case 3:
                introduccion = "Ehi, Talvator...";

                respuesta1 = "Cosa c'è che non va?";
                respuesta2 = "Stai bene?";

                dialogo1 = "Sì, sto bene, è solo che, stavo cercando di comunicare con un'amica, e ho scoperto che è morta...";

                respuesta1x1 = "Peccato... mi dispiace tanto";
                respuesta1x2 = "Chi era?";

                dialogo2 = "Si chiamava Maria...Era una donna dolce e buona...non se lo meritava...";

                respuesta2x1 = "Anche io l'ho incontrata";
                respuesta2x2 = "Starai bene?";

                dialogo2x1 = "Davvero? Non lo sapevo... Prima Fatima e adesso questo... Scusa, voglio stare un po' da solo...";
                final2x1 = "Scusa, voglio stare da solo per un po'...";

                dialogo2x2 = "Sì, calmati, ho solo bisogno di stare un po' da solo...";
                final2x2 = "Scusa, voglio stare da solo per un po'...";
                break;

            // FRANCES
            case 4:
                introduccion = "Hé, Talvator...";

                respuesta1 = "Qu'est-ce qui ne va pas\u00A0?";
                respuesta2 = "Est-ce que ça va\u00A0?";

                dialogo1 = "Oui, ça va, c'est juste que, j'essayais de communiquer avec une amie, et j'ai découvert qu'elle était morte...";

                respuesta1x1 = "Dommage... je suis vraiment désolé";
                respuesta1x2 = "Qui était-ce ?";

                dialogo2 = "Elle s'appelait Maria... C'était une femme douce et bonne... elle ne méritait pas ça...";

                respuesta2x1 = "Je l'ai aussi rencontrée";
                respuesta2x2 = "Ça va aller\u00A0?";

                dialogo2x1 = "Vraiment ? Je ne savais pas... D'abord Fatima et maintenant ça... Désolé, je veux être seul un moment...";
                final2x1 = "Désolé, je veux être seul un moment...";

                dialogo2x2 = "Oui, calme-toi, j'ai juste besoin d'être seul un moment...";
                final2x2 = "Désolé, je veux être seul un moment...";
                break;

            // ALEMAN
            case 5:
                introduccion = "Hey, Talvator…";

                respuesta1 = "Was ist los?";
                respuesta2 = "Geht es dir gut?";

                dialogo1 = "Ja, mir geht es gut, es ist nur so, ich habe versucht, mit einer Freundin zu kommunizieren, und habe herausgefunden, dass sie gestorben ist ...";

                respuesta1x1 = "Schade...es tut mir so leid";
                respuesta1x2 = "Wer war es?";

                dialogo2 = "Ihr Name war Maria...Sie war eine süße und gute Frau...das hat sie nicht verdient...";

                respuesta2x1 = "Ich habe sie auch getroffen";
                respuesta2x2 = "Wird es dir gut gehen?";

                dialogo2x1 = "Wirklich? Ich wusste es nicht... Zuerst Fatima und jetzt das... Entschuldigung, ich möchte eine Weile allein sein...";
                final2x1 = "Tut mir leid, ich möchte eine Weile allein sein …";

                dialogo2x2 = "Ja, beruhige dich, ich muss nur eine Weile allein sein …";
                final2x2 = "Tut mir leid, ich möchte eine Weile allein sein …";
                break;

            // RUSO
            case 6:
                introduccion = "Эй, Лорена...";

                respuesta1 = "Что случилось?";
                respuesta2 = "Ты в порядке?";

                dialogo1 = "Да, я в порядке, просто я пытался пообщаться с подругой и узнал, что она умерла...";

                respuesta1x1 = "Очень жаль... Мне очень жаль";
                respuesta1x2 = "Кто это был?";

                dialogo2 = "Ее звали Мария... Она была милой и хорошей женщиной... она этого не заслужила...";

                respuesta2x1 = "Я тоже встречался с ней";
                respuesta2x2 = "С тобой все будет в порядке?";

                dialogo2x1 = "Правда? Я не знал... Сначала Фатима, а теперь это... Извините, я хочу побыть один...";
                final2x1 = "Извините, я хочу побыть один...";

                dialogo2x2 = "Да, успокойтесь, мне просто нужно немного побыть одному...";
                final2x2 = "Извините, я хочу побыть один...";
                break;

            //CHINO
            case 7:
                introduccion = "嘿，Talvator...";

                respuesta1 = "怎么了？";
                respuesta2 = "你还好吗？";

                dialogo1 = "是的，我很好，只是，我正试图与一个朋友交流，我发现她死了......";

                respuesta1x1 = "太糟糕了......我很抱歉";
                respuesta1x2 = "是谁？";

                dialogo2 = "她的名字叫玛丽亚......她是一个可爱善良的女人......她不值得......";

                respuesta2x1 = "我也见过她";
                respuesta2x2 = "你会没事的吗？";

                dialogo2x1 = "真的吗？我不知道……首先是法蒂玛，现在是这个……对不起，我想一个人呆一会儿……";
                final2x1 = "对不起，我想一个人待会儿......";

                dialogo2x2 = "是的，冷静点，我只是需要一个人待会儿......";
                final2x2 = "对不起，我想一个人待会儿......";
                break;

            // JAPONES
            case 8:
                introduccion = "ねえ、ロレーナ...";

                respuesta1 = "何が問題ですか?";
                respuesta2 = "大丈夫ですか?";

                dialogo1 = "はい、大丈夫です。ただそれだけのことです。友人とコミュニケーションを取ろうとしていましたが、彼女が亡くなったことを知りました...";

                respuesta1x1 = "残念です...本当に申し訳ありません";
                respuesta1x2 = "誰でしたか?";

                dialogo2 = "彼女の名前はマリアでした...彼女は優しくて良い女性でした...彼女はそれに値しませんでした...";

                respuesta2x1 = "私も彼女に会ったことがあります";
                respuesta2x2 = "大丈夫ですか?";

                dialogo2x1 = "本当ですか? 知りませんでした... 最初はファティマ、そして今度はこれ... ごめんなさい、しばらく一人になりたいのです...";
                final2x1 = "ごめんなさい、しばらく一人になりたいのです...";

                dialogo2x2 = "はい、落ち着いて、しばらく一人になる必要があるだけです...";
                final2x2 = "ごめんなさい、しばらく一人になりたいのです...";
                break;

            // KOREANO
            case 9:
                introduccion = "안녕, 로레나...";

                respuesta1 = "무슨 일인가요?";
                respuesta2 = "괜찮으세요?";

                dialogo1 = "예, 괜찮아요. 친구와 대화를 하려고 하다가 친구가 죽었다는 걸 알게 되었어요...";

                respuesta1x1 = "안타깝네요...죄송합니다";
                respuesta1x2 = "누구였습니까?";

                dialogo2 = "그녀의 이름은 마리아였습니다...그녀는 상냥하고 좋은 여자였습니다...그녀는 그럴 자격이 없었습니다...";

                respuesta2x1 = "저도 그녀를 만났습니다";
                respuesta2x2 = "괜찮으시겠어요?";

                dialogo2x1 = "정말요? 몰랐어요... 먼저 파티마 그리고 지금은... 죄송합니다. 한동안 혼자 있고 싶어요...";
                final2x1 = "죄송합니다. 당분간 혼자 있고 싶어요...";

                dialogo2x2 = "예, 진정하세요. 잠시 동안 혼자 있으면 됩니다...";
                final2x2 = "죄송합니다. 당분간은 혼자 있고 싶어요...";
                break;
        }
    }

    /// <summary>
    /// Maps length to a wait: under 30 characters gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. The ranges do not overlap, so exactly one branch assigns; for
    /// example, a 40 character line waits 3 seconds. Length counts UTF-16 code units, so lines in
    /// scripts with dense characters tend toward shorter waits, and a null text throws when Length
    /// is read.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }

}
