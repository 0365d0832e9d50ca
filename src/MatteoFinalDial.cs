/*
 * Runs a one-time branching conversation with this character. Interaction gates clicks, and
 * StartInteraction frees the cursor, turns both characters toward each other and records this
 * character's rotation and clip. Introduccion then fills every text in the current language and
 * offers two replies. Each reply calls the next Dialogo method, which shows a line and offers two
 * more, until one of four leaf branches stores a closing line, marks the talk as done in dias and
 * schedules Liberar. Liberar hands control back, undoes the turning, and re-enables clicks two
 * seconds later. Reply buttons stay disabled for a cooldown that grows with the length of the line
 * just shown.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;

public class MatteoFinalDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Both are fetched in Start from this same GameObject, so it needs LookAtIK and Animator
    /// components. lookik drives only the head turn and release, and anim the idle, talk and
    /// restored clips.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for Interaction: cleared in StartInteraction and set again only by PuedeInteractuar,
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the character turns its body, plays Idle1 and talk gestures, and has its rotation
    /// and clip restored afterwards. When false, none of that happens.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is ramped up toward the player's head at the start and ramped
    /// back to zero in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed with every NewDialog call, including the repeated closing line.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// originalRotation and originalAnimation are captured in StartInteraction and consumed by
    /// Liberar. finalDialogo is set by whichever leaf branch ends the talk and is shown on every
    /// later click.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read right afterwards as the Invoke delay, so each call must
    /// follow the SetCooldownTime call for the same text.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The texts of the conversation tree, all written only by GenerateText: x1 and x2 name the two
    /// branches under reply 1 or 2, and final fields hold the line repeated after that branch ends.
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
    /// The spine bone path used in StartInteraction and the child named "Frente" used in
    /// GirarCuerpo must also exist under this object.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Until dias.habloMatteoFinal is set by a leaf branch, a click starts the full
            // conversation. After that, a click only repeats the stored closing line.
            if (!dias.habloMatteoFinal)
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
            // Shown whenever the gate is closed, which includes the whole conversation and the two
            // seconds after it.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // The player's cursor is unlocked and shown here so the reply buttons can be clicked.
        // Liberar locks and hides it again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        //GIRANDO CUERPO Y CAMARA DEL PROTAGONISTA
        Transform girarCuerpoHacia = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The bone path must match the rig exactly, since Find returns null when any segment
        // differs.
        master.GirarCuerpo(girarCuerpoHacia, 2f);
        master.GirarCamara(girarCuerpoHacia, 2f);


        //DEJAR GUARDADA ROTACION INICIAL Y ANIMACION DEL PNJ
        originalRotation = gameObject.transform.rotation;
        // Index 0 assumes at least one clip is active on layer 0. The name is read before Idle1
        // plays so Liberar can go back to the clip that was running before.
        AnimatorClipInfo[] currentClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClip[0].clip.name;


        if (animarCuerpo)
        {
            // Turns this character toward the player's position. A speed of 2 makes the sweep last
            // about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Points the look-at target at the player's head bone and fades the IK weight in, also
            // over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Closing the gate before showing text stops a second click from restarting the
        // conversation while it runs.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Texts are only built here, so the language in use when the talk starts stays fixed for
        // the whole conversation.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, because that call reads cooldownTime. For example, a
        // 45-character line sets 3 seconds.
        SetCooldownTime(introduccion);

        // The first two arguments are the methods the buttons call, and the last two are their
        // labels. Picking reply 1 moves on to Dialogo1, and reply 2 to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke looks up the method by name on decisiones, so renaming ActivarBotones there makes
        // this call fail silently at runtime.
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

        // Second level of branch 1. Both options here lead to leaf branches that end the
        // conversation.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // A leaf branch: the choices are cleared and none are offered, so the only way out is the
        // scheduled Liberar.
        decisiones.Limpiar();
        // Control returns only after the same cooldown that would have enabled buttons, so the
        // player has time to read the last line.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so later clicks show this branch's closing line. Setting habloMatteoFinal sends
        // every later click to the repeat branch of Interaction.
        finalDialogo = final1x1;
        dias.habloMatteoFinal = true;
    }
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
        dias.habloMatteoFinal = true;
    }
    /// <summary>
    /// Mirrors Dialogo1 for the second opening reply, leading to the Dialogo2x1 and Dialogo2x2
    /// leaves.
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
        dias.habloMatteoFinal = true;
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
        finalDialogo = final2x2;
        dias.habloMatteoFinal = true;
    }
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Re-enables player movement and camera look. These flags are only set to true here.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        //ANIMACION INICIAL
        if (animarCuerpo)
        {
            // Blends back to the rotation saved before the turn, then restarts the clip that was
            // playing at that time.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza) 
        {
            // Fades the look-at weight to zero instead of switching it off at once.
            StartCoroutine(LiberarCabeza());             
        }

        // The two-second delay keeps the click that ends the talk, or one right after it, from
        // starting a new interaction.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its maximum, so this gives 1 through 6.
        // Every case does the same thing: it sets Talk to that number and clears it 1.5 seconds
        // later. A new line spoken within those 1.5 seconds schedules a second reset.
        int numahablar = Random.Range(1, 7);
        switch(numahablar)
        {
            case 1: 
                anim.SetInteger("Talk", numahablar); 
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 2:
                anim.SetInteger("Talk", numahablar);
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 3:
                anim.SetInteger("Talk", numahablar); 
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 4:
                anim.SetInteger("Talk", numahablar); 
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 5:
                anim.SetInteger("Talk", numahablar); 
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 6:
                anim.SetInteger("Talk", numahablar); 
                Invoke("ResetAnimacion", 1.5f); 
                break;
        }
    }
    void ResetAnimacion()
    {
        // Zero is the value ResetAnimacion writes to the Talk parameter between gestures.
        anim.SetInteger("Talk", 0);
    }
    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so a weight near 1 reaches the threshold in about half
        // a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sampled once at the start and used as the fixed start point of the sweep. It should be a
        // point in front of the character, so that LookAt at i = 0 keeps the current facing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target takes the other transform's x and z at this object's own height, so LookAt
        // only turns the body around the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,
            gameObject.transform.position.y, direccion.transform.position.z);


        while (i < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // tiempo acts as a speed: with 2, i reaches the limit after about 0.5 seconds, and the
            // last LookAt uses an i just under 1.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is assigned before the weight starts rising, so the head turns toward the new
        // target from the first frame.
        lookik.solver.target = direccion;
        while (i < .9999f)
        {
            // The weight follows i from 0 to just under 1, fading the head turn in instead of
            // snapping it.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < .9999f)
        {
            // Each frame blends from the current rotation rather than from a fixed start, so the
            // steps build on each other and the turn settles early. i grows by 0.5 per second, so
            // the loop runs for about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }
    void GenerateText()
    {
        // Cases 0 through 9 each assign all seventeen text fields. Any other index matches no case
        // and leaves the fields as they were.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey... ¿Que tal?... No esperaba que nos encontraramos asi de nuevo...";
                respuesta1 = "¿Por que estabas con esa gente?";
                respuesta2 = "Eres un maldito asqueroso";
                
                dialogo1 = "No se a que te refieres... Esa gente es mi familia...";
                respuesta1x1 = "Ellos no te ven como familia";
                dialogo1x1 = "Que sabras tu... Eres una chica privilegiada sureña... Dejame en paz...";
                final1x1 = "Dejame en paz...";
                respuesta1x2 = "Definitivamente estas loco";
                dialogo1x2 = "Probablemente si lo estoy un poco...";
                final1x2 = "Dejame en paz...";
                
                dialogo2 = "Si, tal vez tengas razon...";
                respuesta2x1 = "Espero que puedas arreglar tu vida";
                dialogo2x1 = "Gracias, yo tambien espero algo asi... Ojala hubiera podido conocerte en otras circunstancias...";
                final2x1 = "Perdon por todo...";
                respuesta2x2 = "Te mereces lo peor";
                dialogo2x2 = "Si, tal vez tengas razon, me merezco toda esta mierda...";
                final2x2 = "Dejame en paz...";  
                break;
            case 1: 
                introduccion = "Hey... What's up?... I didn't expect to meet like this again...";
                respuesta1 = "Why were you with those people?";
                respuesta2 = "You're a disgusting bastard";

                dialogo1 = "I don't know what you mean... Those people are my family...";
                respuesta1x1 = "They don't see you as family";
                dialogo1x1 = "What do you know... You're a privileged southern girl... Leave me alone...";
                final1x1 = "Leave me alone...";
                respuesta1x2 = "You are definitely crazy";
                dialogo1x2 = "Probably I am a bit...";
                final1x2 = "Leave me alone...";

                dialogo2 = "Yes, maybe you're right...";
                respuesta2x1 = "I hope you can fix your life";
                dialogo2x1 = "Thank you, I also expect something like this... I wish I could have met you in other circumstances...";
                final2x1 = "Sorry for everything...";
                respuesta2x2 = "You deserve the worst";
                dialogo2x2 = "Yeah, maybe you're right, I deserve all this crap...";
                final2x2 = "Leave me alone...";
                break;
            case 2:
                introduccion = "Ei... E aí?... Não esperava me encontrar assim de novo...";
                respuesta1 = "Por que você estava com aquelas pessoas?";
                respuesta2 = "Você é um filho da puta nojento";

                dialogo1 = "Não sei o que você quer dizer... Essas pessoas são minha família...";
                respuesta1x1 = "Eles não te veem como família";
                dialogo1x1 = "O que você sabe... Você é uma garota sulista privilegiada... Me deixe em paz...";
                final1x1 = "Deixe-me em paz...";
                respuesta1x2 = "Você é definitivamente louco";
                dialogo1x2 = "Provavelmente sou um pouco...";
                final1x2 = "Deixe-me em paz...";

                dialogo2 = "Sim, talvez você esteja certo...";
                respuesta2x1 = "Espero que você possa consertar sua vida";
                dialogo2x1 = "Obrigado, também espero algo assim... Gostaria de ter conhecido você em outras circunstâncias...";
                final2x1 = "Desculpe por tudo...";
                respuesta2x2 = "Você merece o pior";
                dialogo2x2 = "Sim, talvez você esteja certo, eu mereço toda essa porcaria...";
                final2x2 = "Deixe-me em paz...";
                break;
            case 3:
                introduccion = "Ehi... Che c'è?... Non mi aspettavo di incontrarci di nuovo così...";
                respuesta1 = "Perché eri con quelle persone?";
                respuesta2 = "Sei un disgustoso bastardo";

                dialogo1 = "Non so cosa intendi... Quelle persone sono la mia famiglia...";
                respuesta1x1 = "Non ti vedono come una famiglia";
                dialogo1x1 = "Che ne sai... Sei una ragazza del sud privilegiata... Lasciami in pace...";
                final1x1 = "Lasciami in pace...";
                respuesta1x2 = "Sei assolutamente pazzo";
                dialogo1x2 = "Probabilmente lo sono un po'...";
                final1x2 = "Lasciami in pace...";

                dialogo2 = "Sì, forse hai ragione...";
                respuesta2x1 = "Spero che tu possa sistemare la tua vita";
                dialogo2x1 = "Grazie, anch'io mi aspetto una cosa del genere... avrei voluto incontrarti in altre circostanze...";
                final2x1 = "Scusa per tutto...";
                respuesta2x2 = "Ti meriti il peggio";
                dialogo2x2 = "Sì, forse hai ragione, mi merito tutte queste stronzate...";
                final2x2 = "Lasciami in pace...";
                break;
            case 4:
                introduccion = "Hé... Quoi de neuf\u00A0?... Je ne m'attendais pas à une nouvelle rencontre comme ça...";
                respuesta1 = "Pourquoi étiez-vous avec ces gens ?";
                respuesta2 = "Tu es un bâtard dégoûtant";

                dialogo1 = "Je ne sais pas ce que vous voulez dire... Ces gens sont ma famille...";
                respuesta1x1 = "Ils ne vous voient pas comme une famille";
                dialogo1x1 = "Qu'est-ce que tu sais... Tu es une fille privilégiée du sud... Laisse-moi tranquille...";
                final1x1 = "Laissez-moi tranquille...";
                respuesta1x2 = "Vous êtes définitivement fou";
                dialogo1x2 = "Je suis probablement un peu...";
                final1x2 = "Laissez-moi tranquille...";

                dialogo2 = "Oui, peut-être avez-vous raison...";
                respuesta2x1 = "J'espère que vous pourrez réparer votre vie";
                dialogo2x1 = "Merci, je m'attends aussi à quelque chose comme ça... J'aurais aimé pouvoir vous rencontrer dans d'autres circonstances...";
                final2x1 = "Désolé pour tout...";
                respuesta2x2 = "Vous méritez le pire";
                dialogo2x2 = "Ouais, peut-être que tu as raison, je mérite toutes ces conneries...";
                final2x2 = "Laissez-moi tranquille...";
                break;
            case 5:
                introduccion = "Hey... Was geht?... Ich hatte nicht erwartet, dass wir uns noch einmal so treffen...";
                respuesta1 = "Warum warst du bei diesen Leuten?";
                respuesta2 = "Du bist ein widerlicher Bastard";

                dialogo1 = "Ich weiß nicht, was du meinst … Diese Leute sind meine Familie …";
                respuesta1x1 = "Sie sehen dich nicht als Familie";
                dialogo1x1 = "Was weißt du... Du bist ein privilegiertes Mädchen aus dem Süden... Lass mich in Ruhe...";
                final1x1 = "Lass mich in Ruhe...";
                respuesta1x2 = "Du bist definitiv verrückt";
                dialogo1x2 = "Wahrscheinlich bin ich ein bisschen...";
                final1x2 = "Lass mich in Ruhe...";

                dialogo2 = "Ja, vielleicht hast du recht...";
                respuesta2x1 = "Ich hoffe, du kannst dein Leben in Ordnung bringen";
                dialogo2x1 = "Danke, so etwas erwarte ich auch... Ich wünschte, ich hätte dich unter anderen Umständen treffen können...";
                final2x1 = "Entschuldigung für alles …";
                respuesta2x2 = "Du hast das Schlimmste verdient";
                dialogo2x2 = "Ja, vielleicht hast du recht, ich verdiene diesen ganzen Mist …";
                final2x2 = "Lass mich in Ruhe...";
                break;
            case 6:
                introduccion = "Эй... Как дела?... Не ожидал, что снова встречусь вот так...";
                respuesta1 = "Почему ты был с теми людьми?";
                respuesta2 = "Ты отвратительный ублюдок";

                dialogo1 = "Я не понимаю, что вы имеете в виду... Эти люди - моя семья...";
                respuesta1x1 = "Они не считают вас членом семьи";
                dialogo1x1 = "Что ты знаешь... Ты привилегированная южная девушка... Оставь меня в покое...";
                final1x1 = "Оставь меня в покое...";
                respuesta1x2 = "Вы определенно сошли с ума";
                dialogo1x2 = "Наверное, я немного...";
                final1x2 = "Оставь меня в покое...";

                dialogo2 = "Да, возможно, вы правы...";
                respuesta2x1 = "Надеюсь, вы сможете исправить свою жизнь";
                dialogo2x1 = "Спасибо, я тоже ожидаю чего-то подобного... Хотел бы я встретиться с вами при других обстоятельствах...";
                final2x1 = "Прости за все...";
                respuesta2x2 = "Вы заслуживаете худшего";
                dialogo2x2 = "Да, может быть, ты и прав, я заслужил всю эту чушь...";
                final2x2 = "Оставь меня в покое...";
                break;
            case 7:
                introduccion = "哎...怎么了?...没想到又会这样见面...";
                respuesta1 = "你为什么和那些人在一起？";
                respuesta2 = "你是个令人恶心的混蛋";

                dialogo1 = "我不明白你的意思...那些人是我的家人...";
                respuesta1x1 = "他们不把你视为家人";
                dialogo1x1 = "你知道什么...你是一个享有特权的南方女孩...别打扰我...";
                final1x1 = "别打扰我……";
                respuesta1x2 = "你绝对是疯了";
                dialogo1x2 = "可能我有点……";
                final1x2 = "别打扰我……";

                dialogo2 = "是的，也许你是对的......";
                respuesta2x1 = "我希望你能改善你的生活";
                dialogo2x1 = "谢谢你，我也期待这样的事情......我希望我能在其他情况下遇见你......";
                final2x1 = "对一切感到抱歉......";
                respuesta2x2 = "你值得最坏的结果";
                dialogo2x2 = "是的，也许你是对的，这些废话都是我应得的......";
                final2x2 = "别打扰我……";
                break;
            case 8:
                introduccion = "ねえ...どうしたの?...またこんな形で会うとは思ってなかった...";
                respuesta1 = "なぜあの人たちと一緒にいたのですか?";
                respuesta2 = "嫌な奴だな";

                dialogo1 = "何を言っているのかわかりません...あの人たちは私の家族です...";
                respuesta1x1 = "彼らはあなたを家族として見ていません";
                dialogo1x1 = "何を知っていますか...あなたは恵まれた南部の女の子です...私を放っておいてください...";
                final1x1 = "放っておいてください...";
                respuesta1x2 = "あなたは間違いなく狂っています";
                dialogo1x2 = "おそらく私は少し...";
                final1x2 = "放っておいてください...";

                dialogo2 = "はい、おそらくあなたの言うことは正しいでしょう...";
                respuesta2x1 = "あなたの人生を修正できることを願っています";
                dialogo2x1 = "ありがとう、私もこのようなことを期待しています...別の状況であなたに会えたらよかったのに...";
                final2x1 = "ごめんなさい...";
                respuesta2x2 = "あなたは最悪の事態に値します";
                dialogo2x2 = "ええ、おそらくあなたの言うことは正しいでしょう、私はこのようなくだらないことすべてに値します...";
                final2x2 = "放っておいてください...";
                break;
            case 9:
                introduccion = "이봐... 무슨일이야?...이렇게 다시 만날 줄은 몰랐어...";
                respuesta1 = "왜 그 사람들과 함께 있었습니까?";
                respuesta2 = "당신은 역겨운 자식입니다";

                dialogo1 = "무슨 말인지 모르겠습니다...저 사람들은 제 가족입니다...";
                respuesta1x1 = "그들은 당신을 가족으로 보지 않습니다";
                dialogo1x1 = "무엇을 알고 계십니까... 당신은 특권을 가진 남부 소녀입니다... 저를 내버려 두십시오...";
                final1x1 = "날 내버려둬...";
                respuesta1x2 = "당신은 확실히 미쳤습니다";
                dialogo1x2 = "아마도 제가 약간...";
                final1x2 = "날 내버려둬...";

                dialogo2 = "네 말이 맞을 수도 있습니다...";
                respuesta2x1 = "당신의 삶을 고칠 수 있기를 바랍니다";
                dialogo2x1 = "감사합니다. 저도 이런 걸 기대하고 있습니다... 다른 상황에서 만났으면 좋았을 텐데...";
                final2x1 = "죄송합니다...";
                respuesta2x2 = "당신은 최악의 상황에 처할 자격이 있습니다";
                dialogo2x2 = "그래, 아마도 당신 말이 맞을거야, 난 이런 쓰레기를 받을 자격이 있어...";
                final2x2 = "날 내버려둬...";
                break;
        }
    }
    void SetCooldownTime(string texto)
    {
        // The branches split lengths into under 30, 30–49, 50–89 and 90 or more, giving 2, 3, 4
        // and 5 seconds. For example, a length of 62 falls in the third band and gives 4. Length
        // counts UTF-16 characters, so the bands apply to every language in the same way.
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
