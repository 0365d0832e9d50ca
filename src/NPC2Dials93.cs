/*
 * Runs a two-level branching conversation with one non-player character. A click starts it, the
 * character and the player turn toward each other, and each line appears through the dialog script
 * while the decision buttons offer two replies. Every line sets a cooldown from its length, which
 * delays when the reply buttons come back and, at a leaf, when control returns to the player.
 * Either branch followed by either reply reaches one of four leaves, which store a closing line in
 * finalDialogo and mark the interaction finished, so later clicks only repeat that line.
 * GenerateText refills all texts from the language index at the start of each conversation, and
 * coroutines ease body rotation and look-at weight in and out.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class NPC2Dials93 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Taken from this GameObject in Start; GirarCabeza, LiberarCabeza and the Animator calls all
    /// need Start to have run first.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it for the whole conversation, and
    /// PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four leaf methods. Once true, a click shows only finalDialogo and the
    /// branching tree is never offered again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the body turns toward the player, plays Idle1, plays talking gestures on each
    /// line and turns back afterwards.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight fades in toward the player's head target and fades out in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog, including the repeated closing
    /// line.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Shared scratch value: SetCooldownTime writes it, and the Invoke calls right after it read
    /// it. That is why every dialog method calls SetCooldownTime first.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Filled by GenerateText. The numbered suffixes follow the tree: respuesta1 leads to dialogo1,
    /// whose respuesta1x2 leads to dialogo1x2 and final1x2.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2,
    dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // Three states: ready, which shows the red crosshair and starts on click; finished, which
        // shows the red crosshair and repeats the closing line on click; and busy or cooling down,
        // which shows the no-interaction crosshair.
        if (puedeInteractuar) 
        {
            if (!interaccionFinalizada) 
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                    StartInteraction();
            }
            else
            {
                // After the tree is finished, a click only shows the line again. Player control,
                // cursor and buttons are left untouched.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                    dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
        else
            master.ray.NoInteraccion();
    }

    /// <summary>
    /// Order matters here. The original rotation and clip are captured before Idle1 plays and
    /// before any turning coroutine runs, so that Liberar can restore the pre-conversation state.
    /// </summary>
    public void StartInteraction() 
    {
        // Unlocks the cursor so the player can press the decision buttons. Liberar locks it again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player turns toward this spine bone on the character's mixamo rig, not toward its
        // root, so the camera aims roughly at chest height. Find returns null if the hierarchy
        // differs.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Both turns take 2 as their time argument. The NPC's own coroutines below use the same 2
        // as a rate, which gives about half a second.
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        originalRotation = gameObject.transform.rotation;
        // Needs at least one clip on layer 0, because element 0 is read directly.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;
        if (animarCuerpo) 
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));

        // Cleared before the first line so that Interaction reports no interaction while the
        // player is talking.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Regenerates every text from the current LangIndex. A language change takes effect at the
        // next conversation, not in the middle of one.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);
        // The first two arguments are the callbacks for the two buttons, and the last two are
        // their labels. Choosing respuesta1 calls Dialogo1.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Runs on the decisiones component after the cooldown. The buttons stay disabled until the
        // line has had time to be read; for example, an introduction of 90 or more characters
        // gives 5 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();

    }

    /// <summary>
    /// Branch node with the same pattern as Introduccion: show the line, then offer the next two
    /// replies with the same delay.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Leaf with the same pattern as the other three: clear the buttons, hand control back after
    /// the cooldown, and store the closing line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar waits for the same cooldown as the line, so the camera and cursor return to the
        // player only after the text has had its reading time.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        // From here on, Interaction repeats final1x1 on every click.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Reverses StartInteraction: it relocks and hides the cursor, and it re-enables movement and
    /// the mouse camera on the master object.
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
            // Runs at the same time as the restored clip, so the turn back and the original
            // animation overlap.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
            StartCoroutine(LiberarCabeza());
        // The two-second delay keeps the click that ended the conversation, or one right after it,
        // from starting a new one at once.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random gesture for the Animator's integer parameter Talk, then resets it to 0 after
    /// 1.5 seconds so the gesture does not repeat.
    /// </summary>
    public void HablarAnimacion()
    {
        // Unity's integer Random.Range excludes the upper bound, so Talk is always 1 through 6.
        // Every case below then does the same two steps.
        int Talk = Random.Range(1, 7);
        switch (Talk) 
        {
            case 1:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", Talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Target of the Invoke calls in HablarAnimacion. Talk 0 is the value written when no gesture
    /// is wanted.
    /// </summary>
    void ResetAnimacion() {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight down by two per second. From a full weight of 1 this takes about
    /// half a second, and it stops once the weight reaches 0.0001 or less.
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
    /// Turns the character by aiming it at a point that slides from its Frente child toward the
    /// target. With tiempo 2, i reaches 1 in about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sampled once, so the path starts at where Frente was when the turn began, not where it
        // moves during the turn.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target point is flattened to the character's own height, so LookAt turns it only
        // around the vertical axis and does not tilt it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // The loop stops once i reaches 0.9999. The last LookAt therefore uses the i value just
        // below that, slightly short of the full target.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Fades LookAtIK toward the given head transform. The weight follows i, so with tiempo 2 it
    /// rises from 0 to almost 1 over about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight begins to rise, so the head never blends toward the
        // previous target.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases back to the saved rotation over about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // This interpolates from the current rotation, not from a fixed start, so each frame
            // closes fraction i of what remains. The turn starts slowly and speeds up as i grows.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;            
        }
    }

    /// <summary>
    /// Fills all seventeen text fields for one language chosen by LangIndex. Each of cases 0 to 9
    /// assigns the same set of fields. Any other index matches no case, so the fields keep their
    /// earlier values.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex) 
        {
            // Within each case the answer and dialog pairs follow the tree order used by Dialogo1,
            // Dialogo2 and their leaves. A reply label and the line it leads to must stay in the
            // same branch.
            case 0:
                introduccion = "Hey, tu eres chica, mi hermano quiere volver con su ex-novia, pero ella no quiere nada con el, ¿Que deberia hacer?";
                respuesta1 = "Deberia dejarla y seguir adelante";
                respuesta2 = "Tiene que perseguirla";
                dialogo1 = "Eso le estoy diciendo, pero es un idiota, dice que si ella no vuelve con el, se va a matar";
                respuesta1x1 = "Llevalo con un psicologo";
                dialogo1x1 = "Si, tienes razon, creo que voy a hacer eso, ese idiota si que me trae problemas";
                final1x1 = "Escucha, eres un hombre, tienes que seguir adelante";
                respuesta1x2 = "Dejalo tranquilo, el es un adulto";
                dialogo1x2 = "Pues creo que tienes razon, voy a hacer eso, ese idiota me esta hartando demasiado";
                final1x2 = "Escucha, haz lo que quieras de ahora en adelante";

                dialogo2 = "¿Tu crees? Pero ella no quiere nada con el, ¿No seria un poco patetico seguir detras de ella?";
                respuesta2x1 = "Si el la ama, no debe dejarla ir";
                dialogo2x1 = "Bueno, en fin, no estoy de acuerdo, pero creo que tienes un buen punto, lo apoyare para que siga";
                final2x1 = "Muy bien, idiota, tienes que llamarla y pedirle perdon";
                respuesta2x2 = "Dejalo tranquilo, el es un adulto";
                dialogo2x2 = "Pues creo que tienes razon, voy a hacer eso, ese idiota me esta hartando demasiado";
                final2x2 = "Escucha, haz lo que quieras de ahora en adelante";
                break;    
            case 1:
                introduccion = "Hey, you're a girl, my brother wants to get back with his ex-girlfriend, but she doesn't want anything with him, what should I do?";
                respuesta1 = "I should leave it and move on";
                respuesta2 = "he has to chase her";
                dialogo1 = "That's what I'm telling him, but he's an idiot, he says that if she doesn't go back to him, she's going to kill herself";
                respuesta1x1 = "Take it to a psychologist";
                dialogo1x1 = "Yes, you're right, I think I'm going to do that, that idiot really brings me trouble";
                final1x1 = "Listen, you're a man, you have to move on";
                respuesta1x2 = "Leave him alone, he is an adult";
                dialogo1x2 = "Well, I think you're right, I'm going to do that, that idiot is giving me too much";
                final1x2 = "Listen, do what you want from now on"; 

                dialogo2 = "You think so? But she doesn't want anything with him, wouldn't it be a bit pathetic to continue after her?";
                respuesta2x1 = "If he loves her, he must not let her go";
                dialogo2x1 = "Well, anyway, I don't agree, but I think you have a good point, I'll support it to continue";
                final2x1 = "Alright, idiot, you have to call her and apologize";
                respuesta2x2 = "Leave him alone, he is an adult";
                dialogo2x2 = "Well, I think you're right, I'm going to do that, that idiot is giving me too much";
                final2x2 = "Listen, do whatever you want from now on";
                break;                
            case 2:
                introduccion = "Ei, você é uma garota, meu irmão quer voltar com a ex-namorada, mas ela não quer nada com ele, o que deve fazer?";
                respuesta1 = "Deve deixá-la e seguir em frente";
                respuesta2 = "ele tem que persegui-la";
                dialogo1 = "É isso que eu estou falando para ele, mas ele é um idiota, ele diz que se ela não voltar para ele, ela vai se matar";
                respuesta1x1 = "Leve a um psicólogo";
                dialogo1x1 = "Sim, você está certo, acho que vou fazer isso, aquele idiota realmente me traz problemas";
                final1x1 = "Escute, você é um homem, você tem que seguir em frente";
                respuesta1x2 = "Deixe-o em paz, ele é um adulto";
                dialogo1x2 = "Bem, acho que você tem razão, vou fazer isso, aquele idiota está me dando muito";
                final1x2 = "Ouça, faça o que quiser de agora em diante";

                dialogo2 = "Você acha? Mas ela não quer nada com ele, não seria meio patético continuar atrás dela?";
                respuesta2x1 = "Se ele a ama, não deve deixá-la ir";
                dialogo2x1 = "Bem, de qualquer forma, não concordo, mas acho que você tem um bom ponto, vou apoiá-lo para continuar";
                final2x1 = "Tudo bem, idiota, você tem que ligar para ela e pedir desculpas";
                respuesta2x2 = "Deixe-o em paz, ele é um adulto";
                dialogo2x2 = "Bem, acho que você tem razão, vou fazer isso, aquele idiota está me dando muito";
                final2x2 = "Ouça, faça o que quiser de agora em diante";
                break;
            case 3:
                introduccion = "Ehi, sei una ragazza, mio fratello vuole tornare con la sua ex ragazza, ma lei non vuole niente con lui, cosa devo fare?";
                respuesta1 = "Dovrei lasciarlo e andare avanti";
                respuesta2 = "deve inseguirla";
                dialogo1 = "Glielo dico io, ma lui è un cretino, dice che se lei non torna da lui si uccide";
                respuesta1x1 = "Portalo da uno psicologo";
                dialogo1x1 = "Sì, hai ragione, penso che lo farò, quell'idiota mi mette proprio nei guai";
                final1x1 = "Ascolta, sei un uomo, devi andare avanti";
                respuesta1x2 = "Lascialo stare, è un adulto";
                dialogo1x2 = "Beh, penso che tu abbia ragione, lo farò, quell'idiota mi sta dando troppo";
                final1x2 = "Ascolta, d'ora in poi fai quello che vuoi";

                dialogo2 = "Credi di sì? Ma lei non vuole niente con lui, non sarebbe un po' patetico continuare con lei?";
                respuesta2x1 = "Se l'ama, non deve lasciarla andare";
                dialogo2x1 = "Beh, comunque, non sono d'accordo, ma penso che tu abbia ragione, lo sosterrò per continuare";
                final2x1 = "Va bene, idiota, devi chiamarla e scusarti";
                respuesta2x2 = "Lascialo stare, è un adulto";
                dialogo2x2 = "Beh, penso che tu abbia ragione, lo farò, quell'idiota mi sta dando troppo";
                final2x2 = "Ascolta, d'ora in poi fai quello che vuoi";
                break;
            case 4:
                introduccion = "Hé, tu es une fille, mon frère veut se remettre avec son ex-petite amie, mais elle ne veut rien avec lui, que dois-je faire\u00A0?";
                respuesta1 = "Je devrais laisser tomber et passer à autre chose";
                respuesta2 = "il doit la chasser";
                dialogo1 = "C'est ce que je lui dis, mais c'est un idiot, il dit que si elle ne revient pas vers lui, elle va se suicider";
                respuesta1x1 = "Apportez-le à un psychologue";
                dialogo1x1 = "Oui, tu as raison, je pense que je vais faire ça, cet idiot me cause vraiment des ennuis";
                final1x1 = "Écoute, tu es un homme, tu dois passer à autre chose";
                respuesta1x2 = "Laissez-le tranquille, c'est un adulte";
                dialogo1x2 = "Eh bien, je pense que tu as raison, je vais faire ça, cet idiot me donne trop";
                final1x2 = "Écoute, fais ce que tu veux à partir de maintenant";

                dialogo2 = "Tu penses ? Mais elle ne veut rien avec lui, ne serait-ce pas un peu pathétique de continuer après elle ?";
                respuesta2x1 = "S'il l'aime, il ne doit pas la laisser partir";
                dialogo2x1 = "Eh bien, de toute façon, je ne suis pas d'accord, mais je pense que vous avez un bon point, je vais le soutenir pour continuer";
                final2x1 = "D'accord, idiot, tu dois l'appeler et t'excuser";
                respuesta2x2 = "Laissez-le tranquille, c'est un adulte";
                dialogo2x2 = "Eh bien, je pense que tu as raison, je vais faire ça, cet idiot m'en donne trop";
                final2x2 = "Écoute, fais ce que tu veux à partir de maintenant";
                break;
            case 5:
                introduccion = "Hey, du bist ein Mädchen, mein Bruder möchte wieder mit seiner Ex-Freundin zusammen sein, aber sie will nichts mit ihm, was soll ich tun?";
                respuesta1 = "Ich sollte es verlassen und weitermachen";
                respuesta2 = "er muss sie verfolgen";
                dialogo1 = "Das sage ich ihm, aber er ist ein Idiot, er sagt, wenn sie nicht zu ihm zurückkehrt, wird sie sich umbringen";
                respuesta1x1 = "Gehen Sie zu einem Psychologen";
                dialogo1x1 = "Ja, du hast recht, ich denke, das werde ich tun, dieser Idiot macht mir wirklich Ärger";
                final1x1 = "Hör zu, du bist ein Mann, du musst weitermachen";
                respuesta1x2 = "Lass ihn in Ruhe, er ist erwachsen";
                dialogo1x2 = "Nun, ich denke, du hast recht, ich werde das tun, dieser Idiot gibt mir zu viel";
                final1x2 = "Hör zu, mach von jetzt an, was du willst";

                dialogo2 = "Das denkst du? Aber sie will nichts mit ihm, wäre es nicht ein bisschen erbärmlich, ihr nachzumachen?";
                respuesta2x1 = "Wenn er sie liebt, darf er sie nicht gehen lassen";
                dialogo2x1 = "Na ja, ich stimme jedenfalls nicht zu, aber ich denke, Sie haben einen guten Standpunkt, ich werde ihn unterstützen, um fortzufahren";
                final2x1 = "Okay, Idiot, du musst sie anrufen und dich entschuldigen";
                respuesta2x2 = "Lass ihn in Ruhe, er ist erwachsen";
                dialogo2x2 = "Nun, ich denke, du hast recht, ich werde das tun, dieser Idiot gibt mir zu viel";
                final2x2 = "Hören Sie, machen Sie von nun an, was Sie wollen";
                break;
            case 6:
                introduccion = "Эй, ты девушка, мой брат хочет вернуться к своей бывшей девушке, но она ничего не хочет от него, что мне делать?";
                respuesta1 = "Я должен оставить это и двигаться дальше";
                respuesta2 = "он должен преследовать ее";
                dialogo1 = "Я ему так и говорю, а он идиот, говорит, что если она к нему не вернется, то покончит с собой";
                respuesta1x1 = "Отнеси к психологу";
                dialogo1x1 = "Да, вы правы, я думаю, что сделаю это, этот идиот действительно доставляет мне неприятности";
                final1x1 = "Слушай, ты мужчина, тебе нужно двигаться дальше";
                respuesta1x2 = "Оставьте его в покое, он взрослый";
                dialogo1x2 = "Ну, думаю, ты прав, я так и сделаю, этот идиот слишком много мне дает";
                final1x2 = "Слушай, с этого момента делай, что хочешь";

                dialogo2 = "Ты так думаешь? Но она ничего с ним не хочет, не будет ли жалко продолжать за ней?";
                respuesta2x1 = "Если он любит ее, он не должен ее отпускать";
                dialogo2x1 = "Ну, в любом случае, я не согласен, но я думаю, что вы правы, я поддержу его, чтобы продолжить";
                final2x1 = "Хорошо, идиот, ты должен позвонить ей и извиниться";
                respuesta2x2 = "Оставьте его в покое, он взрослый";
                dialogo2x2 = "Ну, думаю, ты прав, я так и сделаю, этот идиот слишком много мне дает";
                final2x2 = "Слушай, с этого момента делай, что хочешь";
                break;
            case 7:
                introduccion = "嘿，你是个女孩，我哥哥想和他的前女友复合，但她不想和他在一起，我该怎么办？";
                respuesta1 = "我应该离开它并继续前进";
                respuesta2 = "他必须追她";
                dialogo1 = "这就是我要告诉他的，但他是个白痴，他说如果她不回到他身边，她就会自杀";
                respuesta1x1 = "带它去看心理学家";
                dialogo1x1 = "是的，你说得对，我想我会这么做，那个白痴确实给我带来了麻烦";
                final1x1 = "听着，你是个男人，你必须继续前进";
                respuesta1x2 = "别管他，他是成年人了";
                dialogo1x2 = "好吧，我认为你是对的，我会这么做，那个白痴给了我太多";
                final1x2 = "听着，从现在开始做你想做的事";

                dialogo2 = "你也这么认为？但她不想和他有任何关系，继续追她不是有点可怜吗？";
                respuesta2x1 = "如果他爱她，就不能放开她";
                dialogo2x1 = "好吧，无论如何，我不同意，但我认为你的观点很好，我会支持继续";
                final2x1 = "好吧，白痴，你得给她打电话道歉";
                respuesta2x2 = "别管他，他是成年人了";
                dialogo2x2 = "嗯，我想你是对的，我就这么做，那个白痴给了我太多了";
                final2x2 = "听着，从现在开始做你想做的事";
                break;
            case 8:
                introduccion = "ねえ、あなたは女の子です。私の兄は元ガールフレンドとよりを戻したいと思っていますが、彼女は彼と何も望んでいません。どうすればよいでしょうか?";
                respuesta1 = "それをやめて先に進むべきです";
                respuesta2 = "彼は彼女を追いかけなければなりません";
                dialogo1 = "私が彼にそう言っているのですが、彼は愚か者です。彼女が彼のところに戻らなければ、彼女は自殺するつもりだと彼は言います。";
                respuesta1x1 = "心理学者に相談してください";
                dialogo1x1 = "はい、その通りです。そうしようと思います。あのバカは本当に迷惑です。";
                final1x1 = "聞いてください、あなたは男です、先に進まなければなりません";
                respuesta1x2 = "放っておいてください、彼は大人です。";
                dialogo1x2 = "まあ、あなたが正しいと思います。私はそうするつもりです、あのバカは私にやりすぎです";
                final1x2 = "聞いて、これからは好きなようにしてください";

                dialogo2 = "そう思いますか? でも、彼女は彼と一緒に何も望んでいません。彼女の後を追い続けるのは少し可哀想ではないでしょうか?";
                respuesta2x1 = "彼が彼女を愛しているなら、彼は彼女を手放してはならない";
                dialogo2x1 = "まあ、とにかく、私は同意しませんが、あなたの意見は正しいと思います。続行することを支持します。";
                final2x1 = "分かった、バカ、彼女に電話して謝らなければなりません";
                respuesta2x2 = "放っておいてください、彼は大人です。";
                dialogo2x2 = "まあ、あなたが正しいと思います、私はそうするつもりです、あのバカは私にやりすぎです";
                final2x2 = "聞いて、これからは好きなようにしてください";
                break;
            case 9:
                introduccion = "이봐, 너는 여자야, 내 남동생은 전 여자친구와 다시 만나고 싶어하지만 그녀는 그와 아무것도 원하지 않는데, 어떻게 해야 하지?";
                respuesta1 = "그대로 두고 다음으로 넘어가야 합니다";
                respuesta2 = "그는 그녀를 쫓아야 합니다";
                dialogo1 = "그게 내가 그에게 말하고 있는 것이지만 그는 바보입니다. 그는 그녀가 그에게 돌아가지 않으면 그녀가 자살할 것이라고 말했습니다.";
                respuesta1x1 = "심리학자에게 가져가세요";
                dialogo1x1 = "예, 맞습니다. 그렇게 할 것 같습니다. 그 바보는 정말 문제를 일으킵니다.";
                final1x1 = "들어봐, 넌 남자니까 앞으로 나아가야 해";
                respuesta1x2 = "그를 내버려 두십시오. 그는 성인입니다.";
                dialogo1x2 = "글쎄, 내 생각엔 당신이 옳다고 생각합니다. 그렇게 하겠습니다. 그 바보는 나에게 너무 많은 것을 줍니다.";
                final1x2 = "들어봐, 이제부터 니 맘대로 해";

                dialogo2 = "그렇게 생각하세요? 하지만 그녀는 그에게 아무것도 원하지 않습니다. 그녀를 계속 쫓아가는 것이 조금 한심하지 않을까요?";
                respuesta2x1 = "그가 그녀를 사랑한다면, 그는 그녀를 놓아서는 안됩니다";
                dialogo2x1 = "어쨌든 동의하지는 않지만 좋은 지적이 있다고 생각합니다. 계속할 수 있도록 지원하겠습니다.";
                final2x1 = "알았어, 바보야, 전화해서 사과해야 해";
                respuesta2x2 = "그를 내버려 두십시오. 그는 성인입니다.";
                dialogo2x2 = "글쎄, 당신 말이 맞는 것 같아요. 그렇게 할게요, 저 바보가 저에게 너무 많은 것을 주네요.";
                final2x2 = "들어봐, 이제부터 맘대로 해";
                break;
        }
    }

    /// <summary>
    /// Maps string length to a reading delay in seconds. Exactly one condition matches any length.
    /// </summary>
    private void SetCooldownTime(string texto) 
    {  
        // Bands: under 30 characters gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more
        // gives 5. For example, a 45-character line gives 3 seconds.
        if (texto.Length < 30) cooldownTime = 2f;
        if (texto.Length > 29 && texto.Length < 50) cooldownTime = 3f;
        if (texto.Length > 49 && texto.Length < 90) cooldownTime = 4f;
        if (texto.Length > 89) cooldownTime = 5;
    }
}
