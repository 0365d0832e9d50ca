/*
 * Runs a short branching conversation with a non-player character: the player clicks it, is locked
 * into the talk, gets an opening line with two answers, then a second line with two more answers,
 * and any second answer ends the talk. StartInteraction records the character's rotation and clip,
 * turns its body and head toward the player, and calls Introduccion. Each DialogoN step shows a
 * line, hands the next pair of callbacks to decisiones, and keeps the buttons disabled for a
 * cooldown taken from the text's length. The four leaf steps store a closing line and schedule
 * Liberar, which undoes the setup and re-enables interaction two seconds later. After that, clicks
 * only repeat the stored closing line.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject. It also needs a child named "Frente"
/// and the Mixamo spine path used in StartInteraction.
/// </summary>
public class PoliciaDia3Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both are cached in Start. The head coroutines use lookik, and StartInteraction, Liberar and
    /// the talk animation use anim.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// puedeInteractuar gates Interaction. It is false from StartInteraction until two seconds
    /// after Liberar. interaccionFinalizada is set by any leaf choice, and from then on a click
    /// only reshows finalDialogo.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada;
    /// <summary>
    /// animarCuerpo controls the body turn, the Idle1 and talk animations, and restoring rotation
    /// and clip. animarCabeza controls the LookAtIK weight fade in and out.
    /// </summary>
    public bool animarCuerpo, animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call, including the repeated closing line.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds, shared by every step. Each step must call SetCooldownTime before its Invoke,
    /// because Invoke reads the current value at call time.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// All twenty-one strings are filled by GenerateText. The respuesta fields are the choice texts
    /// given to Nuevas2Decisiones, and the dialogo and final fields are the character's lines.
    /// Names with x1/x2 belong to the branch picked at the first choice.
    /// </summary>
    string introduccion, respuesta1, respuesta2;
    string dialogo1, respuesta1x1, respuesta1x2;
    string dialogo1x1, final1x1, dialogo1x2, final1x2;
    string dialogo2, respuesta2x1, respuesta2x2;
    string dialogo2x1, final2x1, dialogo2x2, final2x2;

    /// <summary>
    /// Only looks up components; the conversation cannot start before this has run, since
    /// StartInteraction reads anim.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Sets the crosshair each time it is called and acts only when input.clickOnce is true. Before
    /// the talk ends a click starts it; afterwards a click reshows finalDialogo. While
    /// puedeInteractuar is false it shows the no-interaction crosshair and ignores clicks.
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
    /// Puts the player into interaction mode, records what Liberar must restore, starts the turn
    /// coroutines, and shows the opening line.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Frees and shows the cursor so the decision buttons can be clicked; Liberar hides and
        // locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Find returns null if the rig does not use this exact bone path. The transform goes to
        // both master turn calls with the value 2.
        Transform tronco = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(tronco, 2);
        master.GirarCamara(tronco, 2);

        // Must be read before the GirarCuerpo coroutine changes the rotation, or Liberar would
        // restore the turned pose.
        originalRotation = gameObject.transform.rotation;
        // Indexing [0] requires at least one clip active on layer 0 at this moment.
        AnimatorClipInfo[] curAnimClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = curAnimClip[0].clip.name;

        if (animarCuerpo)
        {
            // The speed argument is a rate, not a duration: at 2 the body turn lasts about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared here so clicks during the talk do nothing; Liberar restores it through the
        // delayed PuedeInteractuar.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Calls GenerateText at every start, so a language change made between conversations shows up
    /// the next time.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // For the English opening line (40 characters) this gives 3 seconds of disabled buttons.
        SetCooldownTime(introduccion);

        // Order matters: the new choices are registered first, then disabled, then ActivarBotones
        // is invoked by name on the decisiones component after the cooldown. This keeps the player
        // from answering before the line is up for its length.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First-level branch reached from the first choice. It shows its line and offers the 1x1/1x2
    /// pair with the same disable-then-enable cooldown as Introduccion.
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
    /// Leaf step that ends the talk. It clears the choices and schedules Liberar after the line's
    /// cooldown. It marks the talk finished at once, even though clicks stay blocked until two
    /// seconds after Liberar runs.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();

        // Invoke by name looks up Liberar on this component, so renaming the method breaks the
        // call silently.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same ending as Dialogo1x1, with its own line and closing line.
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
    /// Second first-level branch; it mirrors Dialogo1 but offers the 2x1/2x2 pair.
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
    /// Leaf step of the second branch; it ends the talk the same way as the 1x leaves.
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
    /// Last leaf; it stores final2x2 as the line repeated on later clicks.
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
    /// Reverses StartInteraction: it gives back control of the cursor, movement and camera. It then
    /// restores the body rotation and the recorded clip, fades the head IK out, and re-enables
    /// interaction after a delay.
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
            // The coroutine turns the body back over about two seconds. The original clip starts
            // playing at once, in the same frame.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Two seconds pass before Interaction accepts clicks again.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so RandNum is 1 to 6 and every
    /// case is taken. Each case does the same thing: it sets the Talk parameter to that number and
    /// schedules ResetAnimacion 1.5 s later. The Animator needs transitions for Talk values 1
    /// through 6.
    /// </summary>
    public void HablarAnimacion()
    {
        int RandNum = Random.Range(1, 7);

        switch (RandNum)
        {
            case 1:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", RandNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Returns Talk to 0. If two talk animations start within 1.5 s, the earlier pending reset ends
    /// the second one early.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is at or below 0.0001. From about 1 this
    /// takes roughly half a second. The solver target is left as it was.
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
    /// Turns the whole object by LookAt along a straight line, from the "Frente" child's position
    /// at the start toward the target. The target is taken at this object's own height so the final
    /// facing stays level. i grows by deltaTime * tiempo, so tiempo 2 ends after about 0.5 s, with
    /// the last step at an i just under 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;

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
    /// Points the LookAtIK solver at the given transform and ramps its weight from 0 toward 1. At
    /// tiempo 2 this takes about half a second. The loop stops with the weight just below 1, since
    /// it sets the weight before each increment.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame it lerps from the current rotation, not the starting one, with a growing i, so
    /// the turn eases in and closes most of the gap early. The rate of 0.5 gives about two seconds,
    /// and the last step gets close to rot without exactly reaching it.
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
    /// Fills every text field for the language index in this order: Spanish, English, Portuguese,
    /// Italian, French, German, Russian, Chinese, Japanese, Korean. Any other index leaves all
    /// fields as they were, which is null before any call with a valid index. NewDialog and
    /// SetCooldownTime then receive those values.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Que tal? ¿Te sientes mejor ya?";
                respuesta1 = "¿Que paso con la mujer?";
                respuesta2 = "Si, estoy mejor, gracias";

                dialogo1 = "No te preocupes por eso, nos toca investigar, concentrate en ti, quedate tranquila, no te pasara nada malo";
                respuesta1x1 = "Encuentrenla rapido";
                dialogo1x1 = "Tranquila, vamos a hacer todo lo que este a nuestra disposicion... Muy bien, me ire, recuerda, si pasa otra cosa, llamanos enseguida";
                final1x1 = "Tranquila";
                respuesta1x2 = "Gracias, estare bien";
                dialogo1x2 = "Perfecto, descansa por hoy... Recuerda, si pasa otra cosa, llamanos enseguida";
                final1x2 = "Tranquila";

                dialogo2 = "Perfecto, quedate tranquila, te aseguro que no te pasara nada malo... Nosotros nos encargaremos de investigar";
                respuesta2x1 = "¿Estara bien la mujer?";
                dialogo2x1 = "No lo se, pero nos esforzaremos al maximo... Muy bien, me ire, recuerda, si pasa otra cosa, llamanos enseguida";
                final2x1 = "Tranquila";
                respuesta2x2 = "Gracias, estare bien";
                dialogo2x2 = "Perfecto, descansa por hoy... Recuerda, si pasa otra cosa, llamanos enseguida";
                final2x2 = "Tranquila";
                break;
            case 1:
                introduccion = "How are you? Are you feeling better now?";
                respuesta1 = "What happened to the woman?";
                respuesta2 = "Yes, I'm better, thanks";

                dialogo1 = "Don't worry about that, we have to investigate, concentrate on yourself, stay calm, nothing bad will happen to you";
                respuesta1x1 = "Find it fast";
                dialogo1x1 = "Don't worry, we're going to do everything at our disposal... Very well, I'll leave, remember, if anything else happens, call us right away";
                final1x1 = "Calm down";
                respuesta1x2 = "Thanks, I'll be fine";
                dialogo1x2 = "Perfect, rest for today... Remember, if anything else happens, call us right away";
                final1x2 = "Calm down";

                dialogo2 = "Perfect, stay calm, I assure you that nothing bad will happen to you... We'll take care of investigating";
                respuesta2x1 = "Will the woman be okay?";
                dialogo2x1 = "I don't know, but we'll do our best... Very well, I'll leave, remember, if anything else happens, call us right away";
                final2x1 = "Calm down";
                respuesta2x2 = "Thanks, I'll be fine";
                dialogo2x2 = "Perfect, rest for today... Remember, if anything else happens, call us right away";
                final2x2 = "Calm down";
                break;
            case 2:
                introduccion = "Como você está? Você está se sentindo melhor agora?";
                respuesta1 = "O que aconteceu com a mulher?";
                respuesta2 = "Sim, estou melhor, obrigado";

                dialogo1 = "Não se preocupe com isso, temos que investigar, concentre-se em você, fique calmo, nada de ruim vai acontecer com você";
                respuesta1x1 = "Encontre rápido";
                dialogo1x1 = "Não se preocupe, vamos fazer tudo ao nosso alcance... Muito bem, vou embora, lembre-se, se acontecer mais alguma coisa, ligue imediatamente";
                final1x1 = "Acalme-se";
                respuesta1x2 = "Obrigado, eu vou ficar bem";
                dialogo1x2 = "Perfeito, descanse por hoje... Lembre-se, se mais alguma coisa acontecer, nos ligue imediatamente";
                final1x2 = "Acalme-se";

                dialogo2 = "Perfeito, fique tranquilo, garanto que nada de ruim vai acontecer com você... Nós nos encarregaremos de investigar";
                respuesta2x1 = "A mulher vai ficar bem?";
                dialogo2x1 = "Não sei, mas faremos o possível... Muito bem, vou embora, lembre-se, se acontecer mais alguma coisa, nos ligue imediatamente";
                final2x1 = "Acalme-se";
                respuesta2x2 = "Obrigado, eu vou ficar bem";
                dialogo2x2 = "Perfeito, descanse por hoje... Lembre-se, se mais alguma coisa acontecer, nos ligue imediatamente";
                final2x2 = "Acalme-se";
                break;
            case 3:
                introduccion = "Come stai? Ti senti meglio ora?";
                respuesta1 = "Cosa è successo alla donna?";
                respuesta2 = "Sì, sto meglio, grazie";

                dialogo1 = "Non ti preoccupare, dobbiamo indagare, concentrati su te stesso, stai calmo, non ti succederà niente di male";
                respuesta1x1 = "Trovalo velocemente";
                dialogo1x1 = "Tranquillo, faremo tutto quello che è a nostra disposizione... Benissimo, me ne vado, ricordati, se succede altro chiamaci subito";
                final1x1 = "Calmati";
                respuesta1x2 = "Grazie, starò bene";
                dialogo1x2 = "Perfetto, riposati per oggi... Ricorda, se succede qualcos'altro chiamaci subito";
                final1x2 = "Calmati";

                dialogo2 = "Perfetto, stai calmo, ti assicuro che non ti succederà niente di male... Ad indagare ci pensiamo noi";
                respuesta2x1 = "La donna starà bene?";
                dialogo2x1 = "Non lo so, ma faremo del nostro meglio... Va bene, me ne vado, ricordati, se succede altro chiamaci subito";
                final2x1 = "Calmati";
                respuesta2x2 = "Grazie, starò bene";
                dialogo2x2 = "Perfetto, riposati per oggi... Ricorda, se succede qualcos'altro chiamaci subito";
                final2x2 = "Calmati";
                break;
            case 4:
                // The non-breaking spaces before French question marks count as characters in
                // SetCooldownTime.
                introduccion = "Comment allez-vous\u00A0? Vous sentez-vous mieux maintenant\u00A0?";
                respuesta1 = "Qu'est-il arrivé à la femme\u00A0?";
                respuesta2 = "Oui, je vais mieux, merci";

                dialogo1 = "Ne vous inquiétez pas pour ça, nous devons enquêter, vous concentrer sur vous-même, rester calme, rien de mal ne vous arrivera";
                respuesta1x1 = "Trouvez-le rapidement";
                dialogo1x1 = "Ne vous inquiétez pas, nous allons faire tout ce qui est à notre disposition... Très bien, je m'en vais, rappelez-vous, s'il se passe quelque chose d'autre, appelez-nous tout de suite";
                final1x1 = "Calmez-vous";
                respuesta1x2 = "Merci, ça ira";
                dialogo1x2 = "Parfait, repos pour aujourd'hui... N'oubliez pas, si quelque chose d'autre se produit, appelez-nous tout de suite";
                final1x2 = "Calmez-vous";

                dialogo2 = "Parfait, restez calme, je vous assure qu'il ne vous arrivera rien de mal... Nous nous occuperons d'enquêter";
                respuesta2x1 = "Est-ce que la femme va bien ?";
                dialogo2x1 = "Je ne sais pas, mais nous ferons de notre mieux... Très bien, je m'en vais, rappelez-vous, s'il se passe quelque chose d'autre, appelez-nous tout de suite";
                final2x1 = "Calmez-vous";
                respuesta2x2 = "Merci, ça ira";
                dialogo2x2 = "Parfait, repos pour aujourd'hui... N'oubliez pas, si quelque chose d'autre se produit, appelez-nous tout de suite";
                final2x2 = "Calmez-vous";
                break;
            case 5:
                introduccion = "Wie geht es dir? Fühlst du dich jetzt besser?";
                respuesta1 = "Was ist mit der Frau passiert?";
                respuesta2 = "Ja, mir geht es besser, danke";

                dialogo1 = "Mach dir darüber keine Sorgen, wir müssen der Sache nachgehen, dich auf dich konzentrieren, ruhig bleiben, dir wird nichts Schlimmes passieren";
                respuesta1x1 = "Schnell finden";
                dialogo1x1 = "Keine Sorge, wir werden alles tun, was uns zur Verfügung steht … Also gut, ich gehe. Denken Sie daran, wenn noch etwas passiert, rufen Sie uns sofort an";
                final1x1 = "Beruhige dich";
                respuesta1x2 = "Danke, mir geht es gut";
                dialogo1x2 = "Perfekt, ruhen Sie sich für heute aus ... Denken Sie daran, wenn noch etwas passiert, rufen Sie uns sofort an";
                final1x2 = "Beruhige dich";

                dialogo2 = "Perfekt, bleiben Sie ruhig, ich versichere Ihnen, dass Ihnen nichts Schlimmes passieren wird ... Wir kümmern uns um die Untersuchung";
                respuesta2x1 = "Wird es der Frau gut gehen?";
                dialogo2x1 = "Ich weiß es nicht, aber wir werden unser Bestes geben... Also gut, ich gehe. Denken Sie daran, wenn noch etwas passiert, rufen Sie uns sofort an";
                final2x1 = "Beruhige dich";
                respuesta2x2 = "Danke, mir geht es gut";
                dialogo2x2 = "Perfekt, ruhen Sie sich für heute aus ... Denken Sie daran, wenn noch etwas passiert, rufen Sie uns sofort an";
                final2x2 = "Beruhige dich";
                break;
            case 6:
                introduccion = "Как дела? Тебе уже лучше?";
                respuesta1 = "Что случилось с женщиной?";
                respuesta2 = "Да, мне лучше, спасибо";

                dialogo1 = "Не беспокойтесь об этом, мы должны разобраться, сосредоточьтесь на себе, сохраняйте спокойствие, ничего плохого с вами не случится";
                respuesta1x1 = "Найти быстро";
                dialogo1x1 = "Не беспокойтесь, мы сделаем все, что в наших силах... Хорошо, я ухожу, помните, если что-то еще случится, сразу же звоните нам";
                final1x1 = "Успокойся";
                respuesta1x2 = "Спасибо, все будет хорошо";
                dialogo1x2 = "Отлично, отдохните сегодня... Помните, если что-то еще случится, сразу же звоните нам";
                final1x2 = "Успокойся";

                dialogo2 = "Отлично, сохраняйте спокойствие, уверяю вас, ничего плохого с вами не случится... Мы займемся расследованием";
                respuesta2x1 = "Женщина будет в порядке?";
                dialogo2x1 = "Не знаю, но мы постараемся... Хорошо, я уйду, помните, если что-то еще, сразу звоните";
                final2x1 = "Успокойся";
                respuesta2x2 = "Спасибо, все будет хорошо";
                dialogo2x2 = "Отлично, отдохните сегодня... Помните, если что-то еще случится, сразу же звоните нам";
                final2x2 = "Успокойся";
                break;
            case 7:
                introduccion = "你好吗？现在感觉好点了吗？";
                respuesta1 = "那个女人怎么了？";
                respuesta2 = "是的，我好多了，谢谢";

                dialogo1 = "别担心，我们必须调查，专注于你自己，保持冷静，不会有任何不好的事情发生在你身上";
                respuesta1x1 = "快速找到它";
                dialogo1x1 = "别担心，我们会尽我们所能......很好，我会离开，记住，如果有任何其他情况，请立即给我们打电话";
                final1x1 = "冷静";
                respuesta1x2 = "谢谢，我会没事的";
                dialogo1x2 = "完美，今天休息......记住，如果发生任何其他情况，请立即给我们打电话";
                final1x2 = "冷静";

                dialogo2 = "完美，保持冷静，我向你保证不会有任何不好的事情发生在你身上......我们会负责调查";
                respuesta2x1 = "这个女人会没事吗？";
                dialogo2x1 = "我不知道，但我们会尽力的......很好，我会离开，记住，如果有任何其他情况，请立即给我们打电话";
                final2x1 = "冷静";
                respuesta2x2 = "谢谢，我会没事的";
                dialogo2x2 = "完美，今天休息......记住，如果发生任何其他情况，请立即给我们打电话";
                final2x2 = "冷静下来";
                break;
            case 8:
                introduccion = "調子はどうですか? 気分はよくなりましたか?";
                respuesta1 = "女性に何が起こったのですか?";
                respuesta2 = "はい、良くなりました、ありがとう";

                dialogo1 = "それについては心配しないでください、私たちは調査しなければなりません、自分自身に集中して、落ち着いてください、あなたに悪いことは何も起こりません。";
                respuesta1x1 = "すぐに見つけてください";
                dialogo1x1 = "心配しないでください、私たちはできる限りのことはすべて行います... わかりました、私はここを離れます、覚えておいてください、何か他に何か起こったら、すぐに電話してください。";
                final1x1 = "落ち着け";
                respuesta1x2 = "ありがとう、大丈夫です";
                dialogo1x2 = "完璧です、今日は休んでください...覚えておいてください、何か他のことが起こったら、すぐに電話してください";
                final1x2 = "落ち着け";

                dialogo2 = "完璧です、落ち着いてください。あなたに悪いことは何も起こらないと保証します...私たちが調査を担当します。";
                respuesta2x1 = "その女性は大丈夫でしょうか？";
                dialogo2x1 = "わかりませんが、最善を尽くします... わかりました、帰ります、覚えておいてください、何か他のことが起こったら、すぐに電話してください";
                final2x1 = "落ち着け";
                respuesta2x2 = "ありがとう、大丈夫です";
                dialogo2x2 = "完璧です、今日は休んでください...覚えておいてください、何か他のことが起こったら、すぐに電話してください";
                final2x2 = "落ち着け";
                break;
            case 9:
                introduccion = "잘 지내세요? 이제 좀 나아졌나요?";
                respuesta1 = "여자에게 무슨 일이 일어났나요?";
                respuesta2 = "예, 제가 더 나아졌습니다. 감사합니다.";

                dialogo1 = "그것에 대해 걱정하지 마십시오. 우리는 조사해야 합니다. 자신에게 집중하고 침착하십시오. 나쁜 일이 일어나지 않을 것입니다.";
                respuesta1x1 = "빠르게 찾기";
                dialogo1x1 = "걱정하지 마세요. 우리가 원하는 대로 모든 것을 할 것입니다... 좋아요, 떠날게요. 기억하세요. 다른 일이 생기면 바로 전화하세요.";
                final1x1 = "진정하세요";
                respuesta1x2 = "고맙습니다, 잘 지내겠습니다";
                dialogo1x2 = "완벽합니다. 오늘은 쉬세요... 다른 일이 발생하면 바로 연락해 주세요.";
                final1x2 = "진정하세요";

                dialogo2 = "완벽합니다. 침착하세요. 당신에게 나쁜 일이 일어나지 않을 것이라고 확신합니다... 우리가 조사를 처리할 것입니다.";
                respuesta2x1 = "여자는 괜찮을까요?";
                dialogo2x1 = "모르겠지만 최선을 다하겠습니다... 아주 좋습니다. 이만 가겠습니다. 다른 일이 있으면 바로 전화해 주십시오.";
                final2x1 = "진정하세요";
                respuesta2x2 = "고맙습니다, 잘 지내겠습니다";
                dialogo2x2 = "완벽합니다. 오늘은 쉬세요... 다른 일이 발생하면 바로 연락해 주세요.";
                final2x2 = "진정하세요";
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds of delay: under 30 gives 2, 30–49 gives 3, 50–89 gives 4, and 90
    /// or more gives 5. Every non-negative length falls into exactly one band, so cooldownTime is
    /// always reassigned. Length counts UTF-16 code units, so Chinese, Japanese and Korean lines
    /// land in shorter bands than their Latin-script versions. For example, the Chinese opening
    /// line gets 2 seconds while the English one gets 3.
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
