/*
 * Runs a two-level branching conversation with one NPC. A click while the crosshair is on it locks
 * the player into the interaction and turns the NPC's body and head toward the player. It then
 * shows an introduction with two answer buttons, and each answer leads to a second line with two
 * more buttons. Each of the four leaf choices shows a closing line, stores a short repeat line in
 * finalDialogo and schedules Liberar after a reading delay. Liberar returns control to the player,
 * undoes the body turn and head IK, and re-arms clicks two seconds later, after which a click only
 * repeats finalDialogo.
 */
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using Random = UnityEngine.Random;

public class NPC2Dials61 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Taken from this GameObject in Start; GirarCabeza raises its solver weight and target, and
    /// LiberarCabeza fades the weight back down.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Read in StartInteraction to remember the playing clip, and driven through the "Talk" integer
    /// by HablarAnimacion and ResetAnimacion.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate checked first by Interaction; StartInteraction clears it so a conversation cannot
    /// restart mid-dialog, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf dialog; once true, a click in Interaction only replays finalDialogo
    /// instead of starting the conversation again.
    /// </summary>
    public bool interaccionFinalizada;

    public bool animarCuerpo;
    public bool animarCabeza;

    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo starts rotating the NPC, and restored by
    /// RegresarRotacion inside Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began, so Liberar can replay it after the
    /// NPC was switched to "Idle1".
    /// </summary>
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Overwritten by every SetCooldownTime call and read right after it in the same method, so
    /// each step's delay depends only on that step's text.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// The dialog strings below are filled only by GenerateText: respuesta fields label the
    /// buttons, dialogo fields are NPC lines, and final fields become the repeat line in
    /// finalDialogo.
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
    /// Both components are looked up on this same GameObject; StartInteraction, HablarAnimacion and
    /// the coroutines use them without further checks.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Chooses crosshair feedback and what a click does. When the NPC is available and the talk is
    /// not finished, a click starts the conversation. When it is available and finished, a click
    /// repeats finalDialogo. Otherwise the crosshair shows no interaction, which also covers the
    /// window while a talk runs and the two seconds after Liberar.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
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
    /// Puts the player into dialog mode: it frees the cursor for the buttons and turns the player's
    /// body and camera over two units of time toward the NPC's upper spine bone. It records the
    /// NPC's rotation and clip before changing either, optionally turns the NPC, then opens the
    /// introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Hierarchy path to a spine bone; Find returns null if this rig uses other bone names, and
        // that null goes straight to the master's turning methods.
        var direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2.0f);
        master.GirarCamara(direccion, 2.0f);

        // Stored before StartCoroutine(GirarCuerpo) on the next lines, whose first LookAt runs
        // synchronously and would otherwise already have changed the rotation.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] originalClip = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 assumes at least one clip is playing on layer 0; an empty array here throws
        // before the conversation opens.
        originalAnimation = originalClip[0].clip.name;

        if (animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
            // Played after the clip name was read above, so originalAnimation keeps the pre-talk
            // clip rather than "Idle1".
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
        }

        // Cleared before Introduccion so repeated clicks during the conversation fall into the
        // NoInteraccion branch of Interaction.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Entry step of the tree. GenerateText runs here on every new conversation, so a language
    /// change takes effect the next time the player talks. The two buttons call Dialogo1 or
    /// Dialogo2 and stay disabled for the reading delay. For the English introduction, 63
    /// characters give a delay of 4.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke is called on the decisiones component, so ActivarBotones is looked up by name on
        // that object; renaming that method would fail silently at runtime.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Middle step of branch 1: shows dialogo1 and offers Dialogo1x1 or Dialogo1x2 with the same
    /// disable-then-reactivate delay as the introduction.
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
    /// Leaf of branch 1. Buttons are cleared rather than replaced, and Liberar runs by name after
    /// the reading delay. interaccionFinalizada is set at once, but puedeInteractuar stays false
    /// until two seconds after Liberar, so the final line cannot be clicked early.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same leaf pattern as Dialogo1x1. The English dialogo1x2 has 70 characters, so it falls in
    /// the 50 to 89 band and Liberar fires after 4.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle step of branch 2, mirroring Dialogo1 with the 2x1 and 2x2 callbacks and labels.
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
    /// Leaf of branch 2, same ordering as the other leaves; finalDialogo becomes final2x1 for later
    /// repeat clicks.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Last leaf; after it, every path through the tree has set finalDialogo and
    /// interaccionFinalizada.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Reverses StartInteraction: it relocks and hides the cursor, re-enables the player's movement
    /// and camera, turns the NPC back, restores its clip, and fades the head IK. Interaction is
    /// re-armed only after a further two seconds.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Replays the clip by its name, so this relies on the Animator having a state with
            // that same name as the clip.
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        Invoke("PuedeInteractuar", 2.0f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so randomanim is 1 to 6 and every
    /// value hits a case. All six cases do the same thing: they set "Talk" to the drawn number and
    /// queue ResetAnimacion after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        var randomanim = Random.Range(1, 7);
        switch (randomanim)
        {
            case 1:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomanim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Called only through Invoke by its string name; 0 is the Talk value outside the six gesture
    /// numbers, returning the Animator to its non-talking state.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second, so a full weight of 1 fades out in about half a
    /// second; the loop ends once the weight is at or below 0.0001.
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
    /// Sweeps the point the NPC looks at from the "Frente" child's position toward the player,
    /// whose height is flattened to the NPC root's y. Because the target sits at root height, the
    /// turn ends level. With tiempo 2, i rises 2 per second, so the turn takes about half a second;
    /// i stops below 0.9999 without reaching exactly 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Read once before the loop, so later movement of this child during the turn does not
        // shift the start of the sweep.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the look-at solver at the given transform and ramps its weight from 0 toward 1 at
    /// tiempo per second. With 2.0 this takes about half a second, and the weight is left at the
    /// last i below 0.9999 rather than at exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion.transform;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame lerps from the current rotation, not from a fixed start, with a growing factor.
    /// At i = 0.5 it closes half of the remaining angle in that frame, so the turn eases in quickly
    /// and settles. i grows 0.5 per second, so the loop runs about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Fills all seventeen dialog fields for lang.LangIndex 0 to 9, one language per case. Any
    /// other index matches no case and assigns nothing, so the fields keep their previous values,
    /// or null if no case ever ran.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion =
                    "¿Que haces por aqui a estas horas? ¿Necesitas algo de privacidad?";
                respuesta1 = "¿Que haces tu aqui?";
                respuesta2 = "La soledad es agradable";
                dialogo1 =
                    "Pues, ¿Que ves que estoy haciendo? Disfrutando de mi pizza mientras reflexiono un poco sobre la vida";
                respuesta1x1 = "¿Sobre que reflexionas?";
                dialogo1x1 =
                    "Sobre a donde me ire luego de salir de este barrio, Terminal 81 es un infierno, en unos años me ire a vivir al sur y me casare con una blanquita";
                final1x1 = "No puedo esperar a salir de Terminal 81";
                respuesta1x2 = "Esa pizza se ve buena";
                dialogo1x2 = "Oh, lo esta, pareces una buena chica, puedes tomar un trozo si quieres";
                final1x2 = "Cuidate";

                dialogo2 =
                    "Claro que si, las personas siempre necesitan sus momentos a solas para pensar bien sobre sus decisiones";
                respuesta2x1 = "¿Sobre que decisiones piensas?";
                dialogo2x1 =
                    "Sobre a donde me ire luego de salir de este barrio, Terminal 81 es un infierno, en unos años me ire a vivir al sur y me casare con una blanquita";
                final2x1 = "No puedo esperar a salir de Terminal 81";
                respuesta2x2 = "Tienes toda la razon";
                dialogo2x2 =
                    "Por supuesto, pareces una buena chica, puedes tomar un trozo de pizza si quieres";
                final2x2 = "Cuidate";
                break;
            case 1:
                introduccion =
                    "What are you doing here at this hour? Do you need some privacy?";
                respuesta1 = "What are you doing here?";
                respuesta2 = "Solitude is nice";
                dialogo1 =
                    "Well, what do you see I'm doing? Enjoying my pizza while I reflect a little on life";
                respuesta1x1 = "What are you thinking about?";
                dialogo1x1 =
                    "About where I will go after leaving this neighborhood, Terminal 81 is hell, in a few years I will go to live in the south and marry a white girl";
                final1x1 = "Can't wait to get out of Terminal 81";
                respuesta1x2 = "That pizza looks good";
                dialogo1x2 = "Oh, it is, you seem like a nice girl, you can have a piece if you want";
                final1x2 = "Take care";

                dialogo2 =
                    "Of course, people always need their moments alone to think carefully about their decisions";
                respuesta2x1 = "What decisions do you think about?";
                dialogo2x1 =
                    "About where I will go after leaving this neighborhood, Terminal 81 is hell, in a few years I will go to live in the south and marry a white girl";
                final2x1 = "Can't wait to get out of Terminal 81";
                respuesta2x2 = "You are absolutely right";
                dialogo2x2 =
                    "Of course, you seem like a nice girl, you can have a piece of pizza if you want";
                final2x2 = "Take care";
                break;
            case 2:
                introduccion =
                    "O que você está fazendo aqui a esta hora? Precisa de um pouco de privacidade?";
                respuesta1 = "O que você está fazendo aqui?";
                respuesta2 = "A solidão é boa";
                dialogo1 =
                    "Bem, o que você vê que estou fazendo? Saboreando minha pizza enquanto reflito um pouco sobre a vida";
                respuesta1x1 = "No que você está pensando?";
                dialogo1x1 =
                    "Sobre onde irei depois de sair deste bairro, Terminal 81 é um inferno, daqui a alguns anos irei morar no sul e casar com uma branca";
                final1x1 = "Mal posso esperar para sair do Terminal 81";
                respuesta1x2 = "Essa pizza parece boa";
                dialogo1x2 = "Ah, é, você parece uma garota legal, pode pegar um pedaço se quiser";
                final1x2 = "Cuidado";

                dialogo2 =
                    "Claro, as pessoas sempre precisam de momentos a sós para pensar bem sobre suas decisões";
                respuesta2x1 = "Em que decisões você pensa?";
                dialogo2x1 =
                    "Sobre onde irei depois de sair deste bairro, Terminal 81 é um inferno, daqui a alguns anos irei morar no sul e casar com uma branca";
                final2x1 = "Mal posso esperar para sair do Terminal 81";
                respuesta2x2 = "Você está absolutamente certo";
                dialogo2x2 =
                    "Claro, você parece uma garota legal, pode comer um pedaço de pizza se quiser";
                final2x2 = "Cuidado";
                break;
            case 3:
                introduccion =
                    "Che ci fai qui a quest'ora? Hai bisogno di un po' di privacy?";
                respuesta1 = "Cosa ci fai qui?";
                respuesta2 = "La solitudine è bella";
                dialogo1 =
                    "Bene, cosa vedi che sto facendo? Mi godo la mia pizza mentre rifletto un po' sulla vita";
                respuesta1x1 = "A cosa stai pensando?";
                dialogo1x1 =
                    "A proposito di dove andrò dopo aver lasciato questo quartiere, il Terminal 81 è un inferno, tra qualche anno andrò a vivere al sud e sposerò una ragazza bianca";
                final1x1 = "Non vedo l'ora di uscire dal Terminal 81";
                respuesta1x2 = "Quella pizza sembra buona";
                dialogo1x2 = "Oh, si, sembri una brava ragazza, puoi avere un pezzo se vuoi";
                final1x2 = "Abbi cura di te";

                dialogo2 =
                    "Naturalmente, le persone hanno sempre bisogno dei loro momenti da soli per riflettere attentamente sulle loro decisioni";
                respuesta2x1 = "A quali decisioni pensi?";
                dialogo2x1 =
                    "A proposito di dove andrò dopo aver lasciato questo quartiere, il Terminal 81 è un inferno, tra qualche anno andrò a vivere al sud e sposerò una ragazza bianca";
                final2x1 = "Non vedo l'ora di uscire dal Terminal 81";
                respuesta2x2 = "Hai assolutamente ragione";
                dialogo2x2 =
                    "Certo, sembri una brava ragazza, puoi mangiare un pezzo di pizza se vuoi";
                final2x2 = "Abbi cura di te";
                break;
            case 4:
                introduccion =
                    "Que fais-tu ici à cette heure ? As-tu besoin d'un peu d'intimité ?";
                respuesta1 = "Qu'est-ce que tu fais ici\u00A0?";
                respuesta2 = "La solitude est agréable";
                dialogo1 =
                    "Eh bien, qu'est-ce que tu vois que je fais ? Profiter de ma pizza pendant que je réfléchis un peu à la vie";
                respuesta1x1 = "A quoi pensez-vous ?";
                dialogo1x1 =
                    "À propos d'où j'irai après avoir quitté ce quartier, le Terminal 81 c'est l'enfer, dans quelques années j'irai vivre dans le sud et épouser une fille blanche";
                final1x1 = "J'ai hâte de sortir du Terminal 81";
                respuesta1x2 = "Cette pizza a l'air bonne";
                dialogo1x2 =
                    "Oh, ça l'est, tu as l'air d'être une gentille fille, tu peux en avoir un morceau si tu veux";
                final1x2 = "Attention";

                dialogo2 =
                    "Bien sûr, les gens ont toujours besoin de moments seuls pour réfléchir attentivement à leurs décisions";
                respuesta2x1 = "A quelles décisions pensez-vous ?";
                dialogo2x1 =
                    "A propos d'où j'irai après avoir quitté ce quartier, le Terminal 81 c'est l'enfer, dans quelques années j'irai vivre dans le sud et épouser une fille blanche";
                final2x1 = "J'ai hâte de sortir du Terminal 81";
                respuesta2x2 = "Vous avez tout à fait raison";
                dialogo2x2 =
                    "Bien sûr, tu as l'air d'être une gentille fille, tu peux manger une part de pizza si tu veux";
                final2x2 = "Attention";
                break;
            case 5:
                introduccion =
                    "Was machst du um diese Zeit hier? Brauchst du etwas Privatsphäre?";
                respuesta1 = "Was machst du hier?";
                respuesta2 = "Einsamkeit ist schön";
                dialogo1 =
                    "Nun, was siehst du, was ich mache? Meine Pizza genießen, während ich ein wenig über das Leben nachdenke";
                respuesta1x1 = "Woran denkst du gerade?";
                dialogo1x1 =
                    "Wohin ich gehen werde, nachdem ich diese Gegend verlassen habe, Terminal 81 ist die Hölle, in ein paar Jahren werde ich in den Süden ziehen und ein weißes Mädchen heiraten";
                final1x1 = "Kann es kaum erwarten, Terminal 81 zu verlassen";
                respuesta1x2 = "Diese Pizza sieht gut aus";
                dialogo1x2 =
                    "Oh, ist es, du scheinst ein nettes Mädchen zu sein, du kannst ein Stück haben, wenn du willst";
                final1x2 = "Pass auf dich auf";

                dialogo2 =
                    "Natürlich brauchen Menschen immer ihre Momente allein, um ihre Entscheidungen sorgfältig zu überdenken";
                respuesta2x1 = "Über welche Entscheidungen denken Sie nach?";
                dialogo2x1 =
                    "Wohin ich gehen werde, nachdem ich diese Gegend verlassen habe, Terminal 81 ist die Hölle, in ein paar Jahren werde ich im Süden leben und ein weißes Mädchen heiraten";
                final2x1 = "Kann es kaum erwarten, Terminal 81 zu verlassen";
                respuesta2x2 = "Sie haben absolut Recht";
                dialogo2x2 =
                    "Natürlich scheinst du ein nettes Mädchen zu sein, du kannst ein Stück Pizza essen, wenn du willst";
                final2x2 = "Pass auf dich auf";
                break;
            case 6:
                introduccion =
                    "Что ты здесь делаешь в такой час? Тебе нужно уединение?";
                respuesta1 = "Что ты здесь делаешь?";
                respuesta2 = "Одиночество - это хорошо";
                dialogo1 =
                    "Ну, что ты видишь, что я делаю? Наслаждаюсь своей пиццей и немного размышляю о жизни";
                respuesta1x1 = "О чем ты думаешь?";
                dialogo1x1 =
                    "О том, куда я поеду после того, как покину этот район, Терминал 81 - это ад, через несколько лет я уеду жить на юг и женюсь на белой девушке";
                final1x1 = "Не могу дождаться выхода из Терминала 81";
                respuesta1x2 = "Эта пицца выглядит хорошо";
                dialogo1x2 =
                    "О, это так, ты вроде милая девушка, можешь взять кусочек, если хочешь";
                final1x2 = "Берегись";

                dialogo2 =
                    "Конечно, людям всегда нужны минуты наедине, чтобы хорошенько обдумать свои решения";
                respuesta2x1 = "О каких решениях вы думаете?";
                dialogo2x1 =
                    "О том, куда я поеду после того, как покину этот район, Терминал 81 - это ад, через несколько лет я уеду жить на юг и женюсь на белой девушке";
                final2x1 = "Не могу дождаться выхода из Терминала 81";
                respuesta2x2 = "Вы абсолютно правы";
                dialogo2x2 =
                    "Конечно, вы кажетесь милой девушкой, можете съесть кусок пиццы, если хотите";
                final2x2 = "Берегись";
                break;
            // Han and kana characters are single UTF-16 units, so these lines measure short. The
            // introduction here is 21 characters long, so its buttons unlock after 2 despite
            // holding a full sentence.
            case 7:
                introduccion =
                    "你这个时间在这里做什么？你需要一些隐私吗？";
                respuesta1 = "你在这里做什么？";
                respuesta2 = "孤独很好";
                dialogo1 =
                    "好吧，你看我在做什么？边吃披萨边反思生活";
                respuesta1x1 = "你在想什么？";
                dialogo1x1 =
                    "关于我离开这个街区后的去向，81号航站楼是地狱，几年后我会去南方生活，娶个白人女孩";
                final1x1 = "等不及要离开 81 号航站楼了";
                respuesta1x2 = "那个披萨看起来不错";
                dialogo1x2 = "哦，是的，你看起来像个不错的女孩，如果你想要的话，可以吃一块";
                final1x2 = "保重";

                dialogo2 =
                    "当然，人们总是需要独处的时间来仔细考虑他们的决定";
                respuesta2x1 = "你考虑了什么决定？";
                dialogo2x1 =
                    "关于我离开这个社区后的去向，81航站楼是地狱，几年后我会去南方生活，娶个白人女孩";
                final2x1 = "等不及要离开 81 号航站楼了";
                respuesta2x2 = "你完全正确";
                dialogo2x2 =
                    "当然，你看起来是个不错的女孩，如果你想的话可以吃一块披萨";
                final2x2 = "保重";
                break;
            case 8:
                introduccion =
                    "あなたは今ここで何をしているのですか? プライバシーが必要ですか?";
                respuesta1 = "ここで何をしているのですか?";
                respuesta2 = "孤独は素晴らしい";
                dialogo1 =
                    "さて、私は何をしていると思いますか? 人生について少し考えながら、ピザを楽しんでいます";
                respuesta1x1 = "何を考えているのですか?";
                dialogo1x1 =
                    "この近所を出た後の行き先については、ターミナル 81 は地獄です。数年後には南部に住み、白人の女の子と結婚します";
                final1x1 = "ターミナル 81 から出るのが待ちきれません";
                respuesta1x2 = "そのピザは美味しそう";
                dialogo1x2 = "ああ、あなたは素敵な女の子のようですね。必要に応じて、作品を手に入れることができます";
                final1x2 = "気をつけて";

                dialogo2 =
                    "もちろん、人は自分の意思決定について慎重に考えるために、常に一人になる必要があります";
                respuesta2x1 = "どのような決定について考えていますか?";
                dialogo2x1 =
                    "この地域を出た後の行き先については、ターミナル 81 は地獄です。数年後には南部に住み、白人の女の子と結婚します";
                final2x1 = "ターミナル 81 から出るのが待ちきれません";
                respuesta2x2 = "その通りです";
                dialogo2x2 =
                    "もちろん、あなたは素敵な女の子のようです。必要に応じて、ピザを食べることができます";
                final2x2 = "気をつけて";
                break;
            case 9:
                introduccion =
                    "이 시간에 여기서 뭐해? 프라이버시가 필요해?";
                respuesta1 = "여기서 뭐하는거야?";
                respuesta2 = "고독이 좋다";
                dialogo1 =
                    "글쎄요, 제가 뭘 하고 있는 것 같나요? 삶에 대해 조금 생각하면서 피자를 즐기는 중입니다";
                respuesta1x1 = "무슨 생각을 하고 계십니까?";
                dialogo1x1 =
                    "이 동네를 떠나 어디로 갈 것인지에 대해 터미널 81은 지옥입니다. 몇 년 후에는 남쪽으로 가서 백인 여자와 결혼할 것입니다.";
                final1x1 = "터미널 81에서 나가기를 기다릴 수 없습니다";
                respuesta1x2 = "저 피자 맛있어 보여요";
                dialogo1x2 = "오, 당신은 좋은 여자 같군요. 원한다면 조각을 가질 수 있습니다.";
                final1x2 = "조심하세요";

                dialogo2 =
                    "물론, 사람들은 자신의 결정에 대해 신중하게 생각하기 위해 항상 혼자만의 시간이 필요합니다.";
                respuesta2x1 = "어떤 결정에 대해 생각하십니까?";
                dialogo2x1 =
                    "이 동네를 떠나 어디로 갈 것인지에 대해 터미널 81은 지옥입니다. 몇 년 안에 남쪽으로 가서 백인 여자와 결혼할 것입니다.";
                final2x1 = "터미널 81을 빠져나가는 것을 기다릴 수 없습니다";
                respuesta2x2 = "당신이 절대적으로 옳습니다";
                dialogo2x2 =
                    "물론, 당신은 좋은 여자처럼 보입니다. 원한다면 피자 한 조각을 먹을 수 있습니다.";
                final2x2 = "조심하세요";
                break;
        }
    }
    /// <summary>
    /// Maps text length in UTF-16 units to a delay: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. The bands cover every length with no gap. The English
    /// dialogo1x1 is over 90 characters, so it waits 5 before Liberar.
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
