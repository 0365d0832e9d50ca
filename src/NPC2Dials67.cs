/*
 * Runs a two-level branching conversation with one NPC. A click shows an introduction with two
 * replies, each reply leads to a second line with two more replies, and each of the four leaves
 * ends the talk. Interaction is the entry point, StartInteraction takes over cursor and camera,
 * Introduccion, Dialogo1 or Dialogo2 and one leaf run in that order, and Liberar, scheduled by the
 * leaf, gives control back. GenerateText fills every line in the language chosen by
 * lang.LangIndex, and SetCooldownTime turns each line's length into the shared cooldownTime that
 * delays both the reactivation of the replies and the release. Optional coroutines turn the body
 * and blend a LookAtIK head toward the player and back, and once a leaf has run, later clicks only
 * repeat a closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials67 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, which runs once per conversation, so the language chosen when the
    /// introduction starts holds for every later line, including the closing line kept in
    /// finalDialogo.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// All text fields are written only by GenerateText: respuestaN and respuestaNxM are the labels
    /// handed to decisiones, dialogoN and dialogoNxM are the NPC lines shown after the matching
    /// reply, and finalNxM is the closing line repeated on later clicks after leaf NxM.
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
    /// Player object this NPC acts on: its Interactuando flag, crosshair through ray, movement
    /// through move, camera through mouse, its own GirarCuerpo and GirarCamara turns and the
    /// cabezaTalvator head target are all reached through it.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// Read on each Interaction call; only a call where clickOnce is true starts the conversation
    /// or repeats the closing line.
    /// </summary>
    public InputManager input; // input de cursor
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the two next-step methods and their labels at each branching step, and is disabled,
    /// reactivated by a delayed Invoke, or cleared from here.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Both are fetched in Start from this same GameObject; StartInteraction reads anim at once, so
    /// Start must have run before the first interaction.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate checked first by Interaction. StartInteraction clears it for the whole conversation and
    /// PuedeInteractuar sets it back two seconds after Liberar; nothing in this class sets it true
    /// before the first conversation.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by each of the four leaf methods and never cleared here, so after any leaf has run a
    /// click only repeats finalDialogo and the conversation cannot start again.
    /// </summary>
    public bool interaccionFinalizada = false;

    /// <summary>
    /// animarCuerpo enables the body turn, the Idle1 pose, the talk gestures and the restore of
    /// rotation and animation; animarCabeza enables the LookAtIK blend in and out.
    /// </summary>
    public bool animarCuerpo = false;
    public bool animarCabeza = false;

    // COLOR DEL DIALOGO
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction and used by Liberar only when animarCuerpo is set.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Closing line chosen by the leaf that ended the conversation; Interaction shows it on every
    /// later click.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Wait in seconds for the line just shown; each step writes it through SetCooldownTime and
    /// reads it right after in its Invoke, so the write must come first.
    /// </summary>
    private float cooldownTime = 0;

    void Start()
    {
        // GetComponent returns null when the component is missing, and the later uses of lookik or
        // anim would then fail.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();

    }
    /// <summary>
    /// Sorts each call into three cases: gate closed, conversation not yet held, or conversation
    /// finished. Both open cases paint the crosshair red; a click starts the conversation in the
    /// first and re-shows finalDialogo in the second.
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
                    // Only the dialogue box is used on this path: no replies, turns or cursor
                    // changes, so it can repeat on every click.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Any call while the gate is closed, including the whole time a conversation runs,
            // only resets the crosshair.
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Inicia la interaccion
    /// </summary>
    public void StartInteraction()
    {
        // Making the cursor visible and unlocked lets the player point at the replies; Liberar
        // undoes both lines and the flag.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find follows this exact bone path and returns null if any name differs; the
        // spine bone found is what master turns the player's body and camera toward, with 2f
        // passed to both calls.
        Transform hips = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(hips, 2f);
        master.GirarCamara(hips, 2f);

        // Debug Guardar Rotacion original

        originalRotation = this.gameObject.transform.rotation;

        // Guardar originalAnimation
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // GetCurrentAnimatorClipInfo returns an empty array when no clip plays on layer 0, and
        // indexing [0] would then throw, so layer 0 must be playing a clip; the saved name is
        // replayed by Liberar.
        originalAnimation = clipInfo[0].clip.name;


        // The body turns toward the player's root transform, and Idle1 replaces the current state,
        // which is why its name was saved just before.
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head target is master.cabezaTalvator; with rate 2 the IK weight rises for about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before Introduccion so that further Interaction calls during the conversation
        // only reach NoInteraccion.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Introduccion, primer dialogo
    /// </summary>
    public void Introduccion()
    {
        // Must come first: it is the only place the text fields get values, and the introduction
        // below would otherwise show the texts of an earlier call.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        // The wait is measured on the NPC line, never on the reply labels.
        SetCooldownTime(introduccion);

        // Pattern of each branching step: hand the two next-step methods with their labels to
        // decisiones, disable the replies at once, then schedule ActivarBotones on decisiones
        // after cooldownTime. Example: an introduction of 120 characters gives 5 seconds before a
        // reply can be chosen.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // One random talk gesture for each shown line, and only when the body is animated.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

    //////// SEGUNDO DIALOGO
    public void Dialogo1()
    {
        // Reached through the first reply of the introduction; repeats the introduction's steps
        // and offers the leaves Dialogo1x1 and Dialogo1x2.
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
    /// Leaf of the tree, same steps in all four leaves: show the last line, clear the replies,
    /// schedule Liberar after that line's wait, then store the closing line and mark the
    /// conversation finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();

        // Liberar runs once, cooldownTime seconds later; until then the player stays in
        // interaction mode with a free cursor.
        Invoke("Liberar", cooldownTime);


        // No ActivarBotones is scheduled at a leaf, so the replies stay disabled after Limpiar.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Read by Interaction on each later click.
        finalDialogo = final1x1;

        // Set last; Interaction takes its repeat branch as soon as the delayed PuedeInteractuar
        // reopens the gate.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf under Dialogo1, same steps as Dialogo1x1 but ending with final1x2.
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

    /// SEGUNDO DIALOGO 2

    public void Dialogo2()
    {
        // Reached through the second reply of the introduction; offers the leaves Dialogo2x1 and
        // Dialogo2x2.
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
    /// Leaf under Dialogo2, same steps as Dialogo1x1 with final2x1.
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
    /// Leaf under Dialogo2, same steps as Dialogo1x1 with final2x2.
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
    /// Regresa la camara y el movimiento a la normalidad
    /// </summary>
    public void Liberar()
    {
        // Scheduled by each leaf: clears the flag, hides and locks the cursor, and sets
        // master.move.canMove and master.mouse.CamActive true.
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;


        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The rotation eases back over about two seconds while originalAnimation replaces
            // Idle1.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK weight from its current value to about zero in roughly half a
            // second.
            StartCoroutine(LiberarCabeza());
        }

        // The gate reopens two seconds after release; since interaccionFinalizada is already true,
        // the next click only shows finalDialogo.
        Invoke("PuedeInteractuar", 2);
    }
    /**
     * Reactiva la interccion, usado para que el jugador no pueda reactivar la interaccion instantaneamente
     */
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    #region Animacion
    /// <summary>
    /// ACTIVA UNA ANIMACION ALEATORIA
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its maximum, so random is 1 to 6 and every
        // value hits one of the cases; the default return is never taken. Each case writes its
        // value to the Talk parameter and schedules ResetAnimacion 1.5 seconds later.
        int random = Random.Range(1, 7);
        switch (random)
        {
            default:
                return;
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

    private void ResetAnimacion()
    {
        // Zero is the one value no case of HablarAnimacion writes, so it serves as the rest value
        // of Talk.
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()
    {

        // The weight falls by 2 per second, so from 1 the fade takes about 0.5 s; the loop stops
        // once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// Gira el cuerpo hacia la direccion apuntada
    /// </summary>
    /// <param name="direccion">Direccion</param>
    /// <param name="tiempo">Segundos de duracion</param>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // valor runs from 0 toward 1 at tiempo per second, so the turn lasts about 1/tiempo
        // seconds: with tiempo 2 at 60 fps valor grows by about 0.033 a frame and the loop ends
        // after about 30 frames, 0.5 s.
        float valor = 0;
        // Start point read once from the child named Frente; Find returns null if it is missing
        // and reading position would then throw.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target keeps the NPC's own height so LookAt turns it only around the vertical axis
        // instead of tilting it toward the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (valor < 0.9999f)
        {
            // Each frame aims the forward axis at a point sliding from Frente to the target; the
            // last frame uses a valor just under 1, so the final aim is very close to the target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, valor));
            valor += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Gira la cabeza hacia la direccion a la que apunta
    /// </summary>
    /// <param name="direccion"></param>
    /// <param name="tiempo">Segundos de duracion</param>

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float valor = 0;
        // The target is set before the ramp, so the head blends from its animated pose toward the
        // given transform as the weight grows.
        lookik.solver.target = direccion;
        while (valor < 0.9999f)
        {
            // Weight is written before valor grows, so the last value left is within one step
            // below 1, about 0.033 at 60 fps with tiempo 2.
            lookik.solver.IKPositionWeight = valor;


            valor += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Regresa la rotacion del cuerpo a su originalidad
    /// </summary>
    /// <param name="rot"></param>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float valor = 0;

        while (valor < 0.9999f)
        {
            // Lerp starts from the current rotation each frame, so the turn is fast at first and
            // slows down; t grows by 0.5 per second, about 2 s in total. Example: after 1 s t is
            // 0.5 and each frame covers half the angle still left.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, valor);

            valor += Time.deltaTime * 0.5f;
            yield return null;
        }
    }


    #endregion
    #region TEXTOS

    private void GenerateText()
    {

        // Each index from 0 to 9 assigns every text field in one language.
        switch (lang.LangIndex)
        {
            // Any other index writes nothing, leaving the texts of the previous call, or null on
            // the first call, in which case the Length read in SetCooldownTime throws.
            default:
                break;
            case 0://ESP
                introduccion = "¿Pensaste que ser policia era solo accion y disparos? Pues no, tenemos que hacer papeleo mucho mas seguido de lo que piensas";
                respuesta1 = "¿No tienen casos que investigar?";
                respuesta2 = "Eso significa que sera una noche tranquila";
                dialogo1 = "Investigamos durante el dia los casos pendientes, de noche estamos aqui para hacer papeleo pendiente o atender emergencias";
                respuesta1x1 = "¿Que casos estan investigando ahora?";
                dialogo1x1 = "Tenemos muchos casos pendientes ahora mismo. Llevo mucho tiempo siendo policia pero nunca habia visto acumular tantos casos...";
                final1x1 = "Si tienes una emergencia es solo hablar con nosotros";
                respuesta1x2 = "Sigue con el trabajo entonces";
                dialogo1x2 = "Eso hare, tu anda a casa, nosotros te ayudaremos si tienes un problema pero igualmente deberias evitar problemas";
                final1x2 = "Si tienes una emergencia es solo hablar con nosotros";
                dialogo2 = "Bueno, si, ese es el lado bueno, supongo que es mejor para las personas que no haya ninguna tragedia";
                respuesta2x1 = "¿Ocurren muchas tragedias ultimamente?";
                dialogo2x1 = "Bastantes, robos, asesinatos, las desapariciones, Llevo mucho tiempo siendo policia pero nunca habia visto acumular tantos casos...";
                final2x1 = "Si tienes una emergencia es solo hablar con nosotros";
                respuesta2x2 = "Exacto";
                dialogo2x2 = "tu anda a casa, nosotros te ayudaremos si tienes un problema pero igualmente deberias evitar problemas";
                final2x2 = "Si tienes una emergencia es solo hablar con nosotros";


                break;
            case 1://ENG
                introduccion = "Did you think being a cop was all about action and gunfire? Well no, we have to do paperwork a lot more often than you think";
                respuesta1 = "Don't you have cases to investigate?";
                respuesta2 = "That means it will be a quiet night";
                dialogo1 = "We investigate pending cases during the day, at night we are here to do pending paperwork or attend to emergencies";
                respuesta1x1 = "What cases are you investigating now?";
                dialogo1x1 = "We have a lot of cases pending right now. I've been a police officer for a long time but I've never seen so many cases accumulate...";
                final1x1 = "If you have an emergency, just talk to us";
                respuesta1x2 = "Get on with the job then";
                dialogo1x2 = "I'll do that, you go home, we'll help you if you have a problem but you should still avoid problems";
                final1x2 = "If you have an emergency, just talk to us"; ;
                dialogo2 = "Well, yes, that's the good side, I guess it's better for people that there is no tragedy";
                respuesta2x1 = "Are there many tragedies happening lately?";
                dialogo2x1 = "Quite a few, robberies, murders, disappearances, I've been a police officer for a long time but I've never seen so many cases accumulate...";
                final2x1 = "If you have an emergency, just talk to us";
                respuesta2x2 = "Exactly";
                dialogo2x2 = "you go home, we will help you if you have a problem but you should still avoid problems";
                final2x2 = "If you have an emergency, just talk to us";



                break;
            case 2://PTB (Português)
                introduccion = "Você achava que ser policial era só ação e tiroteio? Bem, não, temos que preencher a papelada com muito mais frequência do que você pensa";
                respuesta1 = "Você não tem casos para investigar?";
                respuesta2 = "Isso significa que será uma noite tranquila";
                dialogo1 = "Apuramos pendências durante o dia, à noite estamos aqui para tratar de pendências ou atender emergências";
                respuesta1x1 = "Que casos você está investigando agora?";
                dialogo1x1 = "Temos muitos processos pendentes no momento. Sou policial há muito tempo mas nunca vi tantos processos se acumularem...";
                final1x1 = "Em caso de emergência, fale conosco";
                respuesta1x2 = "Continue com o trabalho então";
                dialogo1x2 = "Eu farei isso, você vai para casa, nós o ajudaremos se você tiver algum problema, mas você ainda deve evitar problemas";
                final1x2 = "Em caso de emergência, fale conosco";
                dialogo2 = "Bem, sim, esse é o lado bom, acho que é melhor para as pessoas que não haja tragédia";
                respuesta2x1 = "Há muitas tragédias acontecendo ultimamente?";
                dialogo2x1 = "Muitos, roubos, assassinatos, desaparecimentos, sou policial há muito tempo mas nunca vi tantos casos se acumularem...";
                final2x1 = "Em caso de emergência, fale conosco";
                respuesta2x2 = "Exatamente";
                dialogo2x2 = "você vai para casa, nós o ajudaremos se você tiver um problema, mas você ainda deve evitar problemas";
                final2x2 = "Em caso de emergência, fale conosco";
                break;
            case 3://ITL (Italiano)
                introduccion = "Pensavi che essere un poliziotto fosse solo azione e sparatorie? Beh no, dobbiamo fare le scartoffie molto più spesso di quanto pensi";
                respuesta1 = "Non hai casi da indagare?";
                respuesta2 = "Ciò significa che sarà una notte tranquilla";
                dialogo1 = "Di giorno indaghiamo sui casi pendenti, di notte siamo qui per sbrigare pratiche pendenti o occuparci di emergenze";
                respuesta1x1 = "Su quali casi stai investigando adesso?";
                dialogo1x1 = "Abbiamo molti casi pendenti in questo momento. Sono un agente di polizia da molto tempo ma non ho mai visto così tanti casi accumularsi...";
                final1x1 = "Se hai un'emergenza, parla con noi";
                respuesta1x2 = "Allora vai avanti con il lavoro";
                dialogo1x2 = "Faccio così, tu vai a casa, ti aiutiamo se hai un problema ma dovresti comunque evitare i problemi";
                final1x2 = "Se hai un'emergenza, parla con noi";
                dialogo2 = "Beh, sì, questo è il lato positivo, immagino sia meglio per le persone che non ci siano tragedie";
                respuesta2x1 = "Ci sono state molte tragedie ultimamente?";
                dialogo2x1 = "Un bel po', rapine, omicidi, sparizioni, faccio il poliziotto da tanto tempo ma non ho mai visto tanti casi accumularsi...";
                final2x1 = "Se hai un'emergenza, parla con noi";
                respuesta2x2 = "Esattamente";
                dialogo2x2 = "vai a casa, ti aiuteremo se hai un problema ma dovresti comunque evitare i problemi";
                final2x2 = "Se hai un'emergenza, parla con noi";
                break;

            case 4://FRN (Francés)
                introduccion = "Pensez-vous qu'être flic était synonyme d'action et de coups de feu\u00A0? Eh bien non, nous devons faire de la paperasse beaucoup plus souvent que vous ne le pensez";
                respuesta1 = "Vous n'avez pas de cas à enquêter\u00A0?";
                respuesta2 = "Cela signifie que ce sera une nuit calme";
                dialogo1 = "Nous enquêtons sur les affaires en attente pendant la journée, la nuit, nous sommes ici pour faire de la paperasse en attente ou répondre aux urgences";
                respuesta1x1 = "Sur quels cas enquêtez-vous actuellement\u00A0?";
                dialogo1x1 = "Nous avons beaucoup d'affaires en cours en ce moment. Je suis policier depuis longtemps mais je n'ai jamais vu autant d'affaires s'accumuler...";
                final1x1 = "Si vous avez une urgence, parlez-nous simplement";
                respuesta1x2 = "Commencez le travail alors";
                dialogo1x2 = "Je vais faire ça, tu rentres chez toi, on t'aidera si tu as un problème mais tu devrais quand même éviter les problèmes";
                final1x2 = "Si vous avez une urgence, parlez-nous simplement";
                dialogo2 = "Eh bien, oui, c'est le bon côté, je suppose que c'est mieux pour les gens qu'il n'y ait pas de tragédie";
                respuesta2x1 = "Y a-t-il eu beaucoup de tragédies ces derniers temps\u00A0?";
                dialogo2x1 = "Pas mal, braquages, meurtres, disparitions, je suis policier depuis longtemps mais je n'ai jamais vu autant de cas s'accumuler...";
                final2x1 = "Si vous avez une urgence, parlez-nous simplement";
                respuesta2x2 = "Exactement";
                dialogo2x2 = "tu rentres chez toi, on t'aidera si tu as un problème mais tu dois quand même éviter les problèmes";
                final2x2 = "Si vous avez une urgence, parlez-nous simplement";
                break;

            case 5://DEU (Alemán)
                introduccion = "Haben Sie geglaubt, Polizist zu sein bedeutet Action und Schüsse? Nein, wir müssen viel öfter Papierkram erledigen, als Sie denken";
                respuesta1 = "Haben Sie keine Fälle zu untersuchen?";
                respuesta2 = "Das heißt, es wird eine ruhige Nacht";
                dialogo1 = "Tagsüber untersuchen wir anhängige Fälle, nachts sind wir hier, um anhängige Formalitäten zu erledigen oder uns um Notfälle zu kümmern";
                respuesta1x1 = "In welchen Fällen untersuchen Sie gerade?";
                dialogo1x1 = "Im Moment sind viele Fälle anhängig. Ich bin schon lange Polizist, aber ich habe noch nie gesehen, dass sich so viele Fälle angesammelt haben...";
                final1x1 = "Wenn Sie einen Notfall haben, sprechen Sie uns einfach an";
                respuesta1x2 = "Mach weiter mit der Arbeit";
                dialogo1x2 = "Das mache ich, du gehst nach Hause, wir helfen dir, wenn du ein Problem hast, aber du solltest trotzdem Probleme vermeiden";
                final1x2 = "Wenn Sie einen Notfall haben, sprechen Sie uns einfach an";
                dialogo2 = "Nun, ja, das ist die gute Seite, ich denke, es ist besser für die Menschen, dass es keine Tragödie gibt";
                respuesta2x1 = "Ereignen sich in letzter Zeit viele Tragödien?";
                dialogo2x1 = "Einige, Raubüberfälle, Morde, Verschwindenlassen, ich bin schon lange Polizist, aber ich habe noch nie gesehen, dass sich so viele Fälle angesammelt haben...";
                final2x1 = "Wenn Sie einen Notfall haben, sprechen Sie uns einfach an";
                respuesta2x2 = "Genau";
                dialogo2x2 = "Sie gehen nach Hause, wir helfen Ihnen, wenn Sie ein Problem haben, aber Sie sollten trotzdem Probleme vermeiden";
                final2x2 = "Wenn Sie einen Notfall haben, sprechen Sie uns einfach an";

                break;

            case 6://RUS (Ruso)
                introduccion = "Думали ли вы, что работа копа — это действие и стрельба? Нет, нам приходится заниматься бумажной работой гораздо чаще, чем вы думаете";
                respuesta1 = "У вас нет дел для расследования?";
                respuesta2 = "Это значит, что ночь будет спокойной";
                dialogo1 = "Днем мы расследуем незавершенные дела, а ночью мы здесь, чтобы заняться незаконченными документами или оказать помощь в чрезвычайных ситуациях";
                respuesta1x1 = "Какие дела вы сейчас расследуете?";
                dialogo1x1 = "Сейчас у нас много дел на рассмотрении. Я давно работаю в полиции, но никогда не видел, чтобы накопилось столько дел...";
                final1x1 = "Если у вас возникла чрезвычайная ситуация, просто свяжитесь с нами";
                respuesta1x2 = "Тогда приступайте к работе";
                dialogo1x2 = "Я сделаю это, вы идите домой, мы поможем вам, если у вас возникнут проблемы, но вы все равно должны избегать проблем";
                final1x2 = "Если у вас возникла чрезвычайная ситуация, просто свяжитесь с нами";
                dialogo2 = "Ну да, это хорошая сторона, наверное, людям лучше, чтобы не было трагедии";
                respuesta2x1 = "В последнее время много трагедий?";
                dialogo2x1 = "Немало, грабежи, убийства, исчезновения, я давно работаю в полиции, но никогда не видел, чтобы накопилось столько дел...";
                final2x1 = "Если у вас возникла чрезвычайная ситуация, просто свяжитесь с нами";
                respuesta2x2 = "Точно";
                dialogo2x2 = "идите домой, мы поможем вам, если у вас есть проблемы, но вы все равно должны избегать проблем";
                final2x2 = "Если у вас возникла чрезвычайная ситуация, просто свяжитесь с нами";
                break;

            case 7://CHN (Chino)
                // Chinese, Japanese and Korean lines hold far fewer UTF-16 characters than the
                // same sentence in Latin script, so SetCooldownTime gives them shorter waits.
                introduccion = "你以为当警察就是行动和枪声吗？嗯，不，我们必须比你想象的更频繁地做文书工作";
                respuesta1 = "你没有案子要调查吗？";
                respuesta2 = "这意味着这将是一个安静的夜晚";
                dialogo1 = "我们白天调查未决案件，晚上我们在这里处理未决文书工作或处理紧急情况";
                respuesta1x1 = "你现在调查什么案件？";
                dialogo1x1 = "我们现在有很多未决案件。我当了很长时间的警察，但我从未见过这么多案件累积......";
                final1x1 = "如果您有紧急情况，请与我们联系";
                respuesta1x2 = "那么继续工作吧";
                dialogo1x2 = "我会做的，你回家吧，如果你有问题我们会帮助你，但你还是应该避免问题";
                final1x2 = "如果您有紧急情况，请与我们联系";
                dialogo2 = "嗯，是的，这是好的一面，我想没有悲剧对人们来说更好";
                respuesta2x1 = "最近发生了很多悲剧吗？";
                dialogo2x1 = "好几个，抢劫，谋杀，失踪，我当了这么久的警察，从来没见过累积这么多案子...";
                final2x1 = "如果您有紧急情况，请与我们联系";
                respuesta2x2 = "完全正确";
                dialogo2x2 = "你回家吧，如果你有问题我们会帮助你，但你还是应该避免问题";
                final2x2 = "如果您有紧急情况，请与我们联系";

                break;

            case 8://JAP (Japonés)
                introduccion = "警察官は行動と発砲がすべてだと思っていましたか? いや、あなたが思っているよりもずっと頻繁に事務処理をしなければなりません";
                respuesta1 = "調査するケースはありませんか?";
                respuesta2 = "静かな夜になるということです";
                dialogo1 = "日中は保留中のケースを調査し、夜は保留中の事務処理を行ったり、緊急事態に対応したりします";
                respuesta1x1 = "現在調査中のケースは?";
                dialogo1x1 = "現在、多くの事件が係属中です。私は長い間警察官を務めてきましたが、これほど多くの事件が積み重なっているのを見たことはありません...";
                final1x1 = "緊急の場合は、ご連絡ください";
                respuesta1x2 = "それでは仕事を続けてください";
                dialogo1x2 = "私がやります。家に帰ってください。問題がある場合はお手伝いしますが、それでも問題を回避する必要があります";
                final1x2 = "緊急の場合は、ご連絡ください";
                dialogo2 = "そうですね、それは良い面です。悲劇がない方が人々にとって良いと思います";
                respuesta2x1 = "最近、多くの悲劇が起こっていますか?";
                dialogo2x1 = "かなりの数、強盗、殺人、失踪。私は長い間警察官をしてきましたが、これほど多くの事件が積み重なっているのを見たことがありません...";
                final2x1 = "緊急の場合は、ご連絡ください";
                respuesta2x2 = "その通り";
                dialogo2x2 = "家に帰ってください。問題があればお手伝いしますが、それでも問題を回避する必要があります";
                final2x2 = "緊急の場合は、ご連絡ください";

                break;

            case 9://KOR (Coreano)
                introduccion = "경찰이 되는 것이 행동과 총격에 관한 것이라고 생각했습니까? 아니오, 우리는 생각보다 훨씬 더 자주 서류 작업을 해야 합니다";
                respuesta1 = "조사할 사례가 없습니까?";
                respuesta2 = "조용한 밤이 될 것이라는 뜻입니다.";
                dialogo1 = "낮에는 진행 중인 사건을 조사하고, 밤에는 진행 중인 서류를 처리하거나 긴급 상황에 대처하기 위해 여기에 있습니다.";
                respuesta1x1 = "지금 어떤 사건을 조사하고 있습니까?";
                dialogo1x1 = "현재 진행 중인 사건이 많습니다. 저는 오랫동안 경찰 생활을 했지만 이렇게 많은 사건이 누적되는 것을 본 적이 없습니다...";
                final1x1 = "긴급한 일이 있으면 저희에게 말하세요";
                respuesta1x2 = "그럼 작업을 계속하세요";
                dialogo1x2 = "그렇게 할게요. 집에 가세요. 문제가 있으면 도와드리겠습니다. 하지만 여전히 문제를 피해야 합니다.";
                final1x2 = "긴급한 상황이 발생하면 저희에게 말하십시오";
                dialogo2 = "글쎄, 네, 그게 좋은 점입니다. 비극이 없는 것이 사람들에게 더 좋을 것 같습니다.";
                respuesta2x1 = "최근 비극적인 일이 많이 일어나고 있나요?";
                dialogo2x1 = "많이, 강도, 살인, 실종, 오랫동안 경찰 생활을 해왔지만 이렇게 많은 사건이 누적되는 건 처음 봤어요...";
                final2x1 = "긴급한 일이 있으면 저희에게 말하세요";
                respuesta2x2 = "정확히";
                dialogo2x2 = "집에 가세요. 문제가 있으면 도와드리겠습니다. 하지만 여전히 문제를 피해야 합니다.";
                final2x2 = "긴급한 상황이 발생하면 저희에게 말하십시오";

                break;
        }


    }
    #endregion

    #region Cooldowns
    /// <summary>
    /// Obtiene el cooldown desde la longitud del texto
    /// </summary>
    /// <param name="texto">string longitud</param>


    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 units. Under 30 gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4 s,
        // 90 and above gives 5 s. Example: a 42-character line such as "Eso significa que sera una
        // noche tranquila" gets 3 s.
        if (texto.Length < 30)
        {
            cooldownTime = 2;

        }
        // The tests are separate ifs, not else-if, but their bounds neither overlap nor leave
        // gaps, so exactly one of them sets cooldownTime for any length.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;

        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;

        }
        if (texto.Length > 89)
        {
            cooldownTime = 5;

        }
    }
    #endregion
}
