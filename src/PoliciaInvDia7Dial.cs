/*
 * Drives a non-player character that walks up to the player and runs one short branching
 * conversation, then leaves the scene. Start caches components and, one frame later, asks the
 * route component to go to the player, passing Interaction as the method to call. Interaction
 * either replays a closing line (once the shared day flag is set) or starts the talk. Each
 * dialogue step shows a line, sizes a delay from its length, registers two choices with the
 * decision buttons and re-enables them after that delay. The two terminal steps set the flag and
 * schedule Liberar, which returns control to the player and sends this character and Policia2 away
 * before both are deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class PoliciaInvDia7Dial : MonoBehaviour
{
    // Referencias
    public GameObject Policia2;
    /// <summary>
    /// Its LangIndex selects which language block GenerateText fills; only the values 0 to 9 have a
    /// case.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Supplies aQuienBuscaPolicia, which picks one of two texts for most lines, and
    /// habloPoliciaD7, which marks this conversation as already held so later interactions show
    /// only finalDialogo.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Fetched in Start from this same object; it is used for the approach to the player, for
    /// resetting Estado, and for the walk to irseLejosPoint.
    /// </summary>
    private NavMeshRutaScript navruta;

    // Puntos
    public Transform irseLejosPoint;

    // componentes y variables
    private LookAtIK lookik;
    /// <summary>
    /// Fetched in Start. StartInteraction reads its layer 0 clip, and the talk gestures drive its
    /// "Talk" integer parameter.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it before the talk begins, and
    /// PuedeInteractuar sets it again 2 seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns toward the player, "Idle1" plays and each line triggers a random
    /// talk gesture.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAt IK weight is ramped up toward the player's head at the start and faded
    /// out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed with every line to DialogoScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Recorded in StartInteraction together with originalAnimation, before the turn coroutines
    /// change the transform.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever terminal step ran (final2x1 or final2x2) and shown by Interaction on each
    /// later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Shared by every step. Each step must call SetCooldownTime before it schedules ActivarBotones
    /// or Liberar, otherwise the previous line's delay would be used.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The text fields below stay empty until GenerateText runs, which happens at the start of
    /// Introduccion.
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
    /// Caches the IK, Animator and route components from this object, so all three must be attached
    /// to it.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
        navruta = gameObject.GetComponent<NavMeshRutaScript>();
        // Defers the route call by one frame, so it runs after the other scripts' Start methods of
        // this frame have run.
        StartCoroutine(NextFrame());
    }

    IEnumerator NextFrame()
    {
        yield return null;

        // Passes Interaction as the method the route component is given to call when it reaches
        // the player's transform.
        navruta.IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    /// <summary>
    /// Chooses among three outcomes. If interaction is closed, the crosshair shows no interaction.
    /// If the talk already happened, the crosshair turns red and a click replays finalDialogo.
    /// Otherwise the conversation starts.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (dias.habloPoliciaD7)
            {
                master.ray.CrosshairRojo();
                // Only a click registered through clickOnce shows the line, so repeated calls
                // without a click only keep the crosshair red.
                if (input.clickOnce) dialogScript.NewDialog(finalDialogo,HEXColor);
            }
            else
            {
                StartInteraction();
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Locks the player into conversation mode by setting Interactuando and freeing the cursor. It
    /// aims the player's body and camera at this character's spine, saves the current pose and
    /// starts the optional turn coroutines. Only after that does it open the dialogue.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // girar la camara     
        Transform origen = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(origen, 2f);
        master.GirarCamara(origen, 2f);

        // guardar rotacion y animacion original
        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing a clip at this moment, or indexing the empty clip array in the
        // next line throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        // animaciones
        if (animarCuerpo)
        {
            // Started before the animation switch. Both turns use a speed of 2, so each finishes
            // in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        // comenzar dialogo
        puedeInteractuar = false;
        Introduccion();
        // Sets the route state to 0, the same value Irse writes before deactivating.
        navruta.Estado = 0;
    }

    /// <summary>
    /// GenerateText runs first so every later step reads text in the current language and for the
    /// current aQuienBuscaPolicia value. The buttons are registered, disabled at once, then
    /// re-enabled after the line's delay, so the player cannot answer before the line has been
    /// shown for that time.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion,HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo2,respuesta1,respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by string runs ActivarBotones on the decision component after cooldownTime
        // seconds. For example, a 45-character introduction gives 3 seconds.
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Both choices offered here lead to Dialogo2; only their labels (respuesta1x1, respuesta1x2)
    /// differ.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2,Dialogo2,respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Offers the two endings, Dialogo2x1 and Dialogo2x2, labelled respuesta2x1 and respuesta2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    
    /// <summary>
    /// Ends the conversation. It clears the choices, schedules Liberar after the line's delay on
    /// this component, and sets the closing line and the day flag, so any later Interaction takes
    /// the replay branch.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke(nameof(Liberar),cooldownTime);        
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1;
        dias.habloPoliciaD7=true;
    }

    /// <summary>
    /// Same ending as Dialogo2x1 but with its own line and closing text final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke(nameof(Liberar),cooldownTime);        
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2;
        dias.habloPoliciaD7=true;
    }

    /// <summary>
    /// Undoes what StartInteraction set: cursor hidden and locked, movement and camera control back
    /// on. It also fades the head IK if it was used and starts the walk away.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // With habloPoliciaD7 already true by now, reopening interaction after 2 seconds only lets
        // the player replay finalDialogo while the character walks off.
        Invoke(nameof(PuedeInteractuar),2f);
        StartCoroutine(Irse());
    }

    /// <summary>
    /// Sends this character to irseLejosPoint with obstacle avoidance off, waits a random time,
    /// resets the route state of both characters, then deactivates Policia2 and this object.
    /// </summary>
    private IEnumerator Irse()
    {
        navruta.nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        navruta.IrObjetivo(irseLejosPoint);
        // The integer overload of Random.Range excludes its upper bound, so the wait is 40 to 60
        // whole seconds.
        int random = Random.Range(40,61);
        yield return new WaitForSeconds(random);
        Policia2.GetComponent<NavMeshRutaScript>().Estado = 0;
        Policia2.SetActive(false);
        navruta.Estado = 0;
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random value from 1 to 6 (upper bound excluded) and writes it to the Animator's
    /// "Talk" integer. ResetAnimacion sets it back to 0 after 1.5 seconds. Each case does the same
    /// thing with its own value.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1,7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            case 2:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            case 3:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            case 4:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            case 5:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            case 6:
                anim.SetInteger("Talk",random);
                Invoke(nameof(ResetAnimacion),1.5f); 
                break;
            default:
                break;
        }
    }
    
    /// <summary>
    /// Sets "Talk" back to 0, which ends the gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0); 
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second until it is at or below 0.0001. From a weight near 1,
    /// this takes about half a second.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > .0001f)
        {   
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Reads the "Frente" child's position once, then each frame looks at a point moved from there
    /// toward the target. The target is flattened to this object's height, so the body turns only
    /// around its vertical axis. Progress grows by deltaTime times tiempo, so tiempo 2 takes about
    /// 0.5 seconds; the loop stops once progress reaches 0.9999.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Requires a child named "Frente"; Find returns null without one, and reading its position
        // would then throw.
        var frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAt IK at the given transform and raises its weight from 0 toward 1 at tiempo
    /// per second. With 2 this takes about half a second.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame it blends from the current rotation toward rot, not from a fixed start, with a
    /// growing factor. The turn is fast early and eases in, and the loop runs for about 2 seconds
    /// at 0.5 per second.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation,rot,i);
            i = i + Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language in LangIndex: 0 Spanish, 1 English, 2 Portuguese, 3
    /// Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean. aQuienBuscaPolicia
    /// equal to 0 picks the first text and any other value picks the second. For an index with no
    /// case, the fields keep their previous values, which are null on the first call.
    /// </summary>
    private void GenerateText()
    {
        switch(lang.LangIndex)
        {
            case 0:
                // introduccion
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Buenas noches, ¿esta tu jefe, Henrique?":"Buenas noches, ¿Has visto a un hombre asiatico por aqui? Dice ser periodista";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"No, no esta":"No lo he visto";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "No, ¿Por que lo buscan?" : "No, ¿Por que lo buscan?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"¿De casualidad no sabes donde lo podemos encontrar?":"Necesitamos hablar con el, ¿no sabes donde podriamos encontrarlo?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"No, no se nada de el":"No lo conozco mucho";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"¿Por que lo buscan?":"No, no tengo ni idea";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"Tenemos que hacerle algunas preguntas, agradeceriamos cualquier informacion que puedas darnos" : "Ya veo, escuchamos que pasa por este supermercado seguido, asi que si lo ves, dinos";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"No lo conozco mucho":"¿Por que lo buscan?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"Ya veo, bueno, no importa, muchas gracias por tu colaboracion":"Necesitamos hacerle algunas preguntas, nada malo, no te preocupes";
                // The closing lines are the same for both aQuienBuscaPolicia values.
                final2x1 = "Buenas noches";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"¿Van a arrestarlo?":"¿Lo van a arrestar?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"Solo queremos hablar con el, tranquila, si te enteras de algo, no dudes en decirnos":"Necesitamos hacerle algunas preguntas, nada malo, no te preocupes";
                final2x2 = "Buenas noches"; 
                break;
            case 1:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Good evening, is your boss here, Henrique?":"Good evening, have you seen an Asian man around here? He claims to be a journalist";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"No, it's not there":"I haven't seen it";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "No, why are you looking for it?" : "No, why are you looking for it?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"Do you happen to know where we can find it?":"We need to talk to him, don't you know where we can find him?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"No, I don't know anything about him":"I don't know him very well";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"Why are you looking for it?":"No, I have no idea";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"We have to ask you some questions, we would appreciate any information you can give us" : "I see, we hear that he goes by this supermarket often, so if you see him, tell us";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"I don't know him very well":"Why are you looking for it?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"I see, well, it doesn't matter, thank you very much for your collaboration":"We need to ask you some questions, nothing bad, don't worry";
                final2x1 = "Good night";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"Are you going to arrest him?":"Are you going to arrest him?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"We just want to talk to him, don't worry, if you find out anything, don't hesitate to tell us":"We need to ask you some questions, nothing bad, don't worry";
                final2x2 = "Good night"; 
                break; 
            case 2:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Boa noite, seu chefe está aqui, Henrique?":"Boa noite, você viu um homem asiático por aqui? Ele diz ser jornalista";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"Não, não está aí":"Não vi";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "Não, por que você está procurando?" : "Não, por que você está procurando?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"Você sabe onde podemos encontrá-lo?":"Precisamos falar com ele, não sabe onde podemos encontrá-lo?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"Não, não sei nada sobre ele":"Não o conheço muito bem";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"Por que você está procurando?":"Não, não faço ideia";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"Temos que fazer algumas perguntas, agradecemos qualquer informação que você possa nos fornecer" : "Entendo, ouvimos dizer que ele passa frequentemente neste supermercado, então, se você o vir, diga-nos";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"Não o conheço muito bem":"Por que você está procurando?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"Entendo, bem, não importa, muito obrigado pela colaboração":"Precisamos fazer algumas perguntas, nada demais, não se preocupe";
                final2x1 = "Boa noite";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"Você vai prender ele?":"Você vai prender ele?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"Só queremos falar com ele, não se preocupe, se descobrir alguma coisa, não hesite em nos avisar":"Precisamos fazer algumas perguntas, nada demais, não se preocupe";
                final2x2 = "Boa noite"; 
                break;
            case 3:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Buona sera, è qui il tuo capo, Henrique?":"Buonasera, hai visto un uomo asiatico da queste parti? Dice di essere un giornalista";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"No, non c'è":"Non l'ho visto";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "No, perché lo cerchi?" : "No, perché lo cerchi?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"Sai per caso dove possiamo trovarlo?":"Dobbiamo parlargli, non sai dove possiamo trovarlo?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"No, non so niente di lui":"Non lo conosco molto bene";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"Perché lo cerchi?":"No, non ne ho idea";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"Dobbiamo farti alcune domande, ti saremmo grati per qualsiasi informazione ci fornissi" : "Capisco, si sente dire che passa spesso da questo supermercato, quindi se lo vedi diccelo";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"Non lo conosco molto bene":"Perché lo stai cercando?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"Capisco, beh, non importa, grazie mille per la collaborazione":"Dobbiamo farti delle domande, niente di male, stai tranquillo";
                final2x1 = "Buona notte";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"Hai intenzione di arrestarlo?":"Hai intenzione di arrestarlo?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"Vogliamo solo parlargli, non ti preoccupare, se scopri qualcosa non esitare a dircelo":"Dobbiamo farti delle domande, niente di male, stai tranquillo";
                final2x2 = "Buona notte"; 
                break;
            case 4:
                introduccion = dias.aQuienBuscaPolicia == 0 ? "Bonsoir, votre patron est-il là, Henrique\u00A0?" : "Bonsoir, avez-vous vu un homme asiatique par ici\u00A0? Il prétend être journaliste";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ? "Non, ce n'est pas là" : "Je ne l'ai pas vu";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "Non, pourquoi le cherchez-vous\u00A0?" : "Non, pourquoi le cherchez-vous\u00A0?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ? "Savez-vous où nous pouvons le trouver\u00A0?" : "Nous devons lui parler, vous ne savez pas où nous pouvons le trouver ?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ? "Non, je ne sais rien de lui" : "Je ne le connais pas très bien";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ? "Pourquoi le cherchez-vous\u00A0?" : "Non, je n'en ai aucune idée";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ? "Nous devons vous poser quelques questions, nous apprécierions toute information que vous pourriez nous donner" : "Je vois, on entend dire qu'il passe souvent par ce supermarché, alors si vous le voyez, dites-le nous";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ? "Je ne le connais pas très bien" : "Pourquoi le cherchez-vous\u00A0?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ? "Je vois, bon, ce n'est pas grave, merci beaucoup pour votre collaboration" : "Nous devons vous poser quelques questions, rien de grave, ne vous inquiétez pas";
                final2x1 = "Bonne nuit";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ? "Allez-vous l'arrêter\u00A0?" : "Allez-vous l'arrêter\u00A0?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ? "Nous voulons juste lui parler, ne vous inquiétez pas, si vous découvrez quelque chose, n'hésitez pas à nous le dire" : "Nous devons vous poser quelques questions, rien de grave, ne vous inquiétez pas";
                final2x2 = "Bonne nuit";
                break;
            case 5:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Guten Abend, ist Ihr Chef hier, Henrique?":"Guten Abend, haben Sie hier einen asiatischen Mann gesehen? Er behauptet, Journalist zu sein";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"Nein, es ist nicht da":"Ich habe es nicht gesehen";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "Nein, warum suchen Sie danach?" : "Nein, warum suchen Sie danach?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"Wissen Sie zufällig, wo wir es finden können?":"Wir müssen mit ihm reden, wissen Sie nicht, wo wir ihn finden können?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"Nein, ich weiß nichts über ihn":"Ich kenne ihn nicht sehr gut";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"Warum suchen Sie danach?":"Nein, ich habe keine Ahnung";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"Wir müssen Ihnen einige Fragen stellen, wir würden uns über jede Information freuen, die Sie uns geben können" : "Ich verstehe, wir hören, dass er oft an diesem Supermarkt vorbeikommt. Wenn Sie ihn also sehen, sagen Sie es uns";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"Ich kenne ihn nicht sehr gut":"Warum suchen Sie danach?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"Ich verstehe, das spielt keine Rolle, vielen Dank für Ihre Zusammenarbeit":"Wir müssen Ihnen ein paar Fragen stellen, nichts Schlimmes, keine Sorge";
                final2x1 = "Gute Nacht";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"Wirst du ihn verhaften?":"Wirst du ihn verhaften?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"Wir wollen nur mit ihm reden, keine Sorge, wenn Sie etwas herausfinden, zögern Sie nicht, es uns zu sagen":"Wir müssen Ihnen ein paar Fragen stellen, nichts Schlimmes, keine Sorge";
                final2x2 = "Gute Nacht"; 
                break;
            case 6:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"Добрый вечер, Энрике, твой босс здесь?":"Добрый вечер, вы не видели здесь азиата? Он утверждает, что он журналист";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"Нет, его там нет":"Я этого не видел";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "Нет, зачем ты это ищешь?" : "Нет, зачем ты это ищешь?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"Вы случайно не знаете, где мы можем его найти?":"Нам нужно поговорить с ним, вы не знаете, где мы можем его найти?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"Нет, я ничего о нем не знаю":"Я не очень хорошо его знаю";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"Зачем вы это ищете?":"Нет, понятия не имею";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"Мы должны задать вам несколько вопросов, мы будем признательны за любую информацию, которую вы можете нам предоставить" : "Я вижу, мы слышали, что он часто ходит мимо этого супермаркета, поэтому, если вы его увидите, сообщите нам";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"Я не очень хорошо его знаю":"Зачем вы это ищете?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"Понятно, ну это неважно, большое спасибо за сотрудничество":"Нам нужно задать вам несколько вопросов, ничего плохого, не волнуйтесь";
                final2x1 = "Спокойной ночи";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"Вы собираетесь его арестовать?":"Вы собираетесь его арестовать?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"Мы просто хотим поговорить с ним, не волнуйтесь, если вы что-нибудь узнаете, не стесняйтесь, сообщите нам":"Нам нужно задать вам несколько вопросов, ничего плохого, не волнуйтесь";
                final2x2 = "Спокойной ночи"; 
                break;
            case 7:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"晚上好，你的老板在吗，恩里克？":"晚上好，你有没有在这附近看到一个亚洲人？他自称是一名记者";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"不，它不在那里":"我没看过";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "不，你为什么要找它？" : "不，你为什么要找它？";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"你知道我们在哪里可以找到它吗？":"我们需要和他谈谈，你不知道我们在哪里可以找到他吗？";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"不，我对他一无所知":"我不太了解他";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"你为什么要找它？":"不，我不知道";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"我们必须问你一些问题，如果你能提供给我们任何信息，我们将不胜感激" : "我知道了，我们听说他经常路过这家超市，所以如果你看到他，请告诉我们";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"我不太了解他":"你为什么要找它？";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"我明白了，好吧，没关系，非常感谢你的合作":"我们需要问你一些问题，没什么问题，别担心";
                final2x1 = "晚安";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"你要逮捕他吗？":"你要逮捕他吗？";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"我们只是想和他谈谈，别担心，如果你发现了什么，请不要犹豫告诉我们":"我们需要问你一些问题，没什么问题，别担心";
                final2x2 = "晚安"; 
                break;
            case 8:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"こんばんは、あなたの上司はいらっしゃいますか、エンリケ?":"こんばんは、このあたりでアジア人の男性を見かけませんか? 彼はジャーナリストだと主張しています。";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"いいえ、そこにはありません":"見ていません";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "いいえ、なぜ探しているのですか?" : "いいえ、なぜ探しているのですか?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"どこで見つけられるか知っていますか?":"彼と話をする必要があるのですが、どこで彼を見つけられるか知りませんか?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"いいえ、私は彼について何も知りません":"私は彼のことをよく知りません";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"なぜそれを探しているのですか?":"いいえ、わかりません";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"いくつか質問したいことがあります。情報を提供していただければ幸いです。" : "なるほど、彼はよくこのスーパーの前を通るそうなので、見かけたら教えてください";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"私は彼のことをよく知りません":"なぜそれを探しているのですか?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"なるほど、まあ、それは問題ではありません。ご協力いただきありがとうございます。":"いくつか質問がありますが、悪いことはありません、心配しないでください。";
                final2x1 = "おやすみ";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"彼を逮捕するつもりですか?":"彼を逮捕するつもりですか?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"私たちは彼と話したいだけです。心配しないでください。何かわかったら、遠慮せずに教えてください。":"いくつか質問がありますが、悪いことはありません、心配しないでください。";
                final2x2 = "おやすみ"; 
                break;
            case 9:
                introduccion = dias.aQuienBuscaPolicia == 0 ?"안녕하세요, Henrique, 상사가 여기 있습니까?":"안녕하세요, 이 근처에서 동양인을 본 적이 있나요? 그는 기자라고 주장합니다";
                respuesta1 = dias.aQuienBuscaPolicia == 0 ?"아니요, 거기에 없습니다":"본 적이 없습니다";
                respuesta2 = dias.aQuienBuscaPolicia == 0 ? "아니요, 왜 찾으세요?" : "아니요, 왜 찾으세요?";
                dialogo1 = dias.aQuienBuscaPolicia == 0 ?"어디에서 찾을 수 있는지 아십니까?":"그와 대화해야 합니다. 어디에서 그를 찾을 수 있는지 모르십니까?";
                respuesta1x1 = dias.aQuienBuscaPolicia == 0 ?"아니오, 그에 대해 아는 바가 없습니다.":"나는 그를 잘 모른다";
                respuesta1x2 = dias.aQuienBuscaPolicia == 0 ?"왜 찾으십니까?":"아니요, 모르겠습니다";
                dialogo2 = dias.aQuienBuscaPolicia == 0 ?"몇 가지 질문을 해야 합니다. 정보를 제공해 주시면 감사하겠습니다." : "그렇습니다. 이 슈퍼마켓에 자주 간다고 들었습니다. 보신다면 알려주세요.";
                respuesta2x1 = dias.aQuienBuscaPolicia == 0 ?"나는 그를 잘 모른다":"왜 찾으십니까?";
                dialogo2x1 = dias.aQuienBuscaPolicia == 0 ?"알겠습니다. 상관없습니다. 협조해 주셔서 대단히 감사합니다.":"몇 가지 질문을 해야 합니다. 나쁘지 않습니다. 걱정하지 마세요.";
                final2x1 = "잘자";
                respuesta2x2 = dias.aQuienBuscaPolicia == 0 ?"그를 체포할 건가요?":"그를 체포할 건가요?";
                dialogo2x2 = dias.aQuienBuscaPolicia == 0 ?"저희는 그저 그와 이야기하고 싶을 뿐입니다. 걱정하지 마십시오. 무엇이든 알게 되면 주저하지 말고 알려주십시오.":"몇 가지 질문을 해야 합니다. 나쁘지 않습니다. 걱정하지 마세요.";
                final2x2 = "잘자"; 
                break;
        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, 90 or more gives 5. For example, a 62-character line gives 4 seconds.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so a Chinese, Japanese or Korean line gets a shorter
        // delay than a European line with the same meaning.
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
