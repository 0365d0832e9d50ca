/*
 * Runs a branching conversation, in one of ten languages, with a character who asks the player
 * about protests and a mayor's impeachment. The player starts it with a click. Interaction handles
 * the click, and StartInteraction takes the cursor, turns the player and the character toward each
 * other and calls Introduccion, which fills every line through GenerateText. Each question step
 * shows a line, offers two answers through decisiones and unlocks the buttons after a delay that
 * SetCooldownTime sets from the text length. The four leaf steps store a closing line, set
 * dias.habloTV and schedule Liberar, which hands control back, and later clicks only repeat the
 * stored line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class TVDia2Dial : MonoBehaviour
{
    /// <summary>
    /// Supplies LangIndex, which GenerateText uses to pick the language of every line.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object: its Interactuando flag, ray crosshair, move and mouse components and the
    /// GirarCuerpo and GirarCamara helpers are all driven from here.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, to start the conversation or repeat the closing
    /// line.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer-button panel: it receives two callbacks and two labels at each question step, and it
    /// has ActivarBotones invoked on it by name after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloTV, the flag that switches Interaction from starting the conversation to
    /// repeating the closing line.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Receives NuevoLogro each time Liberar ends a conversation.
    /// </summary>
    public LogrosController logros;
    /// <summary>
    /// Head-aiming IK on this character: GirarCabeza raises its weight toward the player and
    /// LiberarCabeza lowers it again.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;


    /// <summary>
    /// Gate for Interaction: it is cleared when a conversation starts and set again by
    /// PuedeInteractuar two seconds after Liberar, so during a conversation the crosshair only
    /// shows NoInteraccion.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the character turns its body toward the player, plays Idle1, uses the Talk poses
    /// while speaking and returns to its stored rotation and clip on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the head follows master.cabezaTalvator through LookAtIK for the length of the
    /// conversation.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured by StartInteraction and restored by Liberar only when animarCuerpo is set.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Closing line set by whichever leaf step ended the conversation; it is shown again on every
    /// later click once dias.habloTV is true.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait before the buttons unlock or Liberar runs. SetCooldownTime overwrites it at
    /// each step, and the Invoke that follows reads it at once.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Text filled by GenerateText: the dialogo fields are spoken by the character, the respuesta
    /// fields label the buttons that lead to them, and the final fields are the repeated closing
    /// lines. The suffix names the path, so respuesta1x2 leads to dialogo1x2 and then final1x2.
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

    void Start()
    {
        // Both components are looked up on this same GameObject, and the later methods use them
        // without checking, so they must be present.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // False while a conversation runs, so clicks then have no effect.
        if (puedeInteractuar)
        {
            // First visit: a click opens the full conversation.
            if (!dias.habloTV)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            } else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) 
                {
                    // No closing line stored yet, for example when habloTV was set without this
                    // component finishing its own conversation. The text is generated so that
                    // final1x1 holds the current language, and it serves as the default; in all
                    // ten languages the four final lines are identical, so it matches any path.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // A repeat click shows the line again without freeing the cursor or clearing
                    // puedeInteractuar.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // Marks the player as busy and frees the cursor so the answer buttons can be clicked.
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path to a spine bone in this character's rig; if the hierarchy differs, Find returns
        // null and that null goes to both turning calls.
        var target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(target,2f);

        master.GirarCamara(target, 2f);

        // Saved before GirarCuerpo starts rotating, so Liberar can return to it.
        originalRotation = gameObject.transform.rotation;

        // Reads the clip playing on layer 0 so Liberar can replay it by name. It takes the first
        // entry, so a clip must be playing on that layer when the conversation starts.
        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward where the player stands now; with tiempo 2 the turn lasts about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The player's cabezaTalvator transform becomes the IK target for the head.
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2f));
        }
        

        // Stops Interaction from starting a second conversation until PuedeInteractuar runs after
        // release.
        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // Text is generated once per conversation here, and the later steps read the fields as
        // filled now, so a language change made mid-conversation shows on the next one.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which takes cooldownTime at the moment of the call.
        SetCooldownTime(introduccion);
        // Button 1 leads to Dialogo1 and button 2 to Dialogo2, labelled with respuesta1 and
        // respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay locked for the cooldown so the line can be read first. ActivarBotones is
        // called by its name string, so renaming it gives no compile error and the buttons stay
        // locked.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level question after the first answer; it offers Dialogo1x1 and Dialogo1x2 in the
    /// same way Introduccion offers its two branches.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf step: shows the last line, clears the answer panel and schedules Liberar after the same
    /// length-based delay, so control returns once the line has had time to be read. Dialogo1x2,
    /// Dialogo2x1 and Dialogo2x2 follow the same steps in the same order with their own texts.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke finds the method by name at run time, so this string must match Liberar exactly.
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored for repeat clicks; setting habloTV makes later Interaction calls take the repeat
        // branch.
        finalDialogo = final1x1;
        dias.habloTV = true;
    }

    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        dias.habloTV = true;
    }

    /// <summary>
    /// Second branch of the introduction; it mirrors Dialogo1 with the dialogo2 texts and leads to
    /// the Dialogo2x1 and Dialogo2x2 leaves.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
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
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        dias.habloTV = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.habloTV = true;
    }

    /// <summary>
    /// Runs cooldownTime seconds after a leaf step. It hands cursor and control back to the player,
    /// then undoes the character's turn, animation and head aim.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Re-enables movement and camera look for the player.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        

        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip name captured in StartInteraction while RegresarRotacion is still
            // turning the body.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // New clicks are ignored for two seconds after release.
        Invoke("PuedeInteractuar",2f);

        // Called once for each conversation that reaches Liberar.
        logros.NuevoLogro(6);

    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar, found by its name.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the maximum, so random is 1 to 6 and the default
    /// case is never taken. Each case sets the Talk parameter and clears it 1.5 s later.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = UnityEngine.Random.Range(1, 7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", 1);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", 2);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", 4);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", 5);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Invoked 1.5 s after each talk pose to set the Talk parameter back to 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the head IK weight at 2 per second, so from full weight it takes about half a second.
    /// The last step can land slightly below zero, and the loop then stops.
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
    /// Sweeps the look-at point from the Frente child toward the target, which needs a child named
    /// Frente. Both positions are read once at the start, so the character ends facing where the
    /// player stood when the turn began. The target is set to this character's own height. i grows
    /// by deltaTime times tiempo, so tiempo 2 gives about 0.5 s, and the loop stops just before i
    /// reaches 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y,direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Points LookAtIK at the given transform and raises its weight from 0 toward 1 at tiempo per
    /// second. With tiempo 2 that takes about 0.5 s, and the weight stays at the last value below
    /// 0.9999 instead of reaching exactly 1.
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
    /// Eases back to the stored rotation. Each frame lerps from the current, already moved
    /// rotation, so the motion slows as it arrives. i rises by 0.5 per second, so the loop runs
    /// about 2 s; at i = 0.5 each frame closes half of the angle still left.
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
    /// Fills every text field for lang.LangIndex, 0 to 9 in the labelled order. Any other index
    /// matches no case and leaves the fields as they were, which is null before the first
    /// successful call.
    /// </summary>
    void GenerateText()
    {
        switch ((lang.LangIndex))
        {
            case 0:
                //ESPAÑOL=============================================================================

                introduccion = "Disculpe ciudadana, ¿Esta aqui por las protestas? ¿Puede decirnos su opinion sobre el impeachment del alcalde?";
                respuesta1 = "Los corruptos deben ser castigados";
                respuesta2 = "No estoy aqui por las protestas";

                dialogo1 = "¿Cuanto tiempo ha vivido en esta ciudad? ¿Como se siente al saber que sus impuestos fueron desviados durante años?";
                respuesta1x1 = "Llegue hace poco tiempo";
                dialogo1x1 = "Entiendo, entonces no debi haberle hecho esa pregunta. Bueno, muchas gracias por su tiempo";
                final1x1 = "Gracias por su tiempo";
                respuesta1x2 = "Es terrible, espero que sea recuperado el dinero";
                dialogo1x2 = "Perfecto, muchas gracias por sus palabras";
                final1x2 = "Gracias por su tiempo";

                dialogo2 = "Pero usted es residente de esta ciudad, ¿No? ¿Como se siente al saber que sus impuestos fueron desviados durante años?";
                respuesta2x1 = "No lo se, llegue hace poco tiempo";
                dialogo2x1 = "Entiendo, entonces no debi haberle hecho esa pregunta. Bueno, muchas gracias por su tiempo";
                final2x1 = "Gracias por su tiempo";
                respuesta2x2 = "Es terrible, espero que sea recuperado el dinero";
                dialogo2x2 = "Perfecto, muchas gracias por sus palabras";
                final2x2 = "Gracias por su tiempo";
                break;
            case 1:
                //ENGLISH=============================================================================

                introduccion = "Excuse me, citizen, are you here because of the protests? Can you tell us your opinion about the impeachment of the mayor?";
                respuesta1 = "The corrupt must be punished";
                respuesta2 = "I'm not here because of the protests";

                dialogo1 = "How long have you lived in this city? How does it feel to know that your taxes were diverted for years?";
                respuesta1x1 = "I arrived a short time ago";
                dialogo1x1 = "I understand, so I shouldn't have asked you that question. Well, thank you very much for your time";
                final1x1 = "Thank you for your time";
                respuesta1x2 = "It's terrible, I hope the money will be recovered";
                dialogo1x2 = "Perfect, thank you very much for your words";
                final1x2 = "Thank you for your time";

                dialogo2 = "But you are a resident of this city, right? How do you feel knowing that your taxes were diverted for years?";
                respuesta2x1 = "I don't know, I arrived a short time ago";
                dialogo2x1 = "I understand, so I shouldn't have asked you that question. Well, thank you very much for your time";
                final2x1 = "Thank you for your time";
                respuesta2x2 = "It's terrible, I hope the money will be recovered";
                dialogo2x2 = "Perfect, thank you very much for your words";
                final2x2 = "Thank you for your time";
                break;
            case 2:
                //PORTUGUES============================================================================

                introduccion = "Com licença, cidadão, você está aqui por causa dos protestos? Você pode nos dizer sua opinião sobre o impeachment do prefeito?";
                respuesta1 = "Os corruptos devem ser punidos";
                respuesta2 = "Não estou aqui por causa dos protestos";

                dialogo1 = "Há quanto tempo você mora nesta cidade? Qual é a sensação de saber que seus impostos foram desviados por anos?";
                respuesta1x1 = "Cheguei há pouco tempo";
                dialogo1x1 = "Entendo, então não deveria ter feito essa pergunta. Bem, muito obrigado pelo seu tempo";
                final1x1 = "Obrigado pelo seu tempo";
                respuesta1x2 = "É terrível, espero que o dinheiro seja recuperado";
                dialogo1x2 = "Perfeito, muito obrigado por suas palavras";
                final1x2 = "Obrigado pelo seu tempo";

                dialogo2 = "Mas você é morador desta cidade, certo? Como você se sente sabendo que seus impostos foram desviados por anos?";
                respuesta2x1 = "Não sei, cheguei há pouco tempo";
                dialogo2x1 = "Entendo, então não deveria ter feito essa pergunta. Bem, muito obrigado pelo seu tempo";
                final2x1 = "Obrigado pelo seu tempo";
                respuesta2x2 = "É terrível, espero que o dinheiro seja recuperado";
                dialogo2x2 = "Perfeito, muito obrigado por suas palavras";
                final2x2 = "Obrigado pelo seu tempo";
                break;
            case 3:
                //ITALLIANO=============================================================================

                introduccion = "Scusi, cittadino, lei è qui per le proteste? Può dirci la sua opinione sull'impeachment del sindaco?";
                respuesta1 = "Il corrotto deve essere punito";
                respuesta2 = "Non sono qui a causa delle proteste";

                dialogo1 = "Da quanto tempo vivi in questa città? Come ci si sente a sapere che le tue tasse sono state sviate per anni?";
                respuesta1x1 = "Sono arrivato poco tempo fa";
                dialogo1x1 = "Capisco, quindi non avrei dovuto farti questa domanda. Bene, grazie mille per il tuo tempo";
                final1x1 = "Grazie per il tuo tempo";
                respuesta1x2 = "È terribile, spero che i soldi vengano recuperati";
                dialogo1x2 = "Perfetto, grazie mille per le tue parole";
                final1x2 = "Grazie per il tuo tempo";

                dialogo2 = "Ma tu sei residente in questa città, vero? Come ti senti sapendo che le tue tasse sono state deviate per anni?";
                respuesta2x1 = "Non lo so, sono arrivato da poco";
                dialogo2x1 = "Capisco, quindi non avrei dovuto farti questa domanda. Bene, grazie mille per il tuo tempo";
                final2x1 = "Grazie per il tuo tempo";
                respuesta2x2 = "È terribile, spero che i soldi vengano recuperati";
                dialogo2x2 = "Perfetto, grazie mille per le tue parole";
                final2x2 = "Grazie per il tuo tempo";
                break;
            case 4:
                //FRANCES===============================================================================

                introduccion = "Excusez-moi, citoyen, êtes-vous ici à cause des manifestations ? Pouvez-vous nous donner votre avis sur la destitution du maire ?";
                respuesta1 = "Le corrompu doit être puni";
                respuesta2 = "Je ne suis pas là à cause des manifestations";

                dialogo1 = "Depuis combien de temps vivez-vous dans cette ville\u00A0? Qu'est-ce que cela fait de savoir que vos impôts ont été détournés pendant des années\u00A0?";
                respuesta1x1 = "Je suis arrivé il y a peu de temps";
                dialogo1x1 = "Je comprends, donc je n'aurais pas dû vous poser cette question. Eh bien, merci beaucoup pour votre temps";
                final1x1 = "Merci pour votre temps";
                respuesta1x2 = "C'est terrible, j'espère que l'argent sera récupéré";
                dialogo1x2 = "Parfait, merci beaucoup pour vos mots";
                final1x2 = "Merci pour votre temps";

                dialogo2 = "Mais vous êtes un résident de cette ville, n'est-ce pas\u00A0? Comment vous sentez-vous en sachant que vos impôts ont été détournés pendant des années\u00A0?";
                respuesta2x1 = "Je ne sais pas, je suis arrivé il y a peu de temps";
                dialogo2x1 = "Je comprends, donc je n'aurais pas dû vous poser cette question. Eh bien, merci beaucoup pour votre temps";
                final2x1 = "Merci pour votre temps";
                respuesta2x2 = "C'est terrible, j'espère que l'argent sera récupéré";
                dialogo2x2 = "Parfait, merci beaucoup pour vos mots";
                final2x2 = "Merci pour votre temps";
                break;
            case 5:
                //ALEMAN=================================================================================

                introduccion = "Entschuldigung, Bürger, sind Sie wegen der Proteste hier? Können Sie uns Ihre Meinung zur Amtsenthebung des Bürgermeisters mitteilen?";
                respuesta1 = "Die Korrupten müssen bestraft werden";
                respuesta2 = "Ich bin wegen der Proteste nicht hier";

                dialogo1 = "Wie lange leben Sie schon in dieser Stadt? Wie fühlt es sich an zu wissen, dass Ihre Steuern jahrelang umgeleitet wurden?";
                respuesta1x1 = "Ich bin vor kurzem angekommen";
                dialogo1x1 = "Ich verstehe, also hätte ich Ihnen diese Frage nicht stellen sollen. Vielen Dank für Ihre Zeit";
                final1x1 = "Vielen Dank für Ihre Zeit";
                respuesta1x2 = "Es ist schrecklich, ich hoffe, das Geld wird zurückgefordert";
                dialogo1x2 = "Perfekt, vielen Dank für Ihre Worte";
                final1x2 = "Vielen Dank für Ihre Zeit";

                dialogo2 = "Aber Sie sind doch Einwohner dieser Stadt, nicht wahr? Wie fühlen Sie sich, wenn Sie wissen, dass Ihre Steuern jahrelang umgeleitet wurden?";
                respuesta2x1 = "Ich weiß nicht, ich bin erst vor kurzem angekommen";
                dialogo2x1 = "Ich verstehe, also hätte ich Ihnen diese Frage nicht stellen sollen. Vielen Dank für Ihre Zeit";
                final2x1 = "Vielen Dank für Ihre Zeit";
                respuesta2x2 = "Es ist schrecklich, ich hoffe, das Geld wird zurückgefordert";
                dialogo2x2 = "Perfekt, vielen Dank für Ihre Worte";
                final2x2 = "Vielen Dank für Ihre Zeit";
                break;
            case 6:
                //RUSSO=================================================================================

                introduccion = "Извините, гражданин, вы здесь из-за протестов? Можете высказать свое мнение по поводу импичмента мэра?";
                respuesta1 = "Коррумпированные должны быть наказаны";
                respuesta2 = "Меня здесь нет из-за протестов";

                dialogo1 = "Как долго вы живете в этом городе? Каково это знать, что ваши налоги отклонялись годами?";
                respuesta1x1 = "Я прибыл недавно";
                dialogo1x1 = "Я понимаю, поэтому мне не следовало задавать вам этот вопрос. Что ж, большое спасибо за ваше время";
                final1x1 = "Спасибо за ваше время";
                respuesta1x2 = "Это ужасно, надеюсь деньги вернутся";
                dialogo1x2 = "Отлично, большое спасибо за ваши слова";
                final1x2 = "Спасибо за ваше время";

                dialogo2 = "Но ведь вы житель этого города, верно? Как вы себя чувствуете, зная, что ваши налоги отклонялись годами?";
                respuesta2x1 = "Не знаю, я недавно приехал";
                dialogo2x1 = "Я понимаю, поэтому мне не следовало задавать вам этот вопрос. Что ж, большое спасибо за ваше время";
                final2x1 = "Спасибо за ваше время";
                respuesta2x2 = "Это ужасно, надеюсь деньги вернутся";
                dialogo2x2 = "Отлично, большое спасибо за ваши слова";
                final2x2 = "Спасибо за ваше время";
                break;
            // Each character counts as one in SetCooldownTime, so these lines get shorter waits:
            // the Chinese introduction is 35 characters and unlocks its buttons after 3 s, while
            // the English one is over 90 and waits 5 s.
            case 7:
                //CHINO=================================================================================

                introduccion = "对不起，公民，你是因为抗议才来的吗？你能告诉我们你对弹劾市长的看法吗？";
                respuesta1 = "腐败者必须受到惩罚";
                respuesta2 = "我不是因为抗议才来的";

                dialogo1 = "你在这个城市住了多久了？知道你的税收被挪用多年感觉如何？";
                respuesta1x1 = "我刚到不久";
                dialogo1x1 = "我明白了，所以我不应该问你那个问题。好吧，非常感谢你抽出时间";
                final1x1 = "谢谢你的时间";
                respuesta1x2 = "糟透了，希望钱能追回来";
                dialogo1x2 = "完美，非常感谢你的话语";
                final1x2 = "谢谢你的时间";

                dialogo2 = "但你是这个城市的居民，对吧？知道你的税收被挪用多年，你感觉如何？";
                respuesta2x1 = "我不知道，我刚到不久";
                dialogo2x1 = "我明白了，所以我不应该问你那个问题。好吧，非常感谢你抽出时间";
                final2x1 = "谢谢你的时间";
                respuesta2x2 = "太惨了，希望钱能追回来";
                dialogo2x2 = "完美，非常感谢你的话语";
                final2x2 = "谢谢你的时间";
                break;
            case 8:
                //JAPONES==============================================================================

                introduccion = "すみません、市民の皆さん、抗議活動のためにここに来ていますか?市長の弾劾について意見を聞かせていただけますか?";
                respuesta1 = "腐敗した者は罰せられなければなりません";
                respuesta2 = "抗議活動のため私はここにいません";

                dialogo1 = "この街にどれくらい住んでいますか?何年も税金が流用されていたと知って、どんな気持ちですか?";
                respuesta1x1 = "少し前に到着しました";
                dialogo1x1 = "わかりました、だからその質問はすべきではありませんでした。では、お時間をいただきありがとうございました。";
                final1x1 = "お時間をいただきありがとうございます";
                respuesta1x2 = "ひどいですね、お金が戻ってくることを願っています";
                dialogo1x2 = "完璧です。お言葉ありがとうございます。";
                final1x2 = "お時間をいただきありがとうございます";

                dialogo2 = "しかし、あなたはこの市の住人ですよね？自分の税金が何年も横流しされていたと知ってどう思いますか?";
                respuesta2x1 = "わかりません、少し前に到着しました";
                dialogo2x1 = "わかりました、だからその質問はすべきではありませんでした。では、お時間をいただきありがとうございました。";
                final2x1 = "お時間をいただきありがとうございます";
                respuesta2x2 = "ひどいですね、お金が戻ってくることを願っています";
                dialogo2x2 = "完璧です。お言葉ありがとうございます。";
                final2x2 = "お時間をいただきありがとうございます";
                break;
            case 9:
                //COREANO==============================================================================

                introduccion = "시민 여러분, 실례합니다. 시위 때문에 오셨습니까? 시장 탄핵에 대한 의견을 말씀해 주시겠습니까?";
                respuesta1 = "부패한 자는 처벌받아야 합니다";
                respuesta2 = "시위 때문에 여기 있는 게 아닙니다";

                dialogo1 = "이 도시에 얼마나 오래 사셨습니까? 몇 년 동안 세금이 전용되었다는 것을 알게 된 기분이 어떻습니까?";
                respuesta1x1 = "조금 전에 도착했습니다";
                dialogo1x1 = "이해합니다. 그 질문을 하지 말았어야 했습니다. 시간 내주셔서 감사합니다.";
                final1x1 = "시간을 내주셔서 감사합니다";
                respuesta1x2 = "끔찍합니다. 돈을 되찾았으면 좋겠습니다.";
                dialogo1x2 = "완벽합니다. 말씀해주셔서 대단히 감사합니다.";
                final1x2 = "시간을 내주셔서 감사합니다";

                dialogo2 = "하지만 당신은 이 도시의 거주자입니다. 그렇죠? 당신의 세금이 수년 동안 전용되었다는 것을 알게 된 기분이 어떻습니까?";
                respuesta2x1 = "잘 모르겠습니다. 조금 전에 도착했습니다.";
                dialogo2x1 = "이해합니다. 그런 질문을 하지 말았어야 했습니다. 시간 내주셔서 대단히 감사합니다.";
                final2x1 = "시간을 내주셔서 감사합니다";
                respuesta2x2 = "끔찍합니다. 돈을 되찾았으면 좋겠습니다.";
                dialogo2x2 = "완벽합니다. 말씀해주셔서 대단히 감사합니다.";
                final2x2 = "시간을 내주셔서 감사합니다";
                break;
        }
    }


    /// <summary>
    /// Maps text length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4
    /// and 90 or more gives 5, so every length sets a value. Length counts UTF-16 characters; for
    /// example "Gracias por su tiempo" is 21 long and gets 2 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        } else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        } else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
