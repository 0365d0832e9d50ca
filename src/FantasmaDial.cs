/*
 * Runs a one-time branching conversation with a ghost character: a click while interaction is
 * allowed calls StartInteraction, which takes the cursor and camera, turns the character toward
 * the player and starts the dialog chain at Introduccion. Each step shows a localized line through
 * dialogScript and offers two buttons through decisiones, whose callbacks point at the next step.
 * The buttons stay disabled for a delay based on the length of the line. Only Dialogo2 branches,
 * and both of its endings schedule Liberar, which hands control back, undoes the turn and head
 * tracking, and fades the character out with Desaparecer. The localized strings and cooldownTime
 * are shared fields, written by GenerateText and SetCooldownTime and read by every step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FantasmaDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public LogrosMisionesScript mis;
    public LogrosController logros;
    /// <summary>
    /// Holds the Renderer whose material Desaparecer switches to transShader and fades out.
    /// </summary>
    public GameObject MaterialHolder;
    public Shader transShader;

    private RootMotion.FinalIK.LookAtIK lookik;

    private Animator anim;

    /// <summary>
    /// Gates Interaction. StartInteraction clears it, so a conversation in progress cannot be
    /// restarted by another click.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by either ending (Dialogo2x1 or Dialogo2x2). Once it is set, Interaction replays
    /// finalDialogo instead of starting the conversation again.
    /// </summary>
    public bool interaccionFinalizada = false;
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog, so the whole conversation shares one text
    /// colour.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction and used by Liberar, which lerps the body back to it when
    /// animarCuerpo is set.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on layer 0 when the conversation began. Liberar plays it
    /// again after the talking animations.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// The line Interaction shows when clicked after the conversation has ended. The chosen ending
    /// sets it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the decision buttons stay disabled after the current line. SetCooldownTime writes it
    /// just before each step reads it, so that order must stay.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// These fields hold the dialog strings. GenerateText fills them for the current language each
    /// time the introduction runs.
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

    void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();

        anim = gameObject.GetComponent<Animator>();

    }

    /// <summary>
    /// Handles the player aiming at this character. While puedeInteractuar is set it shows the red
    /// crosshair, and a click (input.clickOnce) either starts the conversation or, once it has
    /// finished, replays finalDialogo. Otherwise it shows the no-interaction crosshair.
    /// </summary>
    public void Interaction()
    {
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
    /// Puts the game into conversation mode and starts the dialog. The order matters: the original
    /// rotation and clip are saved before "Idle1" replaces the animation and GirarCuerpo turns the
    /// body.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        // Frees and shows the cursor so the player can click the decision buttons. Liberar locks
        // and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The upper-spine bone found by this path is the point the player's body and camera turn
        // toward. Both turns are given 2f as their time argument.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        originalRotation = gameObject.transform.rotation;

        // Assumes a clip is playing on layer 0. With no clip the array would be empty and indexing
        // it would fail.
        AnimatorClipInfo[] ac = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = ac[0].clip.name;
        

        // With animarCuerpo set, the character turns toward the player and switches to "Idle1".
        // With animarCabeza set, the LookAtIK head tracking fades in. The two options are
        // independent.
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));

            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;

        Introduccion();
    }

    

    /// <summary>
    /// First step of the chain. Both buttons call Dialogo1, so the answer the player picks here
    /// changes only the text shown, not the path.
    /// </summary>
    public void Introduccion()
    {
        // Regenerates every string from the current language before the first line is shown.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();

        // Re-enables the buttons after cooldownTime seconds. Without this they would stay disabled
        // by the previous call.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second step. Like the introduction, both answers lead to the same next step, Dialogo2.
    /// </summary>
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

    /// <summary>
    /// The only real branch: the first button calls Dialogo2x1 and the second calls Dialogo2x2.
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
    /// Ending reached through the first answer of Dialogo2. It clears the buttons, ends the
    /// conversation and schedules Liberar for after the line's reading time.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();

        // Liberar runs after the same length-based delay, so the player has time to read the last
        // line before control returns and the fade begins.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stores the line that Interaction will replay if the character is clicked after this
        // point.
        finalDialogo = final2x1;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second ending. It follows the same steps as Dialogo2x1 but uses the second answer's strings.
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
    /// Returns control to the player: it locks and hides the cursor and re-enables movement and the
    /// camera. It then undoes the body and head changes made in StartInteraction and starts the
    /// fade-out.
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

        StartCoroutine(Desaparecer());
    }

    /// <summary>
    /// Fades the character out and then removes it. It switches the material to transShader, waits
    /// 1 s and lowers alpha by 1 per second, which takes about 1 s from an alpha of 1. After
    /// another 1 s it grants achievement 26, sets mis.habloFantasma and deactivates the object,
    /// about 3 s in total.
    /// </summary>
    IEnumerator Desaparecer()
    {
        // Renderer.material returns this renderer's own material instance, so the fade affects
        // only this object.
        Material mat = MaterialHolder.GetComponent<Renderer>().material;
        mat.shader = transShader;

        yield return new WaitForSeconds(1f);

        Color c = mat.color;

        // The alpha may drop slightly below 0 on the last frame. The loop then stops with the
        // material fully transparent.
        while (c.a > 0f)
        {
            c.a -= Time.deltaTime * 1f;
            mat.color = c;
            yield return null;
        }

        yield return new WaitForSeconds(1f);

        logros.NuevoLogro(26);
        mis.habloFantasma = true;

        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
    }

    /// <summary>
    /// Starts one of six talking animations. It sets the "Talk" integer to a value from 1 to 6 and
    /// resets it to 0 after 1.5 s through ResetAnimacion.
    /// </summary>
    public void HablarAnimacion()
    {
        // Random.Range with int arguments excludes the upper bound, so rnd is always between 1 and
        // 6.
        int rnd = Random.Range(1, 7);
        switch (rnd)
        {
            case 1:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rnd);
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
    /// Fades the LookAtIK weight out at 2 per second, so a weight of 1 reaches about 0 in roughly
    /// 0.5 s and the head stops tracking the player.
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
    /// Turns the body toward the player by lerping the look-at point from the "Frente" child's
    /// starting position to the target. The rate is Time.deltaTime * tiempo, so with tiempo = 2 the
    /// turn takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target's position is taken at this object's own height, so LookAt rotates only
        // around the vertical axis and the body does not tilt.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion,i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at the given transform and ramps its weight from 0 toward 1 at tiempo per
    /// second. With tiempo = 2 this takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i; 
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Restores the saved rotation. Each frame it lerps from the current rotation with a growing
    /// factor (0.5 per second), so it gets close to the target well before the roughly 2 s the loop
    /// runs.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialog field for lang.LangIndex, with cases 0 to 9. Any other index leaves the
    /// fields as they were.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Que estas haciendo aqui, Jovencita?";
                respuesta1 = "¿Que estas haciendo tu?";
                respuesta2 = "¿Quien eres?";

                dialogo1 = "Yo siempre vengo aqui... Solia visitar esta iglesia con mi esposa hace muchos años...";
                respuesta1x1 = "¿Que le paso?";
                respuesta1x2 = "Lo lamento mucho";

                dialogo2 = "Ella murio hace 2 años en un accidente de transito... cerca de aqui, no sabes lo devastador que fue para mi...";
                respuesta2x1 = "Lamento su perdida";

                dialogo2x1 = "Asi es... Un dia no aguante mas, asi que me suicide tirandome de ese hueco en el techo... Dolio, pero acabe con mi sufrimiento";
                final2x1 = "...";

                respuesta2x2 = "Eso es terrible";
                dialogo2x2 = "Asi es... Un dia no aguante mas, asi que me suicide tirandome de ese hueco en el techo... Dolio, pero acabe con mi sufrimiento";
                final2x2 = "...";
                break;

            case 1:         // EN

                introduccion = "What are you doing here, young lady?";
                respuesta1 = "What are you doing?";
                respuesta2 = "Who are you?";

                dialogo1 = "I always come here... I used to visit this church with my wife many years ago...";
                respuesta1x1 = "What happened to him?";
                respuesta1x2 = "I'm so sorry";

                dialogo2 = "She died 2 years ago in a traffic accident... near here, you don't know how devastating it was for me...";
                respuesta2x1 = "I'm sorry for your loss";

                dialogo2x1 = "That's right... One day I couldn't take it anymore, so I committed suicide by throwing myself out of that hole in the ceiling... It hurt, but I ended my suffering";
                final2x1 = "...";

                respuesta2x2 = "That's terrible";
                dialogo2x2 = "That's right... One day I couldn't take it anymore, so I committed suicide by throwing myself out of that hole in the ceiling... It hurt, but I ended my suffering";
                final2x2 = "...";
                break;


            case 2:         // PT

                introduccion = "O que você está fazendo aqui, mocinha?";
                respuesta1 = "O que você está fazendo?";
                respuesta2 = "Quem é você?";

                dialogo1 = "Eu sempre venho aqui... Eu costumava visitar esta igreja com minha esposa há muitos anos atrás...";
                respuesta1x1 = "O que aconteceu com ele?";
                respuesta1x2 = "Sinto muito";

                dialogo2 = "Ela morreu há 2 anos em um acidente de trânsito... aqui perto, você não sabe como foi devastador para mim...";
                respuesta2x1 = "Sinto muito por sua perda";

                dialogo2x1 = "Isso mesmo... Um dia não aguentei mais, então me suicidei me jogando daquele buraco no teto... Doeu, mas acabei com meu sofrimento";
                final2x1 = "...";

                respuesta2x2 = "Isso é terrível";
                dialogo2x2 = "Isso mesmo... Um dia não aguentei mais, então me suicidei me jogando daquele buraco no teto... Doeu, mas acabei com meu sofrimento";
                final2x2 = "...";
                break;

            case 3:          // IT

                introduccion = "Cosa ci fai qui, signorina?";
                respuesta1 = "Cosa stai facendo?";
                respuesta2 = "Chi sei?";

                dialogo1 = "Vengo sempre qui... visitavo questa chiesa con mia moglie tanti anni fa...";
                respuesta1x1 = "Cosa gli è successo?";
                respuesta1x2 = "Mi dispiace tanto";

                dialogo2 = "È morta 2 anni fa in un incidente stradale... qui vicino, non sai quanto è stato devastante per me...";
                respuesta2x1 = "Mi dispiace per la tua perdita";

                dialogo2x1 = "Esatto... Un giorno non ce la facevo più, così mi sono suicidato gettandomi da quel buco nel soffitto... Mi ha fatto male, ma ho messo fine alla mia sofferenza";
                final2x1 = "...";

                respuesta2x2 = "È terribile";
                dialogo2x2 = "Esatto... Un giorno non ce la facevo più, così mi sono suicidato gettandomi da quel buco nel soffitto... Mi ha fatto male, ma ho messo fine alla mia sofferenza";
                final2x2 = "...";
                break;

            case 4:             // FR

                introduccion = "Que faites-vous ici, jeune fille\u00A0?";
                respuesta1 = "Qu'est-ce que tu fais ?";
                respuesta2 = "Qui es-tu ?";

                dialogo1 = "Je viens toujours ici... J'avais l'habitude de visiter cette église avec ma femme il y a de nombreuses années...";
                respuesta1x1 = "Que lui est-il arrivé\u00A0?";
                respuesta1x2 = "Je suis vraiment désolé";

                dialogo2 = "Elle est morte il y a 2 ans dans un accident de la circulation... près d'ici, tu ne sais pas à quel point ça a été dévastateur pour moi...";
                respuesta2x1 = "Je suis désolé pour votre perte";

                dialogo2x1 = "C'est vrai... Un jour je n'en pouvais plus, alors je me suis suicidé en me jetant par ce trou dans le plafond... Ça faisait mal, mais j'ai mis fin à ma souffrance";
                final2x1 = "...";

                respuesta2x2 = "C'est terrible";
                dialogo2x2 = "C'est vrai... Un jour je n'en pouvais plus, alors je me suis suicidé en me jetant par ce trou dans le plafond... Ça faisait mal, mais j'ai mis fin à ma souffrance";
                final2x2 = "...";
                break;


            case 5:             // DE

                introduccion = "Was machst du hier, junge Dame?";
                respuesta1 = "Was machst du?";
                respuesta2 = "Wer bist du?";

                dialogo1 = "Ich komme immer hierher... Ich habe diese Kirche vor vielen Jahren mit meiner Frau besucht...";
                respuesta1x1 = "Was ist mit ihm passiert?";
                respuesta1x2 = "Es tut mir so leid";

                dialogo2 = "Sie starb vor 2 Jahren bei einem Verkehrsunfall … hier in der Nähe, Sie wissen nicht, wie verheerend das für mich war …";
                respuesta2x1 = "Ihr Verlust tut mir leid";

                dialogo2x1 = "Das stimmt... Eines Tages konnte ich es nicht mehr ertragen, also beging ich Selbstmord, indem ich mich aus dem Loch in der Decke stürzte... Es tat weh, aber ich beendete mein Leiden";
                final2x1 = "...";

                respuesta2x2 = "Das ist schrecklich";
                dialogo2x2 = "Das stimmt... Eines Tages konnte ich es nicht mehr ertragen, also beging ich Selbstmord, indem ich mich aus dem Loch in der Decke stürzte... Es tat weh, aber ich beendete mein Leiden";
                final2x2 = "...";
                break;

            case 6:             // RU

                introduccion = "Что вы здесь делаете, юная леди?";
                respuesta1 = "Что ты делаешь?";
                respuesta2 = "Кто ты?";

                dialogo1 = "Я всегда сюда хожу... Много лет назад мы с женой ходили в эту церковь...";
                respuesta1x1 = "Что с ним случилось?";
                respuesta1x2 = "Мне очень жаль";

                dialogo2 = "Она погибла 7 лет назад в дорожно-транспортном происшествии... недалеко отсюда, вы не представляете, как это было для меня опустошительно...";
                respuesta2x1 = "Я сожалею о вашей утрате";

                dialogo2x1 = "Правильно... Однажды я не выдержал и покончил жизнь самоубийством, выбросившись из этой дыры в потолке... Было больно, но я прекратил свои страдания";
                final2x1 = "...";

                respuesta2x2 = "Это ужасно";
                dialogo2x2 = "Правильно... Однажды я не выдержал и покончил жизнь самоубийством, выбросившись из этой дыры в потолке... Было больно, но я прекратил свои страдания";
                final2x2 = "...";
                break;

            case 7:             // CH

                introduccion = "你在这里做什么，年轻的女士？";
                respuesta1 = "你在做什么？";
                respuesta2 = "你是谁？";

                dialogo1 = "我总是来这里...很多年前我和我的妻子曾经去过这个教堂...";
                respuesta1x1 = "他怎么了？";
                respuesta1x2 = "我很抱歉";

                dialogo2 = "她7年前在一场交通事故中去世了……在这附近，你不知道这对我来说是多么毁灭性的打击……";
                respuesta2x1 = "我对你的损失感到抱歉";

                dialogo2x1 = "是的……有一天我再也受不了了，所以我从天花板上的那个洞里跳了下去自杀了……很痛，但我结束了我的痛苦";
                final2x1 = "...";

                respuesta2x2 = "太糟糕了";
                dialogo2x2 = "是的……有一天我实在受不了了，所以我从天花板上的那个洞里跳了下去自杀了……很痛，但我结束了我的痛苦";
                final2x2 = "...";
                break;

            case 8:             // JP

                introduccion = "ここで何をしているのですか、お嬢さん?";
                respuesta1 = "何をしているのですか?";
                respuesta2 = "あなたは誰ですか?";

                dialogo1 = "私はいつもここに来ます...何年も前に妻と一緒にこの教会を訪れたことがあります...";
                respuesta1x1 = "彼に何が起こったのですか?";
                respuesta1x2 = "申し訳ありません";

                dialogo2 = "彼女は 7 年前に交通事故で亡くなりました...この近くで、それが私にとってどれだけ衝撃的なものであったかはわかりません...";
                respuesta2x1 = "ごめんなさい";

                dialogo2x1 = "そうです...ある日、耐えられなくなって、天井の穴から身を投げて自殺しました...痛かったですが、苦しみは終わりました。";
                final2x1 = "...";

                respuesta2x2 = "それはひどいです";
                dialogo2x2 = "そうです...ある日、耐えられなくなって天井の穴から身を投げて自殺しました...痛かったですが、苦しみは終わりました";
                final2x2 = "...";
                break;

            case 9:             // KO

                introduccion = "여기서 뭐하는거야, 아가씨?";
                respuesta1 = "무엇을 하고 계십니까?";
                respuesta2 = "당신은 누구입니까?";

                dialogo1 = "나는 항상 여기에 온다... 나는 수년 전에 아내와 함께 이 교회를 방문했었다...";
                respuesta1x1 = "그에게 무슨 일이 일어났나요?";
                respuesta1x2 = "죄송합니다";

                dialogo2 = "그녀는 7년 전에 교통사고로 사망했습니다... 이 근처에서 얼마나 충격을 받았는지 모릅니다...";
                respuesta2x1 = "실패해서 죄송합니다";

                dialogo2x1 = "그렇습니다... 어느 날 더 이상 참을 수 없어서 천장의 구멍으로 몸을 던져 자살했습니다...아팠지만 고통을 끝냈습니다.";
                final2x1 = "...";

                respuesta2x2 = "끔찍하네요";
                dialogo2x2 = "그렇습니다... 어느 날 더 이상 참을 수 없어서 천장의 구멍으로 몸을 던져 자살했습니다...아팠지만 고통을 끝냈습니다.";
                final2x2 = "...";
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Picks the button delay from the line's length. Under 30 characters gives 2 s, 30–49 gives 3
    /// s, 50–89 gives 4 s and 90 or more gives 5 s. For example, the 36-character English
    /// introduction ("What are you doing here, young lady?") gets 3 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        int len = texto.Length;

        if (len < 30)
        {
            cooldownTime = 2f;

        }else if (len > 29 && len < 50)
        {
            cooldownTime = 3f;
        }
        else if (len > 49 && len < 90)
        {
            cooldownTime = 4f;
        }
        else if (len > 89)
        {
            cooldownTime = 5f;
        }
    }
}
