/*
 * Runs a two-level branching conversation with a non-player character. A click starts it, the NPC
 * turns toward the player, and an introduction offers two choices; each choice leads to a second
 * line with two more choices that end the exchange. Every spoken line goes through dialogScript,
 * and its length sets cooldownTime, which delays re-enabling the choice buttons and, on a final
 * branch, delays Liberar. Liberar hands control back to the player, undoes the body and head
 * turns, and reopens interaction two seconds later. After a branch has ended, later clicks only
 * repeat the closing line stored in finalDialogo, and GenerateText refills all text for the
 * current language each time the introduction runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Lives on the NPC itself: Start reads an Animator and a LookAtIK from this same GameObject, and
/// the turn code looks up child transforms named "Frente" and a mixamorig spine path, so the model
/// hierarchy must contain them.
/// </summary>
public class NPC2Dials64 : MonoBehaviour
{
    /// <summary>
    /// Scene references assigned in the Inspector; none is looked up in code, so each must be set
    /// before Interaction runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both are fetched in Start from this GameObject; GetComponent returns null when the component
    /// is absent, and the head or body paths would then fail on first use.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate checked by Interaction: StartInteraction clears it while a conversation runs, and
    /// PuedeInteractuar sets it back to true two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every final branch; from then on a click shows finalDialogo instead of restarting the
    /// conversation, and nothing in this class resets it.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// animarCuerpo enables the whole-body turn, the Idle1 and talk animations and the restore in
    /// Liberar; animarCabeza enables the LookAtIK head turn and its release.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged as the colour argument of every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body turn starts, so RegresarRotacion can rotate
    /// back to the pose the NPC had when the player clicked.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer-0 clip that was playing when the conversation began; Liberar replays it by
    /// name through Animator.Play.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Copied from one of final1x1 to final2x2 when a branch ends, then shown again on each later
    /// click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds, written by SetCooldownTime and read immediately afterwards by the Invoke calls, so
    /// it only holds the value for the most recent line.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Naming scheme: respuesta strings are button labels, dialogo strings are the NPC's replies
    /// and final strings are the repeat line. Each digit records a choice taken, so dialogo1x2 is
    /// the reply to the second button offered after dialogo1.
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


    // Start is called before the first frame update
    void Start()
    {
        // Cached once because Liberar, HablarAnimacion and the coroutines use them in every
        // conversation.
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Public and not called within this class; each call updates the crosshair and, on a click,
    /// advances the conversation state.
    /// </summary>
    public void Interaction()
    {
        // While puedeInteractuar is false, which covers an active conversation and the two-second
        // wait after Liberar, clicks are ignored and NoInteraccion is shown.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // StartInteraction clears puedeInteractuar before returning, so a second press
                // during the conversation lands in the else branch below and cannot start it
                // twice.
                if (input.clickOnce )
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // After the conversation is over the NPC only repeats its closing line; no
                    // buttons, cooldown or Liberar are involved, so the player keeps control.
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    #region Interact Logic

    /// <summary>
    /// Takes control from the player, turns both participants toward each other, records the NPC's
    /// pose and opens the first dialogue node. The order matters: originalRotation and
    /// originalAnimation must be read before the turn coroutine and anim.Play change them.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Showing and unlocking the cursor lets the player click the choice buttons; Liberar hides
        // and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find takes a slash-separated path relative to this NPC and returns null if any
        // segment is missing; the spine bone it finds is what the player's body and camera are
        // turned toward, with 2 passed as the second argument.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        originalRotation = gameObject.transform.rotation;

        // Reads layer 0 only, and indexing [0] throws if that layer is not playing any clip at
        // this moment.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the NPC toward the player's position at the NPC's own height; a tiempo of 2
            // makes the turn take about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Must come after originalAnimation is read, otherwise Liberar would restore Idle1
            // instead of the earlier clip.
            anim.Play("Idle1");

        }

        if (animarCabeza)
        {
            // Aims the head at master.cabezaTalvator and blends the LookAtIK weight in over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before Introduccion so that clicks during the conversation take the
        // NoInteraccion branch.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root node of the dialogue tree. GenerateText runs here and nowhere else, so a language
    /// change takes effect at the next conversation, not partway through one.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, because Invoke reads cooldownTime at call time;
        // swapping them would time the buttons by the previous line.
        SetCooldownTime(introduccion);
        // Registers Dialogo1 and Dialogo2 as the handlers for the two buttons, labelled with
        // respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay off until ActivarBotones runs cooldownTime seconds later; for example,
        // a 95-character introduction keeps them disabled for 5 seconds.
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke looks the method up by name on decisiones, so renaming
        // ActivarBotones there breaks this call without a compile error.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node for the first choice: it follows the same show, time, offer and lock sequence as
    /// Introduccion and passes the next step to Dialogo1x1 or Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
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
    /// Leaf node: shows the reply, removes the choices, schedules Liberar for when the reply's
    /// reading time has passed, then stores the repeat line and marks the conversation finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);
        // No new options are registered here, so the player has nothing to click until Liberar
        // returns control.
        decisiones.Limpiar();
        // Invoked by name on this component and timed by the line just shown; renaming Liberar
        // breaks this call silently.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Liberar is only scheduled at this point, so Interaction sees the finished state at once,
        // while puedeInteractuar stays false until two seconds after Liberar actually runs.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same steps as Dialogo1x1, using the second reply and its closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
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
    /// Middle node for the second choice; it mirrors Dialogo1 with the 2x strings and leads to
    /// Dialogo2x1 or Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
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
    /// Leaf for the first option after Dialogo2; it ends the conversation the same way as the other
    /// three leaves.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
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
    /// Leaf for the second option after Dialogo2; it ends the conversation the same way as the
    /// other three leaves.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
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
    /// Reverses StartInteraction: it returns the cursor lock, movement and camera control to the
    /// player, restores the NPC's rotation and clip, releases the head and reopens interaction
    /// after a delay.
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
            // Eases from the current rotation back to originalRotation over about two seconds,
            // because i grows by half of deltaTime each frame.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip saved in StartInteraction, replacing the Idle1 state started there.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the LookAtIK weight down so the head returns to its animated pose gradually.
            StartCoroutine(LiberarCabeza());
        }

        // Until PuedeInteractuar runs two seconds later, Interaction keeps showing NoInteraccion;
        // after that, with interaccionFinalizada set, a click shows finalDialogo.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Called only by name through Invoke in Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures for each spoken line by setting the Animator integer Talk,
    /// then clears it 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {

        // With integer arguments Random.Range excludes the upper bound, so the result is 1 to 6
        // and every value has a case below; each case sets Talk to its own number and schedules
        // the same reset.
        int randomAnimacionNPC = Random.Range(1, 7);
        switch (randomAnimacionNPC)
        {
            case 1:
                anim.SetInteger("Talk", randomAnimacionNPC);
                // ResetAnimacion is called by name, so renaming it breaks these calls without a
                // compile error.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimacionNPC);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimacionNPC);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimacionNPC);
                Invoke("ResetAnimacion", 1.5f);

                break;

            case 5:
                anim.SetInteger("Talk", randomAnimacionNPC);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimacionNPC);
                Invoke("ResetAnimacion", 1.5f);

                break;
        }
    }

    /// <summary>
    /// Puts the Talk integer that HablarAnimacion set back to 0, outside the 1 to 6 range used for
    /// gestures.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    #endregion

    #region Coroutines
    /// <summary>
    /// Lowers the LookAtIK weight by twice deltaTime per frame, so a full weight of 1 fades out in
    /// about half a second; the loop ends once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= (Time.deltaTime * 2);
            yield return null;
        }
    }
    /// <summary>
    /// Rotates the NPC to face a point that slides from its "Frente" child toward the target, so
    /// the body turns gradually; tiempo is a speed factor, and 2 finishes in about 0.5 seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;



        // Read once before the loop, so the start point stays fixed while the NPC turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Uses the NPC's own y, so LookAt only turns the body around its vertical axis and never
        // tilts it toward a taller or shorter target.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // At 60 frames per second with tiempo 2, i grows by about 0.033 per frame, so the loop
        // runs about 30 frames.
        while (i < 0.9999)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;
            yield return null;
        }


    }
    /// <summary>
    /// Points LookAtIK at the given transform and ramps its weight from 0 toward 1 so the head
    /// blends in; a tiempo of 2 gives about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // Set before the weight rises so the head only ever blends toward this target.
        lookik.solver.target = direccion;

        while (i < 0.9999)
        {

            // The first frame writes a weight of 0, so any head look left from earlier is dropped
            // at the start of the blend.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }
    /// <summary>
    /// Each frame moves a growing fraction i of the remaining angle toward rot, so the turn starts
    /// gently and speeds up as i rises.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            // Rising by half of deltaTime per frame, i reaches 0.9999 after about two seconds,
            // whatever the frame rate.
            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }
    #endregion

    #region GenerateText
    /// <summary>
    /// Fills every dialogue string from lang.LangIndex, 0 to 9 in the order of the case labels; an
    /// index outside that range matches no case and leaves the fields as they were, which is null
    /// before the first matching call.
    /// </summary>
    void GenerateText()
    {
        // Each case assigns the same 17 fields, so a new language needs a case that sets all of
        // them; any field it skips keeps the previous language's text.
        switch (lang.LangIndex)
        {
            case 0://ESPAÑOL
                introduccion = "¿Que pasa muchacha? A estas horas solo atendemos emergencias, ¿O vienes por informacion?";
                respuesta1 = "Vengo por informacion";
                respuesta2 = "¿Tienen muchos problemas por las desaparecidos?";

                //Dialogo Respuesta 1
                dialogo1 = "Lo repetire de nuevo, cuando se encuentre nueva informacion sobre sus familiares desaparecidos, se les notificara con una llamada, hasta entonces, esperen";
                respuesta1x1 = "¿Por que tardan tanto?";
                respuesta1x2 = "Ya veo, muchas gracias";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Todas las investigaciones policiales tardan, es normal, todo lo que pueden hacer es esperar o aportar con nuevas pruebas o informacion si tienen alguna";
                final1x1 = "Puedes llamar si sabes algo o necesitas algo";
                dialogo1x2 = "De nada, ten cuidado, Puedes llamar si sabes algo o necesitas algo";
                final1x2 = "Ve con cuidado";

                //Dialogo Respuesta 2
                dialogo2 = "Pues si, es una verdadera pena, estamos haciendo un gran esfuerzo pero las personas se desesperan y piensan que nosotros somos los villanos";
                respuesta2x1 = "Ustedes tardan mucho";
                respuesta2x2 = "¿Han descubierto algo?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Todas las investigaciones policiales tardan, es normal, todo lo que pueden hacer es esperar o aportar con nuevas pruebas o informacion si tienen alguna";
                final2x1 = "Puedes llamar si sabes algo o necesitas algo";
                dialogo2x2 = "Lo lamento no puedo dar informacion sobre ese tema, cuando hayamos recopilado suficiente informacion, les avisaremos";
                final2x2 = "Ve con cuidado";
                break;
            case 1://ENGLISH
                introduccion = "What's up girl? At this time we only attend emergencies, or do you come for information?";
                respuesta1 = "I come for information";
                respuesta2 = "Do you have a lot of problems because of the missing ones?";

                //Dialogo Respuesta 1
                dialogo1 = "I will repeat it again, when new information is found about your missing relatives, you will be notified with a call, until then, wait";
                respuesta1x1 = "Why are they taking so long?";
                respuesta1x2 = "I see, thank you very much";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "All police investigations take time, it's normal, all they can do is wait or provide new evidence or information if they have any";
                final1x1 = "You can call if you know something or need something";
                dialogo1x2 = "You're welcome, be careful, you can call if you know something or need something";
                final1x2 = "Be careful";

                //Dialogo Respuesta 2
                dialogo2 = "Well yes, it's a real shame, we're making a great effort but people get desperate and think that we are the villains";
                respuesta2x1 = "You take a long time";
                respuesta2x2 = "Have you discovered anything?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "All police investigations take time, it's normal, all they can do is wait or provide new evidence or information if they have any";
                final2x1 = "You can call if you know something or need something";
                dialogo2x2 = "I'm sorry I can't provide information on this topic, when we have collected enough information, we'll let you know";
                final2x2 = "Be careful";
                break;
            case 2://PORTUGUESE
                introduccion = "E aí menina? No momento só atendemos emergências, ou você vem buscar informações?";
                respuesta1 = "Venho para obter informações";
                respuesta2 = "Você tem muitos problemas por causa dos que faltam?";

                //Dialogo Respuesta 1
                dialogo1 = "Vou repetir novamente, quando novas informações forem encontradas sobre seus parentes desaparecidos, você será avisado com uma ligação, até lá, aguarde";
                respuesta1x1 = "Por que eles estão demorando tanto?";
                respuesta1x2 = "Entendo, muito obrigado";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Todas as investigações policiais demoram, é normal, tudo o que podem fazer é esperar ou fornecer novas provas ou informações, se houver";
                final1x1 = "Você pode ligar se souber de algo ou precisar de algo";
                dialogo1x2 = "De nada, cuidado, pode ligar se souber de algo ou precisar de algo";
                final1x2 = "Cuidado";

                //Dialogo Respuesta 2
                dialogo2 = "Bem, é uma pena, estamos fazendo um grande esforço, mas as pessoas ficam desesperadas e pensam que nós somos os vilões";
                respuesta2x1 = "Você está demorando";
                respuesta2x2 = "Você descobriu alguma coisa?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Todas as investigações policiais demoram, é normal, tudo o que podem fazer é esperar ou fornecer novas provas ou informações, se houver";
                final2x1 = "Você pode ligar se souber de algo ou precisar de algo";
                dialogo2x2 = "Lamento não poder fornecer informações sobre este tópico, quando tivermos coletado informações suficientes, informaremos";
                final2x2 = "Cuidado";
                break;
            case 3://ITALIAN
                introduccion = "Che succede ragazza? A quest'ora ci occupiamo solo di emergenze, o vieni a chiedere informazioni?";
                respuesta1 = "vengo per informazioni";
                respuesta2 = "Hai molti problemi a causa di quelli mancanti?";

                //Dialogo Respuesta 1
                dialogo1 = "Lo ripeterò ancora, quando si troveranno nuove informazioni sui tuoi parenti scomparsi, sarai avvisato con una chiamata, fino ad allora, aspetta";
                respuesta1x1 = "Perché ci mettono così tanto?";
                respuesta1x2 = "Capisco, grazie mille";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Tutte le indagini della polizia richiedono tempo, è normale, tutto ciò che possono fare è aspettare o fornire nuove prove o informazioni se ne hanno";
                final1x1 = "Puoi chiamare se sai qualcosa o hai bisogno di qualcosa";
                dialogo1x2 = "Prego, stai attento, puoi chiamare se sai qualcosa o hai bisogno di qualcosa";
                final1x2 = "Stai attento";

                //Dialogo Respuesta 2
                dialogo2 = "Beh sì, è un vero peccato, stiamo facendo una grande fatica ma la gente si dispera e pensa che siamo noi i cattivi";
                respuesta2x1 = "Ci metti molto tempo";
                respuesta2x2 = "Hai scoperto qualcosa?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Tutte le indagini della polizia richiedono tempo, è normale, tutto ciò che possono fare è aspettare o fornire nuove prove o informazioni se ne hanno";
                final2x1 = "Puoi chiamare se sai qualcosa o hai bisogno di qualcosa";
                dialogo2x2 = "Mi dispiace di non poter fornire informazioni su questo argomento, quando avremo raccolto informazioni sufficienti, ti faremo sapere";
                final2x2 = "Stai attento";
                break;
            case 4://FRENCH
                introduccion = "Quoi de neuf fille\u00A0? En ce moment, nous n'assistons qu'aux urgences, ou tu viens pour des informations\u00A0?";
                respuesta1 = "Je viens pour des informations";
                respuesta2 = "Avez-vous beaucoup de problèmes à cause des manquants\u00A0?";

                //Dialogo Respuesta 1
                dialogo1 = "Je le répéterai encore, lorsque de nouvelles informations seront trouvées sur vos proches disparus, vous serez averti par un appel, jusque-là, attendez";
                respuesta1x1 = "Pourquoi sont-ils si longs\u00A0?";
                respuesta1x2 = "Je vois, merci beaucoup";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Toutes les enquêtes policières prennent du temps, c'est normal, tout ce qu'ils peuvent faire c'est attendre ou fournir de nouvelles preuves ou informations s'ils en ont";
                final1x1 = "Vous pouvez appeler si vous savez quelque chose ou si vous avez besoin de quelque chose";
                dialogo1x2 = "De rien, soyez prudent, vous pouvez appeler si vous savez quelque chose ou si vous avez besoin de quelque chose";
                final1x2 = "Soyez prudent";

                //Dialogo Respuesta 2
                dialogo2 = "Eh bien oui, c'est vraiment dommage, nous faisons un gros effort mais les gens désespèrent et pensent que nous sommes les méchants";
                respuesta2x1 = "Vous prenez beaucoup de temps";
                respuesta2x2 = "Avez-vous découvert quelque chose\u00A0?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Toutes les enquêtes policières prennent du temps, c'est normal, ils n'ont qu'à attendre ou fournir de nouvelles preuves ou informations s'ils en ont";
                final2x1 = "Vous pouvez appeler si vous savez quelque chose ou si vous avez besoin de quelque chose";
                dialogo2x2 = "Désolé, je ne peux pas fournir d'informations sur ce sujet, lorsque nous aurons collecté suffisamment d'informations, nous vous le ferons savoir";
                final2x2 = "Soyez prudent";
                break;
            case 5://GERMAN
                introduccion = "Was ist los, Mädchen? Um diese Zeit kümmern wir uns nur um Notfälle, oder kommst du für Informationen?";
                respuesta1 = "Ich komme wegen Informationen";
                respuesta2 = "Hast du viele Probleme wegen der fehlenden?";

                //Dialogo Respuesta 1
                dialogo1 = "Ich werde es noch einmal wiederholen, wenn neue Informationen über Ihre vermissten Verwandten gefunden werden, werden Sie mit einem Anruf benachrichtigt, bis dahin, warten Sie";
                respuesta1x1 = "Warum dauert es so lange?";
                respuesta1x2 = "Ich verstehe, vielen Dank";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Alle polizeilichen Ermittlungen brauchen Zeit, das ist normal, sie können nur warten oder neue Beweise oder Informationen liefern, wenn sie welche haben";
                final1x1 = "Sie können anrufen, wenn Sie etwas wissen oder etwas brauchen";
                dialogo1x2 = "Gern geschehen, seien Sie vorsichtig, Sie können anrufen, wenn Sie etwas wissen oder etwas brauchen";
                final1x2 = "Sei vorsichtig";

                //Dialogo Respuesta 2
                dialogo2 = "Nun ja, es ist eine echte Schande, wir geben uns große Mühe, aber die Leute verzweifeln und denken, dass wir die Schurken sind";
                respuesta2x1 = "Du brauchst lange";
                respuesta2x2 = "Haben Sie etwas entdeckt?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Alle polizeilichen Ermittlungen brauchen Zeit, das ist normal, sie können nur abwarten oder neue Beweise oder Informationen liefern, wenn sie welche haben";
                final2x1 = "Sie können anrufen, wenn Sie etwas wissen oder brauchen";
                dialogo2x2 = "Es tut mir leid, dass ich zu diesem Thema keine Informationen bereitstellen kann. Wenn wir genügend Informationen gesammelt haben, werden wir Sie darüber informieren";
                final2x2 = "Sei vorsichtig";
                break;
            case 6://RUSSIAN
                introduccion = "Как дела, девочка? В настоящее время мы выезжаем только в экстренных случаях, или вы пришли за информацией?";
                respuesta1 = "Я пришел за информацией";
                respuesta2 = "У вас много проблем из-за пропажи?";

                //Dialogo Respuesta 1
                dialogo1 = "Повторю еще раз, когда появится новая информация о ваших пропавших родственниках, вы будете уведомлены звонком, а пока ждите";
                respuesta1x1 = "Почему так долго?";
                respuesta1x2 = "Понятно, большое спасибо";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "Все полицейские расследования требуют времени, это нормально, все, что они могут сделать, это подождать или предоставить новые доказательства или информацию, если они у них есть";
                final1x1 = "Вы можете позвонить, если что-то знаете или вам что-то нужно";
                dialogo1x2 = "Пожалуйста, будьте осторожны, вы можете позвонить, если что-то знаете или вам что-то нужно";
                final1x2 = "Будьте осторожны";

                //Dialogo Respuesta 2
                dialogo2 = "Ну да, очень жаль, мы очень стараемся, но люди впадают в отчаяние и думают, что мы злодеи";
                respuesta2x1 = "У вас много времени";
                respuesta2x2 = "Вы что-нибудь обнаружили?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "Все полицейские расследования требуют времени, это нормально, все, что они могут сделать, это подождать или предоставить новые доказательства или информацию, если они у них есть";
                final2x1 = "Вы можете позвонить, если что-то знаете или вам что-то нужно";
                dialogo2x2 = "К сожалению, я не могу предоставить информацию по этой теме, когда мы соберем достаточно информации, мы сообщим вам об этом";
                final2x2 = "Будьте осторожны";
                break;
            case 7://CHINESE SIMPLIFIED
                introduccion = "怎么了小姑娘？这个时候我们只处理紧急情况，还是你来打听消息？";
                respuesta1 = "我是来获取信息的";
                respuesta2 = "你是不是因为少了很多问题而烦恼？";

                //Dialogo Respuesta 1
                dialogo1 = "我再说一遍，当找到有关您失踪亲人的新信息时，您会收到电话通知，在此之前，请稍候";
                respuesta1x1 = "他们为什么要花这么长时间？";
                respuesta1x2 = "我明白了，非常感谢你";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "所有的警方调查都需要时间，这很正常，他们能做的就是等待或提供新的证据或信息，如果他们有的话";
                final1x1 = "如果你知道什么或者需要什么可以打电话";
                dialogo1x2 = "不客气，小心点，有知道的或者需要的可以打电话";
                final1x2 = "小心点";

                //Dialogo Respuesta 2
                dialogo2 = "嗯，是的，这真的很遗憾，我们正在努力，但人们变得绝望，认为我们是恶棍";
                respuesta2x1 = "你花了很长时间";
                respuesta2x2 = "你有发现什么吗？";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "所有的警方调查都需要时间，这很正常，他们能做的就是等待或提供新的证据或信息，如果他们有的话";
                final2x1 = "如果你知道什么或需要什么，你可以打电话";
                dialogo2x2 = "很抱歉，我无法提供有关此主题的信息，当我们收集到足够的信息后，我们会通知您";
                final2x2 = "小心";
                break;
            case 8://JAPANESE
                introduccion = "What's up girl? 現在、私たちは緊急事態のみに対応していますか、それとも情報提供のために来ていますか?";
                respuesta1 = "私は情報を得るために来ました";
                respuesta2 = "不足しているために多くの問題がありますか?";

                //Dialogo Respuesta 1
                dialogo1 = "もう一度繰り返します。行方不明の親族に関する新しい情報が見つかった場合は、電話で通知されます。それまでお待ちください";
                respuesta1x1 = "なぜそんなに時間がかかるのですか?";
                respuesta1x2 = "なるほど、ありがとうございます";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "すべての警察の捜査には時間がかかります。それは正常なことです。警察ができることは、待つか、新しい証拠や情報があればそれを提供することだけです";
                final1x1 = "何か知っている、または何か必要な場合は電話できます";
                dialogo1x2 = "どういたしまして。気をつけてください。何か知っていることや何か必要なことがあれば電話してください";
                final1x2 = "注意してください";

                //Dialogo Respuesta 2
                dialogo2 = "そうです、本当に残念です。私たちは多大な努力をしていますが、人々は必死になり、私たちが悪役だと思っています";
                respuesta2x1 = "時間がかかります";
                respuesta2x2 = "何か発見しましたか?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "すべての警察の捜査には時間がかかります。それは正常なことです。警察ができることは、待つか、新しい証拠や情報があればそれを提供することだけです";
                final2x1 = "何か知っている、または何か必要な場合は電話できます";
                dialogo2x2 = "このトピックに関する情報を提供できず申し訳ありません。十分な情報が集まり次第お知らせします";
                final2x2 = "注意してください";
                break;
            case 9://KOREAN
                introduccion = "What's up girl? 지금은 긴급 상황에만 참석합니까, 아니면 정보를 얻기 위해 오십니까?";
                respuesta1 = "정보를 얻으러 왔습니다";
                respuesta2 = "누락된 것 때문에 고민이 많으시죠?";

                //Dialogo Respuesta 1
                dialogo1 = "다시 반복하겠습니다. 실종된 친척에 대한 새로운 정보가 발견되면 전화로 알려드립니다. 그때까지 기다리십시오.";
                respuesta1x1 = "왜 그렇게 오래 걸립니까?";
                respuesta1x2 = "알겠습니다. 대단히 감사합니다.";

                //DIALOGO FINAL RESPUESTA 1
                dialogo1x1 = "모든 경찰 조사에는 시간이 걸립니다. 정상적인 일입니다. 경찰이 할 수 있는 일은 기다리거나 새로운 증거나 정보가 있는 경우 제공하는 것뿐입니다.";
                final1x1 = "알고 있거나 필요한 것이 있으면 호출할 수 있습니다.";
                dialogo1x2 = "천만에요, 조심하세요. 아는 것이 있거나 필요한 것이 있으면 전화하세요";
                final1x2 = "조심하세요";

                //Dialogo Respuesta 2
                dialogo2 = "네, 정말 부끄러운 일입니다. 우리는 많은 노력을 기울이고 있지만 사람들은 절망에 빠져 우리가 악당이라고 생각합니다.";
                respuesta2x1 = "시간이 오래 걸립니다";
                respuesta2x2 = "발견한 것이 있습니까?";

                //DIALOGO FINAL RESPUESTA 2
                dialogo2x1 = "모든 경찰 조사에는 시간이 걸립니다. 정상적인 일입니다. 경찰이 할 수 있는 일은 기다리거나 새로운 증거나 정보가 있는 경우 제공하는 것뿐입니다.";
                final2x1 = "알고 있거나 필요한 것이 있으면 전화할 수 있습니다.";
                dialogo2x2 = "이 주제에 대한 정보를 제공할 수 없어서 죄송합니다. 충분한 정보를 수집하면 알려드리겠습니다.";
                final2x2 = "조심하세요";
                break;
        }
    }
    #endregion

    /// <summary>
    /// Maps a line's length in UTF-16 characters to a reading delay: under 30 gives 2 seconds, 30
    /// to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. The ranges do not overlap and cover
    /// every length, so exactly one branch assigns. For example, "Be careful" has 10 characters and
    /// gets 2, and a 60-character line gets 4. Because Length counts characters, CJK lines, which
    /// hold more meaning per character, get shorter delays than their translations. texto must not
    /// be null.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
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
}
