/*
 * Runs a branching conversation with a non-player character and reacts to the player's clicks. On
 * the first talk, StartInteraction frees the cursor, turns the player and the character toward
 * each other and opens Introduccion. Introduccion offers two choices, each choice offers two more,
 * and each of those four ends the talk. GenerateText must fill the private text fields for the
 * current language before any dialog method reads them. A length-based cooldown delays each button
 * activation and the final Liberar, which restores cursor, movement, rotation and animation. Once
 * dias.habloParkD5 is set, later clicks only repeat the closing line kept in finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using RootMotion.FinalIK;

public class ParkDia5Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which language block GenerateText writes into the text fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object: supplies the crosshair ray, the body and camera turning, the movement and
    /// camera flags, and the head transform the character looks at.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice panel: receives two callbacks with their labels, and is disabled, cleared or
    /// re-enabled around each line.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloParkD5, which this class reads to choose between the full conversation and the
    /// short repeat, and sets once a conversation reaches an end.
    /// </summary>
    public DiasControllers dias;
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for any interaction; StartInteraction sets it false and it turns true again 2 seconds
    /// after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Enables the body turn, the Idle1 switch, the talk gestures and the rotation and animation
    /// restore.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head ramp toward the player and its fade-out on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    
    /// <summary>
    /// Captured before GirarCuerpo turns the body, so RegresarRotacion can bring it back.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts; Liberar plays it again.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line shown on every click after the conversation; the four end methods set it to the
    /// final text of the chosen branch.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime and read immediately after as an Invoke delay, so each call must
    /// follow the SetCooldownTime for the same line.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Filled only by GenerateText: respuesta fields go to the choice panel with their callbacks,
    /// dialogo fields are the character's lines, and final fields are the closing repeats.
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
    /// Caches the IK and Animator components; every coroutine and animation call below depends on
    /// these references.
    /// </summary>
    void Start(){
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Turns the crosshair red while talking is allowed, otherwise calls NoInteraccion. A click
    /// before habloParkD5 is set starts the full conversation. After it is set, a click only shows
    /// finalDialogo again.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (dias.habloParkD5 == false)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // Covers habloParkD5 being true while finalDialogo is still "" (no end branch
                    // run on this object): text is generated so final1x1 is not read unset.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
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
    /// Hands control to the conversation: flags the player as interacting, frees the cursor, aims
    /// player and camera at the character's upper spine, then starts the first line.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        //desbloquear mouse
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        // Bone path inside the character's rig; its transform is the point the player body and
        // camera turn to over 2 units of time.
        var target = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target, 2);
        master.GirarCamara(target, 2);
        // Must be stored before the GirarCuerpo coroutine below starts rotating this transform.
        originalRotation = this.gameObject.transform.rotation;

        // Only the first clip on layer 0 is kept as the one to resume later.
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacion[0].clip.name;
        if (animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Switches to Idle1 while the body turns toward the player's position.
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Closes the gate before the dialog starts, so clicks during the talk don't restart
        // StartInteraction.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Calls GenerateText first, so the language in effect at the start of the talk is used for
    /// every line of it.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires the two first choices to Dialogo1 and Dialogo2; the buttons are disabled at once
        // and re-enabled after the cooldown, so a choice can't be made before the line has had
        // time to show.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke runs on the decisiones component, calling its ActivarBotones method by name after
        // cooldownTime seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch: shows dialogo1 and offers the end choices Dialogo1x1 and
    /// Dialogo1x2 with the same disable-then-reenable timing.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

     /// <summary>
     /// End node: instead of new buttons it clears the panel, schedules Liberar on this object
     /// after the cooldown, keeps final1x1 for later clicks and marks the talk as done.
     /// </summary>
     public void Dialogo1x1()
     {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        dias.habloParkD5 = true;
     }

     /// <summary>
     /// End node: like Dialogo1x1, but shows dialogo1x2 and keeps final1x2 as the repeat line.
     /// </summary>
     public void Dialogo1x2()
     {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        dias.habloParkD5 = true;
     }

    /// <summary>
    /// Middle node of the second branch, leading to the end choices Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

     /// <summary>
     /// End node for the second branch, keeping final2x1 as the repeat line.
     /// </summary>
     public void Dialogo2x1()
     {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        dias.habloParkD5 = true;
     }

     /// <summary>
     /// End node for the second branch, keeping final2x2 as the repeat line.
     /// </summary>
     public void Dialogo2x2()
     {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.habloParkD5 = true;
     }

    /// <summary>
    /// Reverses StartInteraction: clears the interacting flag, locks and hides the cursor, and
    /// turns player movement and mouse look back on. It also starts the body and head return when
    /// those are enabled.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        //bloquear mouse
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo == true)
        {
            // Rotation eases back over about 2 seconds while the stored clip plays again.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Interaction reopens only 2 seconds after release, so the click that ends the talk can't
        // start a repeat at once.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called by the delayed Invoke in Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with ints excludes the upper bound, so number is 1 to 6 and each value reaches
    /// a case; default is never hit. Every case sets the Talk parameter to the number and resets it
    /// to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int number = Random.Range(1, 7);
        switch (number)
        {
            case 1:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
                        
            case 6:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default: break;
        }
    }

    /// <summary>
    /// Setting Talk back to 0 ends the gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is near zero; from about 1 this takes
    /// about half a second, roughly 30 frames at 60 fps.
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
    /// Moves the look point from the child named Frente toward the player over 1/tiempo seconds
    /// (0.5 s for tiempo 2). The player's y is replaced by this object's y, so the body turns only
    /// around its vertical axis.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Read once, so the start of the blend stays fixed while the body turns.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // The loop stops before i reaches 1, so the last look point is just short of the
            // player's position.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the IK at the given transform and raises its weight from 0 toward 1 over 1/tiempo
    /// seconds. The last weight set is the value before the final increment, so it ends just below
    /// 1.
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
    /// Each frame blends from the current rotation, not the start, with a growing factor, so it
    /// closes in faster than linear. i grows by 0.5 per second, so the loop runs for about 2
    /// seconds and stops without an exact snap to rot.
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
    /// LangIndex 0 to 9 selects one language block that writes all seventeen text fields. Any other
    /// index leaves them as they were.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Hey, ¿Que tal? ¿Has descubierto algo?";
                respuesta1 = "¿Que estas haciendo aqui?";
                respuesta2 = "No, nada";
                dialogo1 = "¿No puedo estar aqui? Perdon si te asuste. Este supermercado es una gran fuente de informacion";
                respuesta1x1 = "Me estas asustando un poco";
                dialogo1x1 = "Ya veo, disculpa entonces, me ire en un rato";
                final1x1 = "Disculpa las molestias";
                respuesta1x2 = "¿A que te refieres?";
                dialogo1x2 = "Nisiquiera yo lo tengo muy claro. Pero ten mucho cuidado, definitivamente este supermercado es extraño";
                final1x2 = "Disculpa las molestias";
                dialogo2 = "Ya veo, si te enteras de algo, puedes decirme, por alguna razon este supermercado es una gran fuente de informacion";
                respuesta2x1 = "¿A que te refieres?";
                dialogo2x1 = "Nisiquiera yo lo tengo muy claro. Pero ten mucho cuidado, definitivamente este supermercado es extraño";
                final2x1 = "Disculpa las molestias";
                respuesta2x2 = "Esta bien";
                dialogo2x2 = "Ten una buena noche señorita, y ten cuidado, este supermercado es extraño";
                final2x2 = "Disculpa las molestias";
                break;

            case 1: //Ingles
                introduccion = "Hey, what's up? Have you discovered anything?";
                respuesta1 = "What are you doing here?";
                respuesta2 = "No, nothing";
                dialogo1 = "Can't I be here? Sorry if I scared you. This supermarket is a great source of information";
                respuesta1x1 = "You're scaring me a bit";
                dialogo1x1 = "I see, excuse me then, I'll be leaving in a bit";
                final1x1 = "Sorry for the inconvenience";
                respuesta1x2 = "What do you mean?";
                dialogo1x2 = "Not even I have it very clear. But be very careful, this supermarket is definitely strange";
                final1x2 = "Sorry for the inconvenience";
                dialogo2 = "I see, if you find out something, you can tell me, for some reason this supermarket is a great source of information";
                respuesta2x1 = "What do you mean?";
                dialogo2x1 = "Not even I have it very clear. But be very careful, this supermarket is definitely strange";
                final2x1 = "Sorry for the inconvenience";
                respuesta2x2 = "Okay";
                dialogo2x2 = "Have a good night miss, and be careful, this supermarket is strange";
                final2x2 = "Sorry for the inconvenience";
                break;

            case 2: //Portugues
                introduccion = "Ei, e aí? Você descobriu alguma coisa?";
                respuesta1 = "O que você está fazendo aqui?";
                respuesta2 = "Não, nada";
                dialogo1 = "Não posso estar aqui? Desculpe se te assustei. Este supermercado é uma ótima fonte de informação";
                respuesta1x1 = "Você está me assustando um pouco";
                dialogo1x1 = "Entendo, com licença então, vou sair daqui a pouco";
                final1x1 = "Desculpe pelo inconveniente";
                respuesta1x2 = "O que você quer dizer?";
                dialogo1x2 = "Nem eu tenho muito claro. Mas muito cuidado, esse supermercado é definitivamente estranho";
                final1x2 = "Desculpe pelo inconveniente";
                dialogo2 = "Entendo, se você descobrir alguma coisa, pode me dizer, por algum motivo este supermercado é uma ótima fonte de informação";
                respuesta2x1 = "O que você quer dizer?";
                dialogo2x1 = "Nem eu tenho muito claro. Mas muito cuidado, esse supermercado é definitivamente estranho";
                final2x1 = "Desculpe pelo inconveniente";
                respuesta2x2 = "Ok";
                dialogo2x2 = "Boa noite senhorita, e cuidado, esse supermercado é estranho";
                final2x2 = "Desculpe pelo inconveniente";
                break;

            case 3: //Italiano
                introduccion = "Ehi, come va? Hai scoperto qualcosa?";
                respuesta1 = "Cosa ci fai qui?";
                respuesta2 = "No, niente";
                dialogo1 = "Non posso essere qui? Scusa se ti ho spaventato. Questo supermercato è una grande fonte di informazioni";
                respuesta1x1 = "Mi stai un po' spaventando";
                dialogo1x1 = "Ho capito, scusami allora, tra poco me ne vado";
                final1x1 = "Ci scusiamo per l'inconveniente";
                respuesta1x2 = "Cosa vuoi dire?";
                dialogo1x2 = "Nemmeno io ho le idee molto chiare. Ma attenzione, questo supermercato è decisamente strano";
                final1x2 = "Ci scusiamo per l'inconveniente";
                dialogo2 = "Capisco, se scopri qualcosa puoi dirmelo, per qualche motivo questo supermercato è una grande fonte di informazioni";
                respuesta2x1 = "Cosa vuoi dire?";
                dialogo2x1 = "Neanche io ho le idee molto chiare. Ma attenzione, questo supermercato è decisamente strano";
                final2x1 = "Ci scusiamo per l'inconveniente";
                respuesta2x2 = "Va bene";
                dialogo2x2 = "Buona notte signorina, e attenzione, questo supermercato è strano";
                final2x2 = "Ci scusiamo per l'inconveniente";
                break;

            case 4: //Frances
                introduccion = "Hé, quoi de neuf\u00A0? Avez-vous découvert quelque chose\u00A0?";
                respuesta1 = "Qu'est-ce que tu fais ici\u00A0?";
                respuesta2 = "Non, rien";
                dialogo1 = "Je ne peux pas être ici\u00A0? Désolé si je vous ai fait peur. Ce supermarché est une excellente source d'informations";
                respuesta1x1 = "Tu me fais un peu peur";
                dialogo1x1 = "Je vois, excusez-moi alors, je pars dans un moment";
                final1x1 = "Désolé pour le dérangement";
                respuesta1x2 = "Que voulez-vous dire\u00A0?";
                dialogo1x2 = "Ce n'est même pas très clair. Mais faites très attention, ce supermarché est définitivement étrange";
                final1x2 = "Désolé pour le dérangement";
                dialogo2 = "Je vois, si vous découvrez quelque chose, vous pouvez me le dire, pour une raison quelconque, ce supermarché est une excellente source d'informations";
                respuesta2x1 = "Que voulez-vous dire\u00A0?";
                dialogo2x1 = "Ce n'est même pas très clair. Mais faites très attention, ce supermarché est définitivement étrange";
                final2x1 = "Désolé pour le dérangement";
                respuesta2x2 = "D'accord";
                dialogo2x2 = "Passez une bonne nuit mademoiselle, et faites attention, ce supermarché est étrange";
                final2x2 = "Désolé pour le dérangement";
                break;

            case 5: //Alemán
                introduccion = "Hey, was ist los? Hast du etwas entdeckt?";
                respuesta1 = "Was machst du hier?";
                respuesta2 = "Nein, nichts";
                dialogo1 = "Kann ich nicht hier sein? Tut mir leid, wenn ich Sie erschreckt habe. Dieser Supermarkt ist eine großartige Informationsquelle";
                respuesta1x1 = "Du machst mir ein bisschen Angst";
                dialogo1x1 = "Ich verstehe, dann entschuldigen Sie, ich werde gleich gehen";
                final1x1 = "Entschuldigung für die Unannehmlichkeiten";
                respuesta1x2 = "Was meinst du?";
                dialogo1x2 = "Nicht einmal ich verstehe es ganz klar. Aber seien Sie sehr vorsichtig, dieser Supermarkt ist definitiv seltsam";
                final1x2 = "Entschuldigung für die Unannehmlichkeiten";
                dialogo2 = "Ich verstehe, wenn Sie etwas herausfinden, können Sie mir sagen, dass dieser Supermarkt aus irgendeinem Grund eine großartige Informationsquelle ist";
                respuesta2x1 = "Was meinst du?";
                dialogo2x1 = "Nicht einmal ich verstehe es ganz klar. Aber seien Sie sehr vorsichtig, dieser Supermarkt ist definitiv seltsam";
                final2x1 = "Entschuldigung für die Unannehmlichkeiten";
                respuesta2x2 = "Okay";
                dialogo2x2 = "Eine gute Nacht, Miss, und seien Sie vorsichtig, dieser Supermarkt ist seltsam";
                final2x2 = "Entschuldigung für die Unannehmlichkeiten";
                break;

            case 6: //Ruso
                introduccion = "Эй, как дела? Ты что-нибудь обнаружил?";
                respuesta1 = "Что ты здесь делаешь?";
                respuesta2 = "Нет, ничего";
                dialogo1 = "Я не могу быть здесь? Извините, если напугал вас. Этот супермаркет - отличный источник информации";
                respuesta1x1 = "Вы меня немного пугаете";
                dialogo1x1 = "Понятно, тогда извините, я скоро уйду";
                final1x1 = "Извините за неудобства";
                respuesta1x2 = "Что вы имеете в виду?";
                dialogo1x2 = "Даже мне не очень понятно. Но будьте очень осторожны, этот супермаркет определенно странный";
                final1x2 = "Извините за неудобства";
                dialogo2 = "Я вижу, если вы что-то узнаете, вы можете сказать мне, почему-то этот супермаркет является отличным источником информации";
                respuesta2x1 = "Что вы имеете в виду?";
                dialogo2x1 = "Даже мне не очень понятно. Но будьте очень осторожны, этот супермаркет определенно странный";
                final2x1 = "Извините за неудобства";
                respuesta2x2 = "Хорошо";
                dialogo2x2 = "Спокойной ночи, мисс, и будьте осторожны, этот супермаркет очень странный";
                final2x2 = "Извините за неудобства";
                break;

            case 7: //Chino
                introduccion = "嘿，怎么了？有什么发现吗？";
                respuesta1 = "你在这里做什么？";
                respuesta2 = "不，没什么";
                dialogo1 = "我不能在这里吗？如果我吓到你了，对不起。这家超市是一个很好的信息来源";
                respuesta1x1 = "你吓到我了";
                dialogo1x1 = "我知道了，那么打扰一下，我一会儿就走";
                final1x1 = "抱歉给您带来不便";
                respuesta1x2 = "你是什么意思？";
                dialogo1x2 = "我也不是很清楚。但是要小心，这家超市肯定很奇怪";
                final1x2 = "抱歉给您带来不便";
                dialogo2 = "我明白了，如果你发现了什么，可以告诉我，出于某种原因，这家超市是一个很好的信息来源";
                respuesta2x1 = "你是什么意思？";
                dialogo2x1 = "我也不是很清楚。但是要小心，这家超市肯定很奇怪";
                final2x1 = "抱歉给您带来不便";
                respuesta2x2 = "好的";
                dialogo2x2 = "晚安小姐，小心，这家超市很奇怪";
                final2x2 = "抱歉给您带来不便";
                break;

            case 8: //Japones
                introduccion = "やあ、どうしたの? 何か発見したことはある?";
                respuesta1 = "ここで何をしているのですか?";
                respuesta2 = "いいえ、何もありません";
                dialogo1 = "ここには来られませんか?怖がらせたらごめんなさい。このスーパーマーケットは素晴らしい情報源です。";
                respuesta1x1 = "ちょっと怖いですね";
                dialogo1x1 = "なるほど、では失礼します。少ししたら出発します";
                final1x1 = "ご迷惑をおかけして申し訳ありません";
                respuesta1x2 = "どういう意味ですか?";
                dialogo1x2 = "私にもよくわかりません。しかし、十分に注意してください、このスーパーマーケットは間違いなく奇妙です。";
                final1x2 = "ご迷惑をおかけして申し訳ありません";
                dialogo2 = "なるほど、何かわかったら教えてください。なぜかこのスーパーは素晴らしい情報源です。";
                respuesta2x1 = "どういう意味ですか?";
                dialogo2x1 = "私にもよくわかりません。しかし、十分に注意してください、このスーパーマーケットは間違いなく奇妙です。";
                final2x1 = "ご迷惑をおかけして申し訳ありません";
                respuesta2x2 = "わかりました";
                dialogo2x2 = "おやすみなさい、そして気をつけてください、このスーパーは変です";
                final2x2 = "ご迷惑をおかけして申し訳ありません";
                break;

            case 9: //Koreano
                introduccion = "이봐, 무슨 일이야? 뭔가 발견한 게 있니?";
                respuesta1 = "여기서 뭐하는거야?";
                respuesta2 = "아무것도 없습니다";
                dialogo1 = "여기 있으면 안되나요? 겁먹게 해서 죄송합니다. 이 슈퍼마켓은 훌륭한 정보원입니다.";
                respuesta1x1 = "좀 무섭네요";
                dialogo1x1 = "알겠습니다. 그럼 실례하겠습니다. 잠시 후에 이만 가보겠습니다.";
                final1x1 = "불편을 끼쳐드려 죄송합니다";
                respuesta1x2 = "무슨 뜻인가요?";
                dialogo1x2 = "저도 명확하지 않습니다. 하지만 매우 조심하세요. 이 슈퍼마켓은 분명히 이상합니다.";
                final1x2 = "불편을 끼쳐드려 죄송합니다";
                dialogo2 = "알겠습니다. 무언가를 찾으면 저에게 말씀해 주세요. 어떤 이유에서인지 이 슈퍼마켓은 훌륭한 정보원입니다.";
                respuesta2x1 = "무슨 뜻인가요?";
                dialogo2x1 = "저도 명확하지 않습니다. 하지만 매우 조심하세요. 이 슈퍼마켓은 확실히 이상합니다.";
                final2x1 = "불편을 끼쳐드려 죄송합니다";
                respuesta2x2 = "알았어";
                dialogo2x2 = "좋은 밤 되세요. 조심하세요. 이 슈퍼마켓은 이상합니다.";
                final2x2 = "불편을 끼쳐드려 죄송합니다";
                break;

            default: break;
        }
    }

    /// <summary>
    /// Maps line length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. For example, the English introduccion has 45 characters, giving 3
    /// seconds. Length counts UTF-16 chars, so the Chinese introduccion, at 13 characters, gets 2
    /// seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            this.cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            this.cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            this.cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            this.cooldownTime = 5f;
        }
    }

}
