/*
 * Runs a two-level branching conversation for one NPC, along with the body turn, head look-at and
 * talk gestures that go with it. Interaction reacts to the player's click and calls
 * StartInteraction, which locks the player into the conversation and calls Introduccion. Each
 * dialogue step shows a line, then either offers two answer buttons wired to the next step or, on
 * the four leaf steps, schedules Liberar to hand control back. GenerateText fills the line fields
 * for the current language, SetCooldownTime sets the shared delay that gates the buttons and the
 * release, and coroutines blend the rotation and IK weight in and out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPC2Dials37 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Taken from this GameObject in Start, so the LookAtIK and Animator must sit on the same
    /// object as this script.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar, so the NPC can't be re-entered mid-conversation.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf step. Once true, a click only repeats finalDialogo and the branching tree
    /// is never replayed.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Controls the body turn, the talk gestures and the restore of rotation and clip. animarCabeza
    /// separately controls the LookAtIK weight ramps.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning, so that Liberar can blend back to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began. Liberar replays it by name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// The closing line of whichever leaf was reached. Repeated on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Shared between SetCooldownTime and the delayed Invoke calls, so each step must set it before
    /// scheduling anything with it.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// The conversation tree: introduccion offers respuesta1 and respuesta2. These lead to dialogo1
    /// and dialogo2, each offering respuestaNx1 and respuestaNx2. Those lead to the leaf lines
    /// dialogoNxM, whose closing line is finalNxM.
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
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Sets the crosshair state and starts or repeats the talk on a single click read from
    /// input.clickOnce. While puedeInteractuar is false, including during the whole conversation
    /// and the two-second delay after it, only NoInteraccion is shown.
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
    /// Order matters here. The rotation and the current clip name are recorded before
    /// anim.Play("Idle1") and the turn coroutine change them; otherwise Liberar would restore the
    /// idle pose instead of the original.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Frees the cursor so the decision buttons can be clicked. Liberar locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Looks the bone up by its hierarchy path each time. Renaming the rig bones would make
        // Find return null for the player's turn.
        Transform head = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(head, 2f);
        master.GirarCamara(head, 2f);       

        originalRotation = gameObject.transform.rotation;
        // Indexing [0] requires a clip to be playing on Animator layer 0 when the talk starts; an
        // empty array would throw here.
        AnimatorClipInfo[] animClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animClip[0].clip.name;

        if(animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue starts, so further clicks during the conversation can't
        // restart it.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Language strings are regenerated only here, so the language active at the start of a
    /// conversation is used for all of its steps.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        // Must run before the Invoke below, which reads cooldownTime. Example: a 95-character
        // intro gives 5 seconds before the buttons activate.
        SetCooldownTime(introduccion);

        // Binds each button to the next step method and its label. The buttons are then disabled
        // and re-enabled by name on the decisiones component after the cooldown, so no answer can
        // be picked before the line has had time to be read.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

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
    /// Leaf step: clears the choices and schedules Liberar after the line's cooldown. It marks the
    /// talk finished immediately, although puedeInteractuar stays false until two seconds after
    /// Liberar runs.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        // Removes the previous choices. Disabling afterwards keeps the area inert until Liberar
        // returns control.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Remembered for every later click handled by Interaction.
        finalDialogo = final1x1;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf pattern as Dialogo1x1, ending with final1x2.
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
    /// Second branch of the introduction. It mirrors Dialogo1 but wires the Dialogo2x1 and
    /// Dialogo2x2 leaves.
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
    /// Leaf of the second branch: same release sequence as Dialogo1x1, ending with final2x1.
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
    /// Leaf of the second branch, ending with final2x2.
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
    /// Reverses StartInteraction: it relocks and hides the cursor, re-enables player movement and
    /// camera, and starts the blends back. The body blend runs only if the body was turned, and the
    /// head release only if the head look-at was used.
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
            // Replays the clip name captured in StartInteraction, leaving the Idle1 state forced
            // at the start.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // A two-second delay before puedeInteractuar is set again. Until then Interaction shows
        // NoInteraccion, so the final line can't be triggered right away.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so numero is 1 to 6. Every case
    /// sets the Animator's Talk integer to that value and resets it to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1, 7);

        switch(numero)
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
    /// Called by name through Invoke. It sets Talk back to 0 so the talk gesture stops.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second. From about 1, it reaches the 0.0001 threshold in
    /// roughly half a second.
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
    /// The facing target moves from the point marked by the "Frente" child toward the player's
    /// position, flattened to this NPC's height so that it turns only around the vertical axis.
    /// With tiempo 2, i reaches 1 in about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;

        // Read once before the loop starts, so the start point stays fixed while the body rotates.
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
    /// Points the solver at the given transform and ramps the weight from 0 upward at tiempo per
    /// second. The last value written is just below 0.9999, since the loop exits before assigning
    /// it.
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
    /// Lerps from the current rotation each frame rather than from a fixed start, so the turn
    /// speeds up as i grows at 0.5 per second. It finishes in about two seconds.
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
    /// Fills every line and button label for lang.LangIndex 0 to 9. Each index assigns all
    /// seventeen fields, so switching language between conversations fully replaces the text.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Le pedi a Dios que me mostrara algo bonito antes que se terminara el dia, y apareciste tu";
                respuesta1 = "Gracias";
                respuesta2 = "No entendi";
                dialogo1 = "De nada jajajajaja, estuve ensallando esa frase de ligoteo por un rato, ¿Estuvo buena?";
                respuesta1x1 = "Estuvo buena";
                dialogo1x1 = "Ya veo jajajajaja muchas gracias, intentare usarla luego, que te vaya bien bonita";
                final1x1 = "Si necesitas algo, solo dimelo";
                respuesta1x2 = "No mucho";
                dialogo1x2 = "¿Enserio? jajajajajaja que fracaso, bueno, no importa, era solo una tonteria, que te vaya bien bonita";
                final1x2 = "Si necesitas algo, solo dimelo";
                dialogo2 = "Fue una frase de ligoteo, me referia a que vi algo bonito, osea tu, por que eres bonita";
                respuesta2x1 = "Ya lo entendi, muchas gracias";
                dialogo2x1 = "Ya veo jajajajaja muchas gracias, intentare usarla luego, que te vaya bien bonita";
                final2x1 = "Si necesitas algo, solo dimelo";
                respuesta2x2 = "Fue una frase mala";
                dialogo2x2 = "¿Enserio? jajajajajaja que fracaso, bueno, no importa, era solo una tonteria, que te vaya bien bonita";
                final2x2 = "Si necesitas algo, solo dimelo";
                break;

            case 1:
                introduccion = "I asked God to show me something nice before the day was over, and you showed up";
                respuesta1 = "Thank you";
                respuesta2 = "I didn't understand";
                dialogo1 = "You're welcome hahahahaha, I was rehearsing that flirting phrase for a while, was it good?";
                respuesta1x1 = "It was good";
                dialogo1x1 = "I see hahahahaha thank you very much, I'll try to use it later, good luck to you";
                final1x1 = "If you need something, just tell me";
                respuesta1x2 = "Not much";
                dialogo1x2 = "Really? hahahahahaha what a failure, well, it doesn't matter, it was just nonsense, good luck pretty";
                final1x2 = "If you need something, just tell me";
                dialogo2 = "It was a flirting phrase, I meant that I saw something nice, I mean, you, because you're pretty";
                respuesta2x1 = "I got it, thank you very much";
                dialogo2x1 = "I see hahahahaha thank you very much, I'll try to use it later, good luck to you";
                final2x1 = "If you need something, just tell me";
                respuesta2x2 = "That was a bad sentence";
                dialogo2x2 = "Really? Hahahahahaha I failed, well, it doesn't matter, it was just nonsense, good luck to you pretty";
                final2x2 = "If you need something, just tell me";
                break;

            case 2:
                introduccion = "Pedi a Deus para me mostrar algo bom antes do fim do dia e você apareceu";
                respuesta1 = "Obrigado";
                respuesta2 = "Não entendi";
                dialogo1 = "De nada hahahahaha, estava um tempo ensaiando aquela frase de paquera, ficou bom?";
                respuesta1x1 = "Foi bom";
                dialogo1x1 = "Entendo hahahahaha muito obrigado, vou tentar usar depois, boa sorte";
                final1x1 = "Se precisar de algo, é só me dizer";
                respuesta1x2 = "Não muito";
                dialogo1x2 = "Sério? hahahahahaha que fracasso, bem, não importa, foi só bobagem, boa sorte linda";
                final1x2 = "Se precisar de algo, é só me dizer";
                dialogo2 = "Foi uma frase de paquera, quis dizer que vi uma coisa legal, quer dizer, você, porque você é bonita";
                respuesta2x1 = "Entendi, muito obrigado";
                dialogo2x1 = "Entendo hahahahaha muito obrigado, vou tentar usar depois, boa sorte";
                final2x1 = "Se precisar de algo, é só me dizer";
                respuesta2x2 = "Essa frase foi ruim";
                dialogo2x2 = "Sério? Hahahahahaha eu falhei, bem, não importa, foi só bobagem, boa sorte pra você linda";
                final2x2 = "Se precisar de algo, é só me dizer";
                break;

            case 3:
                introduccion = "Ho chiesto a Dio di mostrarmi qualcosa di carino prima che la giornata finisse, e tu sei arrivato";
                respuesta1 = "Grazie";
                respuesta2 = "non ho capito";
                dialogo1 = "Prego hahahahaha, stavo provando quella frase da flirt da un po', è andata bene?";
                respuesta1x1 = "Era buono";
                dialogo1x1 = "Capisco hahahahaha grazie mille, proverò ad usarlo più tardi, buona fortuna a te";
                final1x1 = "Se hai bisogno di qualcosa, dimmelo";
                respuesta1x2 = "Non molto";
                dialogo1x2 = "Davvero? hahahahahaha che fallimento, beh, non importa, era solo una sciocchezza, in bocca al lupo bella";
                final1x2 = "Se hai bisogno di qualcosa, dimmelo";
                dialogo2 = "Era una frase civettuola, volevo dire che ho visto qualcosa di carino, voglio dire, tu, perché sei carina";
                respuesta2x1 = "Ho capito, grazie mille";
                dialogo2x1 = "Capisco hahahahaha grazie mille, proverò ad usarlo più tardi, buona fortuna a te";
                final2x1 = "Se hai bisogno di qualcosa, dimmelo";
                respuesta2x2 = "Quella è stata una brutta frase";
                dialogo2x2 = "Davvero? Hahahahahaha ho fallito, beh, non importa, era solo una sciocchezza, buona fortuna a te bella";
                final2x2 = "Se hai bisogno di qualcosa, dimmelo";
                break;

            case 4:
                introduccion = "J'ai demandé à Dieu de me montrer quelque chose de gentil avant la fin de la journée, et tu es venu";
                respuesta1 = "Merci";
                respuesta2 = "Je n'ai pas compris";
                dialogo1 = "De rien hahahahaha, j'ai répété cette phrase de flirt pendant un moment, c'était bien ?";
                respuesta1x1 = "C'était bien";
                dialogo1x1 = "Je vois hahahahaha merci beaucoup, j'essaierai de l'utiliser plus tard, bonne chance à vous";
                final1x1 = "Si vous avez besoin de quelque chose, dites-le moi";
                respuesta1x2 = "Pas beaucoup";
                dialogo1x2 = "Vraiment\u00A0? hahahahahaha quel échec, eh bien, ce n'est pas grave, c'était juste un non-sens, bonne chance jolie";
                final1x2 = "Si vous avez besoin de quelque chose, dites-le moi";
                dialogo2 = "C'était une phrase de flirt, je voulais dire que j'ai vu quelque chose de sympa, je veux dire, toi, parce que tu es jolie";
                respuesta2x1 = "J'ai compris, merci beaucoup";
                dialogo2x1 = "Je vois hahahahaha merci beaucoup, j'essaierai de l'utiliser plus tard, bonne chance à vous";
                final2x1 = "Si vous avez besoin de quelque chose, dites-le moi";
                respuesta2x2 = "C'était une mauvaise phrase";
                dialogo2x2 = "Vraiment ? Hahahahahaha j'ai échoué, ben c'est pas grave, c'était juste des bêtises, bonne chance à toi jolie";
                final2x2 = "Si vous avez besoin de quelque chose, dites-le moi";
                break;

            case 5:
                introduccion = "Ich habe Gott gebeten, mir etwas Nettes zu zeigen, bevor der Tag vorbei war, und du bist aufgetaucht";
                respuesta1 = "Danke";
                respuesta2 = "Ich habe nicht verstanden";
                dialogo1 = "Gern geschehen, hahahahaha, ich habe diesen Flirtsatz eine Weile geprobt, war er gut?";
                respuesta1x1 = "Es war gut";
                dialogo1x1 = "Ich sehe, hahahahaha, vielen Dank, ich werde versuchen, es später zu verwenden, viel Glück für Sie";
                final1x1 = "Wenn Sie etwas brauchen, sagen Sie es mir einfach";
                respuesta1x2 = "Nicht viel";
                dialogo1x2 = "Wirklich? hahahahahaha, was für ein Misserfolg, naja, egal, es war nur Unsinn, viel Glück, Hübscher";
                final1x2 = "Wenn Sie etwas brauchen, sagen Sie es mir einfach";
                dialogo2 = "Es war ein Flirtsatz, ich meinte, dass ich etwas Nettes gesehen habe, ich meine, dich, weil du hübsch bist";
                respuesta2x1 = "Ich habe es, vielen Dank";
                dialogo2x1 = "Ich sehe, hahahahaha, vielen Dank, ich werde versuchen, es später zu verwenden, viel Glück für Sie";
                final2x1 = "Wenn Sie etwas brauchen, sagen Sie es mir einfach";
                respuesta2x2 = "Das war ein schlechter Satz";
                dialogo2x2 = "Wirklich? Hahahahahaha, ich habe versagt, naja, egal, es war nur Unsinn, viel Glück für dich, Hübscher";
                final2x2 = "Wenn Sie etwas brauchen, sagen Sie es mir einfach";
                break;

            case 6:
                introduccion = "Я попросил Бога показать мне что-нибудь хорошее до конца дня, и ты появился";
                respuesta1 = "Спасибо";
                respuesta2 = "Я не понял";
                dialogo1 = "Пожалуйста, хахахахаха, я какое-то время репетировал эту кокетливую фразу, получилось?";
                respuesta1x1 = "Это было хорошо";
                dialogo1x1 = "Понятно, хахахахаха, большое спасибо, попробую использовать позже, удачи вам";
                final1x1 = "Если вам что-то нужно, просто скажите";
                respuesta1x2 = "Не много";
                dialogo1x2 = "Правда? ахахахахаха какой провал, ну не беда, это был просто бред, удачи красотка";
                final1x2 = "Если вам что-то нужно, просто скажите";
                dialogo2 = "Это была кокетливая фраза, я имел в виду, что увидел что-то хорошее, то есть тебя, потому что ты красивая";
                respuesta2x1 = "Я понял, большое спасибо";
                dialogo2x1 = "Понятно хахахахаха большое спасибо, попробую использовать позже, удачи вам";
                final2x1 = "Если вам что-то нужно, просто скажите";
                respuesta2x2 = "Это было неправильное предложение";
                dialogo2x2 = "Правда? Хахахахахаха я провалился, ну не беда, это был просто бред, удачи тебе красотка";
                final2x2 = "Если вам что-то нужно, просто скажите";
                break;

            case 7:
                introduccion = "我求上帝在一天结束前给我看一些好东西，而你出现了";
                respuesta1 = "谢谢";
                respuesta2 = "我不明白";
                dialogo1 = "不客气哈哈哈哈，我排练了一会儿那个调情词，好听吗？";
                respuesta1x1 = "很好";
                dialogo1x1 = "我明白了哈哈哈哈，非常感谢，我稍后会尝试使用它，祝你好运";
                final1x1 = "如果你需要什么，就告诉我";
                respuesta1x2 = "不多";
                dialogo1x2 = "真的吗？哈哈哈哈哈哈哈失败了，好吧，没关系，只是胡说八道，祝你好运";
                final1x2 = "如果你需要什么，就告诉我";
                dialogo2 = "这是一个调情的短语，我的意思是我看到了一些不错的东西，我的意思是，你，因为你很漂亮";
                respuesta2x1 = "我明白了，非常感谢你";
                dialogo2x1 = "我明白了哈哈哈哈，非常感谢，我稍后会尝试使用它，祝你好运";
                final2x1 = "如果你需要什么，就告诉我";
                respuesta2x2 = "这是一个错误的句子";
                dialogo2x2 = "真的吗？哈哈哈哈哈哈哈我失败了，好吧，没关系，只是胡说八道，祝你好运漂亮";
                final2x2 = "如果你需要什么，就告诉我";
                break;

            case 8:
                introduccion = "一日が終わる前に何かいいものを見せてくれるよう神に頼んだら、あなたが現れた";
                respuesta1 = "ありがとう";
                respuesta2 = "わかりませんでした";
                dialogo1 = "どういたしましてハハハハ、私はそのいちゃつくフレーズをしばらくリハーサルしていましたが、それは良かったですか?";
                respuesta1x1 = "よかった";
                dialogo1x1 = "なるほど、はははははどうもありがとう。後で使ってみます。頑張ってください";
                final1x1 = "何か必要な場合は、教えてください";
                respuesta1x2 = "あまり";
                dialogo1x2 = "本当ですか? はははははぐはぐむでした。";
                final1x2 = "何か必要な場合は、教えてください";
                dialogo2 = "それはいちゃつくフレーズでした。いいものを見たという意味でした。つまり、あなたはきれいだからです";
                respuesta2x1 = "了解しました。ありがとうございました";
                dialogo2x1 = "なるほど、はははははどうもありがとうございました。後で使ってみます。頑張ってください";
                final2x1 = "何か必要な場合は、教えてください";
                respuesta2x2 = "それは悪い文でした";
                dialogo2x2 = "本当ですか? はははははかなり";
                final2x2 = "何か必要な場合は、教えてください";
                break;

            case 9:
                introduccion = "하루가 끝나기 전에 신에게 좋은 것을 보여달라고 부탁했는데 당신이 나타났어요";
                respuesta1 = "감사합니다";
                respuesta2 = "이해하지 못했습니다";
                dialogo1 = "천만에요 하하하하, 그 유혹적인 문구를 잠시 리허설하고 있었는데 좋았나요?";
                respuesta1x1 = "좋았습니다";
                dialogo1x1 = "알겠습니다 하하하하하 정말 감사합니다. 나중에 사용하겠습니다. 행운을 빕니다";
                final1x1 = "필요하신게 있으시면 말씀해주세요";
                respuesta1x2 = "별로";
                dialogo1x2 = "정말? hahahahahahaha 실패는 무엇이든, 그것은 중요하지 않습니다. 그것은 단지 말도 안되고 행운을 빕니다.";
                final1x2 = "필요하신게 있으시면 말씀해주세요";
                dialogo2 = "유혹적인 문구였습니다. 좋은 것을 보았다는 뜻입니다. 당신이 예쁘기 때문입니다.";
                respuesta2x1 = "알겠습니다. 대단히 감사합니다.";
                dialogo2x1 = "알겠습니다 하하하하하 정말 감사합니다. 나중에 사용하겠습니다. 행운을 빕니다";
                final2x1 = "필요하신게 있으시면 말씀해주세요";
                respuesta2x2 = "잘못된 문장입니다.";
                dialogo2x2 = "정말? hahahahahaha 나는 실패했다, 글쎄, 그것은 중요하지 않다. 그것은 단지 말도 안되고, 행운을 빕니다.";
                final2x2 = "필요하신게 있으시면 말씀해주세요";
                break;
        }
    }

    /// <summary>
    /// Maps text length in characters to a delay in seconds: under 30 gives 2, 30–49 gives 3, 50–89
    /// gives 4, and 90 or more gives 5. The ranges don't overlap, so exactly one branch applies.
    /// Example: a 45-character line gives 3 seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }

        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }

        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }

        if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
