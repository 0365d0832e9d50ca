/*
 * Runs a one-time branching conversation for a non-player character, then sends the character
 * away. After the object is enabled, a navigation component walks the character to the player and
 * calls Interaction. Interaction starts the dialogue tree only while the dias flag is false.
 * Introduccion and Dialogo1 send both buttons to the next step, and Dialogo2 splits into two
 * endings. Both endings set the flag and store a closing line, then call Liberar after a delay.
 * Liberar gives control back to the player and starts Irse, which walks the character to a far
 * point and deactivates it after 40 to 60 seconds.
 */
using UnityEngine;
using UnityEngine.Events;

public class HelenaArrepentidaDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    public Transform irseLejosPoint;
    /// <summary>
    /// Cached in Start. GirarCabeza raises its solver weight to aim the head, and LiberarCabeza
    /// lowers it again.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Cached in Start. It is used to read the current clip, play the idle state and drive the
    /// "Talk" integer parameter.
    /// </summary>
    Animator anim;

    /// <summary>
    /// puedeInteractuar gates Interaction. It is cleared when a conversation starts and set again
    /// two seconds after Liberar. animarCuerpo enables the body turn and the talk animations, and
    /// animarCabeza enables the head look-at.
    /// </summary>
    public bool puedeInteractuar, animarCuerpo, animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call as the colour for this character's lines.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Written by StartInteraction before the body turn starts, so it holds the facing from before
    /// the conversation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// finalDialogo stays unset until one of the two endings runs. After that, Interaction repeats
    /// it on each click instead of restarting the tree.
    /// </summary>
    [HideInInspector] public string originalAnimation, finalDialogo;
    /// <summary>
    /// Seconds to wait before buttons reappear or before Liberar runs. It is shared by every step,
    /// so each step must call SetCooldownTime before it schedules with this value.
    /// </summary>
    float cooldownTime;

    private void OnEnable()
    {
        // The callback is not registered inside OnEnable itself. The coroutine first waits one
        // frame, and by that point Start has cached lookik and anim.
        StartCoroutine(nextFrame());
    }
    System.Collections.IEnumerator nextFrame()
    {
        yield return null;
        // Asks the navigation script to bring this character to the player's transform and to call
        // Interaction when it gets there. This needs master to be assigned and a NavMeshRutaScript
        // on the same object.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, new UnityAction(Interaction), true);
    }

    private void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // The conversation is blocked while another one is open on the player, while the player's
        // ray already has a different interaction, and while this character is on its two-second
        // cooldown.
        if(puedeInteractuar && !master.Interactuando && !master.ray.EncontroInteraccion)
        {
            if (!dias.habloHelenaArrepentida)
            {
                // This is the first meeting, so the full tree runs.
                StartInteraction();
            }
            else
            {
                // After the conversation, the character only turns the crosshair red and shows the
                // stored closing line when clicked once. The tree is not started again.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }

    public void StartInteraction()
    {
        // Marks the player as busy so that the Interaction check above rejects any overlapping
        // start.
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Finds the spine bone by its full hierarchy path. The player's body and camera then turn
        // toward it with speed 2. If the rig does not have that exact path, Find returns null.
        Transform player = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(player, 2);
        master.GirarCamara(player, 2);

        originalRotation = gameObject.transform.rotation;

        // This local hides the Animator field, so this.anim is written out to reach the field.
        // GetCurrentAnimatorClipInfo(0) can return an empty array, and then anim[0] throws. Layer
        // 0 must be playing a clip when the conversation starts.
        var anim = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = anim[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // The idle state is forced so the talk animations started by HablarAnimacion begin
            // from a standing pose.
            this.anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the dialogue opens. A second arrival of the navigation callback during
        // the conversation then does nothing.
        puedeInteractuar = false;
        Introduccion();
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    /// <summary>
    /// Localised lines for the current conversation. GenerateText fills them, and the Dialogo steps
    /// read them.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    public void Introduccion()
    {
        // The text is rebuilt at the start of each conversation, so the language chosen at that
        // moment is used. If LangIndex is outside 0 to 9, the fields keep their earlier values. On
        // a first run they are null, and SetCooldownTime would then throw on texto.Length.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Both answers lead to Dialogo1, so only the button labels differ between them.
        decisiones.Nuevas2Decisiones(new UnityAction(Dialogo1), new UnityAction(Dialogo1), respuesta1, respuesta2);
        // The buttons are disabled right after they are created. Then ActivarBotones is called by
        // name on the decisiones component after cooldownTime, so the player cannot skip a line
        // before it has had time to show.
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
        // Both answers again lead to the same step, Dialogo2.
        decisiones.Nuevas2Decisiones(new UnityAction(Dialogo2), new UnityAction(Dialogo2), respuesta1x1, respuesta1x2);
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
        // This is the only real branch point. The first button ends with Dialogo2x1 and the second
        // with Dialogo2x2.
        decisiones.Nuevas2Decisiones(new UnityAction(Dialogo2x1), new UnityAction(Dialogo2x2), respuesta2x1, respuesta2x2);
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
        // No new buttons are built at an ending. The old ones are cleared, and Liberar is
        // scheduled for after the line's cooldown.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Saving the closing line and setting the shared flag means that every later Interaction
        // takes the short click-to-talk path.
        finalDialogo = final2x1;
        // This flag lives on the shared DiasControllers, not on this component, so the result
        // carries over even after this object is deactivated.
        dias.habloHelenaArrepentida = true;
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

        // This does the same as the other ending, but with the closing line of the second branch.
        finalDialogo = final2x2;
        dias.habloHelenaArrepentida = true;
    }

    public void Liberar()
    {
        // Undoes StartInteraction. The player is no longer busy, the cursor is hidden and locked
        // again, and movement and mouse look are turned back on.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay stops a click that is still held from starting a new interaction
        // straight away.
        Invoke("PuedeInteractuar", 2f);
        // Irse runs at the same time as the head release, so the character can start walking while
        // its look-at is fading.
        StartCoroutine(Irse());
    }

    System.Collections.IEnumerator Irse()
    {
        // Obstacle avoidance is turned off for this agent before it sets out toward
        // irseLejosPoint.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer Random.Range excludes its upper bound, so the wait is a whole number of
        // seconds from 40 to 60.
        int rnd = Random.Range(40, 61);
        yield return new WaitForSeconds(rnd);
        // Deactivating the object stops its coroutines and any pending Invoke calls. If the object
        // is enabled again, OnEnable registers the navigation callback once more.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        // Called by name through Invoke from Liberar. The method name must match the string used
        // there.
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer Random.Range(1, 7) returns a value from 1 to 6. For example, a roll of 4
        // sets Talk to 4, and 1.5 seconds later ResetAnimacion sets it back to 0.
        int anims = Random.Range(1, 7);
        switch (anims)
        {
            case 1:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", anims);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    void ResetAnimacion()
    {
        // Setting Talk to 0 lets the Animator leave the talk state chosen in HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    System.Collections.IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so a full weight of 1 takes about half a second to
        // fall. The loop stops at the first frame where the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // The look target starts at the child named "Frente", which must exist on this object. The
        // turn therefore begins from the character's current facing.
        Vector3 currentPosition = gameObject.transform.Find("Frente").position;
        // The player's position is flattened to this character's own height. LookAt then only
        // turns the character around the vertical axis and never tilts it.
        Vector3 desiredPosition = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // t grows by deltaTime × tiempo. With tiempo 2 the turn takes about 0.5 seconds, and t
        // stops just short of 1.
        while (t < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(currentPosition, desiredPosition, t));
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0f;
        // The target is set before the weight rises, so the head turns toward the given transform
        // from the first frame.
        lookik.solver.target = direccion;

        while (t < 0.9999f)
        {
            // The weight follows t. The last value written is the final t below 0.9999, so the
            // weight ends near 1 but never exactly 1.
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    System.Collections.IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;
        while (t < 0.9999f)
        {
            // Each step blends from the current rotation, not from a fixed start, so the turn
            // speeds up as t grows. t rises by 0.5 per second, so the turn lasts about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    #region Textos
    void GenerateText()
    {
        // Each case fills all thirteen text fields in one language. The switch has no default, so
        // an unknown index leaves the fields unchanged.
        switch (lang.LangIndex)
        {
            case 0://Español
                introduccion = "Hey... Hola, yo... Este... Gracias por ayudarme... Perdon por todo lo de antes...";
                respuesta1 = "Todavia estoy molesta contigo";
                respuesta2 = "No importa";

                dialogo1 = "¿De verdad? Bueno... No esperaba que tu opinion de mi mejorara, soy una mierda de persona";
                respuesta1x1 = "¿Recuerdas algo sobre tu secuestro?";
                respuesta1x2 = "¿Como fue que te secuestraron?";

                dialogo2 = "Bueno... Dias atras Henrique habia roto conmigo... Estaba bebiendo mucho, ese dia me dormi en la calle, y luego me desperte en la celda";
                respuesta2x1 = "¿Cual era tu relacion con el gerente?";
                dialogo2x1 = "El fue muy bueno conmigo, yo pense que le gustaba... Pero bueno, al final fue lo mejor, ¿No? El es una terrible persona...";
                final2x1 = "Perdon por todo, Talvator";

                respuesta2x2 = "¿Y despues de eso?";
                dialogo2x2 = "Estuve un rato dando vueltas hasta que logre salir, ahi escuche tu incidente... Fue todo terrible, gracias a Dios todo termino...";
                final2x2 = "Perdon por todo, Talvator";
                break;
            case 1://English
                introduccion = "Hey... Hi, I... Um... Thanks for helping me... Sorry about everything earlier...";
                respuesta1 = "I'm still mad at you";
                respuesta2 = "Doesn't matter";
                
                dialogo1 = "Really? Well... I didn't expect your opinion of me to improve, I'm a shitty person";
                respuesta1x1 = "Do you remember anything about your kidnapping?";
                respuesta1x2 = "How did you get kidnapped?";
                
                dialogo2 = "Well... A few days ago Henrique had broken up with me... I was drinking a lot, that day I slept in the street, and then I woke up in my cell";
                respuesta2x1 = "What was your relationship with the manager?";
                dialogo2x1 = "He was very nice to me, I thought he liked him... But hey, in the end he was the best, right? He's a terrible person...";
                final2x1 = "Sorry for everything, Talvator";
                
                respuesta2x2 = "And after that?";
                dialogo2x2 = "I was walking around for a while until he managed to get out, I heard your incident there... It was all terrible, thank God it's all over...";
                final2x2 = "Sorry for everything, Talvator";
                break;

            case 2://Portugues
                introduccion = "Ei... Oi, eu... Hum... Obrigado por me ajudar... Desculpe por tudo antes...";
                respuesta1 = "Ainda estou com raiva de você";
                respuesta2 = "Não importa";

                dialogo1 = "Sério? Bem... não esperava que sua opinião sobre mim melhorasse, sou uma pessoa de merda";
                respuesta1x1 = "Você se lembra de algo sobre seu sequestro?";
                respuesta1x2 = "Como você foi sequestrado?";

                dialogo2 = "Bom... Dias atrás o Henrique tinha terminado comigo... Eu estava bebendo muito, naquele dia dormi na rua, e depois acordei na minha cela";
                respuesta2x1 = "Qual era a sua relação com o gerente?";
                dialogo2x1 = "Ele foi muito legal comigo, achei que ele gostava de mim... Mas olha, no final ele foi uma merda, né?...";
                final2x1 = "Desculpe por tudo, Talvator";

                respuesta2x2 = "E depois disso?";
                dialogo2x2 = "Eu estava andando um pouco até que consegui sair, ouvi seu incidente aí... Foi tudo terrível, graças a Deus acabou...";
                final2x2 = "Desculpe por tudo, Talvator";
                break;

            case 3://Italiano
                introduccion = "Ehi... Ciao, io... Ehm... Grazie per avermi aiutato... Scusa per tutto prima...";
                respuesta1 = "Sono ancora arrabbiato con te";
                respuesta2 = "Non importa";
                
                dialogo1 = "Davvero? Beh... non mi aspettavo che la tua opinione su di me migliorasse, sono una persona di merda";
                respuesta1x1 = "Ricordi qualcosa del tuo rapimento?";
                respuesta1x2 = "Come sei stato rapito?";
                
                dialogo2 = "Beh... Qualche giorno fa Henrique mi aveva rotto... bevevo molto, quel giorno ho dormito per strada, e poi mi sono svegliato in cella";
                respuesta2x1 = "Qual era il tuo rapporto con il manager?";
                dialogo2x1 = "Era molto gentile con me, pensavo gli piacesse... Ma ehi, alla fine era il migliore, vero? È una persona terribile...";
                final2x1 = "Scusa per tutto, Talvator";
                
                respuesta2x2 = "E dopo?";
                dialogo2x2 = "Ho camminato un po' finché non è riuscito a uscire, ho sentito il tuo incidente lì... È stato tutto terribile, grazie a Dio è tutto finito...";
                final2x2 = "Scusa per tutto, Talvator";
                break;

            case 4://French
                introduccion = "Hey... Salut, je... Euh... Merci de m'avoir aidé... Désolé pour tout ce qui a été dit plus tôt...";
                respuesta1 = "Je suis toujours en colère contre toi";
                respuesta2 = "Ce n'est pas grave";

                dialogo1 = "Vraiment\u00A0? Eh bien... je ne m'attendais pas à ce que votre opinion sur moi s'améliore, je suis une personne merdique";
                respuesta1x1 = "Vous souvenez-vous de votre enlèvement\u00A0?";
                respuesta1x2 = "Comment avez-vous été kidnappé\u00A0?";

                dialogo2 = "Eh bien... Il y a quelques jours Henrique avait rompu avec moi... Je buvais beaucoup, ce jour-là j'ai dormi dans la rue, et puis je me suis réveillé dans ma cellule";
                respuesta2x1 = "Quelle était votre relation avec le manager ?";
                dialogo2x1 = "Il était très gentil avec moi, je pensais qu'il l'aimait bien... Mais bon, au final c'était le meilleur, non ? C'est une personne terrible...";
                final2x1 = "Désolé pour tout, Talvator";

                respuesta2x2 = "Et après ?";
                dialogo2x2 = "J'ai marché pendant un moment jusqu'à ce qu'il réussisse à sortir, j'ai entendu ton incident là-bas... C'était terrible, Dieu merci, tout est fini...";
                final2x2 = "Désolé pour tout, Talvator";
                break;

            case 5://German
                introduccion = "Hey... Hallo, ich... Ähm... Danke, dass du mir geholfen hast... Tut mir leid wegen allem vorhin...";
                respuesta1 = "Ich bin immer noch sauer auf dich";
                respuesta2 = "Spielt keine Rolle";

                dialogo1 = "Wirklich? Na ja... ich habe nicht erwartet, dass sich deine Meinung über mich verbessert, ich bin ein beschissener Mensch";
                respuesta1x1 = "Erinnern Sie sich an etwas von Ihrer Entführung?";
                respuesta1x2 = "Wie wurden Sie entführt?";

                dialogo2 = "Nun... Vor ein paar Tagen hatte Henrique mit mir Schluss gemacht... Ich habe viel getrunken, an diesem Tag habe ich auf der Straße geschlafen und bin dann in meiner Zelle aufgewacht";
                respuesta2x1 = "In welcher Beziehung standen Sie zum Manager?";
                dialogo2x1 = "Er war sehr nett zu mir, ich dachte, er mochte ihn … Aber hey, am Ende war er der Beste, oder? Er ist ein schrecklicher Mensch …";
                final2x1 = "Es tut mir alles leid, Talvator";

                respuesta2x2 = "Und danach?";
                dialogo2x2 = "Ich bin eine Weile herumgelaufen, bis er herausgekommen ist. Ich habe dort Ihren Vorfall gehört … Es war alles schrecklich, Gott sei Dank ist alles vorbei …";
                final2x2 = "Es tut mir alles leid, Talvator";
                break;

            case 6://Russian
                introduccion = "Эй... Привет, я... Мм... Спасибо за помощь... Извините за все, что было раньше...";
                respuesta1 = "Я все еще злюсь на тебя";
                respuesta2 = "Не имеет значения";

                dialogo1 = "Правда? Ну... Я не ожидал, что твое мнение обо мне улучшится, я дерьмовый человек";
                respuesta1x1 = "Вы помните что-нибудь о своем похищении?";
                respuesta1x2 = "Как вас похитили?";

                dialogo2 = "Ну... Несколько дней назад Энрике порвал со мной... Я много пил, в тот день я спал на улице, а потом проснулся в своей камере";
                respuesta2x1 = "Какие у вас были отношения с менеджером?";
                dialogo2x1 = "Он был очень добр ко мне, я думал, что он ему нравится... Но ведь он был лучшим, правда? Он ужасный человек...";
                final2x1 = "Прости за все, Лорена";

                respuesta2x2 = "А потом?";
                dialogo2x2 = "Я ходил некоторое время, пока ему не удалось выбраться, я слышал ваш случай там... Все было ужасно, слава богу, все закончилось...";
                final2x2 = "Прости за все, Лорена";
                break;

            case 7://Chino
                introduccion = "嘿...嗨，我...嗯...谢谢你帮助我...对之前的一切感到抱歉...";
                respuesta1 = "我还在生你的气";
                respuesta2 = "没关系";

                dialogo1 = "真的吗？呃...没想到你对我的评价有所提高，我是个很差劲的人";
                respuesta1x1 = "你还记得关于你被绑架的事情吗？";
                respuesta1x2 = "你是怎么被绑架的？";

                dialogo2 = "嗯……几天前恩里克和我分手了……我喝了很多酒，那天我睡在街上，然后我在牢房里醒来";
                respuesta2x1 = "你和经理的关系如何？";
                dialogo2x1 = "他对我很好，我以为他喜欢他......但是嘿，最后他是最好的，对吧？他是一个可怕的人......";
                final2x1 = "抱歉，洛雷娜";

                respuesta2x2 = "然后呢？";
                dialogo2x2 = "我在周围走了一会儿，直到他成功逃脱，我听到了你在那里发生的事情……太可怕了，感谢上帝，一切都结束了……";
                final2x2 = "抱歉，洛雷娜";
                break;

            case 8://Japones
                introduccion = "やあ... こんにちは、私... えーっと... 助けてくれてありがとう... 先ほどはごめんなさい...";
                respuesta1 = "私はまだあなたに腹を立てています";
                respuesta2 = "関係ありません";

                dialogo1 = "本当ですか？そうですね...私に対するあなたの評価が改善されるとは期待していませんでした。私はクソな人間です。";
                respuesta1x1 = "誘拐について何か覚えていますか?";
                respuesta1x2 = "どうやって誘拐されたのですか?";

                dialogo2 = "そうですね...数日前、ヘンリケは私と別れました...私はたくさん飲んでいて、その日は路上で寝ていましたが、その後独房で目が覚めました。";
                respuesta2x1 = "マネージャーとの関係はどうでしたか?";
                dialogo2x1 = "彼は私にとても親切でした、彼が彼のことを好きだと思っていました...でもまあ、結局彼は最高でしたね？彼はひどい人です...";
                final2x1 = "ごめんなさい、ロレーナ";

                respuesta2x2 = "その後は？";
                dialogo2x2 = "彼がなんとか抜け出すまで、しばらく歩き回っていました。そこであなたの出来事を聞きました...すべてがひどいものでした、神に感謝します、すべてが終わったことを...";
                final2x2 = "ごめんなさい、ロレーナ";
                break;

            case 9://Coreano
                introduccion = "이봐... 안녕, 나... 음... 도와줘서 고마워... 아까 모든 일에 대해 미안해...";
                respuesta1 = "아직도 당신에게 화가 나 있어요";
                respuesta2 = "중요하지 않음";

                dialogo1 = "정말요? 음... 나에 대한 당신의 평가가 좋아질 줄은 몰랐어요. 저는 형편없는 사람이거든요.";
                respuesta1x1 = "납치에 대해 기억나는 것이 있습니까?";
                respuesta1x2 = "어떻게 납치되었습니까?";

                dialogo2 = "음... 며칠 전에 Henrique가 나와 헤어졌습니다... 술을 많이 마셨고 그날 길에서 잤다가 감방에서 일어났습니다.";
                respuesta2x1 = "매니저와 어떤 관계였습니까?";
                dialogo2x1 = "그는 나에게 매우 친절했습니다. 나는 그가 그를 좋아한다고 생각했습니다... 하지만 결국 그는 최고였습니다. 그치? 그는 끔찍한 사람입니다...";
                final2x1 = "미안해, 로레나";

                respuesta2x2 = "그 다음은?";
                dialogo2x2 = "나는 그가 나올 때까지 한동안 돌아다니고 있었습니다. 그곳에서 당신의 사건을 들었습니다... 모든 것이 끔찍했습니다. 다행입니다. 모든 것이 끝났습니다...";
                final2x2 = "미안해, 로레나";
                break;
        }
    }
    #endregion

    /// <summary>
    /// Sets how long to wait from the length of the text in UTF-16 characters. For example, a
    /// 45-character line gives 3 seconds, and a 95-character line gives 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Si el texto es menos de 30 caracteres => 2
        // Si el texto tiene entre 30 y 49 => 3
        // Si el texto tiene entre 50 y 89 => 4
        // Si el texto tiene 90+ (o más) => 5
        
        if (texto.Length < 30)
        {
            // Covers short lines, including an empty string of length 0.
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            // Example: a line of exactly 30 characters falls here and gives 3 seconds.
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            // Example: a 60-character line gives 4 seconds.
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            // Every length of 90 or more gives the same 5-second maximum.
            cooldownTime = 5f;
        }
    }
}
