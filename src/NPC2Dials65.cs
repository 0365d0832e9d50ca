/*
 * Runs a two-level branching conversation with one NPC. A click while puedeInteractuar is set
 * calls StartInteraction, which frees the cursor, turns the NPC toward the player and calls
 * Introduccion; that method loads every line for the current language and offers two choices. Each
 * choice method shows the NPC's reply and keeps the buttons disabled for a cooldown based on the
 * reply's length. A second-level choice ends the talk: it stores a closing line in finalDialogo
 * and schedules Liberar. Liberar returns control, rotation and animation to their earlier state,
 * and interaction is allowed again two seconds later, after which a click only repeats
 * finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials65 : MonoBehaviour
{

    /// <summary>
    /// LangIndex selects which of the ten string sets GenerateText loads.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: its ray sets the crosshair, its move and mouse parts are re-enabled in
    /// Liberar, and its transform and cabezaTalvator are the body and head targets.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is read in Interaction, either to start the talk or to replay the closing line.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Receives every line this NPC shows, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-choice panel. Each non-final step passes it two callbacks from this class with their
    /// labels, then keeps it locked until cooldownTime has passed.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both are fetched in Start from this same GameObject, so Start must run before
    /// StartInteraction or any of the coroutines use them.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// True while a click may start the conversation. StartInteraction clears it, and
    /// PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four final branches; from then on a click replays finalDialogo instead of
    /// restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Gates facing the player, the Idle1 state, the talking gestures and the return to
    /// originalRotation and originalAnimation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the LookAtIK fade-in toward the player's head and the fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning starts; Liberar blends back to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Clip name from layer 0 when the talk began. Liberar passes it to Animator.Play, which looks
    /// up a state, so restoring works only if a state has that same name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf branch ended the conversation.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds, written by SetCooldownTime and read by the Invoke call that follows it. Every step
    /// shares this field, so it must be set before each Invoke that reads it.
    /// </summary>
    private float cooldownTime;

    //dialogos y respuestas
    string introduccion, respuesta1, respuesta2;
    /// <summary>
    /// Branch 1: dialogo1 answers respuesta1, respuesta1x1 and respuesta1x2 label its follow-ups,
    /// dialogo1xN are the NPC's answers and final1xN is the line repeated after the talk ends.
    /// </summary>
    string dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2;
    /// <summary>
    /// Same layout for the branch reached through respuesta2.
    /// </summary>
    string dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call checks the state flags and the click flag once and does not schedule itself, so it
    /// acts only when clickOnce is true during that call.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) //si les de click comienza la interaccion
                    StartInteraction();
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) //si les de click reproduce el dialogo de finalizacion de la interaccion
                    dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
        else
        {
            // Shown whenever puedeInteractuar is false, which includes the whole talk and the
            // two-second pause after Liberar.
            master.ray.NoInteraccion();
        }
    }
    public void StartInteraction()
    {
        master.Interactuando = true; //permitir mover mouse
        Cursor.visible = true; //cursor visible, libre
        Cursor.lockState = CursorLockMode.None;

        // The path follows the mixamorig bone naming. Transform.Find returns null if any segment
        // is missing, and master then receives that null.
        Transform upperpart = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(upperpart, 2f);//encaran al jugador
        master.GirarCamara(upperpart, 2f);

        //guardar rotacion y animacion original para volver a ellas
        originalRotation = this.gameObject.transform.rotation;
        // Reads layer 0 only. With no clip playing the array is empty and clips[0] throws, so this
        // step needs an active clip.
        var clips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clips[0].clip.name;

        if (animarCuerpo) 
        {
            // Started only after originalRotation is saved, because StartCoroutine runs
            // GirarCuerpo's first step at once, which already rotates the NPC toward its Frente
            // point.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if(animarCabeza)
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        
        // Cleared before Introduccion so that clicks during the talk fall into the no-interaction
        // branch of Interaction.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Rebuilds all strings first, so a language change takes effect at the next conversation start
    /// but not mid-talk. It then shows the greeting and offers Dialogo1 and Dialogo2, labelled
    /// respuesta1 and respuesta2. ActivarBotones is called by name through Unity's Invoke on
    /// decisiones after cooldownTime seconds.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor); 
        // Must come before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2); 
        // Disabling after Nuevas2Decisiones keeps the new choices unclickable until the delayed
        // ActivarBotones call.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Middle step of branch 1, with the same sequence as Introduccion but without rebuilding the
    /// text; its two choices lead to the leaves Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }
    /// <summary>
    /// Leaf step: it offers no new choices and does not re-enable the buttons. Liberar runs after
    /// cooldownTime instead, so the reply stays readable before control returns.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        // From here on, Interaction shows final1x1 on each click.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf like Dialogo1x1, ending the talk with final1x2 as the repeated line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle step of branch 2; its choices lead to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            HablarAnimacion();
    }
    /// <summary>
    /// Leaf ending with final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();
        finalDialogo = final2x1; interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf ending with final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
            HablarAnimacion();
        finalDialogo = final2x2; 
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction: locks and hides the cursor, re-enables player movement and camera,
    /// and starts the NPC's return to its saved pose.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true; //camara vuelve a posicion original 

        if (animarCuerpo)
        {
            // The coroutine blends the rotation over about two seconds, while Animator.Play
            // switches the state at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        
        if(animarCabeza)
            StartCoroutine(LiberarCabeza());
        
        // Two seconds matches the length of RegresarRotacion, where i grows 0.5 per second up to
        // 1, so the NPC cannot be engaged again mid-turn.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called by name from Liberar. Because interaccionFinalizada is already true by then,
    /// re-enabling only permits replaying finalDialogo.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // Random.Range with int arguments excludes the upper bound, so id is 1 to 6 and the
        // default case is never taken. Each case sets Talk to id and schedules ResetAnimacion 1.5
        // s later.
        int id = Random.Range(1, 7);
        switch (id)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", id);
                // Unity keeps every pending Invoke, so when two steps play within 1.5 s, the
                // earlier timer sets Talk back to 0 before the later one fires.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", id);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", id);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", id);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", id);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", id);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    void ResetAnimacion()//despues de animacion reinicia el numero
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight at 2 per second, so from full weight the head returns to its
    /// animated pose in about half a second. The target set in GirarCabeza stays assigned.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
        yield break;
    }
    //posturas
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Find returns null if no child is named Frente, and reading .position then throws.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // Uses the NPC's own height so LookAt only yaws the body instead of tilting it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i)); //gradually change rotation
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points LookAtIK at direccion and raises IKPositionWeight from 0 at tiempo per second, which
    /// takes about 0.5 s with 2. The loop exits before writing the value that crosses 0.9999, so
    /// the final weight is a bit lower, about 0.97 at 60 fps.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)//solo la cabeza
    {
        float i = 0.0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Lerps from the current rotation rather than the starting one, so each frame closes fraction
    /// i of the remaining gap and the motion speeds toward the end. i grows 0.5 per second, so the
    /// blend ends in about two seconds, very close to rot but not set to it exactly.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)//regresa a su posicion original
    {
        float i = 0.0f;
        while(i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the 17 dialog fields for lang.LangIndex 0 to 9. Any other index hits the empty default
    /// and leaves the fields as they were; before any matching call they are null, and
    /// SetCooldownTime reads texto.Length.
    /// </summary>
    void GenerateText()
    {

        switch (lang.LangIndex)
        {
            default:
                break;
            case 0: //espanol
                introduccion = "¿Vienes por documentacion? ¿Pasaporte? Ese tipo de procedimientos es solo durante el dia, regresa mañana";
                respuesta1 = "¿Sabe algo sobre las desapariciones?";
                respuesta2 = "¿Que hacen de noche?";
                dialogo1 = "¿Es usted familiar de algun desaparecido?";
                respuesta1x1 = "Si";
                dialogo1x1 = "Si nuestra investigacion llega a una conclusion, o encuentra algo importante, se le notificara a traves de una llamada, hasta entonces espere";
                final1x1 = "Espere nuestra llamada";
                respuesta1x2 = "No";
                dialogo1x2 = "En ese caso no puedo darle ninguna informacion, lo lamento";
                final1x2 = "A esta hora solo atendemos emergencias";
                dialogo2 = "Atendemos emergencias, crimenes que nos reportan";
                respuesta2x1 = "¿Reportan muchos crimenes ultimamente?";
                dialogo2x1 = "Lo mismo de siempre, borrachos peleando, intentando meterse en casas, robos, asesinatos, y ahora las desapariciones";
                final2x1 = "A esta hora solo atendemos emergencias";
                respuesta2x2 = "Buena suerte";
                dialogo2x2 = "Muchas gracias, si tienes algo que reportar puedes decirlo";
                final2x2 = "A esta hora solo atendemos emergencias";
                break;
            case 1: //ingles
                introduccion = "Are you coming for documentation? Passport? This type of procedure is only during the day, come back tomorrow";
                respuesta1 = "Do you know anything about the disappearances?";
                respuesta2 = "What do you do at night?";
                dialogo1 = "Are you related to someone who disappeared?";
                respuesta1x1 = "Yes";
                dialogo1x1 = "If our investigation reaches a conclusion, or finds something important, you will be notified by phone call, wait until then";
                final1x1 = "Wait for our call";
                respuesta1x2 = "No";
                dialogo1x2 = "In that case I can't give you any information, I'm sorry";
                final1x2 = "At this time we only attend emergencies";
                dialogo2 = "We deal with emergencies, crimes that are reported to us";
                respuesta2x1 = "Do you report a lot of crimes lately?";
                dialogo2x1 = "Same as always, drunken fighting, trying to break into houses, robberies, murders, and now the disappearances";
                final2x1 = "At this time we only attend emergencies";
                respuesta2x2 = "Good luck";
                dialogo2x2 = "Thank you very much, if you have something to report you can say so";
                final2x2 = "At this time we only attend emergencies";
                break;
            case 2: //portugues
                introduccion = "Vem buscar documentação? Passaporte? Esse tipo de procedimento é só durante o dia, volte amanhã";
                respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2 = "O que você faz à noite?";
                dialogo1 = "Você é parente de alguém que desapareceu?";
                respuesta1x1 = "Sim";
                dialogo1x1 = "Caso nossa investigação chegue a uma conclusão, ou encontre algo importante, você será avisado por telefone, aguarde";
                final1x1 = "Aguarde nosso chamado";
                respuesta1x2 = "Não";
                dialogo1x2 = "Nesse caso não posso te dar nenhuma informação, me desculpe";
                final1x2 = "No momento atendemos apenas emergências";
                dialogo2 = "Atendemos emergências, crimes que nos são comunicados";
                respuesta2x1 = "Você denuncia muitos crimes ultimamente?";
                dialogo2x1 = "O mesmo de sempre, embriaguez brigando, tentando arrombar casas, roubos, assassinatos, e agora os desaparecimentos";
                final2x1 = "No momento atendemos apenas emergências";
                respuesta2x2 = "Boa sorte";
                dialogo2x2 = "Muito obrigado, se tiver algo a relatar pode falar";
                final2x2 = "No momento atendemos apenas emergências";
                break;
            case 3: //italiano
                introduccion = "Vieni per la documentazione? Passaporto? Questo tipo di procedura è solo diurna, torna domani";
                respuesta1 = "Sai qualcosa delle sparizioni?";
                respuesta2 = "Cosa fai di notte?";
                dialogo1 = "Sei imparentato con qualcuno che è scomparso?";
                respuesta1x1 = "Sì";
                dialogo1x1 = "Se la nostra indagine giunge a una conclusione, o trova qualcosa di importante, sarai avvisato tramite telefonata, aspetta fino ad allora";
                final1x1 = "Aspetta la nostra chiamata";
                respuesta1x2 = "No";
                dialogo1x2 = "In tal caso non posso darti alcuna informazione, mi dispiace";
                final1x2 = "In questo momento ci occupiamo solo di emergenze";
                dialogo2 = "Ci occupiamo di emergenze, reati che ci vengono denunciati";
                respuesta2x1 = "Denuncia molti reati ultimamente?";
                dialogo2x1 = "Come sempre, risse tra ubriachi, tentativi di irruzione nelle case, rapine, omicidi, e ora le sparizioni";
                final2x1 = "In questo momento ci occupiamo solo di emergenze";
                respuesta2x2 = "Buona fortuna";
                dialogo2x2 = "Grazie mille, se hai qualcosa da segnalare puoi dirlo";
                final2x2 = "In questo momento ci occupiamo solo di emergenze";
                break;
            case 4: //frances
                introduccion = "Venez-vous pour la documentation? Passeport? Ce type de procédure est uniquement pendant la journée, revenez demain";
                respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2 = "Que fais-tu la nuit\u00A0?";
                dialogo1 = "Êtes-vous apparenté à quelqu'un qui a disparu\u00A0?";
                respuesta1x1 = "Oui";
                dialogo1x1 = "Si notre enquête aboutit à une conclusion ou trouve quelque chose d'important, vous serez averti par téléphone, attendez jusque-là";
                final1x1 = "Attendez notre appel";
                respuesta1x2 = "Non";
                dialogo1x2 = "Dans ce cas, je ne peux pas vous donner d'informations, je suis désolé";
                final1x2 = "Pour le moment, nous n'assistons qu'aux urgences";
                dialogo2 = "Nous traitons les urgences, les crimes qui nous sont signalés";
                respuesta2x1 = "Avez-vous signalé beaucoup de délits récemment\u00A0?";
                dialogo2x1 = "Comme toujours, combats ivres, tentatives d'effraction dans les maisons, vols, meurtres, et maintenant les disparitions";
                final2x1 = "Pour le moment, nous n'assistons qu'aux urgences";
                respuesta2x2 = "Bonne chance";
                dialogo2x2 = "Merci beaucoup, si vous avez quelque chose à signaler, vous pouvez le dire";
                final2x2 = "Pour le moment, nous n'assistons qu'aux urgences";
                break;
            case 5: //aleman
                introduccion = "Kommen Sie für Dokumente? Reisepass? Diese Art von Verfahren ist nur tagsüber, kommen Sie morgen wieder";
                respuesta1 = "Wissen Sie etwas über das Verschwinden?";
                respuesta2 = "Was machst du nachts?";
                dialogo1 = "Sind Sie mit jemandem verwandt, der verschwunden ist?";
                respuesta1x1 = "Ja";
                dialogo1x1 = "Wenn unsere Untersuchung zu einem Ergebnis kommt oder etwas Wichtiges herausfindet, werden Sie per Telefonanruf benachrichtigt, warten Sie bis dahin";
                final1x1 = "Auf unseren Anruf warten";
                respuesta1x2 = "Nein";
                dialogo1x2 = "In diesem Fall kann ich Ihnen leider keine Auskunft geben";
                final1x2 = "Derzeit behandeln wir nur Notfälle";
                dialogo2 = "Wir kümmern uns um Notfälle, Verbrechen, die uns gemeldet werden";
                respuesta2x1 = "Melden Sie in letzter Zeit viele Verbrechen?";
                dialogo2x1 = "Wie immer, betrunkene Kämpfe, Versuche, in Häuser einzubrechen, Raubüberfälle, Morde und jetzt das Verschwindenlassen";
                final2x1 = "Derzeit kümmern wir uns nur um Notfälle";
                respuesta2x2 = "Viel Glück";
                dialogo2x2 = "Vielen Dank, wenn Sie etwas zu melden haben, können Sie das sagen";
                final2x2 = "Derzeit behandeln wir nur Notfälle";
                break;
            case 6: //ruso
                introduccion = "Вы идете за документами? Паспорт? Такая процедура только днем, приходите завтра";
                respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2 = "Что ты делаешь ночью?";
                dialogo1 = "Вы связаны с кем-то, кто исчез?";
                respuesta1x1 = "Да";
                dialogo1x1 = "Если наше расследование завершится или обнаружит что-то важное, вы получите уведомление по телефону, подождите до тех пор";
                final1x1 = "Ждите нашего звонка";
                respuesta1x2 = "Нет";
                dialogo1x2 = "В таком случае я не могу дать вам никакой информации, извините";
                final1x2 = "В настоящее время мы выезжаем только в экстренных случаях";
                dialogo2 = "Мы занимаемся чрезвычайными ситуациями, преступлениями, о которых нам сообщают";
                respuesta2x1 = "В последнее время вы сообщаете о многих преступлениях?";
                dialogo2x1 = "Как всегда, пьяные драки, попытки взлома домов, грабежи, убийства, а теперь и исчезновения";
                final2x1 = "В настоящее время мы выезжаем только в экстренных случаях";
                respuesta2x2 = "Удачи";
                dialogo2x2 = "Большое спасибо, если у вас есть что сообщить, можете так и сказать";
                final2x2 = "В настоящее время мы выезжаем только в экстренных случаях";
                break;
            case 7: //chino
                introduccion = "你是来办证件的吗？护照？这种手续只在白天办，明天再来吧";
                respuesta1 = "你知道失踪案吗？";
                respuesta2 = "你晚上做什么？";
                dialogo1 = "你和失踪者有亲戚关系吗？";
                respuesta1x1 = "是";
                dialogo1x1 = "如果我们的调查得出结论，或者发现重要的事情，我们会通过电话通知您，等到那个时候";
                final1x1 = "等待我们的电话";
                respuesta1x2 = "否";
                dialogo1x2 = "在那种情况下我不能给你任何信息，对不起";
                final1x2 = "目前我们只处理紧急情况";
                dialogo2 = "我们处理紧急情况，报告给我们的犯罪";
                respuesta2x1 = "你最近报告了很多犯罪吗？";
                dialogo2x1 = "一如既往，醉酒打架，闯入房屋，抢劫，谋杀，现在是失踪";
                final2x1 = "目前我们只处理紧急情况";
                respuesta2x2 = "祝你好运";
                dialogo2x2 = "非常感谢，如果你有什么要报告的可以说";
                final2x2 = "目前我们只处理紧急情况";
                break;
            case 8: //japonesa
                introduccion = "書類を取りに来ますか?パスポートですか?この種の手続きは日中のみです。明日また来てください";
                respuesta1 = "失踪事件について何か知っていますか?";
                respuesta2 = "夜は何をしますか?";
                dialogo1 = "失踪した人と関係がありますか?";
                respuesta1x1 = "はい";
                dialogo1x1 = "私たちの調査が結論に達した場合、または何か重要なことが判明した場合は、電話で通知されます。それまでお待ちください";
                final1x1 = "電話をお待ちください";
                respuesta1x2 = "いいえ";
                dialogo1x2 = "その場合、情報を提供できません。申し訳ありません";
                final1x2 = "現時点では、緊急時のみ対応しています";
                dialogo2 = "私たちは、報告された緊急事態や犯罪に対処します";
                respuesta2x1 = "最近多くの犯罪を報告していますか?";
                dialogo2x1 = "いつものように、酔っ払いの喧嘩、家屋への侵入、強盗、殺人、そして失踪";
                final2x1 = "現時点では、緊急時のみ対応しています";
                respuesta2x2 = "頑張ってください";
                dialogo2x2 = "どうもありがとうございました。何か報告したいことがあれば、そう言ってください";
                final2x2 = "現時点では、緊急時のみ対応しています";
                break;
            case 9: //coreana
                introduccion = "서류를 받으러 오십니까? 여권? 이런 종류의 절차는 낮에만 있습니다. 내일 다시 오세요";
                respuesta1 = "실종에 대해 아는 것이 있습니까?";
                respuesta2 = "밤에 뭐하세요?";
                dialogo1 = "사라진 사람과 관련이 있습니까?";
                respuesta1x1 = "예";
                dialogo1x1 = "조사가 결론에 도달하거나 중요한 사항을 발견하면 전화로 알려드릴 것입니다. 그때까지 기다리십시오.";
                final1x1 = "전화를 기다리세요";
                respuesta1x2 = "아니오";
                dialogo1x2 = "그 경우에는 어떤 정보도 드릴 수 없습니다. 죄송합니다.";
                final1x2 = "지금은 긴급 상황에만 참석합니다";
                dialogo2 = "우리는 긴급 상황, 우리에게 보고된 범죄를 처리합니다";
                respuesta2x1 = "요즘 범죄신고를 많이 하시나요?";
                dialogo2x1 = "항상 그래왔듯, 술취한 싸움, 집에 침입하려는 시도, 강도, 살인 그리고 지금은 실종";
                final2x1 = "지금은 긴급 상황에만 참석합니다";
                respuesta2x2 = "행운을 빕니다";
                dialogo2x2 = "고맙습니다. 신고할 사항이 있으면 말씀해 주세요.";
                final2x2 = "지금은 긴급 상황에만 참석합니다";
                break;
        }
    }

    /// <summary>
    /// Maps String.Length to seconds: under 30 gives 2, 30–49 gives 3, 50–89 gives 4, and 90 or
    /// more gives 5. The branches cover every length, so cooldownTime is always overwritten. Length
    /// counts UTF-16 units, so the Spanish final1x1 at 22 characters gives 2 s, and so does the
    /// Chinese closing line at 11 characters.
    /// </summary>
    void SetCooldownTime(string texto) //cooldown segun el largo del texto
    {
        if(texto.Length < 30)
            cooldownTime = 2;
        else if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3;
        else if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4;
        else if(texto.Length > 89)
            cooldownTime = 5;
    }
}
