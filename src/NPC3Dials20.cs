using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// This NPC stops its NavMesh patrol when clicked and turns its body and head toward the player. It
/// then runs a two-level dialogue with two answers per step. After any leaf answer it stores a
/// closing line, and later clicks only show that line.
/// </summary>
public class NPC3Dials20 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;
    //Dialogo
    private float cooldownTime;
    //Textos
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

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>(); //Obtengo el controlador de la cabeza (LookAtIK)
        anim = gameObject.GetComponent<Animator>(); //Obtengo el componente de animación del Mixamo
    }
    //Cuando me aparece la creuz roja, llamo este script
    public void Interaction()
    {
        // When interaction is blocked, the crosshair shows the non-interactive state even if the
        // player is aiming at this NPC.
        if (puedeInteractuar == true) //Si puede interactuar con el NPC entonces entro
        {
            if (interaccionFinalizada == false) //Si la variable de interaccionFinalizada es false entonces puedo entrar a interactuar con el usuario, de lo contrario solo le muestro un último diálogo
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    StartInteraction(); //Inicio la interacción con Talvator y todo lo que ella hace
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    //Recibe el texto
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
        //Detiene al NPC para que no se vayan caminando mientras interactuan
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = true;
        // Zeroing the velocity makes the agent halt at once instead of sliding to a stop while the
        // NPC turns.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().velocity = Vector3.zero;

        //Para el movimiento de Pipo y de la cámara.
        master.Interactuando = true;

        Cursor.visible = true; //Se muestra el cursor en pantalla
        // The cursor is unlocked and shown so the decision buttons can be clicked. Liberar
        // reverses both settings.
        Cursor.lockState = CursorLockMode.None;

        //Obtiene la cabeza del NPC para que haga la rotación hacia Pipo y lo mismo con Pipo y su cámara
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera turn toward the NPC's upper spine bone. That bone path must
        // match the Mixamo rig names exactly, or Find returns null.
        master.GirarCuerpo(target, 2);
        master.GirarCamara(target, 2);

        //Guarda la rotación inicial de Talvator y guarda la animación inicial
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] originalClip = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the clip playing on animator layer 0 so Liberar can restore it by name later. This
        // needs layer 0 to be playing a clip when the chat starts, because element 0 is read
        // without a length check.
        originalAnimation = originalClip[0].clip.name;

        //Si hacer que el cuerpo de la NPC mire hacia el usuario está activo.
        if (animarCuerpo == true)
        {
            //Utilizo corutinas para mover de forma más suave el cuerpo de la NPC
            StartCoroutine(GirarCuerpo(master.transform, 2));
            // Idle1 replaces the patrol clip while the NPC faces the player. The name saved in
            // originalAnimation is played again in Liberar.
            anim.Play("Idle1"); //Lo dejo en Idle
        }

        //Si hacer que el NPC mueve la cabeza hacia el usuario está activo.
        if (animarCabeza == true)
        {
            //Hago que gire la cabeza de talvator hacia Pipo con corutinas.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // This blocks a second StartInteraction while the chat runs. PuedeInteractuar sets it back
        // to true 2 seconds after Liberar.
        puedeInteractuar = false; //Evito que Pipo comience un diálogo con Talvator en pleno diálogo.

        Introduccion(); //Texto 0
    }

    public void Introduccion()
    {
        
        // Texts are rebuilt at the start of every conversation, so a language change applies from
        // the next chat. Any LangIndex outside 0 to 9 leaves every text field as it was. Before
        // the first valid call those fields are null.
        GenerateText();
        //Comienza el diálogo:
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        //Comienza esta decisión:
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons are disabled after Nuevas2Decisiones builds them, so the player cannot pick
        // an answer before the line has had time to be read.
        decisiones.DeshabilitarBotones();//Deshabilitar la interacción del botón para evitar que el usuario haga click rápidamente a la opción.
        // Invoke calls ActivarBotones on the decisiones component by its string name after
        // cooldownTime seconds. Renaming that method would not fail at compile time; the buttons
        // would simply stay disabled.
        decisiones.Invoke("ActivarBotones", cooldownTime); //Usar un invoke nuevo con el tiempo adquirido en el SetCollDownTimer
        //Si hace que el NPC hable de boca:
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        //Comienza esta decisión:
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();//Deshabilitar la interacción del botón para evitar que el usuario haga click rápidamente a la opción.
        decisiones.Invoke("ActivarBotones", cooldownTime); //Usar un invoke nuevo con el tiempo adquirido en el SetCollDownTimer
        //Si hace que el NPC hable de boca:
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // The player and camera are released only after the closing line's cooldown. For example,
        // a 60-character line keeps the player frozen for 4 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones(); //Desactivo los botones
        // The talk animation is tied to animarCuerpo, not animarCabeza, so a head-only NPC never
        // plays talk gestures.
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // The closing line is stored here, and interaccionFinalizada then sends later clicks in
        // Interaction to the else branch. That branch only shows this line and never restarts the
        // tree.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones(); //Desactivo los botones
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada=true;
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // The second branch is built the same way as Dialogo1. The first two arguments are the
        // methods the two buttons call, and the last two are their labels.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();//Deshabilitar la interacción del botón para evitar que el usuario haga click rápidamente a la opción.
        decisiones.Invoke("ActivarBotones", cooldownTime); //Usar un invoke nuevo con el tiempo adquirido en el SetCollDownTimer
        //Si hace que el NPC hable de boca:
        if (animarCuerpo == true)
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
        decisiones.DeshabilitarBotones(); //Desactivo los botones
        if (animarCuerpo == true)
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
        decisiones.DeshabilitarBotones(); //Desactivo los botones
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    public void Liberar()
    {
        // Clearing Interactuando lets the player's body and camera move again. The two flags below
        // re-enable movement and camera control directly as well.
        master.Interactuando = false; //Ya no se está interactuando, cámara y cuerpo vuelven a poder moverse.
        Cursor.visible = false;//El cursor ya no se muestra la pantalla
        Cursor.lockState = CursorLockMode.Locked;//El cursor queda controlado en el juego
        master.move.canMove = true; //Puede moverse
        master.mouse.CamActive = true; //Puede mover la cámara

        // Body and head restoration only run if the matching turn was enabled in StartInteraction.
        // The flags must not change mid-chat, or a turn may start without ever being undone.
        if (animarCuerpo == true)
        {
            //Se deshacen los seguimientos, para que la NPC vuelva en su tiempo a seguir la patrulla.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Restores by state name the clip that was playing when the chat started. This only
            // works if that clip name is also a state name on the animator.
            anim.Play(originalAnimation);
        }

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2 second delay starts when the player is released, not when the turn-back coroutines
        // finish. RegresarRotacion can still be running when clicks are accepted again.
        Invoke("PuedeInteractuar", 2f); //Pasado un cierto tiempo, puede interactuar nuevamente
        // Resumes the NavMesh agent that StartInteraction stopped, so the patrol continues from
        // where it paused.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = false; //Se desbloquea la activación del agente de navegación
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;//Ya puede interactuar nuevamente
    }


    //------------------------------------------BLENDER TREE EN EL ANIMATOR Y LAS ANIMACIONES-------------------------------------------------

    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes the upper bound, so this gives 1 to 6 and the
        // default case is never reached. Each value picks a talk animation through the "Talk"
        // animator parameter.
        int animacionTalk = Random.Range(1, 7);
        switch (animacionTalk)
        {
            case 1:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animacionTalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }

    }

    private void ResetAnimacion()
    {
        // Zero returns the Talk parameter to the non-talking state. Every talk animation schedules
        // this 1.5 seconds after it starts.
        anim.SetInteger("Talk", 0);
    }


    //----------------------------------------Movimiento suave del cuerpo y la cabeza---------------------------------------

    //Corrutina que me permite dejar suavemente la cabeza de Talvator
    IEnumerator LiberarCabeza()
    {
        // The head weight drops by 2 per second, so from a weight near 1 it takes about 0.5
        // seconds. The last step can leave the weight slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    //Corrutina que me permite girar suavemente el cuerpo de la NPC hacia el usuario
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // This needs a child transform named "Frente" directly under the NPC, otherwise Find
        // returns null and reading position throws. Its position is the starting look point, so
        // the turn begins from the current facing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The player's height is replaced by the NPC's own y. This way LookAt only rotates the
        // body around the vertical axis and never tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // Rate example: with tiempo = 2, i grows by about 2 per second, so the turn takes roughly
        // 0.5 seconds. The loop stops just short of 1, leaving the last look point almost, not
        // exactly, on the player.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    //Corrutina que me permite mirar suavemente la cabeza de la NPC hacia el usuario
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The head weight rises with the same 0 to 1 ramp as the body. It ends just below full
            // weight because the loop exits once i reaches 0.9999.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    //Corrutina que me permite dejar suavemente el cuerpo de Talvator.
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            // This lerps from the current rotation, not the starting one, with a growing factor.
            // The turn eases out and reaches the saved rotation in about 2 seconds at the 0.5
            // rate.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                //Español
                introduccion = "Hola ¿Que tal estas? eres bastante tierna jajajaja ¿Tienes novio?";
                respuesta1 = "Si, tengo novio";
                respuesta2 = "No, no tengo";

                dialogo1 = "Ya veo, pues, si algun dia te sientes sola, podrias decirme y salimos a comer algo por ahi, ¿Que te parece?";
                respuesta1x1 = "Suena bien";
                dialogo1x1 = "Veo que eres abierta a nuevas experiencias jajajaja, espero que volvamas a ver pronto, bonita";
                final1x1 = "Hasta la proxima, preciosa";
                respuesta1x2 = "No gracias";
                dialogo1x2 = "Ah que mal, eres bastante bonita, bueno, consideralo de todos modos, soy bastante buena jajajaja";
                final1x2 = "Hasta la proxima, preciosa";

                dialogo2 = "¿Enserio? Que mal... Bueno, si algun dia estas aburrida y quieres experimentar cosas nuevas, puedes hablarme jajajajaja, no se lo dire a nadie";
                respuesta2x1 = "Esta bien, gracias";
                dialogo2x1 = "De nada, estoy para servirte bonita, si necesitas algo, solo dimelo";
                final2x1 = "Espero que nos volvamos a ver pronto...";
                respuesta2x2 = "Llamare a la policia";
                dialogo2x2 = "Tranquila tranquila jajajaja no hace falta llegar a tales extremos, solo estoy bromeando contigo, es solo una broma...";
                final2x2 = "Tranquila, no te hare nada";
                break;
            case 1:
                //Ingles

                introduccion = "Hello, how are you? You're pretty cute hahahaha Do you have a boyfriend?";
                respuesta1 = "Yes, I have a boyfriend";
                respuesta2 = "No, I don't have";

                dialogo1 = "I see, well, if one day you feel lonely, you could tell me and we'll go out to eat something, what do you think?";
                respuesta1x1 = "Sounds good";
                dialogo1x1 = "I see that you are open to new experiences hahahaha, I hope we see you again soon, pretty";
                final1x1 = "Until next time, beautiful";
                respuesta1x2 = "No thanks";
                dialogo1x2 = "Ah too bad, you're pretty pretty, well, consider it anyway, I'm pretty good hahahaha";
                final1x2 = "Until next time, beautiful";

                dialogo2 = "Really? Too bad... Well, if one day you're bored and want to experience new things, you can talk to me hahahahaha, I won't tell anyone";
                respuesta2x1 = "Okay, thanks";
                dialogo2x1 = "You're welcome, I'm here to help you pretty, if you need anything, just tell me";
                final2x1 = "I hope we meet again soon...";
                respuesta2x2 = "I'll call the police";
                dialogo2x2 = "Calm down, calm down hahahaha, there's no need to go to such extremes, I'm just joking with you, it's just a joke...";
                final2x2 = "Calm down, I won't do anything to you";
                break;
            case 2:
                //Portugues

                introduccion = "Olá, tudo bem? Você é muito fofo hahahaha Você tem namorado?";
                respuesta1 = "Sim, eu tenho namorado";
                respuesta2 = "Não, não tenho";

                dialogo1 = "Entendo, bom, se um dia você se sentir sozinho, pode me falar e vamos sair para comer alguma coisa, o que você acha?";
                respuesta1x1 = "Parece bom";
                dialogo1x1 = "Vejo que você está aberta a novas experiências hahahaha, espero nos vermos novamente em breve, linda";
                final1x1 = "Até a próxima, linda";
                respuesta1x2 = "Não, obrigado";
                dialogo1x2 = "Ah que pena, você é muito bonita, bem, considere de qualquer maneira, eu sou muito bom hahahaha";
                final1x2 = "Até a próxima, linda";

                dialogo2 = "Sério? Que pena... Bom, se um dia você ficar entediado e quiser experimentar coisas novas, pode falar comigo hahahahaha, não conto pra ninguém";
                respuesta2x1 = "Ok, obrigado";
                dialogo2x1 = "De nada, estou aqui para te ajudar linda, se precisar de alguma coisa é só me falar";
                final2x1 = "Espero que nos encontremos novamente em breve...";
                respuesta2x2 = "Vou chamar a polícia";
                dialogo2x2 = "Calma, calma hahahaha, não precisa ir a tais extremos, estou só brincando com você, é só uma brincadeira...";
                final2x2 = "Calma, não vou fazer nada com você";
                break;
            case 3:
                //Italiano

                introduccion = "Ciao, come stai? Sei piuttosto carino hahahaha Hai un fidanzato?";
                respuesta1 = "Sì, ho un ragazzo";
                respuesta2 = "No, non ce l'ho";

                dialogo1 = "Capisco, beh, se un giorno ti senti solo, potresti dirmelo e andiamo a mangiare qualcosa, che ne dici?";
                respuesta1x1 = "Suona bene";
                dialogo1x1 = "Vedo che sei aperto a nuove esperienze hahahaha, spero di rivederti presto, bella";
                final1x1 = "Alla prossima volta, bellissimo";
                respuesta1x2 = "No grazie";
                dialogo1x2 = "Ah peccato, sei piuttosto carina, beh, consideralo comunque, io sono abbastanza bravo hahahaha";
                final1x2 = "Alla prossima volta, bellissimo";

                dialogo2 = "Davvero? Peccato... beh, se un giorno ti annoierai e vorrai sperimentare cose nuove, puoi parlarmene ahahahahah, non lo dirò a nessuno";
                respuesta2x1 = "Va bene, grazie";
                dialogo2x1 = "Prego, sono qui per aiutarti carina, se hai bisogno di qualcosa, dimmelo";
                final2x1 = "Spero che ci rivedremo presto...";
                respuesta2x2 = "Chiamo la polizia";
                dialogo2x2 = "Calmati, calmati hahahaha, non c'è bisogno di andare a questi estremi, sto solo scherzando con te, è solo uno scherzo...";
                final2x2 = "Calmati, non ti farò niente";
                break;
            case 4:
                //Frances

                introduccion = "Bonjour, comment vas-tu ? Tu es plutôt mignonne hahahaha As-tu un petit ami ?";
                respuesta1 = "Oui, j'ai un petit ami";
                respuesta2 = "Non, je n'ai pas";

                dialogo1 = "Je vois, bon, si un jour tu te sens seul, tu pourrais me le dire et on sortira manger quelque chose, qu'en penses-tu ?";
                respuesta1x1 = "Ça a l'air bien";
                dialogo1x1 = "Je vois que tu es ouvert à de nouvelles expériences hahahaha, j'espère qu'on se reverra bientôt ma jolie";
                final1x1 = "Jusqu'à la prochaine fois, magnifique";
                respuesta1x2 = "Non merci";
                dialogo1x2 = "Ah dommage, tu es plutôt jolie, eh bien, considère-le quand même, je suis plutôt bon hahahaha";
                final1x2 = "Jusqu'à la prochaine fois, magnifique";

                dialogo2 = "Vraiment ? Dommage... Bon, si un jour tu t'ennuies et que tu veux vivre de nouvelles expériences, tu peux me parler hahahahaha, je ne le dirai à personne";
                respuesta2x1 = "D'accord, merci";
                dialogo2x1 = "De rien, je suis là pour t'aider jolie, si tu as besoin de quoi que ce soit, dis-le moi";
                final2x1 = "J'espère que nous nous reverrons bientôt...";
                respuesta2x2 = "Je vais appeler la police";
                dialogo2x2 = "Calmez-vous, calmez-vous hahahaha, inutile d'aller dans ces extrêmes, je plaisante juste avec vous, c'est juste une blague...";
                final2x2 = "Calme-toi, je ne te ferai rien";
                break;
            case 5:
                //Aleman

                introduccion = "Hallo, wie geht es dir? Du bist ziemlich süß, hahahaha. Hast du einen Freund?";
                respuesta1 = "Ja, ich habe einen Freund";
                respuesta2 = "Nein, habe ich nicht";

                dialogo1 = "Ich verstehe, wenn du dich eines Tages einsam fühlst, könntest du es mir sagen und wir gehen etwas essen, was denkst du?";
                respuesta1x1 = "Klingt gut";
                dialogo1x1 = "Ich sehe, dass du offen für neue Erfahrungen bist, hahahaha, ich hoffe, wir sehen uns bald wieder, Hübscher";
                final1x1 = "Bis zum nächsten Mal, schön";
                respuesta1x2 = "Nein danke";
                dialogo1x2 = "Ah, schade, du bist ziemlich hübsch, nun, bedenke es trotzdem, ich bin ziemlich gut, hahahaha";
                final1x2 = "Bis zum nächsten Mal, schön";

                dialogo2 = "Wirklich? Schade... Tja, wenn dir eines Tages langweilig ist und du neue Dinge erleben willst, kannst du mit mir reden, hahahahaha, ich werde es niemandem erzählen";
                respuesta2x1 = "Okay, danke";
                dialogo2x1 = "Gern geschehen, ich bin hier, um dir zu helfen, Hübsche, wenn du etwas brauchst, sag es mir einfach";
                final2x1 = "Ich hoffe wir sehen uns bald wieder...";
                respuesta2x2 = "Ich rufe die Polizei";
                dialogo2x2 = "Beruhige dich, beruhige dich, hahahaha, es gibt keinen Grund zu solchen Extremen zu gehen, ich scherze nur mit dir, es ist nur ein Witz...";
                final2x2 = "Beruhige dich, ich werde dir nichts tun";
                break;
            case 6:
                //Ruso

                introduccion = "Привет, как дела? Ты такой милый хахахаха У тебя есть парень?";
                respuesta1 = "Да, у меня есть парень";
                respuesta2 = "Нет, у меня нет";

                dialogo1 = "Понятно, ну, если однажды ты почувствуешь себя одиноким, ты мог бы сказать мне, и мы сходим куда-нибудь поесть, как ты думаешь?";
                respuesta1x1 = "Звучит хорошо";
                dialogo1x1 = "Я вижу, что вы открыты для новых впечатлений, хахахаха, надеюсь, мы скоро увидимся снова, красотка";
                final1x1 = "До следующего раза, красавица";
                respuesta1x2 = "Нет, спасибо";
                dialogo1x2 = "Ах, как жаль, ты довольно хорошенькая, ну, в любом случае, считай, я хорошенькая хахахаха";
                final1x2 = "До следующего раза, красавица";

                dialogo2 = "Правда? Очень жаль... Ну, если однажды тебе станет скучно и ты захочешь испытать что-то новое, ты можешь поговорить со мной хахахахаха, я никому не скажу";
                respuesta2x1 = "Хорошо, спасибо";
                dialogo2x1 = "Пожалуйста, я здесь, чтобы помочь вам хорошенько, если вам что-нибудь понадобится, просто скажите мне";
                final2x1 = "Надеюсь, мы скоро встретимся снова...";
                respuesta2x2 = "Я вызову полицию";
                dialogo2x2 = "Успокойся, успокойся хахахаха, не надо впадать в такие крайности, я просто шучу, это просто шутка...";
                final2x2 = "Успокойся, я ничего тебе не сделаю";
                break;
            case 7:
                //Chino

                introduccion = "你好，你好吗？你好可爱哈哈哈哈你有男朋友吗？";
                respuesta1 = "是的，我有男朋友了";
                respuesta2 = "不，我没有";

                dialogo1 = "我明白了，好吧，如果有一天你感到孤独，你可以告诉我，我们一起出去吃点东西，你觉得怎么样？";
                respuesta1x1 = "听起来不错";
                dialogo1x1 = "我看到你对新体验持开放态度哈哈哈哈，我希望我们很快再见到你，漂亮的";
                final1x1 = "下次见，美丽";
                respuesta1x2 = "不，谢谢";
                dialogo1x2 = "啊可惜了，你长得还挺漂亮的，算了，我还是挺不错的哈哈哈哈";
                final1x2 = "下次见，美丽";

                dialogo2 = "真的吗？太可惜了...好吧，如果有一天你无聊想体验新事物，你可以找我聊聊哈哈哈哈，我不会告诉任何人的";
                respuesta2x1 = "好的，谢谢";
                dialogo2x1 = "不客气，我是来帮你的，如果你需要什么，尽管告诉我";
                final2x1 = "我希望我们很快再见面......";
                respuesta2x2 = "我会报警";
                dialogo2x2 = "冷静，冷静哈哈哈哈，没必要走极端，我只是跟你开玩笑，开个玩笑而已……";
                final2x2 = "冷静点，我不会对你做什么的";
                break;
            case 8:
                //Japones

                introduccion = "こんにちは、お元気ですか? とてもかわいいですね。はははは彼氏はいますか?";
                respuesta1 = "はい、彼氏がいます";
                respuesta2 = "いいえ、持っていません";

                dialogo1 = "そうですね、いつか寂しくなったら、何か食べに行こうと言ってくれませんか。どう思いますか?";
                respuesta1x1 = "いいですね";
                dialogo1x1 = "あなたは新しい経験に対してオープンであることがわかりました。はははは、またお会いしましょう。かわいいです";
                final1x1 = "次回まで、美しい";
                respuesta1x2 = "いいえ";
                dialogo1x2 = "ああ、残念です。あなたはかなりきれいです。まあ、とにかく考えてみてください。私はかなり良いハハハハです。";
                final1x2 = "次回まで、美しい";

                dialogo2 = "本当ですか? 残念です... まあ、いつか退屈して新しいことを体験したい場合は、私に話してください hahahahaha、誰にも言いません";
                respuesta2x1 = "わかりました、ありがとう";
                dialogo2x1 = "どういたしまして。私はあなたをかなり助けるためにここにいます。何か必要な場合は、私に言ってください";
                final2x1 = "またすぐに会えますように...";
                respuesta2x2 = "警察に通報します";
                dialogo2x2 = "落ち着いて、落ち着いて、ハハハハ、そんな極端なことをする必要はありません。私はあなたと冗談を言っているだけです。それはただの冗談です...";
                final2x2 = "落ち着いてください。あなたには何もしません";
                break;
            case 9:
                //Coreano

                introduccion = "안녕하세요 잘 지내세요? 귀엽네요 ㅎㅎㅎㅎ 남자친구 있어요?";
                respuesta1 = "네, 남자친구 있어요";
                respuesta2 = "아니오, 가지고 있지 않습니다";

                dialogo1 = "알겠습니다. 언젠가 외롭다고 느끼시면 저에게 말씀하시면 같이 먹으러 가겠습니다. 어떻게 생각하십니까?";
                respuesta1x1 = "좋네요";
                dialogo1x1 = "당신은 새로운 경험에 열려 있는 것 같아요 하하하, 곧 다시 뵙기를 바랍니다, 예쁘다";
                final1x1 = "다음에도 예쁘다";
                respuesta1x2 = "아니요";
                dialogo1x2 = "안타깝네요, 당신은 꽤 예쁘네요. 어쨌든 생각해 보세요. 저는 꽤 좋습니다 하하하하";
                final1x2 = "다음에도 예쁘다";

                dialogo2 = "정말요? 안타깝네요... 음, 언젠가 지루하고 새로운 것을 경험하고 싶다면 저에게 말을 걸 수 있습니다. 하하하하, 아무에게도 말하지 않겠습니다.";
                respuesta2x1 = "알겠습니다, 감사합니다";
                dialogo2x1 = "천만에요, 예쁘게 도와드리러 왔어요. 필요한 것이 있으면 말씀해주세요.";
                final2x1 = "곧 다시 만나길...";
                respuesta2x2 = "경찰을 부를게요";
                dialogo2x2 = "진정해, 진정해 하하하하, 그렇게 극단으로 갈 필요는 없어, 그냥 농담이야, 그냥 농담일 뿐이야...";
                final2x2 = "진정해, 아무 짓도 안 할게";
                break;
            default:
                break;
        }
    }

    //Si el texto es menor a 30, cooldowntime vale 2 (segundos)
    //si es menor a 50, cool down time vale 3; si es menor a 90, vale 4
    //si es mayor a 89, cool down time vale 5
    private void SetCooldownTime(string texto)
    {

        //Seteo el tiempo de espera (Cooldown) dependiendo de la cantidad de letras que tenga el mensaje.

        if (texto.Length < 30)
        {
            // Any length from 0 to 29, including an empty string, waits 2 seconds.
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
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
