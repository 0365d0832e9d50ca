/*
 * Runs a branching conversation with an NPC, started by player clicks and shown with localized
 * text. Interaction routes the first click to StartInteraction, which turns the player and the NPC
 * toward each other and records the NPC's pose. It then opens the chain Introduccion → Dialogo1 →
 * Dialogo2 → Dialogo2x1 or Dialogo2x2. Each step shows text from GenerateText, binds the next step
 * to the decision buttons and keeps them disabled for a length-based cooldown. Both endings store
 * a closing line, set dias.HabloGerenteD5 and schedule Liberar, which gives control back and
 * restores the NPC. Later clicks just repeat the stored closing line.
 */
using UnityEngine;

public class GerenteDia5Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;

    /// <summary>
    /// Looked up in Start and driven only by the head coroutines: GirarCabeza assigns its target
    /// and raises its weight, and LiberarCabeza lowers the weight again.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;

    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged as the colour argument to every dialogScript.NewDialog call in this class.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation, finalDialogo;

    /// <summary>
    /// Seconds before buttons reactivate or Liberar runs. Each dialogue step rewrites it through
    /// SetCooldownTime just before the Invoke that reads it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Filled by GenerateText for the current language. These fields stay unset until GenerateText
    /// first runs, and an index it does not handle leaves them unchanged.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2,
            dialogo2, respuesta2x1, respuesta2x2,
            dialogo2x1, final2x1, dialogo2x2, final2x2;
    #region Setup
    /// <summary>
    /// Caches components from this same GameObject. Interaction and the coroutines use anim and
    /// lookik without null checks, so Start must have run first.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // The flag is shared through dias, so it may already be true before this component has
            // run any dialogue itself.
            if (!dias.HabloGerenteD5)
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
                    // Covers the case where the flag is set but no ending was recorded here, for
                    // example a fresh instance after the conversation. Text is regenerated and the
                    // 2x1 line is used by default.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final2x1;
                    }
                    // Repeat clicks only show the line again: no cooldown, buttons, turning or
                    // animation.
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
        // The cursor is freed so the decision buttons can be clicked, and Liberar undoes all three
        // settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Spine bone path inside the rig, used as the point the player's body and camera aim at.
        // Find returns null if the hierarchy lacks this path.
        Transform posicionOjos = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(posicionOjos, 2f);
        master.GirarCamara(posicionOjos, 2f);

        originalRotation = gameObject.transform.rotation;
        // Layer 0 must have a playing clip here, because indexing element 0 of an empty array
        // throws before the rest of the setup runs.
        AnimatorClipInfo[] curAnimClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = curAnimClip[0].clip.name;

        if (animarCuerpo)
        {
            // Speed 2 makes the turn finish in roughly half a second, since GirarCuerpo advances
            // its blend by deltaTime times the speed.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before dialogue starts so Interaction falls to NoInteraccion until
        // PuedeInteractuar runs, two seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();
    }
    #endregion

    #region Dialogo
    public void Introduccion()
    {
        // Text is regenerated at every conversation start, so the current lang.LangIndex is
        // applied.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Both buttons lead to Dialogo1, so only the wording differs at this step. The choice has
        // no effect on the outcome.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        // Order matters: SetCooldownTime must run before Invoke reads cooldownTime. Disabling
        // first stops a click from skipping the text before the delay ends.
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
        // Again both answers lead to Dialogo2. The first real branch comes after the next line.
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
        // The only real branch: the first button leads to Dialogo2x1 and the second to Dialogo2x2.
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
        // Ending steps clear the choices instead of offering new ones, and Liberar is scheduled on
        // this component after the line's cooldown.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Recording the ending together with the flag sends later Interaction calls to the repeat
        // branch with the matching closing line.
        finalDialogo = final2x1;
        dias.HabloGerenteD5 = true;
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

        // Same ending sequence as Dialogo2x1; only the final line stored for later clicks differs.
        finalDialogo = final2x2;
        dias.HabloGerenteD5 = true;
    }

    /// <summary>
    /// Reverses StartInteraction: it relocks and hides the cursor, restores movement and mouse
    /// look, and eases the body and head back.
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
            // Returns to the clip recorded at the start. The name comes from the clip, so it must
            // also work as a state name for Play.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay stops the same click or the next one from reopening the
        // conversation at once.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #endregion

    #region Animaciones
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes the maximum, so num is 1 to 6 and every
        // value hits a case. Each case sets the Talk parameter to num and clears it 1.5 seconds
        // later.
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
        }
    }
    /// <summary>
    /// Zero is the value written when no talk gesture is requested. Steps less than 1.5 seconds
    /// apart can trigger an earlier pending reset.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    #endregion

    #region IEnumerators
    /// <summary>
    /// Lowers the look-at weight by 2 per second. From full weight the head lets go in about half a
    /// second, and the loop stops once the weight reaches 0.0001 or less.
    /// </summary>
    System.Collections.IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by looking at a point blended from the "Frente" child's starting position
    /// toward the target. The target is flattened to the NPC's own height so the body only yaws.
    /// With tiempo 2, girar climbs from 0 to about 1 in roughly 0.5 seconds.
    /// </summary>
    System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float girar = 0;
        // Sampled once, so the blend's start point stays fixed while the NPC rotates underneath
        // it.
        Vector3 frente = gameObject.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.gameObject.transform.position.y, direccion.transform.position.z);
        while (girar < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, girar));
            girar += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Aims the head at the target by ramping the look-at weight from 0 toward 1 over about
    /// 1/tiempo seconds, 0.5 s for the call in StartInteraction.
    /// </summary>
    System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float girar = 0;
        lookik.solver.target = direccion;
        while (girar < .9999f)
        {
            lookik.solver.IKPositionWeight = girar;
            girar += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// The blend starts from the current rotation each frame with a growing factor, so the turn
    /// eases in quickly. At 0.5 per second the coroutine lasts about two seconds.
    /// </summary>
    System.Collections.IEnumerator RegresarRotacion(Quaternion rot)
    {
        float girar = 0;
        while (girar < .9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, girar);
            girar += Time.deltaTime * .5f;
            yield return null;
        }
    }
    #endregion

    #region Texto
    /// <summary>
    /// Fills every dialogue field for LangIndex 0 through 9, one case per language. The cases
    /// assign the same set of fields, so switching language replaces all of them together.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey, Talvator, buen trabajo en el supermercado, supongo";
                respuesta1 = "¿Esta bien?";
                respuesta2 = "¿Esta borracho?";

                dialogo1 = "Sabes... Hay una cosa que no te dije. Fatima, la chica que trabajaba antes en tu puesto, ella, bueno, digamos que desaparecio...";
                respuesta1x1 = "¿Fatima?";
                respuesta1x2 = "¿Por que no me lo dijo?";

                dialogo2 = "Tuve que mantener todo en secreto... Asi no vincularian al supermercado con las desapariciones... No queria perjudicar el negocio";
                respuesta2x1 = "Hizo lo correcto";

                dialogo2x1 = "Gracias por entender... De todos modos, no puedo evitar sentirme mal por Fatima, espero que ella este bien...";
                final2x1 = "Fatima... Por favor, espero que estes bien";

                respuesta2x2 = "Debio habermelo dicho antes";


                dialogo2x2 = "Lo lamento, no tuve eleccion... No puedo evitar sentirme mal por Fatima, espero que ella este bien...";
                final2x2 = "Fatima... Por favor, espero que estes bien";
                break;
            case 1:
                introduccion = "Hey Talvator, nice job at the supermarket I guess";
                respuesta1 = "Is it okay?";
                respuesta2 = "Are you drunk?";

                dialogo1 = "You know... There's one thing I didn't tell you. Fatima, the girl who used to work in your position before, she, well, let's say she disappeared...";
                respuesta1x1 = "Fatima?";
                respuesta1x2 = "Why didn't she tell me?";

                dialogo2 = "I had to keep everything a secret... That way they wouldn't link the supermarket to the disappearances... I didn't want to hurt the business";
                respuesta2x1 = "You did the right thing";

                dialogo2x1 = "Thank you for understanding... Anyway, I can't help but feel bad for Fatima, I hope she's okay...";
                final2x1 = "Fatima... Please, I hope you are well";

                respuesta2x2 = "You should have told me before";


                dialogo2x2 = "I'm sorry, I had no choice... I can't help but feel bad for Fatima, I hope she's okay...";
                final2x2 = "Fatima... Please, I hope you are well";
                break;
            case 2:
                introduccion = "Ei Talvator, bom trabalho no supermercado, eu acho";
                respuesta1 = "Tudo bem?";
                respuesta2 = "Você está bêbado?";

                dialogo1 = "Sabe... Tem uma coisa que eu não te contei. Fátima, a moça que trabalhava no seu cargo antes, ela, bom, digamos que ela sumiu...";
                respuesta1x1 = "Fátima?";
                respuesta1x2 = "Por que ela não me contou?";

                dialogo2 = "Tive que manter tudo em segredo... Assim não ligariam o supermercado aos sumiços... Não queria prejudicar o negócio";
                respuesta2x1 = "Você fez a coisa certa";

                dialogo2x1 = "Obrigado pela compreensão... Enfim, não posso deixar de me sentir mal pela Fátima, espero que ela esteja bem...";
                final2x1 = "Fátima... Por favor, espero que esteja bem";

                respuesta2x2 = "Você deveria ter me contado antes";


                dialogo2x2 = "Sinto muito, não tive escolha... Não posso deixar de me sentir mal por Fátima, espero que ela esteja bem...";
                final2x2 = "Fátima... Por favor, espero que esteja bem";
                break;
            case 3:
                introduccion = "Ciao Talvator, bel lavoro al supermercato immagino";
                respuesta1 = "Va bene?";
                respuesta2 = "Sei ubriaco?";

                dialogo1 = "Sai... C'è una cosa che non ti ho detto. Fatima, la ragazza che prima lavorava nel tuo posto, lei, beh, diciamo che è scomparsa...";
                respuesta1x1 = "Fatima?";
                respuesta1x2 = "Perché non me l'ha detto?";

                dialogo2 = "Dovevo tenere tutto segreto... Così non avrebbero collegato il supermercato alle sparizioni... non volevo danneggiare l'azienda";
                respuesta2x1 = "Hai fatto la cosa giusta";

                dialogo2x1 = "Grazie per la comprensione... Comunque non posso fare a meno di dispiacermi per Fatima, spero che stia bene...";
                final2x1 = "Fatima... Ti prego, spero tu stia bene";

                respuesta2x2 = "Avresti dovuto dirmelo prima";


                dialogo2x2 = "Mi dispiace, non avevo scelta... non posso fare a meno di dispiacermi per Fatima, spero che stia bene...";
                final2x2 = "Fatima... Ti prego, spero tu stia bene";
                break;
            case 4:
                introduccion = "Hey Talvator, bon travail au supermarché je suppose";
                respuesta1 = "Est-ce que ça va\u00A0?";
                respuesta2 = "Êtes-vous ivre\u00A0?";

                dialogo1 = "Tu sais... Il y a une chose que je ne t'ai pas dit. Fatima, la fille qui travaillait à ton poste avant, elle, eh bien, disons qu'elle a disparu...";
                respuesta1x1 = "Fatima\u00A0?";
                respuesta1x2 = "Pourquoi ne me l'a-t-elle pas dit\u00A0?";

                dialogo2 = "Je devais tout garder secret... Comme ça ils ne lieraient pas le supermarché aux disparitions... Je ne voulais pas nuire à l'entreprise";
                respuesta2x1 = "Vous avez bien fait";

                dialogo2x1 = "Merci de votre compréhension... Quoi qu'il en soit, je ne peux pas m'empêcher de me sentir mal pour Fatima, j'espère qu'elle va bien...";
                final2x1 = "Fatima... S'il vous plaît, j'espère que vous allez bien";

                respuesta2x2 = "Tu aurais dû me le dire avant";


                dialogo2x2 = "Je suis désolé, je n'avais pas le choix... Je ne peux pas m'empêcher de me sentir mal pour Fatima, j'espère qu'elle va bien...";
                final2x2 = "Fatima... S'il vous plaît, j'espère que vous allez bien";
                break;
            case 5:
                introduccion = "Hey Talvator, toller Job im Supermarkt, denke ich";
                respuesta1 = "Ist es in Ordnung?";
                respuesta2 = "Bist du betrunken?";

                dialogo1 = "Weißt du ... Eines habe ich dir nicht gesagt. Fatima, das Mädchen, das früher in deiner Position gearbeitet hat, sie, nun ja, sagen wir mal, sie ist verschwunden ...";
                respuesta1x1 = "Fatima?";
                respuesta1x2 = "Warum hat sie es mir nicht gesagt?";

                dialogo2 = "Ich musste alles geheim halten... Damit sie den Supermarkt nicht mit dem Verschwinden in Verbindung brachten... Ich wollte dem Geschäft nicht schaden";
                respuesta2x1 = "Du hast das Richtige getan";

                dialogo2x1 = "Vielen Dank für Ihr Verständnis... Wie auch immer, ich kann nicht anders, als Fatima zu bemitleiden, ich hoffe, dass es ihr gut geht...";
                final2x1 = "Fatima... Bitte, ich hoffe, es geht dir gut";

                respuesta2x2 = "Du hättest es mir vorher sagen sollen";


                dialogo2x2 = "Es tut mir leid, ich hatte keine Wahl... Mir tut Fatima leid, ich hoffe, dass es ihr gut geht...";
                final2x2 = "Fatima... Bitte, ich hoffe, es geht dir gut";
                break;
            case 6:
                introduccion = "Привет, Лорена, думаю, хорошая работа в супермаркете";
                respuesta1 = "Все в порядке?";
                respuesta2 = "Вы пьяны?";

                dialogo1 = "Вы знаете... Одного я вам не сказал. Фатима, девушка, которая раньше работала на вашей должности, она, ну, скажем так, пропала...";
                respuesta1x1 = "Фатима?";
                respuesta1x2 = "Почему она мне не сказала?";

                dialogo2 = "Я должен был держать все в секрете... Так они не свяжут супермаркет с исчезновениями... Я не хотел навредить бизнесу";
                respuesta2x1 = "Вы все сделали правильно";

                dialogo2x1 = "Спасибо за понимание... В любом случае, мне очень жаль Фатиму, надеюсь, с ней все в порядке...";
                final2x1 = "Фатима... Пожалуйста, надеюсь, ты в порядке";

                respuesta2x2 = "Вы должны были сказать мне раньше";


                dialogo2x2 = "Извините, у меня не было выбора... Я не могу не сочувствовать Фатиме, надеюсь, с ней все в порядке...";
                final2x2 = "Фатима... Пожалуйста, надеюсь, ты в порядке";
                break;
            case 7:
                introduccion = "嘿 Talvator，我猜你在超市干得不错";
                respuesta1 = "可以吗？";
                respuesta2 = "你喝醉了吗？";

                dialogo1 = "你知道的......有一件事我没有告诉你。法蒂玛，那个曾经在你的职位上工作过的女孩，她，好吧，假设她失踪了......";
                respuesta1x1 = "法蒂玛？";
                respuesta1x2 = "她为什么不告诉我？";

                dialogo2 = "我必须对一切保密……这样他们就不会把超市和失踪事件联系起来……我不想伤害生意";
                respuesta2x1 = "你做对了";

                dialogo2x1 = "谢谢你的理解......不管怎样，我不禁为法蒂玛感到难过，我希望她没事......";
                final2x1 = "Fatima...拜托，我希望你一切都好";

                respuesta2x2 = "你早该告诉我的";


                dialogo2x2 = "对不起，我别无选择......我忍不住为法蒂玛感到难过，我希望她没事......";
                final2x2 = "Fatima...拜托，我希望你一切都好";
                break;
            case 8:
                introduccion = "やあ、ロレーナ、スーパーマーケットでよく頑張ったと思います";
                respuesta1 = "大丈夫ですか？";
                respuesta2 = "酔っていますか?";

                dialogo1 = "ご存知の通り...あなたに言っていなかったことが 1 つあります。ファティマ、以前あなたの立場で働いていた女の子ですが、彼女は、まあ、失踪したとしましょう...";
                respuesta1x1 = "ファティマ?";
                respuesta1x2 = "なぜ彼女は私に教えてくれなかったのですか?";

                dialogo2 = "すべてを秘密にしなければなりませんでした...そうすれば、スーパーマーケットと失踪事件が関連付けられなくなります...ビジネスに損害を与えたくありませんでした。";
                respuesta2x1 = "あなたは正しいことをしました";

                dialogo2x1 = "ご理解いただきありがとうございます...とにかく、ファティマが残念でなりません。彼女が無事であることを願っています...";
                final2x1 = "ファティマ...お願い、元気でいることを願っています";

                respuesta2x2 = "前に教えてくれるべきだった";


                dialogo2x2 = "ごめんなさい、他に選択肢はありませんでした...ファティマが残念でなりません。彼女が無事であることを願っています...";
                final2x2 = "ファティマ...お願い、元気でいることを願っています";
                break;
            case 9:
                introduccion = "안녕 Talvator, 슈퍼마켓에서 잘 했어";
                respuesta1 = "괜찮습니까?";
                respuesta2 = "취하셨습니까?";

                dialogo1 = "있잖아... 내가 너에게 말하지 않은 것이 하나 있어. 이전에 너의 위치에서 일했던 파티마, 그녀가 사라졌다고 해보자...";
                respuesta1x1 = "파티마?";
                respuesta1x2 = "왜 그녀는 나에게 말하지 않았습니까?";

                dialogo2 = "나는 모든 것을 비밀로 유지해야 했습니다... 그렇게 하면 그들은 슈퍼마켓을 실종 사건과 연관시키지 않을 것입니다... 나는 사업에 피해를 주고 싶지 않았습니다.";
                respuesta2x1 = "당신은 옳은 일을 했습니다";

                dialogo2x1 = "이해해주셔서 감사합니다... 어쨌든 파티마가 안타깝습니다. 그녀가 괜찮기를 바랍니다...";
                final2x1 = "파티마... 부디 건강하시길 바랍니다";

                respuesta2x2 = "미리 말했어야지";


                dialogo2x2 = "죄송합니다. 선택의 여지가 없었습니다... 파티마가 안타까울 수밖에 없습니다. 그녀가 괜찮기를 바랍니다...";
                final2x2 = "파티마... 부디 건강하시길 바랍니다";
                break;
        }
    }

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
    #endregion
}
