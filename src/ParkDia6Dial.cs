/*
 * Runs a one-time, two-level branching conversation with a non-player character, and afterwards
 * repeats a single closing line on each click. Interaction is the entry point: while
 * puedeInteractuar is true and dias.habloParkD6 is false, a click calls StartInteraction, which
 * turns the player, the camera and, optionally, the character's body and head, then opens
 * Introduccion. Each dialog step shows a line through dialogScript, sets cooldownTime from that
 * line's length and keeps the decisiones buttons disabled for that long. The intro and the two
 * middle steps offer two more choices; each of the four leaf steps stores a closing line in
 * finalDialogo, sets dias.habloParkD6 and schedules Liberar, which returns control to the player.
 * All texts are filled by GenerateText according to lang.LangIndex.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Needs an Animator and a LookAtIK on the same GameObject (both fetched in Start), plus a child
/// named "Frente" and a mixamorig spine bone chain for the turning code.
/// </summary>
public class ParkDia6Dial : MonoBehaviour
{
    //Scripts necesarios
    public LangController lang;
    /// <summary>
    /// Provides the crosshair and info text (ray), the player's move and camera switches, the
    /// player's turn methods and the head transform the character looks at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction, so a click starts or repeats the dialog
    /// just when Interaction runs that frame.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the callbacks for each two-way choice and is enabled, disabled and cleared around
    /// every line.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// habloParkD6 is the shared flag that switches Interaction from the full conversation to
    /// repeating finalDialogo; the leaf dialog methods set it to true.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Its solver target and IKPositionWeight are driven only by GirarCabeza (weight up) and
    /// LiberarCabeza (weight down).
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    
    /// <summary>
    /// Set to false when a conversation starts, so further clicks can't restart it; set back to
    /// true two seconds after Liberar through PuedeInteractuar.
    /// </summary>
    public bool puedeInteractuar;

    //Interacciones del npc
    public bool animarCuerpo;
    /// <summary>
    /// animarCabeza gates the head IK coroutines; animarCuerpo, above, gates the body turn, the
    /// Idle1 switch, the talk animations and the rotation restore.
    /// </summary>
    public bool animarCabeza;
    
    //Cambiar color del dialogo
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning, so RegresarRotacion can bring the body back
    /// to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// The clip name on layer 0 at the moment the conversation starts; Liberar plays it again.
    /// </summary>
    [HideInInspector]
    public string originalAnimation; 
    /// <summary>
    /// Holds the closing line chosen by the leaf step the player reached. It is a copy of the text
    /// at that moment, so a later language change does not update it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the buttons stay disabled, or seconds until Liberar runs, for the line just shown;
    /// written by SetCooldownTime and read right after it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// These fields are empty until GenerateText runs. dialogo* and introduccion are shown through
    /// NewDialog, respuesta* are passed with the callbacks to Nuevas2Decisiones, and final* become
    /// finalDialogo.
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
    /// Components are fetched once here, so StartInteraction and the coroutines assume Start has
    /// already run.
    /// </summary>
    private void Start()
    {
        //Asignar
        lookik = gameObject.GetComponent<LookAtIK>();
        anim =gameObject.GetComponent<Animator>();
    }
    
    /// <summary>
    /// Reports whether the character can be used and reacts to a click. Three cases: interaction
    /// blocked, first conversation not yet done, or conversation done and only the closing line
    /// repeats.
    /// </summary>
    public void Interaction()
    {
        // While a conversation is running, or within two seconds after it, this is false and only
        // NoInteraccion is called.
        if (puedeInteractuar == true)
        {
            if (dias.habloParkD6 == false)
            {
                // The crosshair turns red in both branches below, so the player sees the character
                // can be clicked whether or not the talk has happened.
                master.ray.CrosshairRojo();
            
                // The info text is cleared only before the first conversation; the repeat branch
                // leaves it as it is.
                master.ray.InfoText.text = "";
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // After the conversation a click only shows finalDialogo again. puedeInteractuar
                // is not cleared here, so every click re-sends the same line.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // final1x1 is only filled by GenerateText, so the texts are generated first.
                    if (finalDialogo == "") {
                        // If habloParkD6 is true but no leaf step ran in this instance, the first
                        // leaf's closing line is used as a default.
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // NewDialog is called with no cooldown or button handling, unlike the
                    // branching steps.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
                
            }
        }
        else {
            // Covers the case where puedeInteractuar is false, including the two-second wait after
            // Liberar.
            master.ray.NoInteraccion();  
        }
    }
    
     /// <summary>
     /// Order matters here: the original rotation and animation are saved before the character is
     /// turned and Idle1 is played. Otherwise Liberar would restore the turned pose.
     /// </summary>
     public void StartInteraction()
    {
        //Variables de la camara y player
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        // The bone path must match exactly; if Find returns null, that null is what the player and
        // camera turn methods receive.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion,2);
        master.GirarCamara(direccion,2);
        
        //Guardar la rotacion original del personaje
        originalRotation = gameObject.transform.rotation;
        
        //Guardar la animacion original del personaje
        AnimatorClipInfo[] animatorinfo;
        // Needs at least one clip playing on layer 0. An empty array makes the [0] access throw
        // before puedeInteractuar is cleared.
        animatorinfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animatorinfo[0].clip.name;
        
        //Interactuar
        if (animarCuerpo == true)
        {
            // The character turns toward the player's transform at speed 2, about half a second
            // (see GirarCuerpo). Idle1 is played at the same time and replaces the saved clip.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            // The head targets master.cabezaTalvator, and the IK weight ramps up at the same speed
            // as the body turn.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the intro so a click during the dialog can't call StartInteraction again.
        puedeInteractuar = false;

        Introduccion();
    }
    
    //Inicio del dialogo
    public void Introduccion()
    {
        // Texts are regenerated at each conversation start, so the language selected now applies
        // to the whole tree.
        GenerateText();
        
        dialogScript.NewDialog(introduccion, HEXColor);

        // The cooldown is derived from the intro's length; for example, a 75-character intro gives
        // 4 seconds.
        SetCooldownTime(introduccion);
       
        // The first argument pair is called for the first choice and the second pair for the
        // second choice. Dialogo1 and Dialogo2 each lead to two more choices.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // Disabling comes before the delayed ActivarBotones, so the new choices stay disabled for
        // cooldownTime seconds. The call is by string name on decisiones.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        
        if (animarCuerpo == true)
        {
            // Plays a random talk gesture for every line, but only when body animation is enabled.
            HablarAnimacion();
        }
    }
    
    //Dialogo1
    public void Dialogo1()
    {
        // Same pattern as Introduccion without GenerateText; it relies on the texts already filled
        // at the start.
        dialogScript.NewDialog(dialogo1, HEXColor);
        
        SetCooldownTime(dialogo1);
        
        // Offers the two leaf steps of the first branch.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2); 
        
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    
    /// <summary>
    /// Leaf step: no new choices are offered. Buttons are cleared and disabled, and Liberar runs
    /// once the line's cooldown has passed.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        
        SetCooldownTime(dialogo1x1);
        
        // Limpiar runs first, then Liberar is scheduled, then the buttons are disabled; no
        // ActivarBotones call follows, so they stay off.
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);

        decisiones.DeshabilitarBotones();
        
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Setting habloParkD6 makes every later click in Interaction take the repeat branch with
        // this closing line.
        finalDialogo = final1x1;
        dias.habloParkD6 = true;
    }
    
    /// <summary>
    /// Same as Dialogo1x1, but stores final1x2 as the closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        
        SetCooldownTime(dialogo1x2);
  
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
     
        decisiones.DeshabilitarBotones();
        
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        dias.habloParkD6 = true;
    }
    
    //Dialogo2
    public void Dialogo2()
    {
        // Second branch of the intro; it mirrors Dialogo1 with the dialogo2 texts.
        dialogScript.NewDialog(dialogo2, HEXColor);
        
        SetCooldownTime(dialogo2);
       
        // Offers the two leaf steps of the second branch.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    
    /// <summary>
    /// Leaf step of the second branch; it ends the tree the same way as Dialogo1x1, with final2x1
    /// as the closing line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
      
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
   
        decisiones.DeshabilitarBotones();
        
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        dias.habloParkD6 = true;
    }
    
    /// <summary>
    /// Last leaf step; it ends the tree with final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
         
        decisiones.DeshabilitarBotones();
        
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.habloParkD6 = true;
    }

    
    /// <summary>
    /// Undoes what StartInteraction set up. It locks and hides the cursor, gives movement and
    /// camera control back, and turns the character back.
    /// </summary>
    public void Liberar()
    {
        //Comvertir el cursor en invisible
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        
        // Movement and camera are re-enabled here, although they are not disabled in this class.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        
        //Regresar a la rotacion original
        if (animarCuerpo == true)
        {
            // The rotation restore takes about two seconds (see RegresarRotacion). The saved clip
            // replaces Idle1 straight away.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        
        if (animarCabeza == true)
        {
            // Fades the head IK weight to zero; the IK target set in GirarCabeza is left
            // unchanged.
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay stops the click that ended the dialog from starting a new
        // interaction at once.
        Invoke(nameof(PuedeInteractuar),2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Starts one of six talk gestures, then sets Talk back to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so the value is 1 to 6 and one of the
        // cases below always matches.
        int random = Random.Range(1, 7);

        // Every case does the same thing with its own number; for example, a roll of 4 sets Talk
        // to 4 and schedules ResetAnimacion.
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);             
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);           
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);        
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);            
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);       
                break;         
            case 6:
                anim.SetInteger("Talk", random);
                Invoke(nameof(ResetAnimacion), 1.5f);              
                break;
        }
    }

    /// <summary>
    /// Sets Talk to 0, which is the value the talk gestures return to. Calls from earlier lines can
    /// reset a later gesture early if lines follow each other within 1.5 seconds.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    } 
    
    /// <summary>
    /// Lowers the look-at weight by 2 per second, so a full weight of 1 drops to about zero in
    /// roughly half a second.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        // The loop ends once the weight reaches 0.0001 or less; the last subtraction can take it
        // slightly below zero.
        while (lookik.solver.IKPositionWeight >0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the body from where the "Frente" child pointed at the start toward the target, moving
    /// the look point along a straight line.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Frente's position is read once. Each frame then interpolates from this fixed point, not
        // from the current facing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's y is replaced with the character's own y, so the body only turns around the
        // vertical axis and does not tilt.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // With tiempo 2 at 60 fps, i grows by about 0.033 per frame and the loop ends after about
        // 30 frames. The last LookAt uses the last i below 0.9999.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    
    /// <summary>
    /// Sets the IK target first, then raises its weight from 0 toward 1 so the head eases onto the
    /// target.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        lookik.solver.target = direccion;
        
        while (i < 0.9999f)
        {
            // The weight is written before i grows, so it starts at exactly 0 and stays just under
            // 1 when the loop ends.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    
    /// <summary>
    /// Eases the body back to rot over about two seconds, because i grows by 0.5 per second.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        
        while (i < 0.9999f)
        {
            // The start of each Lerp is the current rotation, not the starting one, so each frame
            // covers fraction i of the remaining gap and the motion slows near the end.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialog string for the language in lang.LangIndex. Each case from 0 to 9 sets the
    /// same seventeen fields, so all callers can use them without knowing the language.
    /// </summary>
    private void GenerateText()
    {
        // Any other index matches no case and leaves the fields as they were. On the first run
        // they stay null, and SetCooldownTime would then fail on texto.Length.
        switch(lang.LangIndex) {
                   
            case 0:
                introduccion = "Hey Talvator, una pregunta, ¿Tu jefe Henrique te ha dicho algo sobre mi?";
                respuesta1 = "Si, ¿quien eres?";
                respuesta2 = "No, ¿Por que?";
                dialogo1 = "Bueno, lo importante es que estoy investigando este barrio... Segun mi investigacion, deberias tener cuidado con tu jefe";
                respuesta1x1 = "¿Por que lo dices?";
                dialogo1x1 = "Actua sospechoso, y se pone nervioso cuando estoy cerca, deberias tener cuidado, pero es tu decision si escuchas mis consejos";
                final1x1 = "Ten cuidado, Talvator";
                respuesta1x2 = "¿Deberia confiar en ti?";
                dialogo1x2 = "Tu jefe definitivamente tiene muchas cosas sospechosas, deberias tener cuidado, pero es tu decision si escuchas mis consejos";
                final1x2 = "Ten cuidado, Talvator";
                dialogo2 = "Ya veo... Segun lo que he investigado hasta ahora, deberias tener cuidado con ese gerente";
                respuesta2x1 = "¿Por que lo dices?";
                dialogo2x1 = "Actua sospechoso, y se pone nervioso cuando estoy cerca, deberias tener cuidado, pero es tu decision si escuchas mis consejos";
                final2x1 = "Ten cuidado, Talvator";
                respuesta2x2 = "¿Deberia confiar en ti?";
                dialogo2x2 = "Tu jefe definitivamente tiene muchas cosas sospechosas, deberias tener cuidado, pero es tu decision si escuchas mis consejos";
                final2x2 = "Ten cuidado, Talvator";
                break;
            
            case 1:
                introduccion = "Hey Talvator, one question, has your boss Henrique told you something about me?";
                respuesta1 = "Yes, who are you?";
                respuesta2 = "No, why?";
                dialogo1 = "Well, the important thing is that I'm investigating this neighborhood... According to my investigation, you should be careful with your boss";
                respuesta1x1 = "Why do you say that?";
                dialogo1x1 = "he acts suspicious, and he gets nervous when I'm around, you should be careful, but it's your decision if you listen to my advice";
                final1x1 = "Be careful, Talvator";
                respuesta1x2 = "Should I trust you?";
                dialogo1x2 = "Your boss definitely has a lot of suspicious things, you should be careful, but it's your decision if you listen to my advice";
                final1x2 = "Be careful, Talvator";
                dialogo2 = "I see... Based on what I've researched so far, you should be careful with that manager";
                respuesta2x1 = "Why do you say that?";
                dialogo2x1 = "He acts suspicious, and gets nervous when I'm around, you should be careful, but it's your decision if you listen to my advice";
                final2x1 = "Be careful, Talvator";
                respuesta2x2 = "Should I trust you?";
                dialogo2x2 = "Your boss definitely has a lot of suspicious things, you should be careful, but it's your decision if you listen to my advice";
                final2x2 = "Be careful, Talvator";
                
                break;
            
            case 2:
                introduccion = "Ei Talvator, uma pergunta, seu chefe Henrique te contou algo sobre mim?";
                respuesta1 = "Sim, quem é você?";
                respuesta2 = "Não, por quê?";
                dialogo1 = "Bem, o importante é que estou investigando este bairro... De acordo com minha investigação, você deve ter cuidado com seu chefe";
                respuesta1x1 = "Por que você diz isso?";
                dialogo1x1 = "ele age de forma suspeita, e fica nervoso quando estou por perto, você deve ter cuidado, mas a decisão é sua se você ouvir o meu conselho";
                final1x1 = "Cuidado, Talvator";
                respuesta1x2 = "Devo confiar em você?";
                dialogo1x2 = "Seu chefe definitivamente tem muitas coisas suspeitas, você deve ter cuidado, mas a decisão é sua se você ouvir meu conselho";
                final1x2 = "Cuidado, Talvator";
                dialogo2 = "Entendo... Com base no que pesquisei até agora, você deve ter cuidado com esse gerente";
                respuesta2x1 = "Por que você diz isso?";
                dialogo2x1 = "Ele age de forma suspeita, e fica nervoso quando estou por perto, você deve ter cuidado, mas a decisão é sua se você ouvir o meu conselho";
                final2x1 = "Cuidado, Talvator";
                respuesta2x2 = "Devo confiar em você?";
                dialogo2x2 = "Seu chefe definitivamente tem muitas coisas suspeitas, você deve ter cuidado, mas a decisão é sua se você ouvir meu conselho";
                final2x2 = "Cuidado, Talvator";
                break;
            
            case 3:
                introduccion = "Ehi Talvator, una domanda, il tuo capo Henrique ti ha detto qualcosa su di me?";
                respuesta1 = "Sì, chi sei?";
                respuesta2 = "No, perché?";
                dialogo1 = "Bene, l'importante è che sto indagando su questo quartiere... Secondo la mia indagine, dovresti stare attento con il tuo capo";
                respuesta1x1 = "Perché dici così?";
                dialogo1x1 = "si comporta in modo sospetto, e si innervosisce quando sono nei paraggi, dovresti stare attento, ma sta a te decidere se ascolti i miei consigli";
                final1x1 = "Stai attenta, Talvator";
                respuesta1x2 = "Dovrei fidarmi di te?";
                dialogo1x2 = "Il tuo capo ha sicuramente molte cose sospette, dovresti stare attento, ma sta a te decidere se ascolti i miei consigli";
                final1x2 = "Stai attenta, Talvator";
                dialogo2 = "Capisco... Sulla base di quello che ho cercato finora, dovresti stare attento con quel manager";
                respuesta2x1 = "Perché dici così?";
                dialogo2x1 = "Si comporta in modo sospetto e si innervosisce quando sono nei paraggi, dovresti stare attento, ma è una tua decisione se ascolti i miei consigli";
                final2x1 = "Stai attenta, Talvator";
                respuesta2x2 = "Dovrei fidarmi di te?";
                dialogo2x2 = "Il tuo capo ha sicuramente molte cose sospette, dovresti stare attento, ma sta a te decidere se ascolti i miei consigli";
                final2x2 = "Stai attenta, Talvator";
                break;
            
            case 4:
                introduccion = "Hey Talvator, une question, est-ce que ton patron Henrique t'a dit quelque chose sur moi ?";
                respuesta1 = "Oui, qui es-tu ?";
                respuesta2 = "Non, pourquoi ?";
                dialogo1 = "Eh bien, l'important, c'est que j'enquête dans ce quartier... D'après mon enquête, tu devrais être prudent avec ton patron";
                respuesta1x1 = "Pourquoi dites-vous cela ?";
                dialogo1x1 = "il agit de manière suspecte, et il devient nerveux quand je suis là, tu devrais être prudent, mais c'est ta décision si tu écoutes mes conseils";
                final1x1 = "Soyez prudent, Talvator";
                respuesta1x2 = "Dois-je vous faire confiance ?";
                dialogo1x2 = "Votre patron a certainement beaucoup de choses suspectes, vous devriez être prudent, mais c'est votre décision si vous écoutez mes conseils";
                final1x2 = "Soyez prudent, Talvator";
                dialogo2 = "Je vois... Sur la base de mes recherches jusqu'à présent, vous devriez être prudent avec ce manager";
                respuesta2x1 = "Pourquoi dites-vous cela ?";
                dialogo2x1 = "Il agit de manière suspecte et devient nerveux quand je suis là, vous devriez être prudent, mais c'est votre décision si vous écoutez mes conseils";
                final2x1 = "Soyez prudent, Talvator";
                respuesta2x2 = "Dois-je vous faire confiance ?";
                dialogo2x2 = "Votre patron a certainement beaucoup de choses suspectes, vous devriez être prudent, mais c'est votre décision si vous écoutez mes conseils";
                final2x2 = "Soyez prudent, Talvator";
                break;
            
            case 5:
                introduccion = "Hey Talvator, eine Frage: Hat Ihr Chef Henrique Ihnen etwas über mich erzählt?";
                respuesta1 = "Ja, wer bist du?";
                respuesta2 = "Nein, warum?";
                dialogo1 = "Nun, das Wichtigste ist, dass ich diese Nachbarschaft untersuche … Meinen Ermittlungen zufolge sollten Sie vorsichtig mit Ihrem Chef sein";
                respuesta1x1 = "Warum sagst du das?";
                dialogo1x1 = "Er verhält sich misstrauisch und wird nervös, wenn ich in meiner Nähe bin. Du solltest vorsichtig sein, aber es ist deine Entscheidung, ob du auf meinen Rat hörst";
                final1x1 = "Sei vorsichtig, Talvator";
                respuesta1x2 = "Soll ich dir vertrauen?";
                dialogo1x2 = "Ihr Chef hat auf jeden Fall viele verdächtige Dinge, Sie sollten vorsichtig sein, aber es ist Ihre Entscheidung, wenn Sie auf meinen Rat hören";
                final1x2 = "Sei vorsichtig, Talvator";
                dialogo2 = "Ich verstehe... Basierend auf dem, was ich bisher recherchiert habe, sollten Sie mit diesem Manager vorsichtig sein";
                respuesta2x1 = "Warum sagst du das?";
                dialogo2x1 = "Er verhält sich misstrauisch und wird nervös, wenn ich in meiner Nähe bin. Du solltest vorsichtig sein, aber es ist deine Entscheidung, ob du auf meinen Rat hörst";
                final2x1 = "Sei vorsichtig, Talvator";
                respuesta2x2 = "Soll ich dir vertrauen?";
                dialogo2x2 = "Ihr Chef hat auf jeden Fall viele verdächtige Dinge, Sie sollten vorsichtig sein, aber es ist Ihre Entscheidung, wenn Sie auf meinen Rat hören";
                final2x2 = "Sei vorsichtig, Talvator";
                break;
            
            case 6:
                introduccion = "Эй, Лорена, один вопрос, твой босс Энрике рассказал тебе что-нибудь обо мне?";
                respuesta1 = "Да, кто ты?";
                respuesta2 = "Нет, почему?";
                dialogo1 = "Ну, важно то, что я исследую этот район... Согласно моему расследованию, вам следует быть осторожным со своим боссом";
                respuesta1x1 = "Почему ты так говоришь?";
                dialogo1x1 = "он ведет себя подозрительно и нервничает, когда я рядом, ты должен быть осторожен, но это твое решение, если ты прислушаешься к моему совету";
                final1x1 = "Будь осторожна, Лорена";
                respuesta1x2 = "Должен ли я вам доверять?";
                dialogo1x2 = "У вашего босса определенно много подозрительных вещей, вы должны быть осторожны, но это ваше решение, если вы прислушаетесь к моему совету";
                final1x2 = "Будь осторожна, Лорена";
                dialogo2 = "Понятно... Судя по тому, что я уже выяснил, вам следует быть осторожным с этим менеджером";
                respuesta2x1 = "Почему ты так говоришь?";
                dialogo2x1 = "Он ведет себя подозрительно и нервничает, когда я рядом, ты должен быть осторожен, но это твое решение, если ты прислушаешься к моему совету";
                final2x1 = "Будь осторожна, Лорена";
                respuesta2x2 = "Должен ли я вам доверять?";
                dialogo2x2 = "У вашего босса определенно много подозрительных вещей, вы должны быть осторожны, но это ваше решение, если вы прислушаетесь к моему совету";
                final2x2 = "Будь осторожна, Лорена";
                break;
            
            case 7:
                introduccion = "嘿 Talvator，有一个问题，你的老板 Henrique 有没有告诉你一些关于我的事情？";
                respuesta1 = "是的，你是谁？";
                respuesta2 = "不，为什么？";
                dialogo1 = "嗯，重要的是我正在调查这个社区......根据我的调查，你应该小心你的老板";
                respuesta1x1 = "你为什么这么说？";
                dialogo1x1 = "他的行为很可疑，我在的时候他会很紧张，你应该小心点，但听不听我的建议是你的决定";
                final1x1 = "小心点，洛雷娜";
                respuesta1x2 = "我应该相信你吗？";
                dialogo1x2 = "你的老板肯定有很多可疑的事情，你要小心，但听我的建议是你的决定";
                final1x2 = "小心点，洛雷娜";
                dialogo2 = "我明白了......根据我目前的研究，你应该小心那个经理";
                respuesta2x1 = "你为什么这么说？";
                dialogo2x1 = "他的行为多疑，有我在就紧张，你要小心点，但听不听我的劝告是你的决定";
                final2x1 = "小心点，洛雷娜";
                respuesta2x2 = "我应该相信你吗？";
                dialogo2x2 = "你的老板肯定有很多可疑的事情，你要小心，但听我的建议是你的决定";
                final2x2 = "小心点，洛雷娜";
                break;
            
            case 8:
                introduccion = "ねえ、ロレーナ、一つ質問があるのですが、あなたの上司のエンリケが私について何か話してくれましたか？";
                respuesta1 = "はい、あなたは誰ですか?";
                respuesta2 = "いいえ、なぜですか?";
                dialogo1 = "そうですね、重要なことは、私がこの付近を調査しているということです...私の調査によると、上司には注意する必要があります。";
                respuesta1x1 = "なぜそんなことを言うのですか?";
                dialogo1x1 = "彼は挙動不審で、私がいると緊張するので注意したほうがいいですが、私のアドバイスを聞くかどうかはあなたの判断です。";
                final1x1 = "気をつけてください、ロレーナ";
                respuesta1x2 = "信じてもいいですか?";
                dialogo1x2 = "あなたの上司は確かに不審な点がたくさんあります。注意する必要がありますが、私のアドバイスを聞くかどうかはあなたの判断です。";
                final1x2 = "気をつけてください、ロレーナ";
                dialogo2 = "なるほど…これまで調べたところによると、あのマネージャーには気を付けたほうがいいですね";
                respuesta2x1 = "なぜそんなことを言うのですか?";
                dialogo2x1 = "彼は挙動不審で、私がいると緊張するので注意したほうがいいですが、私のアドバイスを聞くかどうかはあなたの判断です。";
                final2x1 = "気をつけてください、ロレーナ";
                respuesta2x2 = "信じてもいいですか?";
                dialogo2x2 = "あなたの上司は確かに不審な点がたくさんあります。注意する必要がありますが、私のアドバイスを聞くかどうかはあなたの判断です。";
                final2x2 = "気をつけてください、ロレーナ";
                break;
            
            case 9:
                introduccion = "안녕 Talvator, 한 가지 질문이 있습니다. 상사인 Henrique가 나에 대해 뭐라고 하던가요?";
                respuesta1 = "예, 당신은 누구입니까?";
                respuesta2 = "아니요, 왜요?";
                dialogo1 = "음, 중요한 것은 내가 이 동네를 조사하고 있다는 것입니다... 내 조사에 따르면, 당신은 상사를 조심해야 합니다.";
                respuesta1x1 = "왜 그런 말을 하세요?";
                dialogo1x1 = "그는 의심스러운 행동을 하고 내가 주변에 있을 때 긴장합니다. 조심해야 하지만 내 조언을 듣는 것은 당신의 결정입니다.";
                final1x1 = "조심해, 로레나";
                respuesta1x2 = "당신을 믿어야 할까요?";
                dialogo1x2 = "당신의 상사는 확실히 의심스러운 일이 많습니다. 당신은 조심해야 하지만 내 조언을 듣는다면 당신의 결정입니다.";
                final1x2 = "조심해, 로레나";
                dialogo2 = "그렇군요... 지금까지 조사한 바에 따르면 그 매니저를 조심하셔야 합니다.";
                respuesta2x1 = "왜 그런 말을 하세요?";
                dialogo2x1 = "그는 의심스러운 행동을 하고 내가 주변에 있을 때 긴장합니다. 조심해야 하지만 내 조언을 듣는 것은 당신의 결정입니다.";
                final2x1 = "조심해, 로레나";
                respuesta2x2 = "당신을 믿어야 할까요?";
                dialogo2x2 = "당신의 상사는 확실히 의심스러운 일이 많습니다. 당신은 조심해야 하지만 내 조언을 듣는다면 당신의 결정입니다.";
                final2x2 = "조심해, 로레나";
                break;
        }
    }
    
    /// <summary>
    /// Maps a line's character count to a delay in seconds. The four ranges join without gaps:
    /// under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so a line of the same meaning gives different delays in
        // different languages. An empty string gives 2.
        if (texto.Length < 30)
        { cooldownTime = 2; }
        
        // Example: a 45-character line fails the first test, matches this one, and sets 3 seconds.
        if (texto.Length > 29 && texto.Length < 50)
        { cooldownTime = 3; }
        
        if (texto.Length > 49 && texto.Length < 90)
        { cooldownTime = 4; }
        
        // Any line of 90 characters or more gets 5 seconds, whatever its actual length.
        if (texto.Length > 89)
        { cooldownTime = 5; }
    }
}
