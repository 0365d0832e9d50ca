/*
 * Runs a two-level branching conversation with a clickable character: a click starts it, each of
 * two answers leads to one of two follow-ups, and each follow-up ends the talk and stores a short
 * closing line that later clicks repeat. Interaction checks puedeInteractuar and
 * interaccionFinalizada. StartInteraction takes control for the dialogue, and GenerateText fills
 * every line for the current language. Each step shows a line, derives a button delay from its
 * length and wires the next two steps to the decision buttons. Liberar, invoked after the last
 * line's delay, hands control back, restores pose and animation, and reopens interaction two
 * seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

public class NPC2Dials58 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex (0 to 9) selects which block of GenerateText fills the text fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: crosshair feedback, the Interactuando flag, body/camera turning,
    /// movement and mouse-look switches, and the head transform the NPC's LookAtIK aims at.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Every line of this conversation goes through NewDialog together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two answer buttons; each branching step replaces their actions and labels, and the
    /// final steps clear them.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Read in Start from this same GameObject, as is anim; both components must be present or the
    /// head and animation code dereferences null.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for starting a conversation. StartInteraction clears it so clicks do nothing new
    /// mid-dialogue, and Liberar sets it back two seconds after the talk ends.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by each of the four final steps; once true, a click only repeats finalDialogo instead of
    /// restarting the tree.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// Enables the body turn, the talk gestures and the restoring of rotation and clip in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables blending the LookAtIK weight toward the player's head and back.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call as the line's colour.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read immediately after by the Invoke calls, so each step must
    /// call SetCooldownTime before scheduling with it.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Text fields follow the tree: respuestaN labels the button that shows dialogoN, respuestaNxM
    /// labels the one that shows dialogoNxM, and finalNxM is the line kept for that leaf.
    /// </summary>
    private string introduccion, respuesta1, respuesta2;
    private string dialogo1, respuesta1x1, respuesta1x2;
    private string dialogo1x1, final1x1, dialogo1x2, final1x2;
    private string dialogo2, respuesta2x1, respuesta2x2;
    private string dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // When interaction is closed, only the no-interaction crosshair is shown and clicks are
        // ignored.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // clickOnce presumably holds for one frame per click, so a single click starts one
                // conversation.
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
                    // After the tree is finished, a click only shows the stored closing line; the
                    // buttons and the player's control are left untouched.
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
    /// Starts the conversation. It must run while the Animator is playing a clip on layer 0,
    /// because infoActual[0] is indexed without a check and an empty array throws.
    /// </summary>
    public void StartInteraction()
    {

        // Unlocks and shows the cursor so the decision buttons can be clicked; Liberar undoes
        // both.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path into the character's spine bones; if any name along it differs, Find returns null
        // and that null goes to master's turning methods.
        Transform direccionCuerpo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccionCuerpo, 2f);
        master.GirarCamara(direccionCuerpo, 2f);

        // Saved before GirarCuerpo starts rotating, otherwise Liberar would restore an already
        // turned rotation.
        originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] infoActual = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = infoActual[0].clip.name;

        if (animarCuerpo)
        {
            // With tiempo 2 the turn finishes in about 0.5 seconds, since i grows by 2 per second
            // up to 0.9999.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared here so Interaction shows NoInteraccion for the whole dialogue; only
        // PuedeInteractuar turns it back on.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs first so every later step uses text in the language
    /// current at the start of this conversation.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime. For example a 70-character
        // intro gives 4 seconds before the buttons accept clicks.
        SetCooldownTime(introduccion);
        UnityAction siguiente1 = new UnityAction(Dialogo1);
        UnityAction siguiente2 = new UnityAction(Dialogo2);
        // The first action and label belong to the left branch (Dialogo1) and the second to the
        // right (Dialogo2); the same order is used in Dialogo1 and Dialogo2.
        decisiones.Nuevas2Decisiones(siguiente1, siguiente2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke runs on the decisiones component, so ActivarBotones is found there
        // by name; renaming that method silently stops the buttons from re-enabling.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level of branch 1. It has the same shape as Introduccion but wires the two leaves
    /// Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        UnityAction siguiente1x1 = new UnityAction(Dialogo1x1);
        UnityAction siguiente1x2 = new UnityAction(Dialogo1x2);
        decisiones.Nuevas2Decisiones(siguiente1x1, siguiente1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree; Dialogo1x2, Dialogo2x1 and Dialogo2x2 repeat this pattern with their own
    /// texts. It clears the buttons, waits as long as the line needs, then hands control back
    /// through Liberar.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is called by name string, so renaming it breaks the hand-back without a compile
        // error.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Setting these two ends the tree: Interaction from then on only repeats this closing
        // line.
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

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second level of branch 2, wiring Dialogo2x1 and Dialogo2x2 in the same way as Dialogo1.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        UnityAction siguiente2x1 = new UnityAction(Dialogo2x1);
        UnityAction siguiente2x2 = new UnityAction(Dialogo2x2);
        decisiones.Nuevas2Decisiones(siguiente2x1, siguiente2x2, respuesta2x1, respuesta2x2);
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
        interaccionFinalizada = true;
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the conversation: it relocks and hides the cursor, re-enables movement and mouse look,
    /// and undoes the body, animation and head changes that StartInteraction made according to the
    /// same flags.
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
            // Plays the clip by the name saved in StartInteraction, which assumes the Animator has
            // a state with that clip's name.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay keeps the click that chose the last answer, or a click straight
        // after it, from reopening the conversation at once.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a gesture at random. Random.Range with int bounds excludes the upper bound, so
    /// animacion is 1 to 6 and every case sets the Talk parameter to that number. It then schedules
    /// ResetAnimacion 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int animacion = Random.Range(1, 7);

        switch (animacion)
        {
            case 1:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default: break;
        }
    }

    private void ResetAnimacion()
    {
        // Returns Talk to 0 so the next HablarAnimacion call sets a new value.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head aim out at 2 weight units per second, so a full weight of 1 reaches the
    /// 0.0001 threshold in about 0.5 seconds.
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
    /// Turns the NPC about its vertical axis by looking at a point that slides from its child
    /// "Frente" toward the target. Both end points are captured once, so movement of the target
    /// during the turn is ignored.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to the NPC's own height so LookAt only yaws the body and doesn't
        // tilt it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {

            // The loop stops once i reaches 0.9999, and the last LookAt used a value just below
            // that, so the final facing is close to the target but not exactly on it.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at the given transform, then raises its weight from 0 at tiempo units per
    /// second; with tiempo 2 the head is almost fully aimed after about 0.5 seconds.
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
    /// Lerps from the current rotation, updated every frame, toward rot with a growing factor, so
    /// the turn back starts slowly and speeds up. The factor grows by 0.5 per second, so the loop
    /// lasts about 2 seconds.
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
    /// Fills every text field for lang.LangIndex 0 to 9. Any other index hits default and leaves
    /// the fields as they were, which before the first valid call means null.
    /// </summary>
    private void GenerateText()
    {

        switch (lang.LangIndex)
        {
            case 0: // Español
                introduccion = "Hey Amiga, tiempo sin verte, ¿donde has estado? ¿que haces aqui?";
                respuesta1 = "¿Me conoces?";
                respuesta2 = "¿Quien eres?";
                dialogo1 = "¿Que? Ah, vaya, disculpa, lo siento mucho, te confundi con otra persona por el uniforme... ¿Cual es tu nombre?";
                respuesta1x1 = "Me llamo Talvator";
                dialogo1x1 = "Hey Talvator ¿que tal? Felicitaciones por el nuevo trabajo, diviertete, si necesitas algo dimelo";
                final1x1 = "Bienvenida Talvator";
                respuesta1x2 = "¿Con quien me confundiste?";
                dialogo1x2 = "Con una vieja conocida, no es nada, olvida eso... Supongo que eres una nueva empleada, bienvenida a Terminal 81, diviertete";
                final1x2 = "Bienvenida amiga, diviertete";
                dialogo2 = "¿Que? ¿Te olvidaste de mi?... Espera un momento, Ah, perdona, lo lamento, te confundi con otra persona por el uniforme";
                respuesta2x1 = "Soy la nueva trabajadora del supermercado";
                dialogo2x1 = "Ya veo, no te habia visto. Bueno, bienvenida, aqui tienen cerveza buena y chicos tiernos, ¡asi que aprovecha!";
                final2x1 = "Bienvenida amiga, diviertete";
                respuesta2x2 = "¿Con quien me confundiste?";
                dialogo2x2 = "Con una vieja conocida, no es nada, olvida eso... Supongo que eres una nueva empleada, bienvenida a Terminal 81, diviertete";
                final2x2 = "Bienvenida amiga, diviertete";
                break;
            case 1: // Inglés
                introduccion = "Hey Friend, long time no see, where have you been? What are you doing here?";
                respuesta1 = "Do you know me?";
                respuesta2 = "Who are you?";
                dialogo1 = "What? Ah, wow, sorry, I'm so sorry, I mistook you for someone else because of your uniform... What's your name?";
                respuesta1x1 = "My name is Talvator";
                dialogo1x1 = "Hey Talvator, what's up? Congratulations on the new job, have fun, if you need anything tell me";
                final1x1 = "Welcome Talvator";
                respuesta1x2 = "Who did you mistake me for?";
                dialogo1x2 = "With an old acquaintance, it's nothing, forget that... I guess you're a new employee, welcome to Terminal 81, have fun";
                final1x2 = "Welcome friend, have fun";
                dialogo2 = "What? Did you forget about me?... Wait a minute, Ah, sorry, I'm sorry, I mistook you for someone else because of the uniform";
                respuesta2x1 = "I am the new worker at the supermarket";
                dialogo2x1 = "I see, I hadn't seen you. Well, welcome, here they have good beer and cute guys, so take advantage!";
                final2x1 = "Welcome friend, have fun";
                respuesta2x2 = "Who did you mistake me for?";
                dialogo2x2 = "With an old acquaintance, it's nothing, forget that... I guess you're a new employee, welcome to Terminal 81, have fun";
                final2x2 = "Welcome friend, have fun";
                break;
            case 2: // Portugués
                introduccion = "Ei amigo, quanto tempo sem ver, onde você esteve? O que você está fazendo aqui?";
                respuesta1 = "Você me conhece?";
                respuesta2 = "Quem é você?";
                dialogo1 = "O quê? Ah, uau, desculpe, me desculpe, eu confundi você com outra pessoa por causa do seu uniforme... Qual é o seu nome?";
                respuesta1x1 = "Meu nome é Talvator";
                dialogo1x1 = "Oi Talvator, tudo bem? Parabéns pelo novo emprego, divirta-se, se precisar de alguma coisa me fala";
                final1x1 = "Bem-vinda Talvator";
                respuesta1x2 = "Com quem você me confundiu?";
                dialogo1x2 = "Com um velho conhecido, não é nada, esqueça isso... Acho que você é um novo funcionário, bem-vindo ao Terminal 81, divirta-se";
                final1x2 = "Bem vindo amigo, divirta-se";
                dialogo2 = "O quê? Você se esqueceu de mim?... Espera aí, Ah, desculpe, desculpe, eu te confundi com outra pessoa por causa do uniforme";
                respuesta2x1 = "Sou o novo funcionário do supermercado";
                dialogo2x1 = "Entendo, não tinha visto você. Bem, seja bem-vindo, aqui tem cerveja boa e caras bonitos, então aproveite!";
                final2x1 = "Bem vindo amigo, divirta-se";
                respuesta2x2 = "Com quem você me confundiu?";
                dialogo2x2 = "Com um velho conhecido, não é nada, esqueça isso... Acho que você é um novo funcionário, bem-vindo ao Terminal 81, divirta-se";
                final2x2 = "Bem vindo amigo, divirta-se";
                break;
            case 3: // Italiano
                introduccion = "Ehi amico, è tanto che non ci vediamo, dove sei stato? Che ci fai qui?";
                respuesta1 = "Mi conosci?";
                respuesta2 = "Chi sei?";
                dialogo1 = "Cosa? Ah, wow, scusa, mi dispiace tanto, ti ho scambiato per qualcun altro a causa della tua divisa... Come ti chiami?";
                respuesta1x1 = "Mi chiamo Talvator";
                dialogo1x1 = "Ciao Talvator, come va? Complimenti per il nuovo lavoro, buon divertimento, se hai bisogno dimmi qualcosa";
                final1x1 = "Benvenuta Talvator";
                respuesta1x2 = "Per chi mi hai scambiato?";
                dialogo1x2 = "Con una vecchia conoscenza, non è niente, lascia perdere... Immagino che tu sia un nuovo dipendente, benvenuto al Terminal 81, buon divertimento";
                final1x2 = "Benvenuto amico, buon divertimento";
                dialogo2 = "Cosa? Ti sei dimenticato di me?... Aspetta un attimo, Ah, scusa, scusa, ti ho scambiato per qualcun altro a causa della divisa";
                respuesta2x1 = "Sono il nuovo lavoratore del supermercato";
                dialogo2x1 = "Capisco, non ti avevo visto. Beh, benvenuto, qui hanno birra buona e ragazzi carini, quindi approfittane!";
                final2x1 = "Benvenuto amico, buon divertimento";
                respuesta2x2 = "Per chi mi hai scambiato?";
                dialogo2x2 = "Con una vecchia conoscenza, non è niente, lascia perdere... Immagino che tu sia un nuovo dipendente, benvenuto al Terminal 81, buon divertimento";
                final2x2 = "Benvenuto amico, buon divertimento";
                break;
            case 4: // Frances
                introduccion = "Hé mon ami, ça fait longtemps que tu ne t'es pas vu, où étais-tu\u00A0? Qu'est-ce que tu fais ici\u00A0?";
                respuesta1 = "Est-ce que tu me connais ?";
                respuesta2 = "Qui es-tu ?";
                dialogo1 = "Quoi\u00A0? Ah, wow, désolé, je suis vraiment désolé, je t'ai pris pour quelqu'un d'autre à cause de ton uniforme... Comment t'appelles-tu\u00A0?";
                respuesta1x1 = "Je m'appelle Talvator";
                dialogo1x1 = "Hey Talvator, quoi de neuf\u00A0? Félicitations pour le nouveau travail, amusez-vous bien, si vous avez besoin de quoi que ce soit, dites-le moi";
                final1x1 = "Bienvenue Talvator";
                respuesta1x2 = "Pour qui m'as-tu pris?";
                dialogo1x2 = "Avec une vieille connaissance, ce n'est rien, oubliez ça... Je suppose que vous êtes un nouvel employé, bienvenue au Terminal 81, amusez-vous";
                final1x2 = "Bienvenue ami, amusez-vous";
                dialogo2 = "Quoi\u00A0? Tu m'as oublié\u00A0?... Attends une minute, Ah, désolé, je suis désolé, je t'ai pris pour quelqu'un d'autre à cause de l'uniforme";
                respuesta2x1 = "Je suis le nouveau travailleur du supermarché";
                dialogo2x1 = "Je vois, je ne t'avais pas vu. Bon, bienvenue, ici ils ont de la bonne bière et des mecs mignons, alors profites-en !";
                final2x1 = "Bienvenue ami, amusez-vous";
                respuesta2x2 = "Pour qui m'as-tu pris?";
                dialogo2x2 = "Avec une vieille connaissance, ce n'est rien, oubliez ça... Je suppose que vous êtes un nouvel employé, bienvenue au Terminal 81, amusez-vous";
                final2x2 = "Bienvenue ami, amusez-vous";
                break;
            case 5: // Aleman
                introduccion = "Hey Freund, lange nicht gesehen, wo warst du? Was machst du hier?";
                respuesta1 = "Kennst du mich?";
                respuesta2 = "Wer bist du?";
                dialogo1 = "Was? Ah, wow, Entschuldigung, es tut mir so leid, ich habe dich wegen deiner Uniform mit jemand anderem verwechselt... Wie ist dein Name?";
                respuesta1x1 = "Mein Name ist Talvator";
                dialogo1x1 = "Hey Talvator, was geht? Herzlichen Glückwunsch zum neuen Job, viel Spaß, wenn du etwas brauchst, sag es mir";
                final1x1 = "Willkommen Talvator";
                respuesta1x2 = "Mit wem hast du mich verwechselt?";
                dialogo1x2 = "Mit einem alten Bekannten ist das nichts, vergiss das... Ich schätze du bist ein neuer Mitarbeiter, willkommen im Terminal 81, viel Spaß";
                final1x2 = "Willkommen Freund, viel Spaß";
                dialogo2 = "Was? Hast du mich vergessen?... Moment mal, Ah, sorry, tut mir leid, ich habe dich wegen der Uniform mit jemand anderem verwechselt";
                respuesta2x1 = "Ich bin der neue Mitarbeiter im Supermarkt";
                dialogo2x1 = "Ich verstehe, ich hatte dich nicht gesehen. Nun, willkommen, hier gibt es gutes Bier und süße Jungs, also nutze den Vorteil!";
                final2x1 = "Willkommen Freund, viel Spaß";
                respuesta2x2 = "Mit wem hast du mich verwechselt?";
                dialogo2x2 = "Mit einem alten Bekannten ist das nichts, vergiss das... Ich schätze du bist ein neuer Mitarbeiter, willkommen im Terminal 81, viel Spaß";
                final2x2 = "Willkommen Freund, viel Spaß";
                break;
            case 6: // Ruso
                introduccion = "Привет, друг, давно не виделись, где ты был? Что ты здесь делаешь?";
                respuesta1 = "Вы меня знаете?";
                respuesta2 = "Кто ты?";
                dialogo1 = "Что? Ах, вау, прости, прости, я принял тебя за кого-то другого из-за твоей формы... Как тебя зовут?";
                respuesta1x1 = "Меня зовут Лорена";
                dialogo1x1 = "Привет, Лорена, как дела? Поздравляю с новой работой, получайте удовольствие, если вам что-нибудь понадобится, скажите мне";
                final1x1 = "Добро пожаловать, Лорена";
                respuesta1x2 = "За кого вы меня приняли?";
                dialogo1x2 = "Со старым знакомым ничего, забудьте об этом... Вы, наверное, новый сотрудник, добро пожаловать в Терминал 81, развлекайтесь";
                final1x2 = "Добро пожаловать, друг, веселись";
                dialogo2 = "Что? Ты забыл обо мне?... Подожди, А, прости, прости, я принял тебя за другого из-за мундира";
                respuesta2x1 = "Я новый работник супермаркета";
                dialogo2x1 = "Понятно, я вас не видел. Ну, добро пожаловать, здесь хорошее пиво и симпатичные парни, так что пользуйтесь!";
                final2x1 = "Добро пожаловать, друг, получайте удовольствие";
                respuesta2x2 = "За кого вы меня приняли?";
                dialogo2x2 = "Со старым знакомым ничего, забудьте об этом... Вы, наверное, новый сотрудник, добро пожаловать в Терминал 81, развлекайтесь";
                final2x2 = "Добро пожаловать, друг, получайте удовольствие";
                break;
            case 7: // Chino
                introduccion = "嘿，朋友，好久不见，你去哪儿了？你在这里做什么？";
                respuesta1 = "你认识我吗？";
                respuesta2 = "你是谁？";
                dialogo1 = "什么？啊，哇，对不起，我很抱歉，因为你的制服我把你误认为是别人了......你叫什么名字？";
                respuesta1x1 = "我叫洛雷娜";
                dialogo1x1 = "嘿 Talvator，有什么事吗？恭喜你找到新工作，玩得开心，如果你需要什么，请告诉我";
                final1x1 = "欢迎洛雷娜";
                respuesta1x2 = "你把我误认为谁了？";
                dialogo1x2 = "和老熟人没什么，算了……我猜你是新员工，欢迎来到81号航站楼，玩得开心";
                final1x2 = "欢迎朋友，玩得开心";
                dialogo2 = "什么？你忘了我吗？......等一下，啊，对不起，对不起，我因为制服把你误认为是别人了";
                respuesta2x1 = "我是超市的新员工";
                dialogo2x1 = "我明白了，我没见过你。好吧，欢迎，这里有好喝的啤酒和可爱的家伙，所以好好利用吧！";
                final2x1 = "欢迎朋友，玩得开心";
                respuesta2x2 = "你把我误认为谁了？";
                dialogo2x2 = "和老熟人没什么关系，算了……我猜你是新员工，欢迎来到81号航站楼，玩得开心";
                final2x2 = "欢迎朋友，玩得开心";
                break;
            case 8: // Japonés
                introduccion = "お久しぶりです。どこに行っていましたか? ここで何をしているのですか?";
                respuesta1 = "私を知っていますか?";
                respuesta2 = "あなたは誰ですか?";
                dialogo1 = "なに? ああ、うわー、ごめんなさい、ごめんなさい、あなたの制服のせいで誰かと間違えてしまいました... あなたの名前は何ですか?";
                respuesta1x1 = "私の名前はロレーナです";
                dialogo1x1 = "やあ、ロレーナ、どうしたの？新しい仕事おめでとう。楽しんでね。何かあれば言ってね";
                final1x1 = "ようこそロレーナ";
                respuesta1x2 = "誰と間違えましたか?";
                dialogo1x2 = "昔からの知り合いとは、そんなことはどうでもいいことです。そんなことは忘れてください... 新しい従業員だと思います。ターミナル 81 へようこそ。楽しんでください";
                final1x2 = "ようこそ、お楽しみください";
                dialogo2 = "えっ？私のこと忘れてた？…ちょっと待って、あ、ごめん、ごめん、制服のせいで誰かと間違えちゃった";
                respuesta2x1 = "私はスーパーマーケットの新入社員です";
                dialogo2x1 = "なるほど、あなたに会ったことがありませんでした。ようこそ、彼らはおいしいビールとかわいい男たちを持っているので、ぜひご利用ください!";
                final2x1 = "ようこそ、お楽しみください";
                respuesta2x2 = "誰と間違えましたか?";
                dialogo2x2 = "昔からの知り合いとは、そんなことはどうでもいいことです。そんなことは忘れてください... あなたは新入社員だと思います。ターミナル 81 へようこそ。楽しんでください";
                final2x2 = "ようこそ、お楽しみください";
                break;
            case 9: // Koreano
                introduccion = "친구야, 오랜만이야, 어디 있었어? 여기서 뭐해?";
                respuesta1 = "나를 아십니까?";
                respuesta2 = "당신은 누구입니까?";
                dialogo1 = "뭐야? 아, 와우, 미안해, 미안해. 유니폼 때문에 다른 사람으로 착각했어... 이름이 뭐니?";
                respuesta1x1 = "내 이름은 로레나입니다";
                dialogo1x1 = "안녕 Talvator, 무슨 일이야? 새 직장에 온 걸 축하해. 즐거운 시간 보내. 필요한 게 있으면 말해줘";
                final1x1 = "웰컴 로레나";
                respuesta1x2 = "나를 누구로 착각했나요?";
                dialogo1x2 = "오래된 지인과 함께라면 아무것도 아닙니다. 잊어버리세요... 신입사원이신 것 같습니다. 터미널 81에 오신 것을 환영합니다. 즐거운 시간 보내십시오.";
                final1x2 = "친구를 환영합니다. 즐거운 시간 보내세요";
                dialogo2 = "뭐? 나 잊었어?...잠시만, 아, 미안, 미안, 교복 때문에 다른 사람으로 착각했어";
                respuesta2x1 = "저는 슈퍼마켓의 신입 사원입니다";
                dialogo2x1 = "그렇군요, 당신을 못 봤습니다. 환영합니다. 좋은 맥주와 귀여운 남자들이 있으니 잘 활용하세요!";
                final2x1 = "친구를 환영합니다, 즐거운 시간 보내세요";
                respuesta2x2 = "나를 누구로 착각했나요?";
                dialogo2x2 = "오래된 지인과 함께라면 아무것도 아닙니다. 잊어버리세요... 신입 사원이신 것 같습니다. 터미널 81에 오신 것을 환영합니다. 즐거운 시간 보내십시오.";
                final2x2 = "친구를 환영합니다, 즐거운 시간 보내세요";
                break;
            default: break;
        }
    }

    /// <summary>
    /// Maps text length, counted in UTF-16 chars, to a delay in seconds: under 30 gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, 90 or more gives 5. The ranges don't overlap and cover every
    /// length, so exactly one branch sets the value; a 45-char line gives 3. A null text throws on
    /// Length.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
