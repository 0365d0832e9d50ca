/*
 * Runs the day-one conversation with the manager NPC. When the player clicks it, the cursor is
 * freed, the player's body and camera turn toward the NPC, and the NPC can optionally turn its
 * body and head toward the player. GenerateText fills every line for the current language.
 * Introduccion, Dialogo1 and Dialogo2 each show a line and hand two button callbacks to
 * decisiones, so the button the player picks drives the next step. Dialogo2x1 or Dialogo2x2 ends
 * the talk: it stores a reminder line, sets dias.HabloGerenteD1 and schedules Liberar, which
 * undoes the setup, and later clicks only repeat that reminder.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

public class GerenteDia1DialV2 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Stored by StartInteraction and restored by RegresarRotacion when Liberar runs with
    /// animarCuerpo set.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on animator layer 0 when the talk began; Liberar plays it
    /// again.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Reminder shown on clicks after the talk has ended; set by Dialogo2x1 or Dialogo2x2, so it
    /// stays null or empty in a fresh session until one of them runs.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Gates Interaction: false while a conversation runs, and set back to true by PuedeInteractuar
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo turns the NPC's body and switches its animation; animarCabeza drives the
    /// LookAtIK head turn.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Seconds the choice buttons stay disabled after a line, computed by SetCooldownTime from that
    /// line's length. It must be set before the Invoke that reads it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Localized texts filled by GenerateText: each dialogo field is a line the NPC says, each
    /// respuesta field is a button label, and the final fields are reminders for later clicks.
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
        // Both components are looked up once here; every coroutine and animation call below
        // assumes they exist on this same object.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // When interaction is off, the crosshair is reset instead of being turned red.
        if (puedeInteractuar)
        {
            // The flag lives on dias rather than here, so once the manager has been talked to,
            // clicks only give the reminder and never restart the tree.
            if (!dias.HabloGerenteD1)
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
                    // finalDialogo is unset until a conversation ends in this session. If
                    // HabloGerenteD1 was already true, the reminder falls back to final2x1. That
                    // is only filled once GenerateText has run, so it is run here first.
                    if(finalDialogo == "" || finalDialogo == null)
                    {
                        GenerateText();
                        finalDialogo = final2x1;
                    }
                    // The reminder opens no buttons and leaves puedeInteractuar untouched, so each
                    // further click shows it again.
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
        // Stays set for the whole conversation and is cleared again in Liberar.
        master.Interactuando = true;

        //Se muestra el cursor para poder interactuar con el UI
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Empieza la interacción, girar al personaje
        Transform pecho = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pecho, 2f);
        master.GirarCamara(pecho, 2f);

        //deteminar la orientación original de la animación
        originalRotation = this.gameObject.transform.rotation;

        //se determina la animacion que se está reproduciendo
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Read before Idle1 is played below, so Liberar can return to this clip. It needs a clip
        // playing on layer 0, because indexing an empty clip array throws.
        originalAnimation = currentClipInfo[0].clip.name;

        // The body turn and the switch to Idle1 start together; GirarCuerpo with rate 2 takes
        // about half a second.
        if (animarCuerpo)
        {
            //Se lanza la orientación del personaje para el jugador
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head turns toward the player's head transform at the same rate of 2 per second,
            // so about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        //No puede volverse a mostrar el letrero de interacción
        puedeInteractuar = false;
        // puedeInteractuar has just been cleared, so further Interaction calls only reset the
        // crosshair until Liberar re-enables it.
        Introduccion();
    }

    public void Introduccion()
    {
        // Texts are regenerated on every start, so a language change since the last talk takes
        // effect.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime. For example, an introduction
        // of 90 or more characters gives 5 seconds.
        SetCooldownTime (introduccion);
        // Both buttons lead to Dialogo1, so the answer chosen changes only the label the player
        // clicks, not the path.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        // Buttons are disabled now and re-enabled by ActivarBotones on decisiones after the
        // cooldown, so no answer can be picked while the line is still fresh.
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
        SetCooldownTime (dialogo1);
        // Both answers again lead to the same step, Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo2 , Dialogo2, respuesta1x1, respuesta1x2);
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
        SetCooldownTime (dialogo2);
        // The only real branch: each answer leads to a different ending.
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
        SetCooldownTime (dialogo2x1);
        // No new buttons are offered; the choices are cleared because the conversation ends with
        // this line.
        decisiones.Limpiar();
        // Liberar waits for the same cooldown, so the last line stays up before control returns to
        // the player.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so later clicks repeat this ending's reminder. It is set together with the day
        // flag so that Interaction takes the reminder branch from now on.
        finalDialogo = final2x1;
        dias.HabloGerenteD1 = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime (dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Same steps as Dialogo2x1, but this ending's reminder is kept.
        finalDialogo = final2x2;
        dias.HabloGerenteD1 = true;
    }

    /// <summary>
    /// Undoes the setup done by StartInteraction; it runs from the Invoke scheduled by the final
    /// line.
    /// </summary>
    public void Liberar()
    {
        //Salida de la interacción
        master.Interactuando = false;

        //Se oculta y bloquea el cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Movement and mouse look are switched back on through the player's sub-components.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        //El personajen vuelve a su orientación original
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Returns to the clip recorded in StartInteraction while the body rotates back.
            anim.Play(originalAnimation);  
        }

        //Sueltan la cabeza    
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction stays off for 2 more seconds, so a click right after release does nothing.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // With int arguments Random.Range excludes the upper bound, so r is 1 to 6. Every value
        // matches a case below, and all cases do the same thing.
        int r = Random.Range(1,7);

        switch (r)
        {
            case 1:
            // The Talk integer selects a gesture in the Animator; ResetAnimacion sets it back
            // after 1.5 seconds.
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 2:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 3:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 4:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 5:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;

            case 6:
            anim.SetInteger("Talk", r);
            Invoke("ResetAnimacion",1.5f);
            break;
        }

    }

    void ResetAnimacion()
    {
        // Puts Talk back to 0, the value it holds between gestures.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Weight falls by 2 per second, so a full weight of 1 fades in about half a second. The
        // loop stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= 1 * Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f; //parametro para lerp
        // Requires a child named Frente. Its position is captured once, and the look target slides
        // from there to the player.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // Uses the player's x and z at this NPC's own height, so the final look direction stays
        // level.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // LookAt follows a point moving along the line. i grows by tiempo per second, so with
            // tiempo 2 the turn takes about half a second.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

        IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f; //parametro para lerp
        // The target is set first, then the weight ramps up from 0. The loop exits before i
        // reaches 1, so the weight ends at the last i below 0.9999, not exactly 1.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f; //parametro para lerp
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not the starting one, with a factor that
            // itself grows by 0.5 per second. The turn therefore speeds up and ends after about 2
            // seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // LangIndex 0 to 9 each fill every field. Any other value leaves the fields as they were,
        // which is null before the first matching call.
        switch (lang.LangIndex)
        {
            case 0:
            introduccion = "Hey, Hola, ¿eres Talvator? Bienvenida a Terminal 81, Soy Henrique, el gerente, ya hablamos antes por telefono";
            respuesta1 = "Hola, si, soy yo";
            respuesta2 = "Muchas gracias";
            dialogo1 = "Creo que llegaste a Terminal en un momento complicado... Removieron al alcalde por corrupcion y hay protestas";
            respuesta1x1 = "¿Removieron al alcalde?";
            respuesta1x2 = "Que terrible";
            dialogo2 = "Asi es... Espero que esto no afecte mucho a la economia... En fin, ¿Estas lista para trabajar?";
            respuesta2x1 = "¿Como trabajo?";
            // In each language dialogo2x1 and dialogo2x2 give the same instruction, as do final2x1
            // and final2x2, so both endings read alike.
            dialogo2x1 = "Para trabajar acercate a la caja de pago, y de ahi tu jornada de trabajo comenzara automaticamente, ¡Suerte!";
            final2x1 = "Recuerda, acercate a la caja de pago para comenzar a trabajar";
            respuesta2x2 = "Estoy lista, creo";
            dialogo2x2 = "Para trabajar acercate a la caja de pago, y de ahi tu jornada de trabajo comenzara automaticamente, ¡Suerte!";
            final2x2 = "Recuerda, acercate a la caja de pago para comenzar a trabajar";
            break;
            case 1:
            introduccion = "Hey, Hi, are you Talvator? Welcome to Terminal 81, I'm Henrique, the manager, we talked earlier on the phone";
            respuesta1 = "Hello, yes, it's me";
            respuesta2 = "Thank you very much";
            dialogo1 = "I think you came to Terminal at a difficult time... They removed the mayor for corruption and there are protests";
            respuesta1x1 = "Did they remove the mayor?";
            respuesta1x2 = "How terrible";
            dialogo2 = "That's right... I hope this doesn't affect the economy too much... Anyway, are you ready to work?";
            respuesta2x1 = "How do I work?";
            dialogo2x1 = "To work, go to the cash counter, and from there your work day will start automatically, good luck!";
            final2x1 = "Remember, go to the payment box to start working";
            respuesta2x2 = "I'm ready, I think";
            dialogo2x2 = "To work, go to the cash counter, and from there your work day will start automatically, good luck!";
            final2x2 = "Remember, go to the payment box to start working";

            break;
            case 2:
            introduccion = "Ei, oi, você é a Talvator? Bem-vinda ao Terminal 81, sou o Henrique, o gerente, conversamos mais cedo por telefone";
            respuesta1 = "Olá, sim, sou eu";
            respuesta2 = "Muito obrigado";
            dialogo1 = "Acho que você veio para o Terminal em um momento difícil... Removeram o prefeito por corrupção e há protestos";
            respuesta1x1 = "Removeram o prefeito?";
            respuesta1x2 = "Que terrível";
            dialogo2 = "Isso mesmo... Espero que isso não afete muito a economia... De qualquer forma, você está pronta para trabalhar?";
            respuesta2x1 = "Como eu trabalho?";
            dialogo2x1 = "Para trabalhar, vá ao caixa, e a partir daí sua jornada de trabalho começará automaticamente, boa sorte!";
            final2x1 = "Lembre-se, vá para a caixa de pagamento para começar a trabalhar";
            respuesta2x2 = "Estou pronto, eu acho";
            dialogo2x2 = "Para trabalhar, vá ao caixa, e a partir daí sua jornada de trabalho começará automaticamente, boa sorte!";
            final2x2 = "Lembre-se, vá para a caixa de pagamento para começar a trabalhar";
            break;
            case 3:
            introduccion = "Ehi, ciao, sei Talvator? Benvenuto al Terminal 81, sono Henrique, il manager, abbiamo parlato prima al telefono";
            respuesta1 = "Ciao, sì, sono io";
            respuesta2 = "Grazie mille";
            dialogo1 = "Credo che tu sia arrivato al Terminal in un momento difficile... Hanno rimosso il sindaco per corruzione e ci sono proteste";
            respuesta1x1 = "Hanno rimosso il sindaco?";
            respuesta1x2 = "Che terribile";
            dialogo2 = "Esatto... spero che questo non influisca troppo sull'economia... Comunque, sei pronto a lavorare?";
            respuesta2x1 = "Come lavoro?";
            dialogo2x1 = "Per lavorare vai alla cassa, e da lì inizierà automaticamente la tua giornata lavorativa, in bocca al lupo!";
            final2x1 = "Ricorda, vai alla casella di pagamento per iniziare a lavorare";
            respuesta2x2 = "Sono pronto, penso";
            dialogo2x2 = "Per lavorare vai alla cassa, e da lì inizierà automaticamente la tua giornata lavorativa, in bocca al lupo!";
            final2x2 = "Ricorda, vai alla casella di pagamento per iniziare a lavorare";
            break;
            case 4:
            introduccion = "Hey, Salut, c'est toi Talvator\u00A0? Bienvenue au Terminal 81, je suis Henrique, le manager, nous avons parlé plus tôt au téléphone";

            respuesta1 = "Bonjour, oui, c'est moi";
            respuesta2 = "Merci beaucoup";
            dialogo1 = "Je pense que vous êtes venu au Terminal à un moment difficile... Ils ont destitué le maire pour corruption et il y a des protestations";
            respuesta1x1 = "Est-ce qu'ils ont destitué le maire\u00A0?";
            respuesta1x2 = "Comme c'est terrible";
            dialogo2 = "C'est vrai... J'espère que cela n'affecte pas trop l'économie... Quoi qu'il en soit, êtes-vous prêt à travailler ?";
            respuesta2x1 = "Comment je travaille?";
            dialogo2x1 = "Pour travailler, rendez-vous à la caisse, et à partir de là votre journée de travail commencera automatiquement, bonne chance !";
            final2x1 = "N'oubliez pas, allez dans la boîte de paiement pour commencer à travailler";
            respuesta2x2 = "Je suis prêt, je pense";
            dialogo2x2 = "Pour travailler, rendez-vous à la caisse, et à partir de là votre journée de travail commencera automatiquement, bonne chance !";
            final2x2 = "N'oubliez pas, allez dans la boîte de paiement pour commencer à travailler";
            break;
            case 5:
            introduccion = "Hey, Hallo, sind Sie Talvator? Willkommen im Terminal 81, ich bin Henrique, der Manager, wir haben vorhin am Telefon gesprochen";
            respuesta1 = "Hallo, ja, ich bin es";
            respuesta2 = "Vielen Dank";
            dialogo1 = "Ich glaube, Sie sind in einer schwierigen Zeit nach Terminal gekommen … Sie haben den Bürgermeister wegen Korruption abgesetzt und es gibt Proteste";
            respuesta1x1 = "Haben sie den Bürgermeister abgesetzt?";
            respuesta1x2 = "Wie schrecklich";
            dialogo2 = "Das stimmt... Ich hoffe, das hat keine allzu großen Auswirkungen auf die Wirtschaft... Wie dem auch sei, bist du bereit zu arbeiten?";
            respuesta2x1 = "Wie arbeite ich?";
            dialogo2x1 = "Um zu arbeiten, gehen Sie zur Kasse, und von dort aus beginnt Ihr Arbeitstag automatisch, viel Glück!";
            final2x1 = "Denken Sie daran, zum Zahlungsfeld zu gehen, um mit der Arbeit zu beginnen";
            respuesta2x2 = "Ich bin bereit, denke ich";
            dialogo2x2 = "Um zu arbeiten, gehen Sie zur Kasse, und von dort aus beginnt Ihr Arbeitstag automatisch, viel Glück!";
            final2x2 = "Denken Sie daran, zum Zahlungsfeld zu gehen, um mit der Arbeit zu beginnen";
            break;
            case 6:
             introduccion = "Привет, привет, вы Лорена? Добро пожаловать в Терминал 81, я Энрике, менеджер, мы говорили ранее по телефону";
            respuesta1 = "Привет, да, это я";
            respuesta2 = "Большое спасибо";
            dialogo1 = "Я думаю, что вы пришли в Терминал в трудное время... Сняли мэра за коррупцию и идут протесты";
            respuesta1x1 = "Они удалили мэра?";
            respuesta1x2 = "Как ужасно";
            dialogo2 = "Правильно... Надеюсь, это не сильно повлияет на экономику... В любом случае, вы готовы работать?";
            respuesta2x1 = "Как мне работать?";
            dialogo2x1 = "Для работы подойдите к кассе, и оттуда автоматически начнется ваш рабочий день, удачи!";
            final2x1 = "Помните, чтобы начать работу, зайдите в платежный ящик";
            respuesta2x2 = "Думаю, я готов";
            dialogo2x2 = "Чтобы работать, подойдите к кассе, и оттуда автоматически начнется ваш рабочий день, удачи!";
            final2x2 = "Помните, чтобы начать работу, зайдите в платежный ящик";
            break;
            case 7:
            introduccion = "嘿，嗨，你是 Talvator 吗？欢迎来到 81 号航站楼，我是经理 Henrique，我们之前通过电话交谈过";
            respuesta1 = "你好，是的，是我";
            respuesta2 = "非常感谢";
            dialogo1 = "我认为你在一个困难的时刻来到了航站楼......他们因腐败而罢免了市长，并且出现了抗议";
            respuesta1x1 = "他们把市长撤职了吗？";
            respuesta1x2 = "太可怕了";
            dialogo2 = "没错...我希望这不会对经济造成太大影响...无论如何，你准备好工作了吗？";
            respuesta2x1 = "我如何工作？";
            dialogo2x1 = "要工作，请前往收银台，从那里您的工作日将自动开始，祝您好运！";
            final2x1 = "记住，到付款箱开始工作";
            respuesta2x2 = "我想我已经准备好了";
            dialogo2x2 = "要工作，请前往收银台，从那里您的工作日将自动开始，祝您好运！";
            final2x2 = "记住，到付款箱开始工作";
            break;
            case 8:
            introduccion = "こんにちは、あなたはロレーナですか? ターミナル 81 へようこそ、私はマネージャーのエンリケです。先ほど電話で話しました。";
            respuesta1 = "こんにちは、はい、私です";
            respuesta2 = "ありがとうございます";
            dialogo1 = "あなたは大変な時期にターミナルに来たと思います...汚職で市長が解任され、抗議活動が起きています。";
            respuesta1x1 = "彼らは市長を排除したのか?";
            respuesta1x2 = "なんとひどいことでしょう";
            dialogo2 = "そうです...これが経済に大きな影響を与えないことを願っています...とにかく、働く準備はできていますか?";
            respuesta2x1 = "どうやって働くのですか?";
            dialogo2x1 = "仕事をするには、現金カウンターに行き、そこから仕事の日が自動的に始まります。頑張ってください!";
            final2x1 = "作業を開始するには、支払いボックスに行ってください";
            respuesta2x2 = "準備はできたと思います";
            dialogo2x2 = "仕事をするには、現金カウンターに行き、そこから仕事の日が自動的に始まります。頑張ってください!";
            final2x2 = "作業を開始するには、支払いボックスに行ってください";
            break;
            case 9:
            introduccion = "안녕하세요, Lorena입니까? Terminal 81에 오신 것을 환영합니다. 저는 관리자인 Henrique입니다. 이전에 전화 통화를 했습니다.";
            respuesta1 = "안녕하세요, 네, 저입니다";
            respuesta2 = "대단히 감사합니다";
            dialogo1 = "어려운 시기에 터미널에 오신 것 같습니다... 부패로 시장을 해임했고 시위가 있었습니다";
            respuesta1x1 = "그들이 시장을 제거했습니까?";
            respuesta1x2 = "얼마나 끔찍한지";
            dialogo2 = "그렇습니다... 경제에 큰 영향을 미치지 않았으면 합니다... 어쨌든, 일할 준비가 되셨습니까?";
            respuesta2x1 = "어떻게 작업하나요?";
            dialogo2x1 = "일하려면 계산대로 가십시오. 거기에서 자동으로 근무가 시작됩니다. 행운을 빕니다!";
            final2x1 = "작업을 시작하려면 결제 상자로 이동하세요";
            respuesta2x2 = "준비가 된 것 같습니다.";
            dialogo2x2 = "일하려면 계산대로 가십시오. 거기에서 자동으로 근무가 시작됩니다. 행운을 빕니다!";
            final2x2 = "작업을 시작하려면 결제 상자로 이동하세요";
            break;
        }
    }

    /// <summary>
    /// Maps length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, 90 or more
    /// gives 5; a 45-character line gives 3. Length counts UTF-16 code units, so short CJK lines
    /// land in the lower bands.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
            cooldownTime = 2f;
        if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3f;
        if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4f;
        if (texto.Length > 89)
            cooldownTime = 5f;
    }
}
