/*
 * Runs a one-time branching conversation for an NPC and then removes the NPC from the scene. A
 * click handled by Interaction calls StartInteraction, which frees the cursor, turns the player
 * and the NPC toward each other, records the NPC's rotation and clip, and opens Introduccion. Each
 * dialogue step shows a localized line from GenerateText and sizes a delay from that line's length
 * with SetCooldownTime. It then hands the next two steps to the decision buttons, which stay
 * disabled until the delay ends. The two leaf steps instead schedule Liberar, which restores
 * control and rotation and runs Desaparecer to fade the screen and deactivate the NPC.
 */
using RootMotion.FinalIK;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class NPC2DialsCasero : MonoBehaviour
{
    /// <summary>
    /// Scene references set in the Inspector: lang selects the text table, master and input drive
    /// the player side, and the last three show lines, show the choice buttons and run the
    /// black-screen fade.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public BlackscreenScript blackscreen;
    /// <summary>
    /// Both are read from this same GameObject in Start, so the NPC needs a LookAtIK and an
    /// Animator before any interaction begins.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Must be true for a click to start anything; StartInteraction clears it, so the conversation
    /// cannot restart while it runs.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the two leaf steps; once it is set, a click only repeats finalDialogo instead of
    /// rerunning the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// animarCuerpo enables the body turn, the idle and talk animations and the rotation restore;
    /// animarCabeza enables only the LookAtIK head turn and release.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    //VALORES DE DIALOGO/////////////////////////////////
    public string HEXColor;
    /// <summary>
    /// Saved before the body turn so that Liberar can lerp back to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation starts; Liberar replays it.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds before the choice buttons reappear or Liberar runs, recomputed from each line's
    /// length by SetCooldownTime.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Localized texts filled by GenerateText: the dialogo fields hold the NPC's lines, and the
    /// respuesta fields hold the labels of the buttons that lead to them.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;

    /// <summary>
    /// Because these are cached here, StartInteraction, the head coroutines and HablarAnimacion all
    /// rely on Start having run first.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Sets the crosshair state for this NPC and acts on a click flagged by input.clickOnce: it
    /// starts the conversation the first time, and after that it only repeats finalDialogo.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";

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
            // While interaction is disabled, the ray shows its no-interaction state instead.
            master.ray.NoInteraccion();
        }
    }
    public void StartInteraction()
    {
        // Marks the player as busy and frees the cursor so the choice buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The rig's Spine2 bone is the target that the player body and camera are turned toward;
        // Find returns null if this path does not exist under the NPC.
        Transform newtarget = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(newtarget, 2f);
        master.GirarCamara(newtarget, 2f);
        // Captured before GirarCuerpo starts rotating the NPC, because its first step runs at once
        // and would otherwise change the rotation Liberar restores.
        originalRotation = gameObject.transform.rotation;

        // Index 0 assumes a clip is playing on layer 0; an empty clip info array throws here.
        AnimatorClipInfo[] animationInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationInfo[0].clip.name;

        if (animarCuerpo)
        {
            // With a rate of 2 the NPC turns toward the player's position in about half a second
            // while the Idle1 state plays.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");       
        }
        if (animarCabeza)
        {
            // Points the head IK at the player's head transform and ramps its weight in over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before Introduccion, so later calls to Interaction only show the no-interaction
        // crosshair until PuedeInteractuar is called.
        puedeInteractuar = false;
        Introduccion();
    }   
    public void Introduccion()
    {
        // Regenerated on each run so the lines follow the current lang.LangIndex; an index outside
        // 0 to 9 leaves every string unassigned (null on first use), and SetCooldownTime would
        // then throw on Length.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires each button to the next step and gives it a label: respuesta1 leads to Dialogo1
        // and respuesta2 leads to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // The buttons stay disabled while the line is read; ActivarBotones is invoked by name on
        // the decisions component after cooldownTime, so renaming that method stops the re-enable.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Plays a random talk gesture each time the NPC speaks.
        if(animarCuerpo)
            HablarAnimacion();
    }
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Both buttons here continue to Dialogo2, under the labels respuesta1x1 and respuesta1x2.
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Offers the two leaf steps, whose lines close the conversation.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        // No more choices follow: the button set is cleared, and Liberar on this component is
        // scheduled after the line's delay in place of ActivarBotones.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();

        // Set at once rather than in Liberar, so any later interaction only repeats finalDialogo.
        interaccionFinalizada = true;

    }
    public void Dialogo2x2()
    {
        // Ends the conversation the same way as Dialogo2x1, with its own line.
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Reverses StartInteraction: it hides and locks the cursor, re-enables player movement and
    /// camera look, and then restores the NPC.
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
            // The rotation eases back over roughly two seconds, while the saved clip replays
            // immediately.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        
        // Starts the fade that ends with this NPC deactivated.
        StartCoroutine(Desaparecer());


    }
    /// <summary>
    /// After 1 s the NPC's AudioSource plays and the black screen runs state 1 with camera movement
    /// disabled. After 1.35 s plus one more frame, the camera is re-enabled, state 2 runs and the
    /// GameObject is deactivated.
    /// </summary>
    IEnumerator Desaparecer()
    {
        yield return new WaitForSeconds(1);
        gameObject.GetComponent<AudioSource>().Play();
        blackscreen.BlackState = 1;
        blackscreen.Correr();
        master.DesactivarCamaraMovimiento();
        yield return new WaitForSeconds(1.35f);
        yield return null;
        master.ActivarCamaraMovimiento();
        blackscreen.BlackState = 2;
        blackscreen.Correr();
        // Unity stops any coroutines still running on this object when it is deactivated.
        gameObject.SetActive(false);

    }


    /// <summary>
    /// Re-enables interaction; this class never sets puedeInteractuar back to true itself.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }   
    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so rand is 1 to 6 and every case
    /// can occur. For example, rand 4 sets Talk to 4, and ResetAnimacion sets it back to 0 after
    /// 1.5 s.
    /// </summary>
    public void HablarAnimacion()
    {
        int rand = UnityEngine.Random.Range(1, 7);

        switch (rand)
        {
            case 1:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Clears the Talk parameter back to 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second, which takes about half a second from full weight,
    /// and stops once the weight is at or below 0.0001.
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
    /// Looks at a point lerped from the child Frente, sampled once at the start, toward the target,
    /// whose y is replaced by the NPC's own so the NPC only yaws. i grows by tiempo per second, so
    /// tiempo 2 takes about 0.5 s, and the loop exits before i reaches 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            
            i += Time.deltaTime * (tiempo);
            yield return null;
        }
        
    }
    /// <summary>
    /// Assigns the IK target and raises IKPositionWeight from 0 by tiempo per second; the last
    /// value written stays below 0.9999.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * (tiempo);
            yield return null;
        }
    }

    /// <summary>
    /// Lerps from the current rotation each frame with a growing factor i (0.5 per second). It
    /// therefore eases toward rot faster than a linear blend and ends after about two seconds, with
    /// a final factor just under 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * (0.5f);
            yield return null;
        }
    }


    /// <summary>
    /// Fills the texts for LangIndex 0 to 9, one block per language; any other index assigns
    /// nothing.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)//ES
        {
            case 0:
                introduccion = "Muy bien, ponte comoda, se que no esta en las mejores condiciones, este apartamento tiene mucho tiempo solo, pero te servira ¿no?";
                respuesta1 = "Claro, estare bien";                
                respuesta2 = "Pense que estaria en mejores condiciones";
                dialogo1 = "Por cierto, lamento que cambie el tema, pero, ¿Te quedaras en Terminal 81 mucho tiempo?";
                respuesta1x1 = "¿Por que lo preguntas?";
                respuesta1x2 = "Me quedare por poco tiempo";
                dialogo2 = "Si te vas a quedar un tiempo deberias de saber que ultimamente han habido unos secuestros, asi que siempre esta alerta mientras estes afuera";
                respuesta2x1 = "¿Secuestros?";
                dialogo2x1 = "No se mucho del tema realmente... Si quieres mas informacion deberias preguntar en la ciudad... Bueno, me tengo que ir, cualquier cosa, me avisas";
                respuesta2x2 = "Gracias por el consejo";
                dialogo2x2 = "No se mucho del tema realmente... Si quieres mas informacion deberias preguntar en la ciudad... Bueno, me tengo que ir, cualquier cosa, me avisas";
                break;
            case 1://EN
                introduccion = "Okay, make yourself comfortable, I know it's not in the best condition, this apartment has been lonely for a long time, but it will help you, right?";
                respuesta1 = "Sure, I'll be fine";
                respuesta2 = "I thought it would be in better condition";
                dialogo1 = "By the way, I'm sorry to change the topic, but will you stay in Terminal 81 for long?";
                respuesta1x1 = "Why do you ask?";
                respuesta1x2 = "I will stay for a short time";
                dialogo2 = "If you are going to stay for a while you should know that there have been some kidnappings lately, so always be alert while you are away";
                respuesta2x1 = "Kidnappings?";
                dialogo2x1 = "I really don't know much about the subject... If you want more information you should ask in the city... Well, I have to go, whatever, let me know";
                respuesta2x2 = "Thanks for the advice";
                dialogo2x2 = "I really don't know much about the subject... If you want more information you should ask in the city... Well, I have to go, whatever, let me know";
                break;
            case 2://PT
                introduccion = "Ok, fique à vontade, sei que não está nas melhores condições, este apartamento está solitário há muito tempo, mas vai te ajudar, certo?";
                respuesta1 = "Claro, ficarei bem";
                respuesta2 = "Achei que estaria em melhores condições";
                dialogo1 = "A propósito, desculpe mudar de assunto, mas você vai ficar muito tempo no Terminal 81?";
                respuesta1x1 = "Por que você pergunta?";
                respuesta1x2 = "Vou ficar um pouco";
                dialogo2 = "Se você vai ficar por um tempo você deve saber que houve alguns sequestros ultimamente, então esteja sempre alerta enquanto estiver fora";
                respuesta2x1 = "Sequestros?";
                dialogo2x1 = "Eu realmente não sei muito sobre o assunto... Se quiserem mais informações devem perguntar na cidade... Bem, tenho que ir, tanto faz, me avisem";
                respuesta2x2 = "Obrigado pelo conselho";
                dialogo2x2 = "Eu realmente não sei muito sobre o assunto... Se quiserem mais informações devem perguntar na cidade... Bem, tenho que ir, qualquer coisa, me avisem";
                break;
            case 3://IT
                introduccion = "Va bene, mettiti comodo, so che non è nelle migliori condizioni, questo appartamento è stato solitario per molto tempo, ma ti aiuterà, vero?";
                respuesta1 = "Certo, starò bene";
                respuesta2 = "Pensavo fosse in condizioni migliori";
                dialogo1 = "A proposito, scusa se cambio argomento, ma rimarrai a lungo al Terminal 81?";
                respuesta1x1 = "Perché me lo chiedi?";
                respuesta1x2 = "Resterò per poco tempo";
                dialogo2 = "Se rimani per un po' sappi che ci sono stati dei rapimenti ultimamente, quindi stai sempre all'erta mentre sei via";
                respuesta2x1 = "Rapimenti?";
                dialogo2x1 = "Veramente non so molto sull'argomento... Se vuoi maggiori informazioni dovresti chiedere in città... Beh, devo andare, comunque, fammi sapere";
                respuesta2x2 = "Grazie per il consiglio";
                dialogo2x2 = "Veramente non so molto sull'argomento... Se vuoi maggiori informazioni dovresti chiedere in città... Beh, devo andare, comunque, fammi sapere";
                break;
            case 4://FR
                introduccion = "D'accord, installez-vous confortablement, je sais qu'il n'est pas dans les meilleures conditions, cet appartement a été seul pendant longtemps, mais cela vous aidera, n'est-ce pas\u00A0?";
                respuesta1 = "Bien sûr, ça ira";
                respuesta2 = "Je pensais qu'il serait en meilleur état";
                dialogo1 = "Au fait, je suis désolé de changer de sujet, mais allez-vous rester longtemps au Terminal 81\u00A0?";
                respuesta1x1 = "Pourquoi demandez-vous ?";
                respuesta1x2 = "Je resterai peu de temps";
                dialogo2 = "Si vous devez rester un certain temps, vous devez savoir qu'il y a eu des enlèvements ces derniers temps, alors soyez toujours vigilant pendant votre absence";
                respuesta2x1 = "Enlèvements ?";
                dialogo2x1 = "Je n'y connais vraiment pas grand chose sur le sujet... Si vous voulez plus d'informations, vous devriez demander en ville... Bon, je dois y aller, peu importe, faites le moi savoir";
                respuesta2x2 = "Merci pour le conseil";
                dialogo2x2 = "Je n'y connais vraiment pas grand chose en la matière... Si tu veux plus d'informations, tu devrais demander en ville... Bon, je dois y aller, peu importe, préviens-moi";
                break;
            case 5://DE
                introduccion = "Okay, machen Sie es sich bequem, ich weiß, es ist nicht im besten Zustand, diese Wohnung war schon lange einsam, aber es wird Ihnen helfen, oder?";
                respuesta1 = "Klar, mir geht es gut";
                respuesta2 = "Ich dachte, es wäre in einem besseren Zustand";
                dialogo1 = "Es tut mir übrigens leid, das Thema zu wechseln, aber bleiben Sie noch lange im Terminal 81?";
                respuesta1x1 = "Warum fragst du?";
                respuesta1x2 = "Ich werde für kurze Zeit bleiben";
                dialogo2 = "Wenn Sie eine Weile bleiben, sollten Sie wissen, dass es in letzter Zeit einige Entführungen gegeben hat. Seien Sie also immer wachsam, während Sie weg sind";
                respuesta2x1 = "Entführungen?";
                dialogo2x1 = "Ich weiß wirklich nicht viel über das Thema... Wenn Sie weitere Informationen wünschen, sollten Sie in der Stadt nachfragen... Nun, ich muss gehen, was auch immer, lassen Sie es mich wissen";
                respuesta2x2 = "Danke für den Rat";
                dialogo2x2 = "Ich weiß wirklich nicht viel über das Thema... Wenn Sie weitere Informationen wünschen, sollten Sie in der Stadt nachfragen... Nun, ich muss gehen, was auch immer, lassen Sie es mich wissen";
                break;
            case 6://RU
                introduccion = "Ладно, устраивайтесь поудобнее, я знаю, что она не в лучшем состоянии, эта квартира давно одинока, но она вам поможет, верно?";
                respuesta1 = "Конечно, я буду в порядке";
                respuesta2 = "Я думал, что он будет в лучшем состоянии";
                dialogo1 = "Кстати, извините, что сменил тему, но вы надолго останетесь в Терминале 81?";
                respuesta1x1 = "Почему вы спрашиваете?";
                respuesta1x2 = "Я останусь ненадолго";
                dialogo2 = "Если вы собираетесь остаться на некоторое время, вы должны знать, что в последнее время были похищения людей, поэтому всегда будьте начеку, пока вас нет";
                respuesta2x1 = "Похищения?";
                dialogo2x1 = "Я действительно мало что знаю об этом предмете... Если вам нужна дополнительная информация, вы должны спросить в городе... Что ж, мне нужно идти, как бы то ни было, дайте мне знать";
                respuesta2x2 = "Спасибо за совет";
                dialogo2x2 = "Я действительно мало что знаю об этом предмете... Если вам нужна дополнительная информация, вы должны спросить в городе... Что ж, мне нужно идти, как бы то ни было, дайте мне знать";
                break;
            case 7://CN
                introduccion = "好吧，让自己舒服点，我知道这不是最好的状态，这间公寓已经寂寞了很长时间，但它会帮助你的，对吧？";
                respuesta1 = "当然，我会没事的";
                respuesta2 = "我认为它会处于更好的状态";
                dialogo1 = "对了，不好意思转移话题，你会在81号航站楼呆很久吗？";
                respuesta1x1 = "你为什么这么问？";
                respuesta1x2 = "我会短暂停留";
                dialogo2 = "如果你要逗留一段时间，你应该知道最近发生了一些绑架事件，所以在你离开的时候要时刻保持警惕";
                respuesta2x1 = "绑架？";
                dialogo2x1 = "我真的不太了解这个主题......如果你想了解更多信息，你应该去城里问......好吧，我得走了，无论如何，告诉我";
                respuesta2x2 = "谢谢你的建议";
                dialogo2x2 = "我真的不太了解这个主题......如果你想了解更多信息，你应该在城里问......好吧，我得走了，无论如何，让我知道";
                break;
            case 8://JP
                introduccion = "わかりました、快適にしてください。最高の状態ではないことはわかっています、このアパートは長い間寂しいですが、それがあなたを助けるでしょう?";
                respuesta1 = "もちろん、大丈夫です";
                respuesta2 = "もっと良い状態だと思っていました";
                dialogo1 = "ところで、話が変わって申し訳ないのですが、ターミナル 81 に長く滞在していただけますか?";
                respuesta1x1 = "なぜ聞くのですか?";
                respuesta1x2 = "短期間滞在します";
                dialogo2 = "しばらく滞在する場合は、最近誘拐事件がいくつかあることを知っておくべきです。不在中は常に警戒してください。";
                respuesta2x1 = "誘拐?";
                dialogo2x1 = "この件については本当によくわかりません...もっと情報が必要な場合は、街で尋ねる必要があります...まあ、行かなければなりません、何でもいいので、知らせてください。";
                respuesta2x2 = "アドバイスありがとうございます";
                dialogo2x2 = "この件については本当によくわかりません...もっと情報が必要な場合は、街で尋ねる必要があります...まあ、行かなければなりません。何でもいいので、知らせてください。";
                break;
            case 9://KO
                introduccion = "좋아요, 편안하게 지내세요. 최상의 상태가 아니라는 것을 압니다. 이 아파트는 오랫동안 외로웠지만 도움이 될 것입니다.";
                respuesta1 = "예, 괜찮을 것입니다";
                respuesta2 = "상태가 더 좋을 거라 생각했습니다.";
                dialogo1 = "그나저나, 화제를 바꿔서 죄송합니다만 터미널 81에 오래 계실 건가요?";
                respuesta1x1 = "왜 묻나요?";
                respuesta1x2 = "잠시 머물겠습니다";
                dialogo2 = "잠시 머물 예정이라면 최근에 납치 사건이 있었다는 사실을 알아야 합니다. 자리를 비운 동안에는 항상 주의를 기울이십시오.";
                respuesta2x1 = "납치?";
                dialogo2x1 = "저는 이 주제에 대해 잘 모릅니다... 더 많은 정보가 필요하면 도시에 물어봐야 합니다... 음, 무엇이든 가야 합니다. 알려주세요.";
                respuesta2x2 = "조언 감사합니다";
                dialogo2x2 = "저는 이 주제에 대해 잘 모릅니다... 더 많은 정보가 필요하면 도시에 물어봐야 합니다... 음, 무엇이든 가야 합니다. 알려주세요.";
                break;
        }
    }


    /// <summary>
    /// Maps text length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or
    /// more gives 5. For example, a 45-character line gives 3. Empty text keeps the previous value,
    /// and null throws on Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length > 0)
        {
            if(texto.Length < 30)
            {
                cooldownTime = 2;
            }
            else if(texto.Length > 29 && texto.Length < 50)
            {
                cooldownTime = 3;
            }
            else if(texto.Length > 49 && texto.Length < 90)
            {
                cooldownTime = 4;
            }
            else if (texto.Length > 89)
            {
                cooldownTime = 5;
            }
        }
    }

}
