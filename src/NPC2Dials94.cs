/*
 * Runs a two-level branching conversation with one NPC in the player's chosen language.
 * Interaction checks puedeInteractuar and interaccionFinalizada before acting on a click.
 * StartInteraction turns the player and the NPC toward each other and calls Introduccion, which
 * fills every text field through GenerateText. Each stage shows a line, sets cooldownTime from the
 * line's length and offers two buttons wired to the next stage, so Introduccion leads to Dialogo1
 * or Dialogo2, and each of those leads to two closing stages. A closing stage stores its farewell
 * in finalDialogo, marks the talk finished and schedules Liberar, which returns control and
 * restores the NPC's pose; later clicks only repeat the farewell.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials94 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where LangIndex picks one of the language cases 0 to 9.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button choice panel: each branching stage fills it with two callbacks and two labels,
    /// and each closing stage clears it.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched from this object in Start; GirarCabeza aims its solver at the player's head and
    /// raises the weight, and LiberarCabeza fades the weight back down.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Cleared when a conversation starts and set again two seconds after Liberar; while it is
    /// false, Interaction only shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any closing stage and never cleared in this class, so after one full conversation the
    /// NPC only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables the NPC body turn, the Idle1 and talk animations, and the restoring of rotation and
    /// clip in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head turn at the start and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to DialogoScript.NewDialog with every line.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the NPC turns; RegresarRotacion lerps back toward it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts. Liberar passes it to
    /// Animator.Play, which takes a state name, so the pose only restores if the state carries the
    /// clip's name.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Farewell chosen by the closing stage, in the language that was active when GenerateText last
    /// ran.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds derived by SetCooldownTime from the latest line; the stage that set it uses it
    /// immediately to delay the buttons or Liberar.
    /// </summary>
    float cooldownTime;
    //-------------TEXTOS-------------------
    string introduccion;
    /// <summary>
    /// Naming of the tree: respuestaN is the button label leading to dialogoN, respuestaNxM leads
    /// to dialogoNxM, and finalNxM is the farewell kept after that branch.
    /// </summary>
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
    /// Caches the components the coroutines and animation calls use; both must be on this object
    /// when the head or body options are on.
    /// </summary>
    void Start() 
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Acts only on input.clickOnce as read during this call. There are three outcomes: available
    /// and unfinished starts the conversation; available and finished shows finalDialogo;
    /// unavailable shows the no-interaction crosshair.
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
                  // This branch never calls StartInteraction, so the cursor, camera and buttons
                  // stay untouched and nothing has to call Liberar afterwards.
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
        // Frees and shows the cursor so the decision buttons can be clicked; Liberar reverses
        // these three settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The rig must contain this exact bone path, because the resulting Transform is handed to
        // both player-turning calls.
        Transform objetivo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(objetivo,2f);
        master.GirarCamara(objetivo, 2f);
        // Rotation and clip are captured before the NPC's own coroutine and Idle1 change them;
        // capturing them later would store the talking pose instead.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        // Indexing [0] requires at least one clip to be playing on layer 0.
        originalAnimation = animacion[0].clip.name;
        if (animarCuerpo) 
        {
            // Faces the player's position; with speed 2 the turn lasts about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2f));
        }

        // Cleared before the intro, so Interaction calls during the talk fall into the
        // no-interaction branch instead of restarting the conversation.
        puedeInteractuar = false;
        Introduccion();
        
        
    }

    /// <summary>
    /// The only stage that calls GenerateText, so the language is fixed for the rest of the
    /// conversation even if LangIndex changes midway.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Passes method groups as callbacks: the first button runs Dialogo1 and the second runs
        // Dialogo2, labelled with respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke finds ActivarBotones by name on the decisiones component after cooldownTime
        // seconds, for example 4 seconds for a 62-character intro, so the player cannot answer
        // before the line has had time to show.
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level after the first answer. It follows the Introduccion pattern without
    /// regenerating text and offers Dialogo1x1 and Dialogo1x2.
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
    /// Closing stage: it clears the choices, schedules Liberar after the line's reading time and
    /// stores the matching farewell. The other three closing stages differ only in which text
    /// fields they use.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is looked up by name on this component and runs after cooldownTime seconds, so
        // control returns only once the last line has had its reading time.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // From now on, each valid click shows finalDialogo instead of restarting the conversation.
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
    /// Second level after the second answer, branching to Dialogo2x1 and Dialogo2x2.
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
    /// Returns control to the player: it locks and hides the cursor, re-enables movement and
    /// camera, and starts undoing the NPC's turn and head aim.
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
            // Plays the saved clip name as a state name; see originalAnimation.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // During this 2-second delay puedeInteractuar stays false, so Interaction reports no
        // interaction while the NPC turns back.
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with ints excludes the upper bound, giving 1 to 6. Every case sets Talk to the
    /// rolled number and schedules ResetAnimacion 1.5 seconds later; for example, a roll of 4 sets
    /// Talk to 4 and back to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1,7);
        switch (numero)
        {
            case 1:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }

        

    }

    /// <summary>
    /// Returns the Talk parameter to 0 once a talk gesture has had its time.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second, so from about 1 it takes roughly half a second,
    /// and stops once the weight is at or below 0.0001.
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
    /// Turns the NPC by looking at a point that slides from its Frente child toward the target. The
    /// target point keeps this object's own height, so the turn stays level. i grows by deltaTime
    /// times tiempo, so tiempo 2 lasts about 0.5 seconds; at 60 fps that is about 0.033 per frame.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 start = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(start, newdireccion, i));
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK target at the given transform and raises the weight from 0 by deltaTime
    /// times tiempo per frame. The loop exits once i reaches 0.9999, so the last weight written is
    /// the last value of i below that.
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
    /// Lerps from the current rotation each frame with a growing factor, so progress compounds:
    /// early frames move a little and later ones close most of the gap. i rises 0.5 per second, so
    /// the loop lasts about 2 seconds.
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
    /// Each case writes the full text set for one language. A LangIndex outside 0 to 9 matches no
    /// case and leaves the fields as they were.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Vaya, asi que contrataron a otra muchacha, ¿Que tal esta el supermercado?";
                respuesta1 = "Esta bien";
                respuesta2 = "¿Por que lo preguntas?";
                dialogo1 = "Ya veo, yo trabaje ahi hace un tiempo, ¿Todavia esta Daniel? ¿Fatima?";

                respuesta1x1 = "Creo que si";
                dialogo1x1 = "Ya veo, Daniel es un buen tipo, aunque ese gerente nunca me cayo bien. Me fui de ahi cuando consegui un mejor trabajo";
                final1x1 = "Ten cuidado con ese gerente";

                respuesta1x2 = "¿Fatima?";
                dialogo1x2 = "Asi es, bueno, ella trabajaba de cajera, supongo que si te emplearon a ti, ella ya no trabaja ahi";
                final1x2 = "Espero que le vaya bien a Fatima";

                dialogo2 = "Yo trabaje ahi hace un tiempo, ¿Todavia esta Daniel? ¿Fatima? ¿Y que tal ese gerente? ¿Sigue ahi?";

                respuesta2x1 = "¿Que pasa con el gerente?";
                dialogo2x1 = "No lo se, ten cuidado con el, me parece que no muestra su cara real, no se como describirlo, no me cae bien";
                final2x1 = "Ten cuidado con ese gerente";

                respuesta2x2 = "¿Fatima?";
                dialogo2x2 = "Asi es, bueno, ella trabajaba de cajera, supongo que si te emplearon a ti, ella ya no trabaja ahi";
                final2x2 = "Espero que le vaya bien a Fatima";
                break;
            case 1:
                introduccion = "Wow, so they hired another girl, how's the supermarket?";
                respuesta1 = "Okay";
                respuesta2 = "Why do you ask?";
                dialogo1 = "I see, I worked there a while ago, is Daniel still here? Fatima?";

                respuesta1x1 = "I think so";
                dialogo1x1 = "I see, Daniel is a nice guy, although I never liked that manager. I left there when I got a better job";
                final1x1 = "Be careful with that manager";

                respuesta1x2 = "Fatima?";
                dialogo1x2 = "That's right, well, she worked as a cashier, I guess if they hired you, she doesn't work there anymore";
                final1x2 = "I hope Fatima is doing well";

                dialogo2 = "I worked there a while ago, is Daniel still here? Fatima? And what about that manager? Is he still there?";

                respuesta2x1 = "What about the manager?";
                dialogo2x1 = "I don't know, be careful with him, it seems to me that he doesn't show his real face, I don't know how to describe him, I don't like him";
                final2x1 = "Be careful with that manager";

                respuesta2x2 = "Fatima?";
                dialogo2x2 = "That's right, well, she worked as a cashier, I guess if they hired you, she doesn't work there anymore";
                final2x2 = "I hope Fatima is doing well";
                break;
            case 2:
                introduccion = "Nossa, então eles contrataram outra garota, como está o supermercado?";
                respuesta1 = "Ok";
                respuesta2 = "Por que você pergunta?";
                dialogo1 = "Entendo, trabalhei lá faz um tempo, Daniel ainda está aqui? Fátima?";

                respuesta1x1 = "Acho que sim";
                dialogo1x1 = "Entendo, Daniel é um cara legal, embora nunca tenha gostado daquele gerente. Saí de lá quando consegui um emprego melhor";
                final1x1 = "Cuidado com esse gerente";

                respuesta1x2 = "Fátima?";
                dialogo1x2 = "Isso mesmo, bom, ela trabalhava como caixa, acho que se te contrataram, ela não trabalha mais lá";
                final1x2 = "Espero que Fátima esteja bem";

                dialogo2 = "Já trabalhei lá faz um tempo, Daniel ainda está aqui? Fátima? E aquele gerente? Ele ainda está aí?";

                respuesta2x1 = "E o gerente?";
                dialogo2x1 = "Não sei, cuidado com ele, me parece que ele não mostra a cara dele, não sei como descrevê-lo, não gosto dele";
                final2x1 = "Cuidado com esse gerente";

                respuesta2x2 = "Fátima?";
                dialogo2x2 = "Isso mesmo, bom, ela trabalhava como caixa, acho que se te contrataram, ela não trabalha mais lá";
                final2x2 = "Espero que Fátima esteja bem";
                break;
            case 3:
                introduccion = "Wow, allora hanno assunto un'altra ragazza, com'è il supermercato?";
                respuesta1 = "Va bene";
                respuesta2 = "Perché me lo chiedi?";
                dialogo1 = "Ho capito, ci ho lavorato tempo fa, Daniel è ancora qui? Fatima?";

                respuesta1x1 = "Penso di sì";
                dialogo1x1 = "Capisco, Daniel è un bravo ragazzo, anche se quel manager non mi è mai piaciuto. Me ne sono andato quando ho trovato un lavoro migliore";
                final1x1 = "Stai attento con quel manager";

                respuesta1x2 = "Fatima?";
                dialogo1x2 = "Esatto, beh, lei lavorava come cassiera, immagino che se ti hanno assunto, non lavora più lì";
                final1x2 = "Spero che Fatima stia bene";

                dialogo2 = "Ci ho lavorato tempo fa, Daniel è ancora qui? Fatima? E quel manager? È ancora lì?";

                respuesta2x1 = "E il manager?";
                dialogo2x1 = "Non lo so, stai attento con lui, mi sembra che non mostri il suo vero volto, non so come descriverlo, non mi piace";
                final2x1 = "Stai attento con quel manager";

                respuesta2x2 = "Fatima?";
                dialogo2x2 = "Esatto, beh, lei lavorava come cassiera, immagino che se ti hanno assunto, non lavora più lì";
                final2x2 = "Spero che Fatima stia bene";
                break;
            case 4:
                introduccion = "Wow, alors ils ont embauché une autre fille, comment va le supermarché ?";
                respuesta1 = "D'accord";
                respuesta2 = "Pourquoi demandez-vous ?";
                dialogo1 = "Je vois, j'y ai travaillé il y a quelques temps, est-ce que Daniel est toujours là ? Fatima ?";

                respuesta1x1 = "Je pense que oui";
                dialogo1x1 = "Je vois, Daniel est un gars sympa, même si je n'ai jamais aimé ce manager. Je l'ai quitté quand j'ai trouvé un meilleur travail";
                final1x1 = "Soyez prudent avec ce manager";

                // French entries put a non-breaking space before the question mark, written as a
                // Unicode escape.
                respuesta1x2 = "Fatima\u00A0?";
                dialogo1x2 = "C'est vrai, eh bien, elle travaillait comme caissière, je suppose que s'ils vous ont embauché, elle ne travaille plus là-bas";
                final1x2 = "J'espère que Fatima va bien";

                dialogo2 = "J'y ai travaillé il y a quelque temps, est-ce que Daniel est toujours là ? Fatima ? Et qu'en est-il de ce manager ? Est-il toujours là ?";

                respuesta2x1 = "Et le manager ?";
                dialogo2x1 = "Je ne sais pas, fais attention à lui, il me semble qu'il ne montre pas son vrai visage, je ne sais pas comment le décrire, je ne l'aime pas";
                final2x1 = "Soyez prudent avec ce manager";

                respuesta2x2 = "Fatima\u00A0?";
                dialogo2x2 = "C'est vrai, eh bien, elle travaillait comme caissière, je suppose que s'ils vous ont embauché, elle ne travaille plus là-bas";
                final2x2 = "J'espère que Fatima va bien";
                break;
            case 5:
                introduccion = "Wow, sie haben also ein anderes Mädchen eingestellt, wie ist der Supermarkt?";
                respuesta1 = "Okay";
                respuesta2 = "Warum fragst du?";
                dialogo1 = "Ich verstehe, ich habe dort vor einiger Zeit gearbeitet, ist Daniel noch hier? Fatima?";

                respuesta1x1 = "Ich denke schon";
                dialogo1x1 = "Ich verstehe, Daniel ist ein netter Kerl, obwohl ich diesen Manager nie gemocht habe. Ich habe ihn verlassen, als ich einen besseren Job bekam";
                final1x1 = "Seien Sie vorsichtig mit diesem Manager";

                respuesta1x2 = "Fatima?";
                dialogo1x2 = "Das stimmt, nun ja, sie hat als Kassiererin gearbeitet, ich schätze, wenn sie dich eingestellt hätten, würde sie dort nicht mehr arbeiten";
                final1x2 = "Ich hoffe, Fatima geht es gut";

                dialogo2 = "Ich habe dort vor einiger Zeit gearbeitet. Ist Daniel noch hier? Fatima? Und was ist mit diesem Manager? Ist er noch da?";

                respuesta2x1 = "Was ist mit dem Manager?";
                dialogo2x1 = "Ich weiß nicht, seien Sie vorsichtig mit ihm, es scheint mir, dass er nicht sein wahres Gesicht zeigt, ich weiß nicht, wie ich ihn beschreiben soll, ich mag ihn nicht";
                final2x1 = "Seien Sie vorsichtig mit diesem Manager";

                respuesta2x2 = "Fatima?";
                dialogo2x2 = "Das stimmt, nun ja, sie hat als Kassiererin gearbeitet, ich schätze, wenn sie dich eingestellt hätten, würde sie dort nicht mehr arbeiten";
                final2x2 = "Ich hoffe, Fatima geht es gut";
                break;
            case 6:
                introduccion = "Вау, они наняли еще одну девушку, как дела в супермаркете?";
                respuesta1 = "Хорошо";
                respuesta2 = "Почему ты спрашиваешь?";
                dialogo1 = "Понятно, я работал там некоторое время назад, Дэниел все еще здесь? Фатима?";

                respuesta1x1 = "Я так думаю";
                dialogo1x1 = "Вижу, Дэниел хороший парень, хотя мне никогда не нравился этот менеджер. Я ушел оттуда, когда нашел работу получше";
                final1x1 = "Будьте осторожны с этим менеджером";

                respuesta1x2 = "Фатима?";
                dialogo1x2 = "Верно, ну она работала кассиром, я думаю, если бы вас наняли, то она там больше не работает";
                final1x2 = "Надеюсь, у Фатимы все хорошо";

                dialogo2 = "Я работал там некоторое время назад, Даниэль все еще здесь? Фатима? А что насчет того менеджера? Он все еще здесь?";

                respuesta2x1 = "А как насчет менеджера?";
                dialogo2x1 = "Не знаю, будьте с ним осторожны, мне кажется, что он не показывает своего настоящего лица, я не знаю, как его описать, он мне не нравится";
                final2x1 = "Будьте осторожны с этим менеджером";

                respuesta2x2 = "Фатима?";
                dialogo2x2 = "Правильно, ну она работала кассиром, наверное, если бы тебя наняли, то она там больше не работает";
                final2x2 = "Надеюсь, у Фатимы все хорошо";
                break;
            case 7:
                introduccion = "哇，所以他们又雇了一个女孩，超市怎么样？";
                respuesta1 = "好的";
                respuesta2 = "你为什么问这个？";
                dialogo1 = "原来如此，我之前在那里工作过，丹尼尔还在吗？法蒂玛？";

                respuesta1x1 = "我想是的";
                dialogo1x1 = "我明白了，丹尼尔是个好人，尽管我从来不喜欢那个经理。当我找到更好的工作时，我离开了那里";
                final1x1 = "小心那位经理";

                respuesta1x2 = "法蒂玛？";
                dialogo1x2 = "没错，好吧，她是一名收银员，我想如果他们雇用了你，她就不再在那里工作了";
                final1x2 = "我希望法蒂玛一切顺利";

                dialogo2 = "我不久前在那里工作过，丹尼尔还在吗？法蒂玛？那经理呢？他还在吗？";

                respuesta2x1 = "经理呢？";
                dialogo2x1 = "我不知道，小心他，在我看来他没有露出他的真面目，我不知道如何形容他，我不喜欢他";
                final2x1 = "小心那位经理";

                respuesta2x2 = "法蒂玛？";
                dialogo2x2 = "没错，好吧，她是一名收银员，我想如果他们雇用了你，她就不再在那里工作了";
                final2x2 = "我希望法蒂玛一切顺利";
                break;
            case 8:
                introduccion = "わあ、また女の子を雇ったんだね。スーパーはどうなの？";
                respuesta1 = "わかりました";
                respuesta2 = "なぜ聞くのですか?";
                dialogo1 = "なるほど、私は少し前にそこで働いていましたが、ダニエルはまだここにいるのですか? ファティマ?";

                respuesta1x1 = "そう思います";
                dialogo1x1 = "なるほど、ダニエルはいい人です。でも、私はそのマネージャーが好きではありませんでした。もっと良い仕事に就いたのでそこを去りました。";
                final1x1 = "あのマネージャーには注意してください";

                respuesta1x2 = "ファティマ?";
                dialogo1x2 = "そうです、そうですね、彼女はレジ係として働いていました。もし彼らがあなたを雇ったとしても、彼女はもうそこでは働かないと思います。";
                final1x2 = "ファティマが元気であることを願っています";

                dialogo2 = "少し前にそこで働いていましたが、ダニエルはまだいますか? ファティマですか? それから、あのマネージャーはどうですか? 彼はまだいますか?";

                respuesta2x1 = "マネージャーはどうですか?";
                dialogo2x1 = "わかりません。彼には気をつけてください。彼は本当の顔を見せていないように思えます。彼をどう表現してよいかわかりません。私は彼のことが好きではありません。";
                final2x1 = "あのマネージャーには注意してください";

                respuesta2x2 = "ファティマ?";
                dialogo2x2 = "そうです、彼女はレジ係として働いていました。もし彼らがあなたを雇ったとしても、彼女はもうそこでは働かないと思います。";
                final2x2 = "ファティマが元気であることを願っています";
                break;
            case 9:
                introduccion = "와우, 그래서 다른 여자를 고용했는데, 슈퍼마켓은 어때?";
                respuesta1 = "알았어";
                respuesta2 = "왜 물어보나요?";
                dialogo1 = "알겠습니다. 얼마 전에 그곳에서 일했습니다. Daniel이 아직 여기 있습니까? Fatima?";

                respuesta1x1 = "그렇게 생각합니다";
                dialogo1x1 = "알겠습니다. Daniel은 좋은 사람입니다. 그 매니저를 좋아한 적은 한 번도 없었습니다. 더 나은 직장을 구하고 그곳을 떠났습니다.";
                final1x1 = "그 매니저 조심하세요";

                respuesta1x2 = "파티마?";
                dialogo1x2 = "맞습니다. 그녀는 출납원으로 일했습니다. 그들이 당신을 고용했다면 그녀는 더 이상 그곳에서 일하지 않을 것입니다.";
                final1x2 = "파티마가 잘 되길 바랍니다";

                dialogo2 = "얼마 전에 그곳에서 일했습니다. Daniel이 아직 여기 있습니까? Fatima? 그리고 그 매니저는 어떻습니까? 그는 아직 거기 있습니까?";

                respuesta2x1 = "매니저는 어떻습니까?";
                dialogo2x1 = "모르겠어요. 조심하세요. 제 생각에는 그가 진짜 얼굴을 보여주지 않는 것 같아요. 그를 어떻게 묘사해야 할지 모르겠고, 그를 좋아하지 않아요.";
                final2x1 = "그 매니저 조심하세요";

                respuesta2x2 = "파티마?";
                dialogo2x2 = "맞습니다. 그녀는 출납원으로 일했습니다. 그들이 당신을 고용했다면 그녀는 더 이상 그곳에서 일하지 않을 것입니다.";
                final2x2 = "파티마가 잘 되길 바랍니다";
                break;
        }
    }

    /// <summary>
    /// Maps the line's UTF-16 length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5, so every length is covered. For example, "Okay" (4 characters)
    /// gives 2 seconds and a 104-character line gives 5. The count is of characters, not words.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length <30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length>29 && texto.Length <50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
