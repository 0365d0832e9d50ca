/*
 * Runs a branching NPC conversation: a click starts it, the player picks one of two answers twice,
 * and the NPC then lets the player go. Interaction reads the two flags and the click, and
 * StartInteraction locks the player in and turns the NPC's body and head toward them. Introduccion
 * fills every localized string through GenerateText and offers the first pair of choices, and each
 * choice method passes the next pair on to decisiones. Each of the four leaf branches stores a
 * closing line and schedules Liberar, which undoes StartInteraction and re-enables interaction two
 * seconds later. cooldownTime is shared state: SetCooldownTime must write it just before each
 * Invoke that reads it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials89 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start. GirarCabeza raises its solver weight toward 1 and LiberarCabeza lowers it
    /// again.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// The gate for starting a conversation. StartInteraction clears it, and PuedeInteractuar sets
    /// it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf branch. From then on a click only repeats finalDialogo, and the shown code
    /// never clears it.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn, the Idle1 and talking animations, and restoring the rotation and
    /// animation in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the LookAtIK head tracking toward the player and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the NPC turns, and blended back to by RegresarRotacion
    /// in Liberar.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts, so Liberar can Play it again.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    
    
    /// <summary>
    /// Copied from the final string of the leaf branch that ended the talk.
    /// </summary>
    [HideInInspector] public string finalDialogo;



    /// <summary>
    /// In seconds. Each dialogue step writes it through SetCooldownTime and then reads it in
    /// Invoke, so that order must stay.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// A respuesta is a button label, a dialogo is the NPC line shown after that choice, and a
    /// final is the line repeated once the talk is over. Only GenerateText fills them, and it runs
    /// from Introduccion, so they stay null before the first conversation.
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
    /// Both components must be on this same GameObject, since StartInteraction, the coroutines and
    /// HablarAnimacion use them without checks.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }


    /// <summary>
    /// Handles three cases: it cannot interact, it can and the talk is unfinished, or it can and
    /// the talk is finished. Both interactable cases show the red crosshair and act only on a
    /// single click.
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
                    // Starts the conversation and clears puedeInteractuar, so the next call falls
                    // to the NoInteraccion branch.
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // After the talk has ended, a click only shows the stored closing line again.
                    // No choices or animations follow.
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
    /// Locks the player into the conversation, shows and frees the cursor, turns both characters
    /// toward each other, and then begins the dialogue.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The spine bone of the rig is the point the player's body and camera are turned toward.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        // The rotation and clip name must be captured before the GirarCuerpo coroutine runs and
        // before anim.Play("Idle1"), or Liberar would restore the turned pose. clipInfo[0] needs a
        // clip playing on layer 0.
        originalRotation = gameObject.transform.rotation;
        var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // Rotates the NPC toward the player's position. With tiempo 2 this takes about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue starts, so further clicks cannot start it again.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// GenerateText runs first because every string used below comes from it. The language is
    /// therefore read fresh at the start of each conversation.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Binds the two buttons to Dialogo1 and Dialogo2. It then disables them and has decisiones
        // re-enable them after cooldownTime, so the player cannot answer before the line has had
        // time to be read.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// The second level of the first branch. It offers the two leaf choices Dialogo1x1 and
    /// Dialogo1x2, with the same disable-then-reenable timing as Introduccion.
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
    /// A leaf branch. It shows the last NPC line, clears the buttons, schedules Liberar once the
    /// line's cooldown has passed, and marks the talk finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Uses the cooldownTime just computed for dialogo1x1. For a 60-character line, Liberar
        // runs after 4 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Later clicks in Interaction repeat this line through finalDialogo.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// A leaf of the first branch, the same as Dialogo1x1 but with its own line and closing text.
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
    /// The second level of the second branch. It offers Dialogo2x1 and Dialogo2x2 with the same
    /// timing as Dialogo1.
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
    /// A leaf of the second branch, with the same steps as Dialogo1x1.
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
    /// A leaf of the second branch, with the same steps as Dialogo1x1.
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
    /// Undoes StartInteraction: it hides and locks the cursor, gives back movement and camera
    /// control, and returns the body and head.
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
            // Blends the rotation back over about two seconds while the saved clip starts playing
            // again at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay stops the click that just ended the talk, or one right after it,
        // from opening the conversation again at once.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }


    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the value is 1 to 6. Every case
    /// sets the "Talk" parameter to that value and schedules ResetAnimacion after 1.5 seconds, so
    /// each call queues its own reset.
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

    /// <summary>
    /// Setting "Talk" to 0 ends the talking gesture chosen in HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second until it is at or below 0.0001. Starting from
    /// about 1, this takes roughly half a second.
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
    /// Makes the NPC look along a point that moves from its "Frente" child toward the target. The
    /// point moves tiempo units of the blend per second, so with tiempo 2 it takes about 0.5 s. The
    /// loop stops just before i reaches 1, so the last look point is close to the target but not
    /// exactly on it.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to the NPC's own height, so LookAt turns it only around the
        // vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the head IK at the given transform and raises its weight from 0 by tiempo per second.
    /// The weight is left at the last value below 0.9999, not exactly 1.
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
    /// Each frame it blends from the current rotation, not the start, with a growing factor. The
    /// motion therefore eases in, and i rising 0.5 per second ends it after about two seconds.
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
    /// Fills all seventeen dialogue strings for lang.LangIndex 0 to 9. Any other index matches no
    /// case and leaves the fields as they were. The two branches use the same answer labels at the
    /// second level.
    /// </summary>
    void GenerateText()
    {

        switch (lang.LangIndex)
        {

            case 0: //Espanol
                introduccion = "Hey bonita, ¿Te gustaria chuparmela? Te pagare";
                respuesta1 = "Vete a la mierda";
                respuesta2 = "Estamos al lado de la policia";
                dialogo1 = "Oh vamos, ¿Por que no? Lo disfrutaras, deja de ser una amargada";
                respuesta1x1 = "Eres un asqueroso";
                dialogo1x1 = "Agh, y tu eres una perra amargada, dejame en paz";
                final1x1 = "¿Sigues aqui? Perra";
                respuesta1x2 = "Llamare de la policia";
                dialogo1x2 = "Agh, eres una perra amargada como todas las demas";
                final1x2 = "¿Sigues aqui? Perra";
                dialogo2 = "Oh vamos, ¿Para que vas a llamar a la policia? Ven aqui, lo disfrutaras";
                respuesta2x1 = "Eres un asqueroso";
                dialogo2x1 = "Agh, y tu eres una perra amargada, dejame en paz";
                final2x1 = "¿Sigues aqui? Perra";
                respuesta2x2 = "Llamare de la policia";
                dialogo2x2 = "Agh, eres una perra amargada como todas las demas";
                final2x2 = "¿Sigues aqui? Perra";

                break;

            case 1:  //Ingles
                introduccion = "Hey pretty, would you like to suck me off? I'll pay you";
                respuesta1 = "Fuck you";
                respuesta2 = "We are next to the police";
                dialogo1 = "Oh come on, why not? You'll enjoy it, stop being so bitter";
                respuesta1x1 = "You are disgusting";
                dialogo1x1 = "Agh, and you're a bitter bitch, leave me alone";
                final1x1 = "Are you still here? Bitch";
                respuesta1x2 = "I'll call the police";
                dialogo1x2 = "Agh, you're a bitter bitch like all the others";
                final1x2 = "Are you still here? Bitch";
                dialogo2 = "Oh come on, why are you going to call the police? Come here, you'll enjoy it";
                respuesta2x1 = "You are disgusting";
                dialogo2x1 = "Agh, and you are a bitter bitch, leave me alone";
                final2x1 = "Are you still here? Bitch";
                respuesta2x2 = "I'll call the police";
                dialogo2x2 = "Agh, you're a bitter bitch like all the others";
                final2x2 = "Are you still here? Bitch";

                break;

            case 2: //Portugues
                introduccion = "Ei linda, você gostaria de me chupar? Eu te pago";
                respuesta1 = "Foda-se";
                respuesta2 = "Estamos ao lado da polícia";
                dialogo1 = "Ah vamos, por que não? Você vai gostar, deixa de ser tão amarga";
                respuesta1x1 = "Você é nojento";
                dialogo1x1 = "Agh, e você é uma vadia amarga, me deixe em paz";
                final1x1 = "Você ainda está aqui? Cadela";
                respuesta1x2 = "Vou chamar a polícia";
                dialogo1x2 = "Agh, você é uma vadia amarga como todas as outras";
                final1x2 = "Você ainda está aqui? Cadela";
                dialogo2 = "Ah vamos, por que você vai chamar a polícia? Venha aqui, você vai gostar";
                respuesta2x1 = "Você é nojento";
                dialogo2x1 = "Agh, e você é uma vadia amarga, me deixe em paz";
                final2x1 = "Você ainda está aqui? Cadela";
                respuesta2x2 = "Vou chamar a polícia";
                dialogo2x2 = "Agh, você é uma vadia amarga como todas as outras";
                final2x2 = "Você ainda está aqui? Cadela";
                break;

            case 3: //Italiano

                introduccion = "Ehi bella, me lo spocchi? Ti pago io";
                respuesta1 = "Vaffanculo";
                respuesta2 = "Siamo accanto alla polizia";
                dialogo1 = "Oh dai, perché no? Ti divertirai, smettila di essere così amaro";
                respuesta1x1 = "Sei disgustoso";
                dialogo1x1 = "Agh, e sei una stronza amareggiata, lasciami in pace";
                final1x1 = "Sei ancora qui? Puttana";
                respuesta1x2 = "Chiamo la polizia";
                dialogo1x2 = "Agh, sei una stronza amara come tutte le altre";
                final1x2 = "Sei ancora qui? Puttana";
                dialogo2 = "Oh dai, perché chiami la polizia? Vieni qui, ti divertirai";
                respuesta2x1 = "Sei disgustoso";
                dialogo2x1 = "Agh, e tu sei una stronza amara, lasciami in pace";
                final2x1 = "Sei ancora qui? Puttana";
                respuesta2x2 = "Chiamo la polizia";
                dialogo2x2 = "Agh, sei una stronza amara come tutte le altre";
                final2x2 = "Sei ancora qui? Puttana";
                break;

            case 4: //Frances

                introduccion = "Hé jolie, tu veux me sucer ? Je te paierai";
                respuesta1 = "Va te faire foutre";
                respuesta2 = "Nous sommes à côté de la police";
                dialogo1 = "Oh allez, pourquoi pas\u00A0? Tu vas apprécier, arrête d'être si amer";
                respuesta1x1 = "Vous êtes dégoûtant";
                dialogo1x1 = "Ah, et tu es une garce amère, laisse-moi tranquille";
                final1x1 = "T'es toujours là ? Salope";
                respuesta1x2 = "Je vais appeler la police";
                dialogo1x2 = "Ah, tu es une garce amère comme toutes les autres";
                final1x2 = "T'es toujours là ? Salope";
                dialogo2 = "Oh allez, pourquoi tu vas appeler la police ? Viens ici, ça va te plaire";
                respuesta2x1 = "Vous êtes dégoûtant";
                dialogo2x1 = "Ah, et tu es une garce amère, laisse-moi tranquille";
                final2x1 = "T'es toujours là ? Salope";
                respuesta2x2 = "Je vais appeler la police";
                dialogo2x2 = "Ah, tu es une garce amère comme toutes les autres";
                final2x2 = "T'es toujours là ? Salope";
                break;

            case 5: //Aleman

                introduccion = "Hey Süße, möchtest du mir einen blasen? Ich bezahle dich";
                respuesta1 = "Fick dich";
                respuesta2 = "Wir sind neben der Polizei";
                dialogo1 = "Ach komm schon, warum nicht? Du wirst es genießen, hör auf, so verbittert zu sein";
                respuesta1x1 = "Du bist ekelhaft";
                dialogo1x1 = "Ach, und du bist eine verbitterte Schlampe, lass mich in Ruhe";
                final1x1 = "Bist du noch hier? Schlampe";
                respuesta1x2 = "Ich rufe die Polizei";
                dialogo1x2 = "Ach, du bist eine verbitterte Schlampe wie alle anderen";
                final1x2 = "Bist du noch hier? Schlampe";
                dialogo2 = "Ach komm schon, warum rufst du die Polizei? Komm her, es wird dir Spaß machen";
                respuesta2x1 = "Du bist ekelhaft";
                dialogo2x1 = "Ach, und du bist eine verbitterte Schlampe, lass mich in Ruhe";
                final2x1 = "Bist du noch hier? Schlampe";
                respuesta2x2 = "Ich rufe die Polizei";
                dialogo2x2 = "Ach, du bist eine verbitterte Schlampe wie alle anderen";
                final2x2 = "Bist du noch hier? Schlampe";
                break;

            case 6: //Ruso

                introduccion = "Эй красотка, не хочешь отсосать мне? Я тебе заплачу";
                respuesta1 = "Да пошел ты";
                respuesta2 = "Мы рядом с полицией";
                dialogo1 = "Да ладно, почему бы и нет? Тебе понравится, перестань быть таким горьким";
                respuesta1x1 = "Вы отвратительны";
                dialogo1x1 = "Ах, ты озлобленная сука, оставь меня в покое";
                final1x1 = "Ты все еще здесь? Сука";
                respuesta1x2 = "Я вызову полицию";
                dialogo1x2 = "Ах, ты такая же озлобленная сука, как и все остальные";
                final1x2 = "Ты все еще здесь? Сука";
                dialogo2 = "Да ладно, зачем полицию звонить? Иди сюда, тебе понравится";
                respuesta2x1 = "Вы отвратительны";
                dialogo2x1 = "Ах, ты озлобленная сука, оставь меня в покое";
                final2x1 = "Ты все еще здесь? Сука";
                respuesta2x2 = "Я вызову полицию";
                dialogo2x2 = "Ах, ты такая же озлобленная сука, как и все остальные";
                final2x2 = "Ты еще здесь? Сука";
                break;

            case 7: //Chino

                introduccion = "嘿，美女，你想给我口交吗？我付钱给你";
                respuesta1 = "去你的";
                respuesta2 = "我们在警察旁边";
                dialogo1 = "哦，来吧，为什么不呢？你会喜欢它的，别再这么痛苦了";
                respuesta1x1 = "你真恶心";
                dialogo1x1 = "啊，你真是个恶毒的婊子，别打扰我";
                final1x1 = "你还在吗？婊子";
                respuesta1x2 = "我要报警";
                dialogo1x2 = "啊，你和其他人一样是个苦涩的婊子";
                final1x2 = "你还在吗？婊子";
                dialogo2 = "哦，来吧，你为什么要报警？来这里，你会喜欢的";
                respuesta2x1 = "你真恶心";
                dialogo2x1 = "啊，你真是个恶毒的婊子，别打扰我";
                final2x1 = "你还在吗？婊子";
                respuesta2x2 = "我要报警";
                dialogo2x2 = "啊，你和其他人一样是个苦涩的婊子";
                final2x2 = "你还在吗？婊子";
                break;

            case 8: //Japones
                introduccion = "ねえ、かわいいね、私をしゃぶってみませんか？お金は払いますよ。";
                respuesta1 = "くたばれ";
                respuesta2 = "私たちは警察の隣にいます";
                dialogo1 = "ああ、どうだろう？ きっと楽しめるだろうから、そんなに苦々しいのはやめてね";
                respuesta1x1 = "あなたは気持ち悪いです";
                dialogo1x1 = "ああ、そしてあなたは苦い雌犬です、私を放っておいてください";
                final1x1 = "まだここにいるの? ビッチ";
                respuesta1x2 = "警察に電話します";
                dialogo1x2 = "ああ、あなたは他の人たちと同じように苦い雌犬です";
                final1x2 = "まだここにいるの? ビッチ";
                dialogo2 = "おいおい、なぜ警察に電話するんだ？ここに来い、楽しいよ";
                respuesta2x1 = "あなたは気持ち悪いです";
                dialogo2x1 = "ああ、そしてあなたは苦い雌犬です、私を放っておいてください";
                final2x1 = "まだここにいるの? ビッチ";
                respuesta2x2 = "警察に電話します";
                dialogo2x2 = "ああ、あなたは他の人たちと同じように苦い雌犬です";
                final2x2 = "まだここにいるの? ビッチ";
                break;

            case 9: //Coreano

                introduccion = "이봐 예쁘다, 날 빨아줄래? 내가 갚을게";
                respuesta1 = "엿 먹어";
                respuesta2 = "우리는 경찰 옆에 있습니다";
                dialogo1 = "오, 왜 안돼? 즐기게 될거야, 그만 쓰라리";
                respuesta1x1 = "역겹다";
                dialogo1x1 = "아, 그리고 당신은 씁쓸한 년, 날 내버려둬";
                final1x1 = "아직 여기 있니? 개년아";
                respuesta1x2 = "경찰을 부를게요";
                dialogo1x2 = "아, 당신은 다른 사람들처럼 씁쓸한 년이군요";
                final1x2 = "아직 여기 있니? 개년아";
                dialogo2 = "아, 왜 경찰을 부르려고 합니까? 이리 오세요. 즐길 수 있을 겁니다.";
                respuesta2x1 = "역겹다";
                dialogo2x1 = "아, 당신은 씁쓸한 년이군요, 날 내버려 둬요";
                final2x1 = "아직 여기 있니? 개년아";
                respuesta2x2 = "경찰을 부를게요";
                dialogo2x2 = "아, 당신은 다른 사람들처럼 씁쓸한 년이군요";
                final2x2 = "아직 여기 있니? 개년아";
                break;
        }

    }

    /// <summary>
    /// Maps line length to a reading delay: under 30 characters gives 2 s, 30–49 gives 3 s, 50–89
    /// gives 4 s, and 90 or more gives 5 s. For example, a 45-character line gets 3 s. Length
    /// counts UTF-16 code units, so short CJK lines fall into the lower buckets.
    /// </summary>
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


}
