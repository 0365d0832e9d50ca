/*
 * Runs one NPC's two-level branching conversation. A click starts it: the player and camera turn
 * toward the NPC's spine bone, and the NPC can turn its body and head toward the player. An
 * introduction then offers two replies, and each reply leads to two more replies that end the
 * talk. Every step shows a line through dialogScript and sets cooldownTime from the length of that
 * line. The reply buttons stay disabled, or the player stays held, until that delay ends. After a
 * final reply, Liberar gives back cursor, movement, pose and head, and later clicks only repeat
 * the chosen closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using RootMotion.FinalIK;


/// <summary>
/// Expects a LookAtIK and an Animator on this GameObject, plus children named Frente and the
/// mixamorig spine path, which Start, StartInteraction and GirarCuerpo look up here.
/// </summary>
public class NPC2Dials74 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;
    //////////////////
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four final dialogue steps; once true, a click in Interaction no longer
    /// restarts the conversation and only shows finalDialogo again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn, Idle1, the random talk gestures, and the rotation and clip restore
    /// in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the LookAtIK weight fades toward the player's head and back.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    ////////////////
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer 0 clip captured in StartInteraction and replayed with Animator.Play in
    /// Liberar when animarCuerpo is set, so it must also match a state name for Play to find it.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line picked by whichever final step ran; it stays null until one of them does.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds set by SetCooldownTime for the latest line; each dialogue step reads it right after
    /// setting it, so SetCooldownTime must run before the Invoke calls that use it.
    /// </summary>
    float cooldownTime;

    #region Dialogo variables
    /// <summary>
    /// Every string in this region is filled by GenerateText for the current LangIndex. respuestaN
    /// labels the button leading to dialogoN, respuestaNxM labels the button leading to dialogoNxM,
    /// and finalNxM is the line repeated after that final step.
    /// </summary>
    string introduccion; //generate text dependiendo del idioma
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
    #endregion


    /// <summary>
    /// Caches both components once; StartInteraction, the talk gestures and the head coroutines all
    /// assume they exist.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// On each call, sets the crosshair and, on a single click, either starts the conversation or,
    /// once it is finished, shows the closing line again. While puedeInteractuar is false, which
    /// covers the whole conversation and two seconds after it, it only shows the no-interaction
    /// crosshair.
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
            else //final de interaccion
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) 
                {
                    // Nothing here locks the cursor or the player, so the closing line shows while
                    // the player keeps moving.
                    dialogScript.NewDialog(finalDialogo, HEXColor); //Aqui el final custom
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }

    }

    /// <summary>
    /// Puts the player into the conversation: it sets master.Interactuando, frees and shows the
    /// cursor for the decision buttons, and turns the player's body and camera toward the NPC's
    /// Spine2 bone.
    /// </summary>
    public void StartInteraction()
    {

        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find follows this exact bone path below the NPC and returns null if any name
        // on it differs.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        

        // Saved before GirarCuerpo changes it, so that RegresarRotacion in Liberar has a target.
        originalRotation = gameObject.transform.rotation; //guardamos el estado inicial del npc, su rotation
        // Requires layer 0 to be playing at least one clip; with an empty array, index 0 would
        // throw before the NPC turns or speaks.
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacion[0].clip.name; //Guardamos la animacion del NPC antes de cambiarla

        if (animarCuerpo)
        {
            // With tiempo 2 the lerp factor rises by 2 per second, so the body turn takes about
            // half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2)); //Giramos al NPC para que mire al player
            anim.Play("Idle1"); //Animacion idle sin estar despierto
        }
        if (animarCabeza)
        {
            // Runs at the same time as the body turn and brings the head weight near full in about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2)); //Giramos la cabeza
        }

        puedeInteractuar = false; //Para no poder interactuar durante la conversacion
        // Runs last, after puedeInteractuar is cleared, so clicks during the conversation cannot
        // start it again.
        Introduccion();
    }

    /// <summary>
    /// Root of the dialogue tree. The text is rebuilt on every start, so a language change since
    /// the last talk takes effect.
    /// </summary>
    public void Introduccion()
    {
        GenerateText(); //Funcion generate text depende case del lang index
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        
        // Wires the two buttons to Dialogo1 and Dialogo2, labeled with respuesta1 and respuesta2.
        // The buttons are disabled at once, and decisiones' own ActivarBotones is scheduled by
        // name after cooldownTime, so no answer can be picked before the line's delay ends.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Skipped without animarCuerpo, so NPCs that do not animate their body never get the Talk
        // parameter set.
        if (animarCuerpo) { HablarAnimacion(); }
    }
    
    /// <summary>
    /// Middle step for the first reply; it follows the same show, delay and enable steps as
    /// Introduccion and offers Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }
    /// <summary>
    /// Final step: it clears the buttons, schedules Liberar after the line's delay, and stores the
    /// closing line so that later clicks in Interaction show it instead of restarting.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar(); //Limpiar la ultima
        // Invoke finds Liberar by name on this component; the player stays held in the
        // conversation until the delay ends.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final1x1; //Final de la interaccion custom
        // Set right away, but Interaction still shows only the no-interaction crosshair until
        // PuedeInteractuar runs two seconds after Liberar.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same final steps as Dialogo1x1, with the other line and closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Invocamos con el tiempo generado en el texto
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    //CONTINUACION/////////////////////////////////////////////CONTINUACION

    public void Dialogo2()
    {
        // Middle step for the second reply; it mirrors Dialogo1 and offers Dialogo2x1 and
        // Dialogo2x2.
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }
    /// <summary>
    /// Final step that mirrors Dialogo1x1; only the shown text and the stored closing line differ.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar(); //Limpiar la ultima
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final2x1; //Final de la interaccion custom
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Last of the four final steps; it mirrors Dialogo1x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Invocamos con el tiempo generado en el texto
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    //////////////////////////////////////////////////////////
    public void Liberar()
    {
        // Undoes StartInteraction: it clears the interacting flag, hides and locks the cursor, and
        // turns player movement and camera control back on.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The rotation eases back over about two seconds, while the saved clip starts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza()); //Liberamos la cabeza del NPC
        }
        // For the next two seconds Interaction shows only the no-interaction crosshair. After
        // that, with interaccionFinalizada set, a click shows finalDialogo.
        Invoke("PuedeInteractuar", 2);
    }
    /// <summary>
    /// Called only through Invoke by its string name, so renaming it without updating that string
    /// stops it from running.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so anima is 1 to 6 and each case
    /// writes its own value to Talk. For example, 4 sets Talk to 4, and 1.5 seconds later
    /// ResetAnimacion sets it to 0. Calls come at least two seconds apart because the buttons stay
    /// disabled that long, so a pending reset does not clip the next gesture.
    /// </summary>
    public void HablarAnimacion()
    {
        int anima = Random.Range(1,7);

        switch (anima)
        {
            case 1:
                anim.SetInteger("Talk",anima);
                break;
            case 2:
                anim.SetInteger("Talk",anima);
                break;
            case 3:
                anim.SetInteger("Talk",anima);
                break;
            case 4:
                anim.SetInteger("Talk", anima);
                break;
            case 5:
                anim.SetInteger("Talk", anima);
                break;
            case 6:
                anim.SetInteger("Talk", anima);
                break;


            default:
                return;
        }
        Invoke("ResetAnimacion", 1.5f); //No se quedan en loop el bool, pero dura solo el tiempo suficiente
    }
    /// <summary>
    /// Called by name from HablarAnimacion; it writes 0 so the Talk parameter does not keep its
    /// last gesture value.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }
    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so from near 1 the head lets go in about half a
    /// second; the loop stops once the weight is at or below 0.0001.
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
    /// Each frame it aims the NPC at a point sliding from the Frente child's position toward the
    /// player's position, held at the NPC's own height. Both end points are read once, so a player
    /// who moves during the turn is not followed. The factor rises by tiempo per second; with
    /// tiempo 2 at 60 fps it adds about 0.033 per frame and ends after about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z); //El npc solo se gira en Y

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            //Transform direccion es el transform del target, poniendo .position es solo la posicion x,y,z especifica, si ponemos direccion.position es el mismo objeto en movimiento
            i = i + Time.deltaTime * tiempo;

            yield return null;
        }
    }
    /// <summary>
    /// Sets the player's head transform as the IK target, so the head keeps tracking it after the
    /// fade. The weight rises in a straight line, and because the loop exits before writing a value
    /// at or past 0.9999, the last weight written is slightly below that.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;

            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the already-moved current rotation, with a factor rising by 0.5 per
    /// second. The approach compounds and reaches rot well before the roughly two-second loop ends.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            i = i + Time.deltaTime * .5f;
            yield return null;
        }
    }

    /////////////////////////////////////////////////////////// Generate Text per lang
    void GenerateText()
    {
        // Fills all seventeen dialogue fields for LangIndex 0 to 9. Any other index matches no
        // case and leaves the fields as they were, which is null before the first successful call.
        switch (lang.LangIndex)
        {
            case 0: //ES
                introduccion = "Habia invitado a la feria a la mujer que me gusta y al final no vino, quede como un payaso";
                respuesta1 = "Quiza tuvo algun problema";
                respuesta2 = "Es una desconsiderada";
                //FIRST QUESTION
                dialogo1 = "¿Algun problema? ¿Oye no te estas refiriendo a las desapariciones no es asi?";
                respuesta1x1 = "No, no me referia a eso";
                respuesta1x2 = "¿Por que lo mencionas?";

                dialogo1x1 = "Menos mal, si mencionas a eso me preocupa un poco... Pero bueno quiza si tengas razon en que tuvo un problema";
                final1x1 = "Espero que todo este bien";

                dialogo1x2 = "¿Como que por que? Es peligroso, a ella no le ha pasado ni le pasara nada de eso... Espero... Ahora me hiciste preocuparme";
                final1x2 = "Muchas gracias por preocuparme";
                //SECOND QUESTION
                dialogo2 = "Exactamente, la bloqueare de mis contactos y no hablare con ella nunca mas, odio a las mujeres de ese tipo";
                respuesta2x1 = "Eso es lo mejor";
                respuesta2x2 = "Estas yendo un poco lejos";

                dialogo2x1 = "Pues claro, muchas gracias por tu opinion, necesitaba escuchar unas palabras asi";
                final2x1 = "Muchas gracias por tu opinion";

                dialogo2x2 = "¿Tu crees? Bueno si, quiza pudo haber tenido algun problema, espero que no haya sido nada grave... En fin, me ire a casa dentro de poco";
                final2x2 = "Mucha suerte";
                break;

            case 1: //EN
                introduccion = "I had invited the woman I like to the fair and in the end she didn't come, I was like a clown";
                respuesta1 = "Maybe you had a problem";
                respuesta2 = "she is inconsiderate";
                //FIRST QUESTION
                dialogo1 = "Any problem? Hey, you're not referring to the disappearances, are you?";
                respuesta1x1 = "No, I didn't mean that";
                respuesta1x2 = "Why do you mention it?";

                dialogo1x1 = "Thank God, if you mention that it worries me a bit... But maybe you're right that she had a problem";
                final1x1 = "I hope all is well";

                dialogo1x2 = "Like, why? It's dangerous, nothing like that has happened to her or will happen to her... I hope... Now you made me worry";
                final1x2 = "Thank you very much for worrying me";
                //SECOND QUESTION
                dialogo2 = "Exactly, I'll block her from my contacts and I won't talk to her anymore, I hate women like that";
                respuesta2x1 = "That's the best";
                respuesta2x2 = "You're going a bit far";

                dialogo2x1 = "Of course, thank you very much for your opinion, I needed to hear some words like that";
                final2x1 = "Thank you very much for your opinion";

                dialogo2x2 = "Do you think so? Well, yes she, maybe she could have had some problem, I hope it wasn't anything serious... Anyway, I'll go home shortly";
                final2x2 = "Good luck";
                break;

            case 2: //PT
                introduccion = "Eu tinha convidado a mulher que eu gosto para a feira e no final ela não veio, eu parecia um palhaço";
                respuesta1 = "Talvez você tenha um problema";
                respuesta2 = "Ela é imprudente";
                //FIRST QUESTION
                dialogo1 = "Algum problema? Ei, você não está se referindo aos desaparecimentos, está?";
                respuesta1x1 = "Não, não quis dizer isso";
                respuesta1x2 = "Por que você mencionou isso?";

                dialogo1x1 = "Graças a Deus, se você mencionar que isso me preocupa um pouco... Mas ei, talvez você esteja certo de que ele teve um problema";
                final1x1 = "Espero que esteja tudo bem";

                dialogo1x2 = "Tipo, por quê? É perigoso, nada disso aconteceu ou vai acontecer com ela... Espero... Agora você me deixou preocupada";
                final1x2 = "Muito obrigado por me preocupar";
                //SECOND QUESTION
                dialogo2 = "Exatamente, vou bloqueá-la dos meus contatos e não vou mais falar com ela, odeio mulheres assim";
                respuesta2x1 = "Isso é o melhor";
                respuesta2x2 = "Você está indo um pouco longe";

                dialogo2x1 = "Claro, muito obrigado pela sua opinião, precisava ouvir umas palavras assim";
                final2x1 = "Muito obrigado pela sua opinião";

                dialogo2x2 = "Você acha? Bem, sim, talvez ele possa ter tido algum problema, espero que não tenha sido nada sério... De qualquer forma, daqui a pouco vou para casa";
                final2x2 = "Boa sorte";
                break;

            case 3: //IT
                introduccion = "Avevo invitato alla fiera la donna che mi piace e alla fine non è venuta, ero come un pagliaccio";
                respuesta1 = "Forse hai avuto un problema";
                respuesta2 = "è sconsiderata";
                //FIRST QUESTION
                dialogo1 = "Qualche problema? Ehi, non ti riferisci alle sparizioni, vero?";
                respuesta1x1 = "No, non intendevo questo";
                respuesta1x2 = "Perché ne parli?";

                dialogo1x1 = "Grazie a Dio, se dici che mi preoccupa un po'... Ma forse hai ragione che aveva un problema";
                final1x1 = "Spero che tutto vada bene";

                dialogo1x2 = "Tipo, perché? È pericoloso, non le è successo o le succederà niente del genere... spero... Ora mi hai fatto preoccupare";
                final1x2 = "Grazie mille per avermi fatto preoccupare";
                //SECOND QUESTION
                dialogo2 = "Esatto, la blocco dai miei contatti e non le parlo più, odio le donne così";
                respuesta2x1 = "Questo è il migliore";
                respuesta2x2 = "Stai andando un po' lontano";

                dialogo2x1 = "Certo, grazie mille per la tua opinione, avevo bisogno di sentire alcune parole del genere";
                final2x1 = "Grazie mille per la tua opinione";

                dialogo2x2 = "Lei crede? Beh, sì lei, forse poteva avere qualche problema, spero non fosse niente di grave... Comunque, torno a casa tra poco";
                final2x2 = "Buona fortuna";
                break;

            case 4: //FR
                introduccion = "J'avais invité la femme que j'aime à la foire et à la fin elle n'est pas venue, j'étais comme un clown";
                respuesta1 = "Peut-être avez-vous eu un problème";
                respuesta2 = "elle est inconsidérée";
                //FIRST QUESTION
                dialogo1 = "Un problème\u00A0? Hé, vous ne faites pas référence aux disparitions, n'est-ce pas\u00A0?";
                respuesta1x1 = "Non, je ne voulais pas dire ça";
                respuesta1x2 = "Pourquoi le mentionnez-vous\u00A0?";

                dialogo1x1 = "Dieu merci, si vous mentionnez que cela m'inquiète un peu... Mais peut-être avez-vous raison de dire qu'elle avait un problème";
                final1x1 = "J'espère que tout va bien";

                dialogo1x2 = "Comme, pourquoi\u00A0? C'est dangereux, rien de tel ne lui est arrivé ou ne lui arrivera... J'espère... Maintenant, tu m'inquiètes";
                final1x2 = "Merci beaucoup de m'inquiéter";
                //SECOND QUESTION
                dialogo2 = "Exactement, je vais la bloquer de mes contacts et je ne lui parlerai plus, je déteste les femmes comme ça";
                respuesta2x1 = "C'est le meilleur";
                respuesta2x2 = "Vous allez un peu loin";

                dialogo2x1 = "Bien sûr, merci beaucoup pour votre avis, j'avais besoin d'entendre des mots comme ça";
                final2x1 = "Merci beaucoup pour votre avis";

                dialogo2x2 = "Tu penses? Eh bien, oui elle, peut-être qu'elle a pu avoir un problème, j'espère que ce n'était pas grave... Bref, je vais rentrer chez moi bientôt";
                final2x2 = "Bonne chance";
                break;

            case 5: //DE
                introduccion = "Ich hatte die Frau, die ich mag, zum Jahrmarkt eingeladen und am Ende kam sie nicht, ich war wie ein Clown";
                respuesta1 = "Vielleicht hatten Sie ein Problem";
                respuesta2 = "sie ist rücksichtslos";
                //FIRST QUESTION
                dialogo1 = "Irgendein Problem? Hey, du beziehst dich nicht auf das Verschwinden, oder?";
                respuesta1x1 = "Nein, das meinte ich nicht";
                respuesta1x2 = "Warum erwähnst du es?";

                dialogo1x1 = "Gott sei Dank, wenn du erwähnst, dass es mich etwas beunruhigt... Aber vielleicht hast du Recht, dass sie ein Problem hatte";
                final1x1 = "Ich hoffe, alles ist gut";

                dialogo1x2 = "Wie, warum? Es ist gefährlich, ihr ist nichts dergleichen passiert oder wird ihr passieren... Ich hoffe... Jetzt hast du mir Sorgen gemacht";
                final1x2 = "Vielen Dank, dass Sie mir Sorgen machen";
                //SECOND QUESTION
                dialogo2 = "Genau, ich werde sie von meinen Kontakten sperren und nicht mehr mit ihr reden, ich hasse solche Frauen";
                respuesta2x1 = "Das ist das Beste";
                respuesta2x2 = "Du gehst ein bisschen weit";

                dialogo2x1 = "Natürlich vielen Dank für Ihre Meinung, solche Worte musste ich unbedingt hören";
                final2x1 = "Vielen Dank für Ihre Meinung";

                dialogo2x2 = "Denkst du? Nun, ja, sie, vielleicht hatte sie ein Problem, ich hoffe, es war nichts Ernstes... Wie auch immer, ich gehe bald nach Hause";
                final2x2 = "Viel Glück";
                break;

            case 6: //RU
                introduccion = "Я пригласил женщину, которая мне нравится, на ярмарку, и в конце концов она не пришла, я был как клоун";
                respuesta1 = "Возможно, у вас возникла проблема";
                respuesta2 = "она невнимательна";
                //FIRST QUESTION
                dialogo1 = "Есть проблемы? Эй, ты же не про исчезновения имеешь в виду?";
                respuesta1x1 = "Нет, я не это имел в виду";
                respuesta1x2 = "Почему вы это упомянули?";

                dialogo1x1 = "Слава богу, если вы упомянули, что это меня немного беспокоит... Но, возможно, вы правы, что у нее были проблемы";
                final1x1 = "Надеюсь, все хорошо";

                dialogo1x2 = "Мол, почему? Это опасно, ничего подобного с ней не было и не будет... Надеюсь... Теперь вы меня напугали";
                final1x2 = "Большое спасибо за беспокойство";
                //SECOND QUESTION
                dialogo2 = "Точно, я заблокирую ее из своих контактов и больше не буду с ней разговаривать, ненавижу таких женщин";
                respuesta2x1 = "Это лучшее";
                respuesta2x2 = "Вы зашли слишком далеко";

                dialogo2x1 = "Конечно, большое спасибо за ваше мнение, мне нужно было услышать такие слова";
                final2x1 = "Большое спасибо за ваше мнение";

                dialogo2x2 = "Ты так думаешь? Ну да, она, может быть, у нее были какие-то проблемы, надеюсь, ничего серьезного... В любом случае, я скоро пойду домой";
                final2x2 = "Удачи";
                break;

            case 7: //CH
                introduccion = "我邀请了我喜欢的女人去展会，结果她没来，我就像个小丑";
                respuesta1 = "也许你遇到了问题";
                respuesta2 = "她不体贴";
                //FIRST QUESTION
                dialogo1 = "有什么问题吗？嘿，你不是指失踪事件，是吗？";
                respuesta1x1 = "不，我不是这个意思";
                respuesta1x2 = "你为什么提到它？";

                dialogo1x1 = "谢天谢地，如果你提到这让我有点担心......但也许你是对的，她有问题";
                final1x1 = "我希望一切都好";

                dialogo1x2 = "就像，为什么？这很危险，这样的事没有发生在她身上，也不会发生在她身上……我希望……现在你让我担心了";
                final1x2 = "非常感谢你让我担心";
                //SECOND QUESTION
                dialogo2 = "没错，我会阻止她联系我，我不会再和她说话了，我讨厌那样的女人";
                respuesta2x1 = "那是最好的";
                respuesta2x2 = "你走得太远了";

                dialogo2x1 = "当然，非常感谢你的意见，我需要听到这样的话";
                final2x1 = "非常感谢您的意见";

                dialogo2x2 = "你这么认为吗？好吧，是的，她，也许她可能遇到了一些问题，我希望这不是什么严重的事情......无论如何，我很快就会回家";
                final2x2 = "祝你好运";
                break;

            case 8: //JP
                introduccion = "私は好きな女性をフェアに招待しましたが、結局彼女は来ませんでした。私はピエロのようでした";
                respuesta1 = "問題が発生した可能性があります";
                respuesta2 = "彼女は思いやりがない";
                //FIRST QUESTION
                dialogo1 = "何か問題がありますか?ねえ、あなたは失踪について言及していませんよね?";
                respuesta1x1 = "いいえ、そんなつもりはありません";
                respuesta1x2 = "なぜそれについて言及するのですか?";

                dialogo1x1 = "神に感謝します。私が少し心配だと言ってくれれば...でも、彼女が問題を抱えていたのは正しいかもしれません";
                final1x1 = "すべてが順調であることを願っています";

                dialogo1x2 = "なぜですか? 危険です。そのようなことは彼女に起こっていないか、彼女に起こることはありません... 願っています... 今、あなたは私を心配させました";
                final1x2 = "心配してくれてありがとう";
                //SECOND QUESTION
                dialogo2 = "そのとおりです。彼女を私の連絡先からブロックします。もう彼女と話すことはありません。私はそのような女性が嫌いです";
                respuesta2x1 = "最高です";
                respuesta2x2 = "ちょっと行き過ぎです";

                dialogo2x1 = "もちろん、ご意見ありがとうございます。そのような言葉を聞く必要がありました";
                final2x1 = "ご意見ありがとうございます";

                dialogo2x2 = "そう思いますか?そうですね、彼女は何か問題を抱えていたのかもしれません。深刻な事態ではなかったといいのですが...とにかく、すぐに家に帰ります";
                final2x2 = "頑張ってください";
                break;

            case 9: //KO
                introduccion = "나는 내가 좋아하는 여자를 박람회에 초대했고 결국 그녀는 오지 않았다, 나는 광대 같았다";
                respuesta1 = "문제가 있는 것 같습니다.";
                respuesta2 = "그녀는 사려깊지 않습니다";
                //FIRST QUESTION
                dialogo1 = "문제 있나요? 이봐, 당신은 실종에 대해 말하는 것이 아니죠?";
                respuesta1x1 = "아니요, 그런 뜻이 아닙니다.";
                respuesta1x2 = "왜 그것을 언급합니까?";

                dialogo1x1 = "약간 걱정스럽다고 말씀해 주셔서 감사합니다... 하지만 그녀에게 문제가 있었다는 말이 맞을 수도 있습니다.";
                final1x1 = "모든 것이 잘 되길 바랍니다";

                dialogo1x2 = "왜요? 위험합니다. 그녀에게 그런 일이 일어나지 않았거나 일어날 일이 없습니다... 바랍니다... 이제 당신이 나를 걱정하게 만들었습니다.";
                final1x2 = "걱정해주셔서 정말 감사합니다";
                //SECOND QUESTION
                dialogo2 = "정확히, 나는 그녀를 내 연락처에서 차단하고 더 이상 그녀와 대화하지 않을 것입니다. 나는 그런 여자가 싫습니다.";
                respuesta2x1 = "최고입니다";
                respuesta2x2 = "좀 멀리 가네요";

                dialogo2x1 = "물론입니다. 귀하의 의견에 감사드립니다. 그런 말을 듣고 싶었습니다.";
                final2x1 = "귀하의 의견에 감사드립니다";

                dialogo2x2 = "그렇게 생각하세요? 음, 예, 그녀에게 문제가 있었을 수도 있습니다. 심각한 일이 아니길 바랍니다... 어쨌든, 곧 집에 갈게요.";
                final2x2 = "행운을 빕니다";
                break;
        }
    }
    /// <summary>
    /// Maps string length to seconds in four bands that never overlap and cover every length: under
    /// 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. Length counts UTF-16
    /// units, so the 90-character Spanish introduction gets 5 seconds, while the 26-character
    /// Chinese introduction gets only 2.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2; //minimo
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3; //30-49
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4; //50-89
        }
        // Checked last and independently; because the bands are disjoint, exactly one assignment
        // runs for any string.
        if (texto.Length > 89)
        {
            cooldownTime = 5; //90 o mas
        }
    }
}
