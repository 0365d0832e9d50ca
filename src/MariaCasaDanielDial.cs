/*
 * Runs one branching NPC conversation with two levels of two-way choices, plus the turning,
 * head-tracking and talk animation that go with it. Interaction is the entry point: it sets the
 * crosshair, and on a click it either starts the conversation or repeats the stored closing line.
 * StartInteraction takes control of the cursor, turns the player and the NPC, saves the NPC's
 * rotation and clip, then hands off to Introduccion. Each dialogue method shows a line, times the
 * buttons from the line's length, and either wires the next pair of choices or schedules Liberar.
 * Liberar gives control back and restores the NPC's pose, and PuedeInteractuar re-opens the gate
 * two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine.UI;


public class MariaCasaDanielDial : MonoBehaviour
{
   
    /// <summary>
    /// GenerateText reads its LangIndex to pick one of cases 0–9. Any other index matches no case
    /// and leaves the dialogue strings as they were.
    /// </summary>
    public LangController lang;                //Cambiar texto
    /// <summary>
    /// Used for the crosshair state, the Interactuando flag, turning the player and camera, the
    /// head target and, in Liberar, the movement and camera flags.
    /// </summary>
    public MasterPlayer master;             //Master Player
    public InputManager input;              //Input
    /// <summary>
    /// Every line is sent through NewDialog together with HEXColor, including the repeated closing
    /// line after the conversation ends.
    /// </summary>
    public DialogoScript dialogScript;      //Scripteo del dialogo
    /// <summary>
    /// Nuevas2Decisiones binds two callbacks and two labels to the buttons. ActivarBotones is
    /// called on it by name through Invoke, so it must stay a method with that exact name.
    /// </summary>
    public BotonesDecisionesScript decisiones;//Scripteo de los botones

    /// <summary>
    /// Fetched in Start. GirarCabeza raises its solver weight toward 1, and LiberarCabeza lowers it
    /// back toward 0.
    /// </summary>
    LookAtIK lookik;                        //Scripteo de la cabeza del NPC
    /// <summary>
    /// Its layer 0 clip is saved at the start of a conversation, and its integer parameter Talk
    /// drives the talking gestures.
    /// </summary>
    Animator anim;                          //Animator del NPC

    /// <summary>
    /// Gate checked by Interaction. StartInteraction clears it, so clicks during the conversation
    /// are ignored, and PuedeInteractuar sets it again 2 s after Liberar. It must start true for
    /// the first conversation to be possible.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending methods. Nothing in this class sets it back to false, so once
    /// it is set a click only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When set, the NPC turns toward the player, plays Idle1 and talk gestures, and on release
    /// turns back and replays its saved clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the LookAtIK weight is raised toward the player's head during the conversation and
    /// lowered afterwards.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved before the NPC turns, so RegresarRotacion can bring it back to the pose it had before
    /// the conversation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Saved before anim.Play("Idle1") changes the state, so Liberar restores what was playing
    /// before and not Idle1.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Holds the closing line of whichever branch the player ended on. Interaction repeats it on
    /// later clicks.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    //Parte del dialogo
    float cooldownTime;
    /// <summary>
    /// Filled by GenerateText. dialogoN is the NPC's reply to choice N, respuestaNxM is the button
    /// label that leads to dialogoNxM, and finalNxM is the line repeated after that branch ends.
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

    /// <summary>
    /// Both components must be on this same GameObject. Neither reference is checked before the
    /// dialogue and coroutine code uses it.
    /// </summary>
    void Start()
    {
       lookik = gameObject.GetComponent<LookAtIK>();
       anim = gameObject.GetComponent<Animator>();
    }

    

    /// <summary>
    /// Has three outcomes. If the gate is closed, the crosshair shows no interaction. If it is open
    /// and the conversation is unfinished, a click starts it. If it is open and the conversation is
    /// finished, a click only re-shows finalDialogo, without taking the cursor or opening buttons.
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
                    // This path does not touch Interactuando, the cursor or puedeInteractuar, so
                    // the player keeps moving while the closing line is shown.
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
    /// The order matters: the rotation and clip must be saved before GirarCuerpo and
    /// anim.Play("Idle1") change them. Otherwise Liberar would restore the turned pose and Idle1
    /// instead of the original ones.
    /// </summary>
    public void StartInteraction()
    {
        // The cursor is freed and shown so the choice buttons can be clicked. Liberar reverses all
        // three settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        //Girar la cara del jugador hacia el npc
        Transform directionFace = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(directionFace, 2f);
        master.GirarCamara(directionFace, 2f);
        
        
        
        originalRotation = gameObject.transform.rotation;   //Guardar la rotacion de inicio para regresar despues
        
        AnimatorClipInfo[] animacinActual = anim.GetCurrentAnimatorClipInfo(0); //Guardar la animacion antes de la interaccion para regresar despues
        // Reads the first clip on layer 0. If no clip is playing on that layer the array is empty,
        // and indexing it throws before the NPC turns or the dialogue starts.
        originalAnimation = animacinActual[0].clip.name;

        if (animarCuerpo)
        {
            // The second argument is a rate, not a duration. With 2f, the progress value grows by
            // 2 per second and the turn finishes in about 0.5 s, which is roughly 30 frames at 60
            // fps.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));      //Girar el cuerpo hacia el player
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head target is the player's head transform held by master, and the weight ramps
            // at the same rate of 2 per second, so it takes about 0.5 s.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));  //Girar la cabeza suavemente hacia el jugador
        }
        
        // Cleared after the setup and before the first line, so a second click in the same frame
        // or later cannot restart the conversation.
        puedeInteractuar = false;


        // The conversation is a fixed tree: Introduccion leads to Dialogo1 or Dialogo2, and each
        // of those leads to two ending methods.
        Introduccion();

        
    }

    /// <summary>
    /// Text is regenerated each time a conversation starts, so a language change made before
    /// talking takes effect. The buttons are disabled at once and re-enabled after cooldownTime.
    /// For example, a 60-character line keeps them locked for 4 s, which stops a choice being made
    /// before the line can be read.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The callbacks are passed as method groups, so clicking the first button runs Dialogo1
        // and the second runs Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // SetCooldownTime must run before this call, because Invoke reads cooldownTime at the
        // moment it is called.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch. It follows the same show, time, bind, lock and re-enable
    /// pattern as Introduccion, but does not call GenerateText, so it uses the strings built at the
    /// start.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Binds the two endings of branch 1, with their labels, to the buttons.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending node. The buttons are cleared and disabled, and Liberar runs only after cooldownTime,
    /// so the player stays in dialogue mode while the last line is on screen.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Limpiar comes before DeshabilitarBotones, and no ActivarBotones call is scheduled here,
        // so no choice is left open after an ending.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Records which closing line later clicks repeat. For this ending it is final1x1.
        finalDialogo = final1x1;
        // Set right away, but puedeInteractuar stays false until 2 s after Liberar, so the repeat
        // path in Interaction cannot fire while this line is still being shown.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second ending of branch 1. It is identical to Dialogo1x1 except for the line shown and the
    /// closing line stored.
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
    /// Middle node of the second branch. It mirrors Dialogo1 but binds Dialogo2x1 and Dialogo2x2
    /// with their labels.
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
    /// First ending of branch 2. It follows the Dialogo1x1 pattern with its own line and closing
    /// line.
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
    /// Second ending of branch 2. It follows the same pattern, storing final2x2.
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
    /// Reached only through Invoke by name from the four ending methods. It undoes
    /// StartInteraction's cursor and flag changes. It sets the movement and camera flags to true,
    /// although nothing in this class sets them to false.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;             //Liberar movimiento del jugador
        master.mouse.CamActive = true;          //Liberar movimiento de la camara

        if (animarCuerpo)
        {
            // Rotation easing and the clip restore both happen only when animarCuerpo is set,
            // matching the turn and Idle1 change made at the start under the same flag.
            StartCoroutine(RegresarRotacion(originalRotation)); //Regresar la rotacion a la original
            anim.Play(originalAnimation);               //Regresar la animacion original
        }
        // Head release only runs when animarCabeza is set, matching the head tracking started at
        // the start under that flag.
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());            //Liberar la cabeza suavemente para dejarla independiente
        }
        
        Invoke("PuedeInteractuar", 2f); //Poder volver a interactuar despues de 2 segundos por si acaso lo clickea sin querer
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. It only reopens the gate. A click after that goes
    /// to the repeat path because interaccionFinalizada is already set.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

   

    /// <summary>
    /// Called once per line shown, when animarCuerpo is set. Each call schedules its own reset, so
    /// if a new line arrives within 1.5 s, the earlier pending reset can set Talk back to 0 sooner
    /// than 1.5 s after the newer gesture began.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes the upper bound, so random is always 1–6. Every
        // case does the same thing, setting the Animator's Talk parameter to random.
        int random = UnityEngine.Random.Range(1, 7);

        switch (random)
        {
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

    /// <summary>
    /// Zero is the value this class uses for no talk gesture. It is reached through Invoke by name.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, so a full weight of 1 fades in about 0.5 s. The loop
    /// stops once the weight is at or below 0.0001, and its last step can carry it slightly past
    /// that point.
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
    /// Sweeps a look-at point from the child named Frente toward the target, with the target's
    /// height replaced by this object's own height so the turn stays level. The start point is read
    /// once, and the method needs a child called Frente. Because the loop exits before progress
    /// reaches 1, the last applied point falls just short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Assigns the IK target first, then ramps the weight from 0 toward 1 at the given rate. With a
    /// rate of 2 this takes about 0.5 s, and the last weight set stays just under 1.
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
    /// Lerps from the current rotation on each frame with a growing factor, so the turn eases out
    /// and lands very close to the saved rotation. With a rate of 0.5 per second the loop runs for
    /// about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime*0.5f;
            yield return null;
        }
    }



    /// <summary>
    /// Each case sets the full set of dialogue strings for one language, chosen by LangIndex 0–9. A
    /// new language needs a new case that assigns all of them, or some buttons and lines will keep
    /// text from the previous run.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //ES
                introduccion = "¡Hey! Pero si es mi amiga, ¿Que tal? ¿Que estan planeando tu y Daniel?";
                respuesta1 = "Estoy bien, ¿Que tal tu?";
                respuesta2 = "Voy a ir al condominio Abandonado";

                dialogo1 = "Estoy bien, gracias... ¿Daniel te dio esas llaves? Mi hermana me ayudo a conseguirlas, ella trabaja en la alcaldia";
                respuesta1x1 = "Si, voy a ir al condominio";
                respuesta1x2 = "No sabia que eran amigos";


                dialogo1x1 = "Ya veo, si ves algo peligroso vete de ahi... Yo pasare aqui la noche, Daniel me pago para hacer 'Cosplay', aunque no se que es eso";
                final1x1 = "Ten cuidado Talvator";

                dialogo1x2 = "Asi es, Daniel es un buen chico, de hecho, pasare aqui la noche, Daniel me pago para hacer 'Cosplay', aunque no se que es eso";
                final1x2 = "Ten cuidado Talvator";


                dialogo2 = "¿Enserio? ¿Daniel te dio esas llaves? Mi hermana me ayudo a conseguirlas, ella trabaja en la alcaldia";
                respuesta2x1 = "No sabia que eran amigos";
                respuesta2x2 = "Si, voy a echar un vistazo";

                dialogo2x1 = "Asi es, Daniel es un buen chico, de hecho, pasare aqui la noche, Daniel me pago para hacer 'Cosplay', aunque no se que es eso";
                final2x1 = "Ten cuidado Talvator";

                dialogo2x2 = "Ya veo, si ves algo peligroso vete de ahi... Yo pasare aqui la noche, Daniel me pago para hacer 'Cosplay', aunque no se que es eso";
                final2x2 = "Ten cuidado Talvator";
                break;

            case 1: //EN
                introduccion = "Hey! But if she's my friend, what's up? What are you and Daniel planning?";
                respuesta1 = "I'm fine, how are you?";
                respuesta2 = "I'm going to go to the Abandoned condominium";

                dialogo1 = "I'm fine, thanks... Did Daniel give you those keys? My sister helped me get them, she works at the mayor's office";
                respuesta1x1 = "Yes, I'm going to the condo";
                respuesta1x2 = "I didn't know you were friends";


                dialogo1x1 = "I see, if you see something dangerous get out of there... I'll spend the night here, Daniel paid me to do 'Cosplay', although I don't know what that is";
                final1x1 = "Be careful Talvator";

                dialogo1x2 = "That's right, Daniel is a good guy, actually, I'll spend the night here, Daniel paid me to do 'Cosplay', although I don't know what that is";
                final1x2 = "Be careful Talvator";


                dialogo2 = "Really? Did Daniel give you those keys? My sister helped me get them, she works at the mayor's office";
                respuesta2x1 = "I didn't know you were friends";
                respuesta2x2 = "Yes, I'll take a look";

                dialogo2x1 = "That's right, Daniel is a good guy, actually, I'll spend the night here, Daniel paid me to do 'Cosplay', although I don't know what that is";
                final2x1 = "Be careful Talvator";

                dialogo2x2 = "I see, if you see something dangerous get out of there... I'll spend the night here, Daniel paid me to do 'Cosplay', although I don't know what that is";
                final2x2 = "Be careful Talvator";
                break;

            case 2: //PT
                introduccion = "Ei! Minha amiga!, o que há? O que você e Daniel estão planejando?";
                respuesta1 = "Estou bem, como vai você?";
                respuesta2 = "Vou para o Condomínio Abandonado";

                dialogo1 = "Estou bem, obrigado... Daniel te deu essas chaves? Minha irmã me ajudou a pegar, ela trabalha na prefeitura";
                respuesta1x1 = "Sim, vou ao condomínio";
                respuesta1x2 = "Não sabia que vocês eram amigos";


                dialogo1x1 = "Entendo, se vir algo perigoso saia daí... vou passar a noite aqui, Daniel me pagou para fazer 'Cosplay', embora eu não saiba o que é";
                final1x1 = "Cuidado Talvator";

                dialogo1x2 = "Isso mesmo, Daniel é um cara legal, na verdade, vou passar a noite aqui, Daniel me pagou para fazer 'Cosplay', embora eu não saiba o que é isso";
                final1x2 = "Cuidado Talvator";


                dialogo2 = "Sério? Daniel te deu essas chaves? Minha irmã me ajudou a pegar, ela trabalha na prefeitura";
                respuesta2x1 = "Não sabia que vocês eram amigos";
                respuesta2x2 = "Sim, vou dar uma olhada";

                dialogo2x1 = "Isso mesmo, Daniel é um cara legal, na verdade, vou passar a noite aqui, Daniel me pagou para fazer 'Cosplay', embora eu não saiba o que é isso";
                final2x1 = "Cuidado Talvator";

                dialogo2x2 = "Entendo, se vir algo perigoso saia daí... vou passar a noite aqui, Daniel me pagou para fazer 'Cosplay', embora eu não saiba o que é";
                final2x2 = "Cuidado Talvator";
                break;

            case 3: //IT
                introduccion = "Ehi! Ma se è mia amica, che c'è? Cosa state pianificando tu e Daniel?";
                respuesta1 = "Sto bene, tu come stai?";
                respuesta2 = "vado al condominio Abbandonato";

                dialogo1 = "Sto bene, grazie... Daniel ti ha dato quelle chiavi? Mia sorella mi ha aiutato a prenderle, lavora all'ufficio del sindaco";
                respuesta1x1 = "Sì, vado al condominio";
                respuesta1x2 = "Non sapevo foste amici";


                dialogo1x1 = "Capisco, se vedi qualcosa di pericoloso esci di lì... Passerò qui la notte, Daniel mi ha pagato per fare 'Cosplay', anche se non so cosa sia";
                final1x1 = "Stai attenta Talvator";

                dialogo1x2 = "Esatto, Daniel è un bravo ragazzo, in realtà, passerò la notte qui, Daniel mi ha pagato per fare 'Cosplay', anche se non so cosa sia";
                final1x2 = "Stai attenta Talvator";


                dialogo2 = "Davvero? Daniel ti ha dato quelle chiavi? Mia sorella mi ha aiutato a prenderle, lavora all'ufficio del sindaco";
                respuesta2x1 = "Non sapevo foste amici";
                respuesta2x2 = "Sì, darò un'occhiata";

                dialogo2x1 = "Esatto, Daniel è un bravo ragazzo, in realtà, passerò la notte qui, Daniel mi ha pagato per fare 'Cosplay', anche se non so cosa sia";
                final2x1 = "Stai attenta Talvator";

                dialogo2x2 = "Capisco, se vedi qualcosa di pericoloso esci di lì... Passerò qui la notte, Daniel mi ha pagato per fare 'Cosplay', anche se non so cosa sia";
                final2x2 = "Stai attenta Talvator";
                break;

            case 4: //FR
                introduccion = "Hé\u00A0! Mais si c'est mon amie, qu'est-ce qui se passe\u00A0? Qu'est-ce que toi et Daniel prévoyez\u00A0?";
                respuesta1 = "Je vais bien, comment allez-vous\u00A0?";
                respuesta2 = "Je vais aller à la copropriété Abandonnée";

                dialogo1 = "Je vais bien, merci... Daniel t'a-t-il donné ces clés\u00A0? Ma sœur m'a aidé à les récupérer, elle travaille à la mairie";
                respuesta1x1 = "Oui, je vais au condo";
                respuesta1x2 = "Je ne savais pas que vous étiez amis";


                dialogo1x1 = "Je vois, si tu vois quelque chose de dangereux sortir de là... Je passerai la nuit ici, Daniel m'a payé pour faire 'Cosplay', bien que je ne sache pas ce que c'est";
                final1x1 = "Soyez prudent Talvator";

                dialogo1x2 = "C'est vrai, Daniel est un bon gars, en fait, je vais passer la nuit ici, Daniel m'a payé pour faire 'Cosplay', bien que je ne sache pas ce que c'est";
                final1x2 = "Soyez prudent Talvator";


                dialogo2 = "Vraiment ? Daniel t'a donné ces clés ? Ma sœur m'a aidé à les récupérer, elle travaille à la mairie";
                respuesta2x1 = "Je ne savais pas que vous étiez amis";
                respuesta2x2 = "Oui, je vais jeter un œil";

                dialogo2x1 = "C'est vrai, Daniel est un bon gars, en fait, je vais passer la nuit ici, Daniel m'a payé pour faire 'Cosplay', même si je ne sais pas ce que c'est";
                final2x1 = "Soyez prudent Talvator";

                dialogo2x2 = "Je vois, si tu vois quelque chose de dangereux sortir de là... Je passerai la nuit ici, Daniel m'a payé pour faire 'Cosplay', bien que je ne sache pas ce que c'est";
                final2x2 = "Soyez prudent Talvator";
                break;

            case 5: //DE
                introduccion = "Hey! Aber wenn sie meine Freundin ist, was ist dann los? Was habt ihr und Daniel vor?";
                respuesta1 = "Mir geht es gut, wie geht es dir?";
                respuesta2 = "Ich gehe zur verlassenen Wohnanlage";

                dialogo1 = "Mir geht es gut, danke... Hat Daniel dir diese Schlüssel gegeben? Meine Schwester hat mir geholfen, sie zu bekommen, sie arbeitet im Büro des Bürgermeisters";
                respuesta1x1 = "Ja, ich gehe in die Wohnung";
                respuesta1x2 = "Ich wusste nicht, dass ihr Freunde seid";


                dialogo1x1 = "Ich verstehe, wenn du etwas Gefährliches siehst, verschwinde da … Ich werde die Nacht hier verbringen, Daniel hat mich dafür bezahlt, ‚Cosplay‘ zu machen, obwohl ich nicht weiß, was das ist";
                final1x1 = "Sei vorsichtig, Talvator";

                dialogo1x2 = "Das stimmt, Daniel ist ein guter Kerl, eigentlich werde ich die Nacht hier verbringen, Daniel hat mich dafür bezahlt, ‚Cosplay‘ zu machen, obwohl ich nicht weiß, was das ist";
                final1x2 = "Sei vorsichtig, Talvator";


                dialogo2 = "Wirklich? Hat Daniel dir diese Schlüssel gegeben? Meine Schwester hat mir geholfen, sie zu bekommen, sie arbeitet im Büro des Bürgermeisters";
                respuesta2x1 = "Ich wusste nicht, dass ihr Freunde seid";
                respuesta2x2 = "Ja, ich werde einen Blick darauf werfen";

                dialogo2x1 = "Das stimmt, Daniel ist ein guter Kerl, eigentlich werde ich die Nacht hier verbringen, Daniel hat mich dafür bezahlt, ‚Cosplay‘ zu machen, obwohl ich nicht weiß, was das ist";
                final2x1 = "Sei vorsichtig, Talvator";

                dialogo2x2 = "Ich verstehe, wenn du etwas Gefährliches siehst, verschwinde da … Ich werde die Nacht hier verbringen, Daniel hat mich dafür bezahlt, ‚Cosplay‘ zu machen, obwohl ich nicht weiß, was das ist";
                final2x2 = "Sei vorsichtig, Talvator";
                break;

            case 6: //RU
                introduccion = "Эй! Но если она моя подруга, что случилось? Что вы с Даниэлем планируете?";
                respuesta1 = "Я в порядке, а ты как?";
                respuesta2 = "Я собираюсь пойти в заброшенный кондоминиум";

                dialogo1 = "Я в порядке, спасибо... Дэниел дал тебе эти ключи? Мне помогла достать их моя сестра, она работает в мэрии";
                respuesta1x1 = "Да, я иду в квартиру";
                respuesta1x2 = "Я не знал, что вы друзья";


                dialogo1x1 = "Понятно, если вы увидите, что что-то опасное выходит оттуда... Я переночую здесь, Дэниел заплатил мне за 'Косплей', хотя я не знаю, что это такое";
                final1x1 = "Будь осторожна, Лорена";

                dialogo1x2 = "Правильно, Даниэль хороший парень, на самом деле, я переночую здесь, Дэниел заплатил мне за косплей, хотя я не знаю, что это такое";
                final1x2 = "Будь осторожна, Лорена";


                dialogo2 = "Правда? Даниэль дал тебе эти ключи? Достать их мне помогла моя сестра, она работает в мэрии";
                respuesta2x1 = "Я не знал, что вы друзья";
                respuesta2x2 = "Да, посмотрю";

                dialogo2x1 = "Правильно, Даниэль хороший парень, на самом деле, я переночую здесь, Дэниел заплатил мне за косплей, хотя я не знаю, что это такое";
                final2x1 = "Будь осторожна, Лорена";

                dialogo2x2 = "Понятно, если ты увидишь, что что-то опасное выйдет оттуда... Я переночую здесь, Дэниел заплатил мне за 'Косплей', хотя я не знаю, что это такое";
                final2x2 = "Будь осторожна, Лорена";
                break;

            case 7: //CH
                introduccion = "嘿！但如果她是我的朋友，怎么了？你和丹尼尔有什么计划？";
                respuesta1 = "我很好，你好吗？";
                respuesta2 = "我要去废弃的公寓";

                dialogo1 = "我很好，谢谢...丹尼尔给你那些钥匙了吗？我姐姐帮我拿的，她在市长办公室工作";
                respuesta1x1 = "是的，我要去公寓";
                respuesta1x2 = "我不知道你们是朋友";


                dialogo1x1 = "我明白了，如果你看到危险的东西就离开那里......我会在这里过夜，丹尼尔付钱让我做'角色扮演'，虽然我不知道那是什么";
                final1x1 = "小心洛雷娜";

                dialogo1x2 = "没错，丹尼尔是个好人，其实我会在这里过夜，丹尼尔付钱让我做'角色扮演'，虽然我不知道那是什么";
                final1x2 = "小心洛雷娜";


                dialogo2 = "真的吗？那些钥匙是丹尼尔给你的吗？我姐姐帮我拿的，她在市长办公室工作";
                respuesta2x1 = "我不知道你们是朋友";
                respuesta2x2 = "是的，我去看看";

                dialogo2x1 = "没错，丹尼尔是个好人，其实我会在这里过夜，丹尼尔付钱让我做'角色扮演'，虽然我不知道那是什么";
                final2x1 = "小心洛雷娜";

                dialogo2x2 = "我明白了，如果你看到危险的东西离开那里......我会在这里过夜，丹尼尔付钱让我做'角色扮演'，虽然我不知道那是什么";
                final2x2 = "小心洛雷娜";
                break;

            case 8: //JP
                introduccion = "ねえ！ でも彼女が私の友達だったら、どうしたの？ あなたとダニエルは何を計画しているの？";
                respuesta1 = "私は元気です、調子はどうですか?";
                respuesta2 = "廃墟マンションに行ってきます";

                dialogo1 = "大丈夫です、ありがとう...ダニエルがその鍵をくれましたか?私の妹が鍵を手に入れるのを手伝ってくれました。彼女は市長室で働いています。";
                respuesta1x1 = "はい、コンドミニアムに行きます";
                respuesta1x2 = "あなたが友達だったとは知りませんでした";


                dialogo1x1 = "なるほど、何か危険なものを見つけたらそこから出てください...私はここで一晩過ごします、ダニエルは私に「コスプレ」をするためにお金を払ってくれました、それが何であるかは知りませんが。";
                final1x1 = "ロレーナに注意してください";

                dialogo1x2 = "そうです、ダニエルは良い人です。実際、私はここで一晩過ごすつもりです。ダニエルは私に「コスプレ」をするためにお金を払ってくれました。それが何なのかはわかりませんが。";
                final1x2 = "ロレーナに注意してください";


                dialogo2 = "本当ですか? ダニエルがその鍵をあなたにくれたのですか? 私の姉が鍵を手に入れるのを手伝ってくれました。彼女は市長室で働いています。";
                respuesta2x1 = "あなたが友達だったとは知りませんでした";
                respuesta2x2 = "はい、見てみましょう";

                dialogo2x1 = "そうです、ダニエルは良い人です。実際、私はここで一晩過ごすつもりです。ダニエルは私に「コスプレ」をするためにお金を払ってくれました。それが何なのかはわかりませんが。";
                final2x1 = "ロレーナに注意してください";

                dialogo2x2 = "なるほど、何か危険なものを見つけたらそこから出てください...私はここで一晩過ごします、ダニエルは私に「コスプレ」をするためにお金を払ってくれました、それが何であるかは知りませんが。";
                final2x2 = "ロレーナに注意してください";
                break;

            case 9: //KR
                introduccion = "이봐! 하지만 그녀가 내 친구라면, 무슨 일이야? 너와 다니엘은 무슨 계획을 하고 있니?";
                respuesta1 = "잘 지냈어?";
                respuesta2 = "버려진 아파트로 가겠습니다";

                dialogo1 = "괜찮아요, 고마워요... Daniel이 그 열쇠를 줬나요? 제 여동생이 열쇠를 가져오는 걸 도와줬어요. 그녀는 시장실에서 일해요.";
                respuesta1x1 = "예, 콘도로 갑니다";
                respuesta1x2 = "당신이 친구인지 몰랐습니다";


                dialogo1x1 = "그래, 위험한 일이 보이면 나가.. 여기서 밤을 지새울게, 다니엘이 나에게 '코스프레'를 하라고 돈을 줬는데, 그게 뭔지는 모르겠지만";
                final1x1 = "로레나 조심하세요";

                dialogo1x2 = "맞아요, Daniel은 좋은 사람이에요. 사실 여기서 밤을 지새울 거에요. Daniel이 'Cosplay'를 하라고 돈을 줬어요. 그게 뭔지는 모르겠지만";
                final1x2 = "로레나 조심하세요";


                dialogo2 = "정말요? Daniel이 그 열쇠를 줬나요? 제 여동생이 열쇠를 가져오는 걸 도와줬어요. 그녀는 시장실에서 일해요.";
                respuesta2x1 = "당신이 친구인지 몰랐습니다";
                respuesta2x2 = "예, 살펴보겠습니다";

                dialogo2x1 = "맞아요, Daniel은 좋은 사람이에요. 사실 여기서 하룻밤을 보낼 거에요. Daniel이 저에게 'Cosplay'를 하라고 돈을 줬어요. 그게 뭔지는 모르겠지만";
                final2x1 = "로레나 조심하세요";

                dialogo2x2 = "그래, 위험한 일이 보이면 나가.. 여기서 밤을 지새울게, 다니엘이 나에게 '코스프레'를 하라고 돈을 줬는데, 그게 뭔지는 모르겠지만";
                final2x2 = "로레나 조심하세요";
                break;
        }
    }

    /// <summary>
    /// string.Length counts UTF-16 code units. A Chinese, Japanese or Korean line therefore has far
    /// fewer characters than its English counterpart and usually gets a shorter wait.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // The four ranges are contiguous and do not overlap, so exactly one branch sets
        // cooldownTime. Under 30 characters gives 2 s, 30–49 gives 3 s, 50–89 gives 4 s and 90 or
        // more gives 5 s. For example, "Ten cuidado Talvator" has 18 characters and gives 2 s. An
        // empty string gives 2 s, and a null string throws.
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
