/*
 * Runs a neighbour's ball-recovery quest conversation, branching on the quest stage in
 * misiones.mision2State and on whether the player holds miBalon. At stage 0, StartInteraction
 * takes over the player: it sets master.Interactuando, frees the cursor, turns the player toward
 * this character and eases this character's body and head toward the player. It then opens a
 * two-level decision tree whose branch methods each show a line, size a reading delay from its
 * length, and then either offer two new buttons or schedule Liberar. Liberar undoes the takeover
 * and reopens interaction two seconds later. SetMision maps each stage to which ball objects are
 * shown, and GenerateText refills every line from lang.LangIndex before use.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class RecuperarBalonDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public UIDineroScript dinero;
    public LogrosMisionesScript misiones;
    public LogrosController logros;
    /// <summary>
    /// Cached in Start. GirarCabeza and LiberarCabeza drive its solver weight and target.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start. Used to read the clip to restore, to play states and to set the "Talk"
    /// integer parameter.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate for Interaction. StartInteraction clears it so the conversation cannot restart
    /// mid-dialog, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns toward the player, plays "Idle1" and a random talk gesture per
    /// line, and turns back in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK head weight ramps up toward the player's head at the start and fades
    /// out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call from this component.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo starts turning the body, so RegresarRotacion
    /// has the pre-conversation facing to ease back to.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation starts. Liberar replays it after
    /// the forced "Idle1".
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds before the next step. SetCooldownTime writes it right before each use, so it always
    /// matches the line just shown.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// These localized lines stay null until GenerateText runs with a handled language index.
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

    private string estareEsperando;
    private string graciasRecuperar;
    private string graciasRecuperar2;

    /// <summary>
    /// Compared by reference with master.inv.currentObj, so only this exact object counts as the
    /// returned ball.
    /// </summary>
    public GameObject miBalon;
    /// <summary>
    /// Shown only at stage 2, when the pickup version is hidden.
    /// </summary>
    public GameObject miBalonProp;

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // While a conversation is running or cooling down, the crosshair shows no interaction and
        // clicks are ignored.
        if (puedeInteractuar)
        {
            // Rebuilt on every call, so a language change takes effect before any line from this
            // component is shown.
            GenerateText();
            // A stage outside 0 to 2 matches no case and does nothing.
            switch (misiones.mision2State)
            {
                case 0:
                    master.ray.CrosshairRojo();
                    if (input.clickOnce)
                    {
                        StartInteraction();
                    }
                    break;

                case 1:
                    master.ray.CrosshairRojo();
                    if (input.clickOnce)
                    {
                        // Without the ball (holding something else or nothing), only a reminder
                        // line is shown. No takeover happens, so the cursor stays locked and
                        // puedeInteractuar stays true.
                        if (master.inv.currentObj != miBalon)
                        {
                            dialogScript.NewDialog(estareEsperando, HEXColor);
                        }
                        else
                        {
                            StartInteraction();
                        }
                    }
                    break;

                case 2:
                    master.ray.CrosshairRojo();
                    if (input.clickOnce)
                    {
                        // The quest is finished. A single closing line is shown without
                        // StartInteraction, so the player is never stopped.
                        dialogScript.NewDialog(graciasRecuperar2, HEXColor);
                    }
                    break;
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

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera are pointed at this spine bone, passing 2f to both calls.
        Transform LookAtDirection = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(LookAtDirection, 2f);
        master.GirarCamara(LookAtDirection, 2f);
        originalRotation = gameObject.transform.rotation;
        // Reads the first clip on base layer 0 so Liberar can restore it by name.
        AnimatorClipInfo[] currentClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClip[0].clip.name;

        if (animarCuerpo)
        {
            // The coroutine's first step runs inside this call, after originalRotation was saved
            // above, so the saved value is the pre-turn facing.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Reopened only by the delayed PuedeInteractuar call that Liberar schedules.
        puedeInteractuar = false;

        // Arriving from stage 1 with the ball held goes straight to the reward. Stage 0 without it
        // opens the decision tree.
        if(master.inv.currentObj != miBalon)
        {
            Introduccion();
        }
        else
        {
            DialogoBalonRecuperado();
        }
    }

    public void Introduccion()
    {
        // Refreshes the text again, because Introduccion is public and may be entered without
        // Interaction.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // First button label respuesta1 leads to Dialogo1, and respuesta2 leads to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled until cooldownTime elapses, then ActivarBotones is called on
        // decisiones by name. For example, a 60-character line unlocks them after 4 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void DialogoBalonRecuperado()
    {
        dialogScript.NewDialog(graciasRecuperar, HEXColor);
        SetCooldownTime(graciasRecuperar);

        // Terminal branch: no further choices. Control is returned through Liberar once the line
        // has had its reading time.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Acts on whatever object is held, which at this point has passed the reference check
        // against miBalon.
        master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
        logros.NuevoLogro(22);
        dinero.NuevoDinero(25);
        // Stage 2 plus SetMision hides the pickup and shows the prop, so later clicks reach the
        // closing line in Interaction.
        misiones.mision2State = 2;
        SetMision();
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        // Second level of the tree: respuesta1x1 accepts the quest in Dialogo1x1, and respuesta1x2
        // declines in Dialogo1x2.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Accepting ends the conversation and advances to stage 1, so the next click expects the ball.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // SetMision makes miBalon active and pickable for stage 1.
        misiones.mision2State = 1;
        SetMision();
    }

    /// <summary>
    /// Declining leaves the stage at 0, so the next interaction starts again from Introduccion.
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
    }

    /// <summary>
    /// Dismissing the request at the first level also ends the conversation with the stage
    /// unchanged at 0.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Undoes StartInteraction and reopens player movement and camera control. It runs through
    /// Invoke at the end of every terminal branch.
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
            // Rotation eases back over about two seconds while the original clip resumes
            // immediately.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction reopens only after two seconds, during the return turn.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Stage table for the ball objects. 0: nothing shown. 1: pickup active and collectable. 2:
    /// only the prop shown. The Rigidbody is kinematic in every stage, and unknown stages change
    /// nothing.
    /// </summary>
    public void SetMision()
    {
        switch (misiones.mision2State)
        {
            case 0:
                miBalon.SetActive(false);
                miBalon.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                miBalon.GetComponent<Rigidbody>().isKinematic = true;
                miBalonProp.SetActive(false);
                break;

            case 1:
                miBalon.SetActive(true);
                miBalon.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
                miBalon.GetComponent<Rigidbody>().isKinematic = true;
                miBalonProp.SetActive(false);
                break;

            case 2:
                miBalon.SetActive(false);
                miBalon.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
                miBalon.GetComponent<Rigidbody>().isKinematic = true;
                miBalonProp.SetActive(true);
                break;
        }
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so the result is 1 to 6 and always hits a
        // case. Every case sets "Talk" to that value and clears it after 1.5 seconds.
        int talkAnimation = Random.Range(1, 7);

        switch (talkAnimation)
        {
            case 1:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", talkAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Returning "Talk" to 0 ends the gesture set by HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    #region Coroutines
    private IEnumerator LiberarCabeza()
    {
        // Fades the weight by 2 per second. Starting from about 1, the head releases in roughly
        // half a second, and the loop stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// tiempo is a rate: i grows by tiempo per second, so with 2f the turn completes in about half
    /// a second.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The start point is taken once, so the interpolation runs from where the character faced
        // at the start to the player.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The player's position is flattened to this character's height, so LookAt only yaws the
        // body and never tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The solver target is set before the weight ramps from 0, so the head turns smoothly
        // toward the given transform.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight is assigned before i grows, so the last value written stays just below
            // 0.9999 rather than reaching 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not the start, with a growing factor. At
            // i = 0.5 half of the remaining angle is covered that frame, so the turn settles well
            // before i reaches 1.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // At 0.5 per second the loop lasts about two seconds.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    #region Texts
    private void GenerateText()
    {
        // Indices 0 to 9 each fill the same set of fields. Any other index leaves the previous
        // values, which are null on the first call.
        switch (lang.LangIndex)
        {
            //------------------------ESPAÑOL----------------------------
            case 0:
                introduccion = "Hey, ¿tu trabajas en el supermercado? Accidentalmente tire mi balon a esa iglesia abandonada que queda detras del supermercado";
                respuesta1 = "¿Por que no vas a recuperarlo?";
                respuesta2 = "Que mal";

                dialogo1 = "¿Estas loca? Esa iglesia me da escalofrios... Pero hey, ¿Tu podrias hacerlo? Por favor, te pagare...";
                respuesta1x1 = "Esta bien, lo hare";
                respuesta1x2 = "Ahora no";

                dialogo1x1 = "¡Fantastico! Muchas gracias, el balon cayo en algun lugar de la iglesia, estare aqui esperando";
                dialogo1x2 = "Por favor, ven cuando estes disponible";

                dialogo2 = "Si bueno... Esperaba que me ayudaras a recuperarlo, si estas disponible dime por favor...";

                graciasRecuperar = "¡Es mi balon! Muchisimas gracias, toma esta pequeña recompensa, gracias, gracias";
                graciasRecuperar2 = "Finalmente, me ire a casa dentro de poco";

                estareEsperando = "Recuerda, el balon esta en algun lugar de la iglesia...";
                break;

            //------------------------INGLES----------------------------
            case 1:
                introduccion = "Hey, you work at the supermarket? I accidentally threw my ball into that abandoned church behind the supermarket";
                respuesta1 = "Why don't you go get it back?";
                respuesta2 = "Too bad";

                dialogo1 = "Are you crazy? That church gives me the creeps... But hey, could you do it? Please, I'll pay you...";
                respuesta1x1 = "Okay, I'll do it";
                respuesta1x2 = "Not now";

                dialogo1x1 = "Fantastic! Thank you very much, the ball fell somewhere in the church, I'll be here waiting";
                dialogo1x2 = "Please come when you are available";

                dialogo2 = "Yeah, well... I was hoping you'd help me get it back, if you're available, please tell me...";

                graciasRecuperar = "It's my ball! Thank you very much, take this little reward, thank you, thank you";
                graciasRecuperar2 = "Finally, I'll be going home soon";

                estareEsperando = "Remember, the ball is somewhere in the church...";
                break;

            //------------------------PORTUGUES----------------------------
            case 2:
                introduccion = "Ei, você trabalha no supermercado? Eu acidentalmente joguei minha bola naquela igreja abandonada atrás do supermercado";
                respuesta1 = "Por que você não vai buscá-lo de volta?";
                respuesta2 = "Que pena";

                dialogo1 = "Você está louca? Essa igreja me dá arrepios... Mas ei, você poderia fazer isso? Por favor, eu te pago...";
                respuesta1x1 = "Ok, vou fazer";
                respuesta1x2 = "Agora não";

                dialogo1x1 = "Fantástico! Muito obrigado, a bola caiu em algum lugar da igreja, estarei aqui esperando";
                dialogo1x2 = "Por favor, venha quando estiver disponível";

                dialogo2 = "Sim, bem... eu esperava que você me ajudasse a recuperá-lo, se você estiver disponível, por favor me diga...";

                graciasRecuperar = "É a minha bola! Muito obrigado, aceite esta pequena recompensa, obrigado, obrigado";
                graciasRecuperar2 = "Finalmente, logo irei para casa";

                estareEsperando = "Lembre-se, a bola está em algum lugar da igreja...";
                break;

            //------------------------ITALIANO----------------------------
            case 3:
                introduccion = "Ehi, lavori al supermercato? Ho lanciato per sbaglio la mia pallina in quella chiesa abbandonata dietro il supermercato";
                respuesta1 = "Perché non vai a riprenderlo?";
                respuesta2 = "Peccato";

                dialogo1 = "Sei matto? Quella chiesa mi fa venire i brividi... Ma ehi, potresti farlo tu? Per favore, ti pago io...";
                respuesta1x1 = "Va bene, lo farò";
                respuesta1x2 = "Non ora";

                dialogo1x1 = "Fantastico! Grazie mille, la palla è caduta da qualche parte nella chiesa, sarò qui ad aspettare";
                dialogo1x2 = "Vieni quando sei disponibile";

                dialogo2 = "Sì, beh... Speravo che mi avresti aiutato a recuperarlo, se sei disponibile dimmelo...";

                graciasRecuperar = "È la mia palla! Grazie mille, prendi questa piccola ricompensa, grazie, grazie";
                graciasRecuperar2 = "Finalmente tornerò presto a casa";

                estareEsperando = "Ricorda, il ballo è da qualche parte nella chiesa...";
                break;

            //------------------------FRANCES----------------------------
            case 4:
                introduccion = "Hé, tu travailles au supermarché\u00A0? J'ai accidentellement jeté ma balle dans cette église abandonnée derrière le supermarché";
                respuesta1 = "Pourquoi n'allez-vous pas le récupérer\u00A0?";
                respuesta2 = "Dommage";

                dialogo1 = "Tu es fou ? Cette église me donne la chair de poule... Mais bon, tu pourrais le faire ? S'il te plait, je te paierai...";
                respuesta1x1 = "D'accord, je vais le faire";
                respuesta1x2 = "Pas maintenant";

                dialogo1x1 = "Fantastique ! Merci beaucoup, la balle est tombée quelque part dans l'église, je vais attendre ici";
                dialogo1x2 = "Veuillez venir quand vous êtes disponible";

                dialogo2 = "Ouais, eh bien... j'espérais que vous m'aideriez à le récupérer, si vous êtes disponible, dites-le moi s'il vous plaît...";

                graciasRecuperar = "C'est ma balle\u00A0! Merci beaucoup, prenez cette petite récompense, merci, merci";
                graciasRecuperar2 = "Enfin, je vais bientôt rentrer à la maison";

                estareEsperando = "Rappelez-vous, le bal est quelque part dans l'église...";
                break;

            //------------------------ALEMAN----------------------------
            case 5:
                introduccion = "Hey, du arbeitest im Supermarkt? Ich habe aus Versehen meinen Ball in die verlassene Kirche hinter dem Supermarkt geworfen";
                respuesta1 = "Warum holst du es nicht zurück?";
                respuesta2 = "Schade";

                dialogo1 = "Bist du verrückt? Diese Kirche macht mir Angst... Aber hey, könntest du es machen? Bitte, ich bezahle dich...";
                respuesta1x1 = "Okay, ich mache es";
                respuesta1x2 = "Nicht jetzt";

                dialogo1x1 = "Fantastisch! Vielen Dank, der Ball ist irgendwo in die Kirche gefallen, ich werde hier warten";
                dialogo1x2 = "Bitte kommen Sie, wenn Sie verfügbar sind";

                dialogo2 = "Ja, also... ich hatte gehofft, Sie würden mir helfen, es zurückzubekommen. Wenn Sie verfügbar sind, sagen Sie es mir bitte...";

                graciasRecuperar = "Das ist mein Ball! Vielen Dank, nimm diese kleine Belohnung, danke, danke";
                graciasRecuperar2 = "Endlich, ich gehe bald nach Hause";

                estareEsperando = "Denken Sie daran, der Ball ist irgendwo in der Kirche...";
                break;

            //------------------------RUSO----------------------------
            case 6:
                introduccion = "Эй, ты работаешь в супермаркете? Я случайно бросил свой мяч в заброшенную церковь за супермаркетом";
                respuesta1 = "Почему бы тебе не вернуть его обратно?";
                respuesta2 = "Очень плохо";

                dialogo1 = "Вы с ума сошли? От этой церкви у меня мурашки по коже... Но эй, ты можешь это сделать? Пожалуйста, я тебе заплачу...";
                respuesta1x1 = "Хорошо, я сделаю это";
                respuesta1x2 = "Не сейчас";

                dialogo1x1 = "Фантастика! Большое спасибо, мяч упал где-то в церкви, буду ждать";
                dialogo1x2 = "Пожалуйста, приходите, когда будете свободны";

                dialogo2 = "Да, ну... Я надеялся, что вы поможете мне вернуть его, если вы доступны, пожалуйста, скажите мне...";

                graciasRecuperar = "Это мой мяч! Большое спасибо, возьми эту маленькую награду, спасибо, спасибо";
                graciasRecuperar2 = "Наконец-то я скоро пойду домой";

                estareEsperando = "Помни, бал где-то в церкви...";
                break;

            //------------------------CHINO----------------------------
            case 7:
                introduccion = "嘿，你在超市工作？我不小心把球扔进了超市后面那个废弃的教堂";
                respuesta1 = "你为什么不去把它拿回来？";
                respuesta2 = "太糟糕了";

                dialogo1 = "你疯了吗？那座教堂让我毛骨悚然……但是，嘿，你能做到吗？拜托，我会付钱给你……";
                respuesta1x1 = "好的，我会做的";
                respuesta1x2 = "现在不行";

                dialogo1x1 = "太棒了！非常感谢，球落在教堂的某个地方，我会在这里等待";
                dialogo1x2 = "请有空时来";

                dialogo2 = "是的，好吧...我希望你能帮我把它拿回来，如果你有空，请告诉我...";

                graciasRecuperar = "这是我的球！非常感谢，收下这个小奖励，谢谢，谢谢";
                graciasRecuperar2 = "最后，我很快就要回家了";

                estareEsperando = "记住，球在教堂的某个地方......";
                break;

            //------------------------JAPONES----------------------------
            case 8:
                introduccion = "ねえ、あなたはスーパーマーケットで働いていますか？私は誤ってスーパーマーケットの後ろにある放棄された教会にボールを投げました。";
                respuesta1 = "取り返しに行きませんか?";
                respuesta2 = "残念です";

                dialogo1 = "あなたは気が狂っているのですか？あの教会は私に気味が悪いです...しかしねえ、あなたはそれをすることができますか？お願いします、私はあなたにお金を払います...";
                respuesta1x1 = "わかりました、やります";
                respuesta1x2 = "今はダメ";

                dialogo1x1 = "素晴らしいです! ありがとうございます。ボールは教会のどこかに落ちました。ここで待っています";
                dialogo1x2 = "空いているときに来てください";

                dialogo2 = "そうですね...それを取り戻すのを手伝ってくれると思っていたのですが、もし空いていれば教えてください...";

                graciasRecuperar = "それは私のボールです! どうもありがとう、この小さなご褒美を受け取ってください、ありがとう、ありがとう";
                graciasRecuperar2 = "やっと、もうすぐ家に帰ります";

                estareEsperando = "覚えておいてください、ボールは教会のどこかにあります...";
                break;

            //------------------------COREANO----------------------------
            case 9:
                introduccion = "이봐, 너 슈퍼마켓에서 일하니? 실수로 슈퍼마켓 뒤에 있는 버려진 교회에 내 공을 던졌어";
                respuesta1 = "가서 다시 가져오지 그래요?";
                respuesta2 = "안타깝네요";

                dialogo1 = "미쳤어? 그 교회는 나에게 오싹함을 준다... 하지만 이봐, 할 수 있니? 제발, 내가 돈을 줄게...";
                respuesta1x1 = "좋아, 내가 할게";
                respuesta1x2 = "나중에";

                dialogo1x1 = "멋지네요! 정말 감사합니다. 공이 교회 어딘가에 떨어졌습니다. 여기서 기다리겠습니다.";
                dialogo1x2 = "시간이 있을 때 오세요";

                dialogo2 = "예, 글쎄요... 저는 당신이 그것을 되찾도록 도와주길 바랐습니다. 가능하다면 말해주세요...";

                graciasRecuperar = "제 공입니다! 정말 감사합니다. 이 작은 보상을 받으세요. 감사합니다, 감사합니다";
                graciasRecuperar2 = "드디어 곧 집에 갑니다";

                estareEsperando = "기억하세요, 공은 교회 어딘가에 있습니다...";
                break;
        }
    }

    /// <summary>
    /// Maps line length to reading time: under 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to
    /// 89 gives 4 s, and 90 or more gives 5 s. The ranges cover every length. Length counts UTF-16
    /// characters, so CJK lines fall into shorter brackets than their Latin equivalents.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
    #endregion
}
