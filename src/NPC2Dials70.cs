/*
 * Runs a two-level branching conversation with a non-player character, with the text in the
 * language selected by lang. Interaction is the entry point: when the character is available and
 * the player clicks, StartInteraction frees the cursor, turns the player toward the character,
 * optionally turns the character's body and head toward the player, and then calls Introduccion.
 * Each choice button calls the next Dialogo method, which shows its line and offers two more
 * choices, or at a leaf stores a closing line and schedules Liberar. Liberar gives control back to
 * the player and reopens interaction two seconds later, after which a click only repeats the
 * closing line.
 */
using System.Collections;
using UnityEngine.Events;
using RootMotion.FinalIK;
using UnityEngine;

public class NPC2Dials70 : MonoBehaviour
{
    public LangController lang;

    public MasterPlayer master;

    public InputManager input;

    public DialogoScript dialogScript;

    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start from this same GameObject and driven only when animarCabeza is set, so the
    /// component is needed only on characters that turn their head.
    /// </summary>
    private LookAtIK lookik;

    private Animator anim;

    /// <summary>
    /// Gate read by Interaction; StartInteraction clears it so a running conversation cannot be
    /// restarted, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;

    /// <summary>
    /// Set by each of the four leaf methods and never cleared in this class, so once any branch has
    /// finished, every later click only replays finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Enables the body turn, the Idle1 and talk animations, and the restore of the rotation and
    /// animation in Liberar.
    /// </summary>
    public bool animarCuerpo;

    /// <summary>
    /// Enables the head look-at fade-in on start and the fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to every NewDialog call, so all lines from this character share one colour.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;

    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read right after by the Invoke calls, so each dialogue method
    /// must call SetCooldownTime before it schedules anything.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Filled by GenerateText; respuesta fields are button captions, dialogo fields are the
    /// character's replies, and final fields are the closing lines replayed after the conversation.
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
    /// Caches the look-at solver and the Animator that the coroutines and animation calls use
    /// later.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Shows the red crosshair whenever the character is available; a click either starts the
    /// conversation or, once it is finished, repeats the stored closing line.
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
    /// Sets up the conversation: it marks the player as busy, frees the cursor so the choice
    /// buttons can be clicked, turns player and character toward each other, and then shows the
    /// introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The spine bone at this hierarchy path is the point the player's body and camera are
        // turned toward.
        Transform destino = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(destino, 2f);
        master.GirarCamara(destino, 2f);

        // Must be read before GirarCuerpo starts changing the rotation, otherwise the pose
        // restored later would be the one after the turn.
        originalRotation = this.gameObject.transform.rotation;

        // Indexes the first clip without a check, so layer 0 must be playing at least one clip
        // when the conversation starts.
        AnimatorClipInfo[] información = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = información[0].clip.name;

        if (animarCuerpo)
        {
            // The player's position is the turn target; anim.Play needs a state named Idle1 in the
            // controller.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // From here until PuedeInteractuar runs, Interaction takes the NoInteraccion branch.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// GenerateText runs here, at the start of each conversation, so all later Dialogo methods read
    /// strings in the language that was active at that moment.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        // Pairs each handler with its caption in order: Dialogo1 with respuesta1 and Dialogo2 with
        // respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay disabled for cooldownTime seconds and are then re-enabled by name on
        // decisiones, so the player cannot answer before the line has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level of branch one; it offers the two leaf choices Dialogo1x1 and Dialogo1x2 in the
    /// same way as Introduccion.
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
    /// Leaf branch: it shows the last line, removes the choice buttons and schedules Liberar after
    /// the reading time instead of offering new choices.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is scheduled with the cooldown of this final line, so control returns only after
        // the line has had time to be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored together with the finished flag so later clicks in Interaction replay this
        // branch's closing line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf sequence as Dialogo1x1, with this branch's line and closing text.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second level of branch two; it works like Dialogo1 but offers Dialogo2x1 and Dialogo2x2.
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
    /// Same leaf sequence as Dialogo1x1, with this branch's line and closing text.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf sequence as Dialogo1x1, with this branch's line and closing text.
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
    /// Undoes StartInteraction: it locks and hides the cursor, re-enables movement and camera
    /// control, and eases body and head back when those options are set.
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
            // Restores the clip captured in StartInteraction by name, replacing the Idle1 state
            // started there.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay lets the return animations run before the character can be clicked
        // again.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk gesture through the Talk integer parameter and resets it after 1.5
    /// seconds. The upper bound of Random.Range for integers is exclusive, so numero is 1 to 6 and
    /// exactly one case always runs; all six cases do the same thing with a different value.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1, 7);

        switch (numero)
        {
            case 1:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Setting Talk back to 0 lets the Animator leave the talk gesture; it runs 1.5 seconds after
    /// each HablarAnimacion call.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is about zero, so a full weight of 1
    /// fades out in about half a second.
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
    /// Turns the character to face the given transform by moving its look point from the child
    /// named Frente toward the target over time. The target is flattened to this character's own
    /// height, and both points are taken once at the start. The step is Time.deltaTime * tiempo, so
    /// with tiempo 2 the turn takes about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the look-at solver at the target and raises its weight from 0 by tiempo per second;
    /// with tiempo 2 the head reaches near-full weight in about half a second, and the loop stops
    /// just before the weight reaches 1.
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
    /// Eases the rotation back to rot. Each frame lerps from the current, already-moved rotation
    /// with a growing t, so the motion slows as it nears the target. At 0.5 per second the loop
    /// runs for about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for LangIndex 0 to 9; any other index leaves the fields as they
    /// were, so on a first conversation they stay null.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //es	

                introduccion = "¿Todo esta en orden?";
                respuesta1 = "Todo esta en orden";
                respuesta2 = "Eso le iba a preguntar";
                dialogo1 = "Muy bien, cuidado con los borrachos y diviertete en la feria";
                respuesta1x1 = "¿Hay muchos borrachos?";
                dialogo1x1 = "Por ahora no he visto ninguno, pero siempre hay uno que otro por ahi dando dolores de cabeza";
                final1x1 = "Si ves a un borracho necio, avisame";
                respuesta1x2 = "¿Ustedes no se divertiran?";
                dialogo1x2 = "Llevamos un buen rato aqui, ya nos divertimos, ahora estamos simplemente montando guardia";
                final1x2 = "Diviertete";
                dialogo2 = "Todo esta en orden, esta noche esta siendo muy tranquila";
                respuesta2x1 = "¿Las otras noches no son tranquilas?";
                dialogo2x1 = "Normalmente no lo son, anteayer tuvimos un caso de robo a mano armada, y ayer un tipo recibio una puñalada no muy lejos de aqui...";
                final2x1 = "Ten cuidado";
                respuesta2x2 = "Ojala siga siendo tranquila";
                dialogo2x2 = "Ojala que si, bueno, diviertete muchacha";
                final2x2 = "Diviertete";

                break;
            case 1: //en

                introduccion = "Is everything ok?";
                respuesta1 = "Everything is in order";
                respuesta2 = "That's what I was going to ask";
                dialogo1 = "Okay, watch out for drunks and have fun at the fair";
                respuesta1x1 = "Are there many drunks?";
                dialogo1x1 = "So far I haven't seen any, but there's always one or the other out there giving you headaches";
                final1x1 = "If you see a drunk fool, let me know";
                respuesta1x2 = "Won't you have fun?";
                dialogo1x2 = "We've been here for a while, we already had fun, now we're just standing guard";
                final1x2 = "Have fun";
                dialogo2 = "Everything is in order, tonight is being very quiet";
                respuesta2x1 = "The other nights aren't quiet?";
                dialogo2x1 = "Normally they are not, the day before yesterday we had a case of armed robbery, and yesterday a guy was stabbed not too far from here...";
                final2x1 = "Be careful";
                respuesta2x2 = "Hopefully it's still calm";
                dialogo2x2 = "I hope so, well, have fun girl";
                final2x2 = "Have fun";

                break;
            case 2: //port

                introduccion = "Está tudo bem?";
                respuesta1 = "Tudo está em ordem";
                respuesta2 = "Isso é o que eu ia perguntar";
                dialogo1 = "Ok, cuidado com os bêbados e divirta-se na feira";
                respuesta1x1 = "Há muitos bêbados?";
                dialogo1x1 = "Até agora não vi nenhum, mas sempre tem um ou outro por aí dando dor de cabeça";
                final1x1 = "Se vir um tolo bêbado, avise-me";
                respuesta1x2 = "Você não vai se divertir?";
                dialogo1x2 = "Já estamos aqui há algum tempo, já nos divertimos, agora estamos apenas montando guarda";
                final1x2 = "Divirta-se";
                dialogo2 = "Tudo está em ordem, esta noite está sendo muito tranquila";
                respuesta2x1 = "As outras noites não são tranquilas?";
                dialogo2x1 = "Normalmente não são, anteontem tivemos um caso de assalto a mão armada, e ontem um cara foi esfaqueado não muito longe daqui...";
                final2x1 = "Cuidado";
                respuesta2x2 = "Espero que ainda esteja calmo";
                dialogo2x2 = "Espero que sim, bom, divirta-se garota";
                final2x2 = "Divirta-se";

                break;
            case 3: //it

                introduccion = "Va tutto bene?";
                respuesta1 = "Tutto è in ordine";
                respuesta2 = "Questo è quello che stavo per chiedere";
                dialogo1 = "Va bene, attento agli ubriachi e divertiti in fiera";
                respuesta1x1 = "Ci sono molti ubriachi?";
                dialogo1x1 = "Finora non ne ho visti, ma c'è sempre l'uno o l'altro là fuori che ti fa venire il mal di testa";
                final1x1 = "Se vedi uno sciocco ubriaco, fammelo sapere";
                respuesta1x2 = "Non ti diverti?";
                dialogo1x2 = "Siamo qui da un po', ci siamo già divertiti, ora facciamo solo la guardia";
                final1x2 = "Divertiti";
                dialogo2 = "Tutto è in ordine, stasera c'è molto silenzio";
                respuesta2x1 = "Le altre notti non sono tranquille?";
                dialogo2x1 = "Normalmente no, l'altro ieri abbiamo avuto un caso di rapina a mano armata, e ieri un tizio è stato accoltellato poco distante da qui...";
                final2x1 = "Stai attento";
                respuesta2x2 = "Speriamo che sia ancora calmo";
                dialogo2x2 = "Lo spero, beh, divertiti ragazza";
                final2x2 = "Divertiti";

                break;
            case 4: //fr

                introduccion = "Est-ce que tout va bien\u00A0?";
                respuesta1 = "Tout est en ordre";
                respuesta2 = "C'est ce que j'allais demander";
                dialogo1 = "D'accord, fais attention aux ivrognes et amuse-toi à la foire";
                respuesta1x1 = "Y a-t-il beaucoup d'ivrognes\u00A0?";
                dialogo1x1 = "Jusqu'à présent, je n'en ai pas vu, mais il y en a toujours un ou l'autre qui vous donne des maux de tête";
                final1x1 = "Si vous voyez un imbécile ivre, faites-le moi savoir";
                respuesta1x2 = "Tu ne veux pas t'amuser\u00A0?";
                dialogo1x2 = "Nous sommes ici depuis un moment, nous nous sommes déjà amusés, maintenant nous montons la garde";
                final1x2 = "Amusez-vous bien";
                dialogo2 = "Tout est en ordre, ce soir est très calme";
                respuesta2x1 = "Les autres nuits ne sont pas calmes\u00A0?";
                dialogo2x1 = "Normalement ils ne le sont pas, avant-hier nous avons eu un cas de vol à main armée, et hier un type a été poignardé pas trop loin d'ici...";
                final2x1 = "Soyez prudent";
                respuesta2x2 = "J'espère que c'est encore calme";
                dialogo2x2 = "J'espère bien, amusez-vous bien ma fille";
                final2x2 = "Amusez-vous bien";

                break;
            case 5: //ger

                introduccion = "Ist alles in Ordnung?";
                respuesta1 = "Alles ist in Ordnung";
                respuesta2 = "Das wollte ich fragen";
                dialogo1 = "Okay, hüte dich vor Betrunkenen und hab Spaß auf dem Jahrmarkt";
                respuesta1x1 = "Gibt es viele Betrunkene?";
                dialogo1x1 = "Bisher habe ich keine gesehen, aber da draußen gibt es immer das eine oder andere, das dir Kopfschmerzen bereitet";
                final1x1 = "Wenn Sie einen betrunkenen Dummkopf sehen, lassen Sie es mich wissen";
                respuesta1x2 = "Willst du keinen Spaß haben?";
                dialogo1x2 = "Wir sind schon eine Weile hier, wir hatten schon Spaß, jetzt stehen wir nur noch Wache";
                final1x2 = "Viel Spaß";
                dialogo2 = "Alles in Ordnung, heute Nacht ist es sehr ruhig";
                respuesta2x1 = "Die anderen Nächte sind nicht ruhig?";
                dialogo2x1 = "Normalerweise nicht, vorgestern hatten wir einen Fall von bewaffnetem Raubüberfall, und gestern wurde nicht weit von hier ein Kerl erstochen...";
                final2x1 = "Sei vorsichtig";
                respuesta2x2 = "Hoffentlich ist es noch ruhig";
                dialogo2x2 = "Ich hoffe es, nun, viel Spaß Mädchen";
                final2x2 = "Viel Spaß";

                break;
            case 6: //ru

                introduccion = "Все в порядке?";
                respuesta1 = "Все в порядке";
                respuesta2 = "Это то, что я хотел спросить";
                dialogo1 = "Окей, берегись пьяных и веселись на ярмарке";
                respuesta1x1 = "Много ли пьяных?";
                dialogo1x1 = "Пока что я ничего не видел, но всегда есть то одно, то другое, вызывающее у вас головную боль";
                final1x1 = "Если увидишь пьяного дурака, дай мне знать";
                respuesta1x2 = "Не хочешь повеселиться?";
                dialogo1x2 = "Мы были здесь некоторое время, нам уже было весело, теперь мы просто стоим на страже";
                final1x2 = "Повеселитесь";
                dialogo2 = "Все в порядке, сегодня очень тихо";
                respuesta2x1 = "Другие ночи не тихие?";
                dialogo2x1 = "Обычно их нет, позавчера у нас был случай вооруженного ограбления, а вчера недалеко отсюда зарезали парня...";
                final2x1 = "Будьте осторожны";
                respuesta2x2 = "Надеюсь, все еще спокойно";
                dialogo2x2 = "Надеюсь на это, ну повеселитесь девочка";
                final2x2 = "Повеселитесь";

                break;
            case 7: //ch

                introduccion = "一切都好吗？";
                respuesta1 = "一切正常";
                respuesta2 = "这就是我要问的";
                dialogo1 = "好的，小心醉汉，在集市上玩得开心";
                respuesta1x1 = "有很多醉汉吗？";
                dialogo1x1 = "到目前为止我还没有看到任何东西，但总有一个或另一个让你头疼";
                final1x1 = "如果你看到醉酒的傻瓜，请告诉我";
                respuesta1x2 = "你不想玩得开心吗？";
                dialogo1x2 = "我们在这里已经有一段时间了，我们已经玩得很开心了，现在我们只是站岗";
                final1x2 = "玩得开心";
                dialogo2 = "一切正常，今晚非常安静";
                respuesta2x1 = "其他的夜晚并不安静？";
                dialogo2x1 = "通常不会，前天我们发生一起持械抢劫案，昨天一个人在离这里不远的地方被刺伤......";
                final2x1 = "小心";
                respuesta2x2 = "希望它仍然平静";
                dialogo2x2 = "我希望如此，好吧，玩得开心女孩";
                final2x2 = "玩得开心";

                break;
            case 8: //jap

                introduccion = "大丈夫ですか?";
                respuesta1 = "すべて順調です";
                respuesta2 = "それが私が尋ねようとしていたことです";
                dialogo1 = "わかりました。酔っ払いに気をつけて、お祭りを楽しんでください";
                respuesta1x1 = "酔っぱらいは多いですか?";
                dialogo1x1 = "今のところ見たことがありませんが、頭痛の種になるものは常に存在します";
                final1x1 = "酔っぱらった馬鹿を見かけたら、私に知らせてください";
                respuesta1x2 = "楽しみませんか?";
                dialogo1x2 = "私たちはしばらくここにいて、すでに楽しんでいましたが、今は見張りに立っているだけです";
                final1x2 = "楽しんでください";
                dialogo2 = "すべて順調です。今夜はとても静かです";
                respuesta2x1 = "他の夜は静かではありませんか?";
                dialogo2x1 = "通常はそうではありません。一昨日は武装強盗事件があり、昨日はここからそう遠くないところで男が刺されました...";
                final2x1 = "注意してください";
                respuesta2x2 = "まだ穏やかでありますように";
                dialogo2x2 = "そうだといいのですが、楽しんでください。";
                final2x2 = "楽しんでください";

                break;
            case 9: //kor

                introduccion = "괜찮습니까?";
                respuesta1 = "모든 것이 정상입니다";
                respuesta2 = "그게 제가 물어볼 내용입니다";
                dialogo1 = "알겠습니다. 술 취한 사람을 조심하고 박람회에서 즐거운 시간을 보내십시오.";
                respuesta1x1 = "주정뱅이가 많나요?";
                dialogo1x1 = "지금까지 아무것도 본 적이 없지만 항상 두통을 유발하는 두 가지가 있습니다.";
                final1x1 = "술취한 바보를 보면 알려주세요";
                respuesta1x2 = "재미없으세요?";
                dialogo1x2 = "여기에 온 지 꽤 됐습니다. 이미 재미를 느꼈습니다. 이제 우리는 경계를 서고 있을 뿐입니다.";
                final1x2 = "즐겁게 보내세요";
                dialogo2 = "모든 것이 정상입니다. 오늘 밤은 매우 조용합니다.";
                respuesta2x1 = "다른 밤은 조용하지 않습니까?";
                dialogo2x1 = "보통 그들은 그렇지 않습니다. 그저께 우리는 무장 강도 사건이 있었습니다. 어제 한 남자가 여기서 멀지 않은 곳에서 칼에 찔렸습니다...";
                final2x1 = "조심하세요";
                respuesta2x2 = "아직은 조용하군요";
                dialogo2x2 = "그렇게 되기를 바랍니다. 즐거운 시간 보내세요.";
                final2x2 = "즐겁게 보내세요";

                break;
            default:

                break;

        }
    }

    /// <summary>
    /// Maps text length in UTF-16 characters to a reading delay: under 30 gives 2 s, 30 to 49 gives
    /// 3 s, 50 to 89 gives 4 s, and 90 or more gives 5 s. For example, a 45-character line falls in
    /// the second band and waits 3 seconds. The bands cover every length, so short lines in scripts
    /// with dense characters get the minimum delay.
    /// </summary>
    private void SetCooldownTime(string texto)
    {

        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }

    }
}
