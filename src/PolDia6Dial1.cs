/*
 * Runs a branching two-level conversation with a character once the player aims at it and clicks.
 * Interaction reads the crosshair state and the click; StartInteraction turns the body and head
 * toward the player and saves the pose to restore. Introduccion fills every localized line through
 * GenerateText and offers two reply buttons. Each choice goes through Dialogo1 or Dialogo2 to one
 * of four ending methods, which clear the buttons, set finalDialogo and schedule Liberar. Each
 * step calls SetCooldownTime just before the Invoke that reads cooldownTime, so buttons and
 * release wait longer for longer lines.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// Uses Unity's Animator, the FinalIK LookAtIK on the same GameObject, and the shared master, input
/// and language objects to run one scripted conversation.
/// </summary>
public class PolDia6Dial1 : MonoBehaviour
{
    //Scriptable objects
    public LangController lang;
    /// <summary>
    /// Supplies the crosshair feedback (ray), the Interactuando flag, the player's body and camera
    /// turning, and cabezaTalvator, the transform the head IK looks at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is read as the trigger in both interaction branches of Interaction.
    /// </summary>
    public InputManager input;

    //dialogo
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button choice panel: it gets each step's pair of callbacks and labels, and is disabled
    /// and later re-enabled by name through Invoke.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    //animacion
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start; layer 0's current clip name is saved at interaction start, and the "Talk"
    /// integer drives the talking gestures.
    /// </summary>
    private Animator anim;

    //Condiciones que se revisan
    public bool puedeInteractuar;

    // variables para interacciones
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates the body turn, the switch to "Idle1", the talk gestures, and the rotation and
    /// animation restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the LookAtIK weight fade-in in StartInteraction and the fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    //define color de texto
    public string HEXColor;

    /// <summary>
    /// Captured before GirarCuerpo starts rotating, so RegresarRotacion can return the character to
    /// its pre-conversation facing.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Replayed by name in Liberar, so the Animator needs a state with the same name as the clip.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Set by whichever ending method ran; once interaccionFinalizada is true, each click shows
    /// this line again.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait, written by SetCooldownTime. Invoke reads it at call time, so it must be set
    /// before each Invoke.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// The introduccion, respuesta and dialogo strings below are rewritten by GenerateText. Each
    /// respuesta is a button label; each dialogo is the character's answer to it.
    /// </summary>
    private string introduccion;

    private string respuesta1;
    private string respuesta2;

    private string dialogo1;

    private string respuesta1x1;

    private string respuesta1x2;

    private string dialogo1x1;

    private string final1x1;

    private string dialogo1x2;

    private string final1x2;

    private string dialogo2;

    private string respuesta2x1;

    private string respuesta2x2;

    private string dialogo2x1;

    private string final2x1;

    private string dialogo2x2;

    private string final2x2;

    /// <summary>
    /// Both components are taken from this same GameObject, so StartInteraction, HablarAnimacion
    /// and the coroutines need Start to have run first.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three states: not allowed shows the no-interaction crosshair; allowed and unfinished starts
    /// the conversation on click; allowed and finished repeats finalDialogo on click. Because
    /// StartInteraction clears puedeInteractuar, the repeat branch is reached only after
    /// PuedeInteractuar is called again.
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

    public void StartInteraction()
    {
        // The flag and the free, visible cursor stay set until Liberar relocks the cursor; Liberar
        // does not reset Interactuando.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path into the mixamo rig's upper spine; if the hierarchy is named differently, Find
        // returns null and that null is passed to both turning calls.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target, 2f);
        master.GirarCamara(target, 2f);

        originalRotation = gameObject.transform.rotation;
        // Needs a clip playing on layer 0: with none, the array is empty and current[0] throws.
        AnimatorClipInfo[] current = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = current[0].clip.name;

        if (animarCuerpo)
        {
            // With tiempo 2 the interpolation factor rises by 2 per second, so the turn lasts
            // about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Stops repeated clicks from restarting the conversation while it is in progress.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Regenerates all texts for the current LangIndex, so a language change takes effect the next
    /// time the conversation starts.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Example: the English intro is 58 characters, which falls in the 50–89 band, so the
        // buttons unlock after 4 seconds.
        SetCooldownTime(introduccion);

        // Pairs each callback with its label by position: Dialogo1 goes with respuesta1 and
        // Dialogo2 with respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // The string Invoke runs ActivarBotones on the decisiones component after cooldownTime
        // seconds, so players can't pick before the line has been shown that long.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level of the first branch; it uses texts GenerateText wrote during Introduccion.
    /// </summary>
    public void Dialogo1()
    {

        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

    /// <summary>
    /// Ending step: no new choices are offered. The buttons are cleared and disabled, and Liberar
    /// runs on this component after the cooldown.
    /// </summary>
    public void Dialogo1x1()
    {

        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        // Disabled after Limpiar and, unlike the branching steps, never re-enabled here.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Read only by Interaction's finished branch, after Liberar sets interaccionFinalizada.
        finalDialogo = final1x1;
    }

    /// <summary>
    /// Same ending sequence as Dialogo1x1, with the second first-branch answer and closing line.
    /// </summary>
    public void Dialogo1x2()
    {

        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
    }

    /// <summary>
    /// Second-branch counterpart of Dialogo1, wiring Dialogo2x1 and Dialogo2x2 to their labels.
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
    /// Ending step of the second branch; same order as Dialogo1x1.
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
    }

    /// <summary>
    /// Ending step of the second branch; same order as Dialogo1x1.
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

    }

    /// <summary>
    /// Undoes StartInteraction's setup: relocks the cursor, eases the body back, restores the saved
    /// clip and fades the head IK. puedeInteractuar and master.Interactuando are left unchanged.
    /// </summary>
    public void Liberar()
    {
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        interaccionFinalizada = true;
    }

    /// <summary>
    /// The only place here that sets puedeInteractuar to true; without a call to it, Interaction
    /// only shows the no-interaction crosshair.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Integer Random.Range excludes its upper bound, so random is 1 to 6, and every case sets Talk
    /// and schedules a reset. If the next line comes within 1.5 seconds, the earlier scheduled
    /// reset can zero Talk early.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1, 7);

        switch (random)
        {
            case 1:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:

                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion()
    {
        // Zero is the value outside the 1–6 gesture range, used to end the talking gesture.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so a full weight of 1 fades out in about half a
    /// second; the final step can leave it slightly below zero.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
        // Fin de la corrutina
    }

    /// <summary>
    /// Builds each frame's look point by lerping from the "Frente" child's starting position toward
    /// the target, flattened to this object's height so the body turns without tilting. Frente is
    /// sampled once, before rotation moves it.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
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
    /// <summary>
    /// Assigns the look target first, then ramps the weight up at tiempo per second. The last
    /// weight set is the last i below 0.9999, so it ends just short of 1.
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
    /// Lerps from the current rotation, not the start, with a growing factor, so the turn eases in
    /// and takes about two seconds at 0.5 per second.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
        yield return null;
        }
    }

    /// <summary>
    /// LangIndex 0 to 9 each fill every text field; any other value leaves the fields as they were,
    /// which are null before the first successful call.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                //ESP
                introduccion = "Muy bien, ¿Entonces tu compañero de trabajo, Daniel, salio de un casillero, Muerto?";

                respuesta1 = "Asi es, estaba ensangrentado";
                respuesta2 = "Vi a su asesino";
                dialogo1 = "Claro, por supuesto. ¿Cuando fue la ultima vez que hablaste con el?";

                respuesta1x1 = "En el supermercado";
                dialogo1x1 = "¿En el supermercado? Muy bien, esto nos ayudara a trazar una linea de tiempo";

                respuesta1x2 = "En el parque";
                dialogo1x2 = "¿En el Parque? Muy bien, esto nos ayudara a trazar una linea de tiempo";

                dialogo2 = "Claro, iremos a eso en un momento, ¿Cuando fue la ultima vez que hablaste con Daniel?";

                respuesta2x1 = "En el supermercado";
                dialogo2x1 = "¿En el supermercado? Muy bien, esto nos ayudara a trazar una linea de tiempo";

                respuesta2x2 = "En el parque";
                dialogo2x2 = "¿En el Parque? Muy bien, esto nos ayudara a trazar una linea de tiempo";

                break;
            case 1:
                //ENG
                introduccion = "Okay, so your coworker, Daniel, got out of a locker, Dead?";

                respuesta1 = "That's right, he was bloody";
                respuesta2 = "I saw his killer";
                dialogo1 = "Sure, of course. When was the last time you talked to him?";

                respuesta1x1 = "In the supermarket";
                dialogo1x1 = "At the supermarket? Very good, this will help us draw a timeline";

                respuesta1x2 = "In the park";
                dialogo1x2 = "In the Park? Very good, this will help us draw a timeline";

                dialogo2 = "Sure, we'll get to that in a moment, when was the last time you talked to Daniel?";

                respuesta2x1 = "At the supermarket";
                dialogo2x1 = "At the supermarket? Very good, this will help us draw a time line";

                respuesta2x2 = "In the park";
                dialogo2x2 = "In the Park? Very good, this will help us draw a time line";

                break;
            case 2:
                //Port
                introduccion = "Ok, então seu colega de trabalho, Daniel, saiu de um armário, Morto?";

                respuesta1 = "Isso mesmo, ele estava sangrando";
                respuesta2 = "Eu vi o assassino";
                dialogo1 = "Claro, claro. Quando foi a última vez que você falou com ele?";

                respuesta1x1 = "No supermercado";
                dialogo1x1 = "No supermercado? Muito bom, isso vai nos ajudar a traçar uma linha do tempo";

                respuesta1x2 = "No parque";
                dialogo1x2 = "No Parque? Muito bom, isso vai nos ajudar a traçar uma linha do tempo";

                dialogo2 = "Claro, vamos chegar a isso em um momento, quando foi a última vez que você falou com Daniel?";

                respuesta2x1 = "No supermercado";
                dialogo2x1 = "No supermercado? Muito bom, isso vai nos ajudar a traçar uma linha do tempo";

                respuesta2x2 = "No parque";
                dialogo2x2 = "No Parque? Muito bom, isso vai nos ajudar a traçar uma linha do tempo";

                break;
            case 3:
                //Ita
                introduccion = "Va bene, quindi il tuo collega, Daniel, è uscito da un armadietto, Morto?";

                respuesta1 = "Esatto, era sanguinante";
                respuesta2 = "Ho visto il suo assassino";
                dialogo1 = "Certo, certo. Quand'è stata l'ultima volta che gli hai parlato?";

                respuesta1x1 = "Al supermercato";
                dialogo1x1 = "Al supermercato? Molto bene, questo ci aiuterà a tracciare una cronologia";

                respuesta1x2 = "Nel parco";
                dialogo1x2 = "Nel parco? Molto bene, questo ci aiuterà a tracciare una cronologia";

                dialogo2 = "Certo, ci arriveremo tra un attimo, quand'è stata l'ultima volta che hai parlato con Daniel?";

                respuesta2x1 = "Al supermercato";
                dialogo2x1 = "Al supermercato? Molto bene, questo ci aiuterà a tracciare una linea del tempo";

                respuesta2x2 = "Nel parco";
                dialogo2x2 = "Nel parco? Molto bene, questo ci aiuterà a tracciare una linea del tempo";

                break;
            case 4:
                //Fr
                introduccion = "D'accord, alors ton collègue, Daniel, est sorti d'un casier, Mort ?";

                respuesta1 = "C'est vrai, il était sanglant";
                respuesta2 = "J'ai vu son assassin";
                dialogo1 = "Bien sûr, bien sûr. À quand remonte la dernière fois que vous lui avez parlé ?";

                respuesta1x1 = "Au supermarché";
                dialogo1x1 = "Au supermarché\u00A0? Très bien, cela nous aidera à établir une chronologie";

                respuesta1x2 = "Dans le parc";
                dialogo1x2 = "Dans le parc\u00A0? Très bien, cela nous aidera à tracer une chronologie";

                dialogo2 = "Bien sûr, nous y reviendrons dans un instant, quand avez-vous parlé à Daniel pour la dernière fois ?";

                respuesta2x1 = "Au supermarché";
                dialogo2x1 = "Au supermarché\u00A0? Très bien, cela nous aidera à établir une chronologie";

                respuesta2x2 = "Dans le parc";
                dialogo2x2 = "Dans le parc\u00A0? Très bien, cela nous aidera à tracer une chronologie";
                break;
            case 5:
                // Deu
                introduccion = "Okay, Ihr Kollege Daniel ist also aus einem Spind herausgekommen, Tot?";

                respuesta1 = "Das stimmt, er war verdammt";
                respuesta2 = "Ich habe seinen Mörder gesehen";
                dialogo1 = "Klar, natürlich. Wann haben Sie das letzte Mal mit ihm gesprochen?";

                respuesta1x1 = "Im Supermarkt";
                dialogo1x1 = "Im Supermarkt? Sehr gut, das wird uns helfen, einen Zeitplan zu erstellen";

                respuesta1x2 = "Im Park";
                dialogo1x2 = "Im Park? Sehr gut, das wird uns helfen, eine Zeitleiste zu zeichnen";

                dialogo2 = "Klar, dazu kommen wir gleich, wann hast du das letzte Mal mit Daniel gesprochen?";

                respuesta2x1 = "Im Supermarkt";
                dialogo2x1 = "Im Supermarkt? Sehr gut, das wird uns helfen, einen Zeitplan zu erstellen";

                respuesta2x2 = "Im Park";
                dialogo2x2 = "Im Park? Sehr gut, das wird uns helfen, eine Zeitlinie zu zeichnen";
                break;
            case 6:
                // Rus
                introduccion = "Хорошо, значит, ваш коллега Даниэль выбрался из шкафчика, умер?";

                respuesta1 = "Верно, он был в крови";
                respuesta2 = "Я видел его убийцу";
                dialogo1 = "Конечно, конечно. Когда вы в последний раз разговаривали с ним?";

                respuesta1x1 = "В супермаркете";
                dialogo1x1 = "В супермаркете? Очень хорошо, это поможет нам нарисовать временную шкалу";

                respuesta1x2 = "В парке";
                dialogo1x2 = "В парке? Очень хорошо, это поможет нам нарисовать временную шкалу";

                dialogo2 = "Конечно, мы вернемся к этому через минуту, когда вы в последний раз разговаривали с Даниэлем?";

                respuesta2x1 = "В супермаркете";
                dialogo2x1 = "В супермаркете? Очень хорошо, это поможет нам нарисовать временную шкалу";

                respuesta2x2 = "В парке";
                dialogo2x2 = "В парке? Очень хорошо, это поможет нам нарисовать линию времени";
                break;
            case 7:
                // Ch
                introduccion = "好的，所以你的同事丹尼尔从储物柜里出来了，死了？";

                respuesta1 = "没错，他很血腥";
                respuesta2 = "我看到了凶手";
                dialogo1 = "当然，当然。你最后一次和他说话是什么时候？";

                respuesta1x1 = "在超市里";
                dialogo1x1 = "在超市？很好，这可以帮我们画个时间线";

                respuesta1x2 = "在公园里";
                dialogo1x2 = "在公园里？很好，这可以帮我们画个时间线";

                dialogo2 = "当然，我们一会儿再说，你最后一次和 Daniel 说话是什么时候？";

                respuesta2x1 = "在超市";
                dialogo2x1 = "在超市？很好，这可以帮我们画一条时间线";

                respuesta2x2 = "在公园里";
                dialogo2x2 = "在公园里？很好，这可以帮我们画一条时间线";
                break;
            case 8:
                // JP
                introduccion = "それで、あなたの同僚のダニエルがロッカーから出てきたんです、死んだ？";

                respuesta1 = "そうです、彼は血まみれでした";
                respuesta2 = "私は彼の殺人者を見た";
                dialogo1 = "もちろんです。最後に彼と話したのはいつですか?";

                respuesta1x1 = "スーパーマーケットで";
                dialogo1x1 = "スーパーマーケットですか？ とてもいいですね、これはタイムラインを描くのに役立ちます";

                respuesta1x2 = "公園内";
                dialogo1x2 = "公園内ですか? とてもいいですね、これはタイムラインを描くのに役立ちます";

                dialogo2 = "もちろん、それについてはすぐに説明します。最後にダニエルと話したのはいつですか?";

                respuesta2x1 = "スーパーマーケットで";
                dialogo2x1 = "スーパーマーケットですか？ とてもいいですね、タイムラインを引くのに役立ちます。";

                respuesta2x2 = "公園内";
                dialogo2x2 = "公園内ですか? とてもいいですね、これはタイムラインを描くのに役立ちます";
                break ;

            case 9:
                //KR
                introduccion = "좋아요, 동료 Daniel이 사물함에서 나왔군요, 죽었나요?";

                respuesta1 = "맞습니다. 그는 피투성이였습니다.";
                respuesta2 = "나는 그의 살인자를 보았다";
                dialogo1 = "물론이죠. 그와 마지막으로 대화한 게 언제죠?";

                respuesta1x1 = "마트에서";
                dialogo1x1 = "슈퍼마켓에서요? 좋습니다. 시간표를 그리는 데 도움이 됩니다.";

                respuesta1x2 = "공원에서";
                dialogo1x2 = "공원에서? 아주 좋습니다. 타임라인을 그리는 데 도움이 됩니다.";

                dialogo2 = "물론입니다. 잠시 후에 말씀드리겠습니다. Daniel과 마지막으로 대화한 것이 언제입니까?";

                respuesta2x1 = "마트에서";
                dialogo2x1 = "슈퍼마켓에서? 아주 좋습니다. 타임 라인을 그리는 데 도움이 될 것입니다.";

                respuesta2x2 = "공원에서";
                dialogo2x2 = "공원에서? 아주 좋습니다. 타임 라인을 그리는 데 도움이 될 것입니다.";
                break;
        }
    }
    /// <summary>
    /// Buckets by character count: under 30 gives 2 seconds, 30–49 gives 3, 50–89 gives 4, and 90
    /// or more gives 5. A null text throws on Length.
    /// </summary>
    private void SetCooldownTime(string texto)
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
