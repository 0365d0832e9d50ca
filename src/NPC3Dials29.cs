/*
 * Runs a two-level branching conversation with one character and animates that character while it
 * lasts. A click seen by Interaction calls StartInteraction. That freezes the characters through
 * master, frees the cursor, turns body and head toward the player and calls Introduccion. Each
 * dialog method shows one line through dialogScript and gives decisiones three callbacks with
 * their labels, holding the buttons off for a cooldown sized by the line's length. Picking any of
 * the nine second-level replies marks the talk finished and schedules Liberar, which returns
 * control and restores the pose. GenerateText refills all text from lang.LangIndex at each
 * conversation start.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps one language's text at a time in private fields filled by GenerateText. The public
/// references are used without null checks, so all of them need to be assigned before Interaction
/// is first called.
/// </summary>
public class NPC3Dials29 : MonoBehaviour {

    /// <summary>
    /// Its LangIndex selects the case in GenerateText; indices 0 to 9 have text, and any other
    /// value leaves every text field as it was.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side controller, used here for the crosshair (ray), the Interactuando freeze flag,
    /// turning the player's body and camera, re-enabling movement and mouse look, and as the point
    /// the body and head turn toward.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// Only clickOnce is read, in Interaction, to start the tree or to repeat the closing line.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Every line the character speaks is passed to its NewDialog together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;

    /// <summary>
    /// Button panel: NuevasDecisiones fills it with callbacks and labels, DeshabilitarBotones turns
    /// it off at each line, ActivarBotones is invoked on it by name after cooldownTime, and Limpiar
    /// empties it at a closing line.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Found on this same object in Start; GirarCabeza raises its solver weight and LiberarCabeza
    /// lowers it.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;

    /// <summary>
    /// Read in StartInteraction for the clip playing on layer 0, then driven with Play and the
    /// "Talk" integer parameter.
    /// </summary>
    Animator anim;

	/// <summary>
	/// Gate for starting a talk. StartInteraction clears it and PuedeInteractuar sets it again two
	/// seconds after Liberar, so during a conversation Interaction only shows the no-interaction
	/// crosshair.
	/// </summary>
	public bool puedeInteractuar;

    /// <summary>
    /// Set by each of the nine closing replies. Once true, a click shows finalDialogo instead of
    /// restarting the tree, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the body turns to the player, switches to "Idle1", plays talk gestures, and in
    /// Liberar is turned back and given its earlier animation.
    /// </summary>
    public bool animarCuerpo;

    /// <summary>
    /// When true, the head is aimed at master.cabezaTalvator through LookAtIK and released again in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call.
    /// </summary>
    public string HEXColor;


    /// <summary>
    /// Captured in StartInteraction before the body starts turning, so RegresarRotacion can bring
    /// the character back to its earlier facing.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;

    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began. Animator.Play looks up a state by
    /// name, so Liberar restores this pose only if the controller has a state carrying that same
    /// name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Copied from the closing line of the chosen ending. It stays null until an ending is picked,
    /// but Interaction reads it only after interaccionFinalizada is set in that same method.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;


    /// <summary>
    /// Seconds the buttons stay off, or the wait before Liberar, for the line just shown.
    /// SetCooldownTime writes it and the very next Invoke reads it, so that order must stay.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Opening line shown by Introduccion; respuesta1 to respuesta3 label the three first-level
    /// buttons.
    /// </summary>
    private string introduccion;

    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    /// <summary>
    /// Reply to the first first-level button; respuesta1x1 to respuesta1x3 label the buttons it
    /// offers next.
    /// </summary>
    private string dialogo1;  

    private string respuesta1x1; 
    private string respuesta1x2;
    private string respuesta1x3;

    /// <summary>
    /// A second-level reply paired with the closing line that becomes finalDialogo. The same N-x-M
    /// naming holds for all nine endings.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;  

    private string dialogo1x2; 
    private string final1x2;

    private string dialogo1x3;
    private string final1x3;

    /// <summary>
    /// Reply to the second first-level button, followed by buttons labelled respuesta2x1 to
    /// respuesta2x3.
    /// </summary>
    private string dialogo2;

    private string respuesta2x1;
    private string respuesta2x2;
    private string respuesta2x3;

    private string dialogo2x1;
    private string final2x1;

    private string dialogo2x2;
    private string final2x2;

    private string dialogo2x3;
    private string final2x3;

    /// <summary>
    /// Reply to the third first-level button, followed by buttons labelled respuesta3x1 to
    /// respuesta3x3.
    /// </summary>
    private string dialogo3;

    private string respuesta3x1;
    private string respuesta3x2;
    private string respuesta3x3;

    private string dialogo3x1;
    private string final3x1;

    private string dialogo3x2;
    private string final3x2;

    private string dialogo3x3;
    private string final3x3;

    //INICIO---

    void Start()
    {
        // Both components must sit on this object, since lookik and anim are dereferenced later
        // without checks.
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three outcomes. If not available, it shows the no-interaction crosshair. If available and
    /// unfinished, it shows the red crosshair and a click starts the tree. If available and
    /// finished, a click only re-shows finalDialogo, with no freeze, cursor unlock or buttons.
    /// </summary>
    public void Interaction() 
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();//PINTAR CROSSHAIR   
                if (input.clickOnce == true)//INICIAR DIALOGO
                {
                    // StartInteraction clears puedeInteractuar at once, so later calls during this
                    // conversation fall to NoInteraccion instead of restarting it.
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();//PINTAR CROSSHAIR   
                if (input.clickOnce == true)//INICIAR DIALOGO
                {
                    // puedeInteractuar stays true on this path, so every further click repeats the
                    // closing line.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();//PINTAR CROSSHAIR 
        }
    }

    /// <summary>
    /// Order matters here: freeze and cursor, then turning, then saving the pose, then animation
    /// and coroutines, then locking out new clicks, and finally the opening line and buttons.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;//PERSONAJES INMOVILES
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;//DESBLOQUEAR CURSOR
        // Find follows the slash-separated bone path below this object. It yields null if any
        // named bone is absent, and that value goes straight into both turning calls.
        Transform espinaMedia = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");//PARTE MEDIA DEL CUERPO REFERENCIA
        master.GirarCuerpo(espinaMedia, 2);//GIRAR PERSONAJE REFERENCIADO
        master.GirarCamara(espinaMedia, 2);//GIRAR CAMARA PERSONAJE REFERENCIADO

        // This must come before StartCoroutine(GirarCuerpo). StartCoroutine runs the coroutine up
        // to its first yield at once, so its first LookAt already alters the rotation.
        originalRotation = this.gameObject.transform.rotation;//GUARDAR ROTACION
        AnimatorClipInfo[] animationInfo;
        // Layer 0 only. The [0] read below assumes at least one clip is playing there, since an
        // empty array throws IndexOutOfRangeException.
        animationInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationInfo[0].clip.name;
        if (animarCuerpo == true)
        {
            // A rate of 2 makes GirarCuerpo's progress reach 1 in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Runs after the current clip name was saved, so originalAnimation holds the
            // pre-conversation animation, not "Idle1".
            anim.Play("Idle1");
        }
        if(animarCabeza == true)
        {
            // With rate 2, the head weight ramps from 0 toward 1 over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        puedeInteractuar = false;
        // Introduccion is what fills the text fields, so no dialog string is set until this point
        // of the first conversation.
        Introduccion();
    }

    public void Introduccion()
    {
        // Text is regenerated at every conversation start, so a language change takes effect the
        // next time the tree is opened, not mid-conversation.
        GenerateText();//GENERAR TEXTO
        dialogScript.NewDialog(introduccion, HEXColor);//GENERAR DIALOGO INICIAL      
        SetCooldownTime(introduccion);
        // The method groups are handed over as callbacks; a button press later calls Dialogo1,
        // Dialogo2 or Dialogo3, each showing the label at the same position.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);//DECISIONES ACTUALIZADAS
        decisiones.DeshabilitarBotones();//DESHABILITAR BOTONES
        // Invoke on decisiones looks up the method by name, so ActivarBotones must exist on that
        // component with this exact spelling; the delay is the cooldown just computed.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the tree. It follows the Introduccion pattern without calling GenerateText,
    /// using the strings filled when the talk started.
    /// </summary>
    public void Dialogo1()
    {        
        dialogScript.NewDialog(dialogo1, HEXColor);       
        SetCooldownTime(dialogo1);
        // Offers the three endings under the first branch; the buttons stay off until the cooldown
        // passes.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();         
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node: shows the reply, clears the buttons, schedules Liberar after the reading cooldown
    /// and stores the closing line. For a reply of 90 or more characters, the player is freed after
    /// 5 seconds.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);        
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();//LIMPIAR DECISIONES        
        // Invoke on this component calls Liberar by name once the cooldown passes, which ends the
        // conversation without further input.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Setting these last means any later click repeats final1x1, and Interaction never reopens
        // the tree.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf pattern as Dialogo1x1, ending on final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);       
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();//LIMPIAR DECISIONES
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf pattern but with no HablarAnimacion call, so on this ending the body plays no talk
    /// gesture even when animarCuerpo is true.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);        
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();//LIMPIAR DECISIONES
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node for the second first-level choice; offers Dialogo2x1 to Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {        
        dialogScript.NewDialog(dialogo2, HEXColor);        
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the second branch, first choice; stores final2x1 for later clicks.
    /// </summary>
    public void Dialogo2x1()
    {       
        dialogScript.NewDialog(dialogo2x1, HEXColor);        
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second branch, second choice; stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {        
        dialogScript.NewDialog(dialogo2x2, HEXColor);        
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second branch, third choice; stores final2x3.
    /// </summary>
    public void Dialogo2x3()
    {        
        dialogScript.NewDialog(dialogo2x3, HEXColor);       
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node for the third first-level choice; offers Dialogo3x1 to Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {       
        dialogScript.NewDialog(dialogo3, HEXColor);      
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the third branch, first choice; stores final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);       
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third branch, second choice; stores final3x2.
    /// </summary>
    public void Dialogo3x2()
    {        
        dialogScript.NewDialog(dialogo3x2, HEXColor);       
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third branch, third choice; stores final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);       
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction: unfreezes, relocks and hides the cursor, re-enables movement and
    /// mouse look, turns the body and head back, then reopens interaction after a delay.
    /// </summary>
    public void Liberar()//FINALIZAR DIALOGO Y LIBERAR A LOS PERSONAJES
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Both flags are set to true here whatever their earlier state, so movement and mouse look
        // are always on after a conversation.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // Turns back from whatever rotation GirarCuerpo left toward the rotation saved at the
            // start; it takes about two seconds.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Switches straight to the saved animation while the turn-back is still running.
            anim.Play(originalAnimation);
        }
        if(animarCabeza == true)
        {
            // The head's look-at target is left set; only its weight is brought down.
            StartCoroutine(LiberarCabeza());
        }
        // The two-second wait keeps the click that ended things, or one right after, from starting
        // a new conversation at once.
        Invoke("PuedeInteractuar", 2);//DELAY PARA PODER INTERACTUAR
    }

    /// <summary>
    /// Called only through Invoke by name from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //ANIMACIONES       

    public void HablarAnimacion()
    {
        // The integer Random.Range excludes its upper bound, so this yields 1 to 6. Each case sets
        // "Talk" to the drawn number and schedules a reset; for example, drawing 4 sets Talk to 4
        // and returns it to 0 after 1.5 seconds.
        int randomIndex = Random.Range(1, 7);
        switch (randomIndex)
        {
            case 1:
                anim.SetInteger("Talk", randomIndex);
                // Each call queues its own reset and none is cancelled. If two lines come within
                // 1.5 seconds, the first reset can zero the second gesture early.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomIndex);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Zero means no talk gesture; called only through Invoke from HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }


    //MOVIMIENTOS

    IEnumerator LiberarCabeza()
    {
        // The weight falls by 2 per second, so from about 1 it drops below the threshold in about
        // half a second, then the coroutine ends.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }


    /// <summary>
    /// Turns the body by looking at a point that slides from the "Frente" child to the target. The
    /// rate tiempo is progress per second, so 2 means about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Captured once at start, so the slide begins from where the front pointed before turning.
        // Find returns null if no child named "Frente" exists, and reading position would then
        // throw.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target is taken at this character's own height, so by the end of the turn the body
        // looks level, not up or down at the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);              
        // Progress grows by tiempo per second. With tiempo 2 at 60 frames per second, it gains
        // about 0.033 a frame and ends after roughly 30 frames.
        while (i < 0.9999f)
        {          
            // Sliding the look point turns the body gradually instead of snapping it to face the
            // player.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the head at direccion and fades the IK weight up at tiempo per second. With 2 as
    /// passed in StartInteraction, this takes about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the ramp so the weight never rises while aiming at an old
        // target.
        lookik.solver.target = direccion;               
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight=i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Blends from the current rotation, not the starting one, with a growing factor, so
            // the turn starts slowly and speeds up. At i = 0.5, each frame covers half of the
            // remaining angle.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            // A rate of 0.5 per second makes the loop last about two seconds.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    //GENERAR TEXTOS
    void GenerateText()
    {
        // Any case that leaves a field unassigned keeps the previous language's text for it, or
        // null on first use. A new language case needs to set the whole tree.
        switch (lang.LangIndex)//SELLECCIONAR IDIOMA
        {
            // Fills the opening line, the three first-level labels and replies, then each branch's
            // three labels, replies and closing lines in order.
            case 0://ESPAÑOL

                introduccion = "¿Eres la nueva empleada del supermercado? Felicitaciones por tu nuevo trabajo jovencita";
                respuesta1 = "Muchas Gracias";
                respuesta2 = "¿Sabe algo sobre las desapariciones?";
                respuesta3 = "Asi es";

                dialogo1 = "De nada, fue una pena lo que le paso a la antigua trabajadora... Pero bueno, esperemos que todo salga bien y que te vaya bien en tu nuevo trabajo";

                respuesta1x1 = "¿Antigua trabajadora?";
                dialogo1x1 = "Claro, una chica, no recuerdo bien su nombre, mi esposa quiza si ella hablo mas con ella... Pero bueno, no hablemos de tragedias... Portate bien jovencita, todo te saldra bien";
                final1x1 = "Ojala no le haya pasado nada malo a esa chica";

                respuesta1x2 = "Muchas gracias";
                dialogo1x2 = "De nada, hoy en dia hay muchos jovenes flojos que no quieren trabajar, ojala hubieran mas jovencitas trabajadoras como tu";
                final1x2 = "Ojala hubieran mas jovenes como tu";

                respuesta1x3 = "Ojala que si";
                dialogo1x3 = "Por supuesto, es una pena lo que paso, pero bueno, basta te hablar de tragedias, ten mucho cuidado y que te vaya bien";
                final1x3 = "Ten cuidado bonita";

                dialogo2 = "Pues antes hablaban mucho de ello, ahora con el impeachment del alcalde, ya las personas hablan menos... Pero todavia es un problema grave, espero que atrapen al culpable";

                respuesta2x1 = "¿Por que removieron al alcalde?";
                dialogo2x1 = "Corrupcion, dice que en todo su mandato se robo mas de 50 millones de reales, es una tragedia que tengamos a semajantes politicos ladrones...";
                final2x1 = "Esos politicos ladrones son lo peor";


                respuesta2x2 = "¿Sabe algo mas?";
                dialogo2x2 = "Bueno, ahora que lo mencionas, creo que a la antigua trabajadora de tu supermercado le paso algo asi, ¿No? la verdad es que no se mucho...";
                final2x2 = "Su nombre era... ¿Fatima?";

                respuesta2x3 = "Ya veo";
                dialogo2x3 = "Ojala algun dia nuestro pais este libre de todos esos politicos ladrones inutiles...";
                final2x3 = "Esos politicos ladrones son lo peor";

                dialogo3 = "Hoy en dia hay muchos jovenes flojos que no quieren trabajar, ojala hubieran mas jovencitas trabajadoras como tu";

                respuesta3x1 = "¿Usted cree?";
                dialogo3x1 = "Claro, trabaje en una universidad hace mucho y la cantida de jovenes inmaduros es increible... Gracias a Dios todavia tenemos esperanzas contigo";
                final3x1 = "Ten cuidado bonita";

                respuesta3x2 = "Muchas gracias";
                dialogo3x2 = "De nada, ten mucho cuidado jovencita";
                final3x2 = "Ten cuidado bonita";

                respuesta3x3 = "Hay mas jovenes trabajadores";
                dialogo3x3 = "Quizas si, pero tambien hay muchos inmaduros inutiles, trabaje en una universidad hace mucho y la verdad es preocupante...";
                final3x3 = "Ten cuidado bonita";

                break;
            // Same tree layout as case 0 so every callback wired in the dialog methods finds its
            // text.
            case 1://INGLES

                introduccion = "Are you the new supermarket clerk? Congratulations on your new job young lady";
                respuesta1 = "Thank you very much";
                respuesta2 = "Do you know anything about the disappearances?";
                respuesta3 = "That's right";

                dialogo1 = "You're welcome, it was a shame what happened to the former worker... But hey, let's hope everything goes well and that you do well in your new job";

                respuesta1x1 = "Former employee?";
                dialogo1x1 = "Of course, a girl, I don't remember her name well, my wife maybe if she talked to her more... But hey, let's not talk about tragedies... Behave well young lady, everything will be fine for you";
                final1x1 = "Hopefully nothing bad happened to that girl";

                respuesta1x2 = "Thank you very much";
                dialogo1x2 = "You're welcome, today there are many lazy young people who don't want to work, I wish there were more working young women like you";
                final1x2 = "I wish there were more young people like you";

                respuesta1x3 = "I hope so";
                dialogo1x3 = "Of course, it's a shame what happened, but hey, it's enough to talk about tragedies, be very careful and have a good time";
                final1x3 = "Be careful pretty";

                dialogo2 = "Well, before they talked a lot about it, now with the mayor's impeachment, people talk less now... But it's still a serious problem, I hope they catch the culprit";

                respuesta2x1 = "Why did they remove the mayor?";
                dialogo2x1 = "Corruption, he says that in his entire term he stole more than 50 million reais, it's a tragedy that we have such thieves politicians...";
                final2x1 = "Those thieving politicians are the worst";

                respuesta2x2 = "Do you know anything else?";
                dialogo2x2 = "Well, now that you mention it, I think something like this happened to the former worker at your supermarket, right? I really don't know much...";
                final2x2 = "Her name of hers was... Fatima?";

                respuesta2x3 = "I see";
                dialogo2x3 = "Hopefully one day our country will be free of all those useless thieves politicians...";
                final2x3 = "Those thieving politicians are the worst";

                dialogo3 = "Today there are many lazy young people who don't want to work, I wish there were more working young women like you";

                respuesta3x1 = "Do you believe?";
                dialogo3x1 = "Of course, I worked at a university a long time ago and the number of immature youngsters is incredible... Thank God we still have hope for you";
                final3x1 = "Be careful pretty";

                respuesta3x2 = "Thank you very much";
                dialogo3x2 = "You're welcome, be very careful young lady";
                final3x2 = "Be careful pretty";

                respuesta3x3 = "There are more young workers";
                dialogo3x3 = "Perhaps yes, but there are also many useless immatures, I worked at a university for a long time and the truth is worrying...";
                final3x3 = "Be careful pretty";

                break;
            case 2://PORTUGUES

                introduccion = "Você é a nova balconista do supermercado? Parabéns pelo seu novo emprego, mocinha";
                respuesta1 = "Muito obrigado";
                respuesta2 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta3 = "Isso mesmo";

                dialogo1 = "De nada, foi uma pena o que aconteceu com o ex-trabalhador... Mas ei, esperemos que tudo corra bem e que você se saia bem no seu novo emprego";

                respuesta1x1 = "Ex-funcionário?";
                dialogo1x1 = "Claro menina, não lembro o nome dela, minha esposa talvez se falasse mais com ela... você";
                final1x1 = "Espero que nada de ruim tenha acontecido com aquela garota";

                respuesta1x2 = "Muito obrigado";
                dialogo1x2 = "De nada, hoje existem muitos jovens preguiçosos que não querem trabalhar, gostaria que houvesse mais jovens trabalhadoras como você";
                final1x2 = "Gostaria que houvesse mais jovens como você";

                respuesta1x3 = "Espero que sim";
                dialogo1x3 = "Claro, é uma pena o que aconteceu, mas ei, chega de falar de tragédias, tome muito cuidado e divirta-se";
                final1x3 = "Cuidado linda";

                dialogo2 = "Bem, antes falavam muito sobre isso, agora com o impeachment do prefeito, as pessoas falam menos agora... Mas ainda é um problema sério, espero que peguem o culpado";

                respuesta2x1 = "Por que tiraram o prefeito?";
                dialogo2x1 = "Corrupção, ele diz que mais de 50 milhões de reais foram roubados durante sua gestão, é uma tragédia termos políticos tão ladrões...";
                final2x1 = "Aqueles políticos ladrões são os piores";

                respuesta2x2 = "Você sabe de mais alguma coisa?";
                dialogo2x2 = "Bem, agora que você mencionou, acho que algo assim aconteceu com o ex-funcionário do seu supermercado, certo? Eu realmente não sei muito...";
                final2x2 = "O nome dela era... Fátima?";

                respuesta2x3 = "Entendo";
                dialogo2x3 = "Espero que um dia nosso país fique livre de todos esses políticos ladrões inúteis...";
                final2x3 = "Esses políticos ladrões são os piores";

                dialogo3 = "Hoje tem muitos jovens preguiçosos que não querem trabalhar, quem dera houvesse mais jovens trabalhadoras como você";

                respuesta3x1 = "Você acredita?";
                dialogo3x1 = "Claro, eu trabalhei em uma universidade há muito tempo e o número de jovens imaturos é incrível... Graças a Deus ainda temos esperança em você";
                final3x1 = "Cuidado linda";

                respuesta3x2 = "Muito obrigado";
                dialogo3x2 = "De nada, tenha muito cuidado mocinha";
                final3x2 = "Cuidado linda";

                respuesta3x3 = "Existem mais trabalhadores jovens";
                dialogo3x3 = "Talvez sim, mas também há muitos imaturos inúteis, trabalhei muito tempo numa universidade e a verdade é preocupante...";
                final3x3 = "Cuidado linda";

                break;
            case 3://ITALIANO

                introduccion = "Sei la nuova commessa del supermercato? Congratulazioni per il tuo nuovo lavoro signorina";
                respuesta1 = "Grazie mille";
                respuesta2 = "Sai qualcosa delle sparizioni?";
                respuesta3 = "Esatto";

                dialogo1 = "Prego, è stato un peccato quello che è successo all'ex lavoratore... Ma ehi, speriamo che vada tutto bene e che tu faccia bene il tuo nuovo lavoro";

                respuesta1x1 = "Ex dipendente?";
                dialogo1x1 = "Certo, una ragazza, non ricordo bene il suo nome, mia moglie forse se le parlava di più... Ma ehi, non parliamo di tragedie... Comportati bene signorina, andrà tutto bene per te";
                final1x1 = "Speriamo che non sia successo niente a quella ragazza";

                respuesta1x2 = "Grazie mille";
                dialogo1x2 = "Prego, oggi ci sono tanti giovani pigri che non vogliono lavorare, vorrei che ci fossero più giovani lavoratrici come te";
                final1x2 = "Vorrei che ci fossero più giovani come te";

                respuesta1x3 = "lo spero";
                dialogo1x3 = "Certo, è un peccato quello che è successo, ma ehi, basta parlare di tragedie, stare molto attenti e divertirsi";
                final1x3 = "Attenzione carina";

                dialogo2 = "Beh, prima se ne parlava tanto, ora con l'impeachment del sindaco ora si parla meno... Ma è comunque un problema serio, spero che prendano il colpevole";

                respuesta2x1 = "Perché hanno rimosso il sindaco?";
                dialogo2x1 = "Corruzione, dice che in tutto il suo mandato ha rubato più di 50 milioni di reais, è una tragedia che abbiamo politici così ladri...";
                final2x1 = "Quei politici ladri sono i peggiori";


                respuesta2x2 = "Sai qualcos'altro?";
                dialogo2x2 = "Beh, ora che me lo dici, mi pare che sia successo qualcosa del genere all'ex operaio del tuo supermercato, vero? In realtà non ne so molto...";
                final2x2 = "Il suo nome era... Fatima?";

                respuesta2x3 = "Capisco";
                dialogo2x3 = "Speriamo che un giorno il nostro paese sia libero da tutti quegli inutili ladri politici...";
                final2x3 = "Quei politici ladri sono i peggiori";

                dialogo3 = "Oggi ci sono tanti giovani pigri che non vogliono lavorare, vorrei che ci fossero più giovani lavoratrici come te";

                respuesta3x1 = "Credi?";
                dialogo3x1 = "Certo, ho lavorato in un'università tanto tempo fa e il numero di giovani immaturi è incredibile... Grazie a Dio abbiamo ancora speranza per te";
                final3x1 = "Attenzione carina";

                respuesta3x2 = "Grazie mille";
                dialogo3x2 = "Prego, stia molto attenta signorina";
                final3x2 = "Attenzione carina";

                respuesta3x3 = "Ci sono più giovani lavoratori";
                dialogo3x3 = "Forse sì, ma ci sono anche tanti immaturi inutili, ho lavorato a lungo in università e la verità è preoccupante...";
                final3x3 = "Attenzione carina";
                break;
            case 4://FRANCÉS

                introduccion = "Êtes-vous le nouveau vendeur du supermarché\u00A0? Félicitations pour votre nouveau travail, jeune fille";
                respuesta1 = "Merci beaucoup";
                respuesta2 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta3 = "C'est vrai";

                dialogo1 = "De rien, c'est dommage ce qui est arrivé à l'ancien ouvrier... Mais bon, espérons que tout se passe bien et que tu te débrouilles bien dans ton nouveau travail";

                respuesta1x1 = "Ancien employé\u00A0?";
                dialogo1x1 = "Bien sûr, une fille, je ne me souviens pas bien de son nom, ma femme peut-être si elle lui parlait plus... Mais bon, ne parlons pas de drames... Comportez-vous bien jeune fille, tout ira bien pour toi";
                final1x1 = "J'espère que rien de mal n'est arrivé à cette fille";

                respuesta1x2 = "Merci beaucoup";
                dialogo1x2 = "De rien, aujourd'hui il y a beaucoup de jeunes paresseux qui ne veulent pas travailler, j'aimerais qu'il y ait plus de jeunes femmes qui travaillent comme vous";
                final1x2 = "J'aimerais qu'il y ait plus de jeunes comme vous";

                respuesta1x3 = "J'espère";
                dialogo1x3 = "Bien sûr, c'est dommage ce qui s'est passé, mais bon, c'est suffisant pour parler de tragédies, soyez très prudent et passez un bon moment";
                final1x3 = "Soyez prudente jolie";

                dialogo2 = "Eh bien, avant ils en parlaient beaucoup, maintenant avec la destitution du maire, les gens parlent moins maintenant... Mais c'est toujours un problème sérieux, j'espère qu'ils attraperont le coupable";

                respuesta2x1 = "Pourquoi ont-ils destitué le maire\u00A0?";
                dialogo2x1 = "Corruption, il dit que pendant tout son mandat il a volé plus de 50 millions de reais, c'est une tragédie que nous ayons de tels voleurs politiciens...";
                final2x1 = "Ces politiciens voleurs sont les pires";

                respuesta2x2 = "Savez-vous autre chose\u00A0?";
                dialogo2x2 = "Eh bien, maintenant que vous en parlez, je pense que quelque chose comme ça est arrivé à l'ancien employé de votre supermarché, n'est-ce pas\u00A0? Je ne sais vraiment pas grand-chose...";
                final2x2 = "Son nom était... Fatima?";

                respuesta2x3 = "je vois";
                dialogo2x3 = "Espérons qu'un jour notre pays sera débarrassé de tous ces politiciens voleurs inutiles...";
                final2x3 = "Ces politiciens voleurs sont les pires";

                dialogo3 = "Aujourd'hui, il y a beaucoup de jeunes paresseux qui ne veulent pas travailler, j'aimerais qu'il y ait plus de jeunes femmes qui travaillent comme vous";

                respuesta3x1 = "Croyez-vous ?";
                dialogo3x1 = "Bien sûr, j'ai travaillé dans une université il y a longtemps et le nombre de jeunes immatures est incroyable... Dieu merci, nous avons encore de l'espoir pour vous";
                final3x1 = "Soyez prudente jolie";

                respuesta3x2 = "Merci beaucoup";
                dialogo3x2 = "De rien, soyez très prudente jeune fille";
                final3x2 = "Soyez prudente jolie";

                respuesta3x3 = "Il y a plus de jeunes travailleurs";
                dialogo3x3 = "Peut-être que oui, mais il y a aussi beaucoup d'immatures inutiles, j'ai longtemps travaillé dans une université et la vérité est inquiétante...";
                final3x3 = "Soyez prudente jolie";

                break;
            case 5://ALEMÁN

                introduccion = "Sind Sie die neue Supermarktkauffrau? Herzlichen Glückwunsch zu Ihrem neuen Job, junge Dame";
                respuesta1 = "Vielen Dank";
                respuesta2 = "Wissen Sie etwas über das Verschwinden?";
                respuesta3 = "Das stimmt";

                dialogo1 = "Gern geschehen, es war eine Schande, was mit dem ehemaligen Arbeiter passiert ist... Aber hey, hoffen wir, dass alles gut geht und dass Sie in Ihrem neuen Job gut abschneiden";

                respuesta1x1 = "Ehemaliger Mitarbeiter?";
                dialogo1x1 = "Natürlich, ein Mädchen, ich erinnere mich nicht gut an ihren Namen, meine Frau vielleicht, wenn sie mehr mit ihr reden würde... Aber hey, lass uns nicht über Tragödien reden... Benimm dich gut, junge Dame, alles wird gut für dich";
                final1x1 = "Hoffentlich ist dem Mädchen nichts Schlimmes passiert";

                respuesta1x2 = "Vielen Dank";
                dialogo1x2 = "Gern geschehen, heute gibt es viele faule junge Leute, die nicht arbeiten wollen, ich wünschte, es gäbe mehr arbeitende junge Frauen wie dich";
                final1x2 = "Ich wünschte, es gäbe mehr junge Leute wie dich";

                respuesta1x3 = "Ich hoffe es";
                dialogo1x3 = "Natürlich ist es schade, was passiert ist, aber hey, es reicht, über Tragödien zu sprechen, sei sehr vorsichtig und amüsiere dich.";
                final1x3 = "Sei vorsichtig, hübscher";

                dialogo2 = "Nun, früher haben sie viel darüber geredet, jetzt mit der Amtsenthebung des Bürgermeisters reden die Leute jetzt weniger ... Aber es ist immer noch ein ernstes Problem, ich hoffe, sie fassen den Schuldigen";

                respuesta2x1 = "Warum haben sie den Bürgermeister abgesetzt?";
                dialogo2x1 = "Korruption, er sagt, dass er in seiner gesamten Amtszeit mehr als 50 Millionen Reais gestohlen hat, es ist eine Tragödie, dass wir solche Politikerdiebe haben...";
                final2x1 = "Diese diebischen Politiker sind die schlimmsten";

                respuesta2x2 = "Weißt du noch etwas?";
                dialogo2x2 = "Nun, wo du es erwähnst, ich glaube, so etwas ist dem ehemaligen Arbeiter in deinem Supermarkt passiert, richtig? Ich weiß wirklich nicht viel...";
                final2x2 = "Ihr Name war... Fatima?";

                respuesta2x3 = "Ich verstehe";
                dialogo2x3 = "Hoffentlich wird unser Land eines Tages frei von all diesen nutzlosen Politikerdieben sein...";
                final2x3 = "Diese diebischen Politiker sind die schlimmsten";

                dialogo3 = "Heute gibt es viele faule junge Leute, die nicht arbeiten wollen, ich wünschte, es gäbe mehr arbeitende junge Frauen wie dich";

                respuesta3x1 = "Glaubst du?";
                dialogo3x1 = "Natürlich habe ich vor langer Zeit an einer Universität gearbeitet und die Zahl der unreifen Jugendlichen ist unglaublich... Gott sei Dank haben wir noch Hoffnung für Sie";
                final3x1 = "Sei vorsichtig, hübscher";

                respuesta3x2 = "Vielen Dank";
                dialogo3x2 = "Gern geschehen, seien Sie sehr vorsichtig, junge Dame";
                final3x2 = "Sei vorsichtig, hübscher";

                respuesta3x3 = "Es gibt mehr junge Arbeiter";
                dialogo3x3 = "Vielleicht ja, aber es gibt auch viele nutzlose Unreife, ich habe lange an einer Universität gearbeitet und die Wahrheit ist besorgniserregend...";
                final3x3 = "Sei vorsichtig, hübscher";

                break;
            case 6://RUSO

                introduccion = "Вы новый продавец в супермаркете? Поздравляем вас с новой работой, юная леди";
                respuesta1 = "Большое спасибо";
                respuesta2 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta3 = "Верно";

                dialogo1 = "Пожалуйста, обидно, что случилось с бывшим работником... Но давайте надеяться, что все пойдет хорошо, и вы хорошо справляетесь со своей новой работой";

                respuesta1x1 = "Бывший сотрудник?";
                dialogo1x1 = "Конечно, девушка, я плохо помню ее имя, жена может быть, если бы она больше с ней разговаривала... Но давайте не будем о трагедиях... Веди себя хорошо, барышня, все будет хорошо для тебя";
                final1x1 = "Надеюсь, с этой девушкой ничего плохого не случилось";

                respuesta1x2 = "Большое спасибо";
                dialogo1x2 = "Пожалуйста, сегодня много ленивых молодых людей, которые не хотят работать, побольше бы таких работающих девушек, как вы";
                final1x2 = "Хотел бы я, чтобы таких молодых людей, как ты, было больше";

                respuesta1x3 = "Надеюсь";
                dialogo1x3 = "Конечно, обидно за то, что произошло, но погодите, хватит говорить о трагедиях, будьте очень осторожны и хорошо проводите время";
                final1x3 = "Будь осторожен, красотка";

                dialogo2 = "Ну, раньше об этом много говорили, сейчас с импичментом мэра, стали меньше говорить... Но все равно проблема серьезная, надеюсь поймают виновника";

                respuesta2x1 = "Почему убрали мэра?";
                dialogo2x1 = "Коррупция, он говорит, что за весь свой срок украл более 50 миллионов реалов, это трагедия, что у нас такие воры-политики...";
                final2x1 = "Эти вороватые политики - худшие";

                respuesta2x2 = "Вы знаете что-нибудь еще?";
                dialogo2x2 = "Ну, теперь, когда вы упомянули об этом, я думаю, что-то подобное случилось с бывшим работником вашего супермаркета, верно? Я действительно мало что знаю...";
                final2x2 = "Её звали... Фатима?";

                respuesta2x3 = "Понятно";
                dialogo2x3 = "Надеюсь, однажды наша страна будет свободна от всех этих бесполезных воров-политиков...";
                final2x3 = "Эти вороватые политики - худшие";

                dialogo3 = "Сегодня много ленивых молодых людей, которые не хотят работать, побольше бы таких работающих девушек, как вы";

                respuesta3x1 = "Вы верите?";
                dialogo3x1 = "Конечно, я когда-то давно работал в университете и количество незрелой молодежи невероятно... Слава богу, у нас еще есть надежда на вас";
                final3x1 = "Будь осторожен, красотка";

                respuesta3x2 = "Большое спасибо";
                dialogo3x2 = "Пожалуйста, будьте очень осторожны, юная леди";
                final3x2 = "Будь осторожен, красотка";

                respuesta3x3 = "Молодых рабочих стало больше";
                dialogo3x3 = "Возможно да, но бесполезных незрелых тоже много, я давно работал в универе и правда беспокоит...";
                final3x3 = "Будь осторожен, красотка";

                break;
            case 7://CHINO

                // Chinese strings have far fewer characters, so SetCooldownTime gives them shorter
                // waits. For example, "没错" has length 2 and gets 2 seconds.
                introduccion = "你是超市新来的店员吗？恭喜你入职小姐姐";
                respuesta1 = "非常感谢你";
                respuesta2 = "你知道失踪案吗？";
                respuesta3 = "没错";

                dialogo1 = "不客气，发生在前员工身上的事令人遗憾......但是，嘿，让我们希望一切顺利，希望你在新工作中表现出色";

                respuesta1x1 = "前雇员？";
                dialogo1x1 = "当然，一个女孩，我不记得她的名字了，我的妻子也许如果她和她多说话......但是嘿，我们不要谈论悲剧......表现好小姐，一切都会好起来的 为你";
                final1x1 = "希望那个女孩没有发生任何不好的事情";

                respuesta1x2 = "非常感谢你";
                dialogo1x2 = "不客气，现在有很多懒惰不想工作的年轻人，我希望有更多像你这样的工作女青年";
                final1x2 = "我希望有更多像你这样的年轻人";

                respuesta1x3 = "我希望如此";
                dialogo1x3 = "当然，发生的事情很遗憾，但是嘿，谈悲剧就够了，要小心点，玩得开心";
                final1x3 = "小心漂亮";

                dialogo2 = "好吧，之前他们谈得很多，现在市长被弹劾了，人们现在谈的少了......但这仍然是一个严重的问题，我希望他们抓住罪魁祸首";

                respuesta2x1 = "他们为什么要罢免市长？";
                dialogo2x1 = "腐败，他说在他的整个任期内他偷了超过 5000 万雷亚尔，我们有这样的窃贼政客真是悲剧……";
                final2x1 = "那些偷窃的政客是最糟糕的";

                respuesta2x2 = "你还知道什么吗？";
                dialogo2x2 = "嗯，既然你这么说，我想你们超市的前员工也发生过这样的事情吧？我真的知道的不多......";
                final2x2 = "她的名字是……法蒂玛？";


                respuesta2x3 = "我明白了";
                dialogo2x3 = "希望有一天我们的国家能摆脱所有那些无用的窃贼政客......";
                final2x3 = "那些偷窃的政客是最糟糕的";

                dialogo3 = "现在有很多懒惰的年轻人不想工作，我希望有更多像你这样的工作的年轻女性";

                respuesta3x1 = "你相信吗？";
                dialogo3x1 = "当然，我很久以前在一所大学工作过，不成熟的年轻人的数量令人难以置信......感谢上帝，我们仍然对你有希望";
                final3x1 = "小心漂亮";

                respuesta3x2 = "非常感谢你";
                dialogo3x2 = "不客气，小心点，小姐";
                final3x2 = "小心漂亮";

                respuesta3x3 = "有更多的年轻工人";
                dialogo3x3 = "也许是，但也有很多没用的幼稚，我在大学工作了很长时间，真相令人担忧......";
                final3x3 = "小心漂亮";

                break;
            case 8://JAPONES

                // Like case 7, these short character counts mostly land in the 2- or 3-second
                // bands.
                introduccion = "あなたは新しいスーパーの店員ですか? 就職おめでとうお嬢様";
                respuesta1 = "どうもありがとうございました";
                respuesta2 = "失踪事件について何か知っていますか?";
                respuesta3 = "その通りです";

                dialogo1 = "どういたしまして。以前の従業員に起こったことは残念でした...しかし、すべてがうまくいき、新しい仕事でうまくいくことを祈りましょう";

                respuesta1x1 = "元従業員?";
                dialogo1x1 = "もちろん、女の子です。私は彼女の名前をよく覚えていません。私の妻は、彼女ともっと話せばよかったのかもしれません...しかし、ねえ、悲劇については話さないでください. あなたのために";
                final1x1 = "その女の子に悪いことが起こらなかったことを願っています";

                respuesta1x2 = "どうもありがとうございました";
                dialogo1x2 = "どういたしまして。今日、働きたくない怠惰な若者がたくさんいます。あなたのように働く若い女性がもっと増えたらいいのにと思います";
                final1x2 = "あなたのような若者がもっといたらいいのに";

                respuesta1x3 = "そう願っています";
                dialogo1x3 = "もちろん、起こったことは残念ですが、悲劇について話すだけで十分です。細心の注意を払い、楽しい時間を過ごしてください";
                final1x3 = "かなり気をつけて";

                dialogo2 = "まあ、彼らがそれについて多くのことを話す前に、市長の弾劾により、人々は今ではあまり話さなくなりました...しかし、それはまだ深刻な問題です。彼らが犯人を捕まえることを願っています";

                respuesta2x1 = "なぜ彼らは市長を解任したのですか?";
                dialogo2x1 = "腐敗、彼は任期全体で 5000 万レアル以上を盗んだと言っています。政治家にそのような泥棒がいるのは悲劇です...";
                final2x1 = "泥棒政治家は最悪です";

                respuesta2x2 = "他に知っていることはありますか?";
                dialogo2x2 = "そういえば、あなたのスーパーマーケットの元従業員に、このようなことがあったと思いますよね? 私は本当によく知りません...";
                final2x2 = "彼女の名前は…ファティマ?";


                respuesta2x3 = "なるほど";
                dialogo2x3 = "願わくば、いつの日か、私たちの国から、役に立たない泥棒政治家がいなくなりますように...";
                final2x3 = "泥棒政治家は最悪です";

                dialogo3 = "今日、働きたくない怠惰な若者がたくさんいます。あなたのように働く若い女性がもっと増えたらいいのにと思います";

                respuesta3x1 = "信じますか?";
                dialogo3x1 = "もちろん、私はずっと前に大学で働いていましたが、未熟な若者の数は信じられないほどです...神に感謝します。私たちはまだあなたに希望を持っています";
                final3x1 = "かなり気をつけて";

                respuesta3x2 = "どうもありがとうございました";
                dialogo3x2 = "どういたしまして、お嬢様、気をつけてください";
                final3x2 = "かなり気をつけて";

                respuesta3x3 = "若い労働者が増えています";
                dialogo3x3 = "そうかもしれませんが、役に立たない未熟者もたくさんいます。私は長い間大学で働いていたので、本当は心配です...";
                final3x3 = "かなり気をつけて";

                break;
            case 9://KOREANO

                introduccion = "당신은 새로운 슈퍼마켓 점원입니까? 당신의 새로운 직업을 축하합니다 아가씨";
                respuesta1 = "대단히 감사합니다";
                respuesta2 = "실종에 대해 아는 것이 있습니까?";
                respuesta3 = "맞습니다";

                dialogo1 = "천만에요. 이전 직원에게 일어난 일이 안타깝습니다... 하지만 모든 일이 순조롭게 진행되고 새 직장에서도 잘 되길 바랍니다.";

                respuesta1x1 = "이전 직원?";
                dialogo1x1 = "물론이지, 이름이 잘 기억나지 않는데, 내 아내가 좀 더 말을 걸면 그럴지도... 하지만 이봐, 비극적인 얘기는 하지 말자... 잘 지내 아가씨, 다 잘될거야. 당신을 위한";
                final1x1 = "그 소녀에게 나쁜 일이 없었으면 좋겠습니다.";

                respuesta1x2 = "대단히 감사합니다";
                dialogo1x2 = "천만에요, 요즘은 일하기 싫어하는 게으른 젊은이들이 많습니다. 당신처럼 일하는 젊은 여성들이 더 많아졌으면 좋겠습니다.";
                final1x2 = "당신 같은 젊은이들이 더 많아졌으면 좋겠어요";

                respuesta1x3 = "그렇길 바랍니다";
                dialogo1x3 = "물론 일어난 일이 안타깝지만 비극에 대해 이야기하는 것으로 충분합니다. 매우 조심하고 즐거운 시간을 보내십시오.";
                final1x3 = "예뻐 조심해";

                dialogo2 = "글쎄, 그들이 그것에 대해 많이 이야기하기 전에, 이제 시장의 탄핵으로 사람들은 지금은 덜 이야기합니다... 하지만 여전히 심각한 문제입니다. 범인을 잡으면 좋겠습니다.";

                respuesta2x1 = "시장을 제거한 이유는 무엇입니까?";
                dialogo2x1 = "부패, 그는 전체 임기 동안 5천만 헤알 이상을 훔쳤다고 말했습니다. 정치인에게 그런 도둑이 있다는 것은 비극입니다...";
                final2x1 = "도둑질하는 정치인이 제일 나빠";

                respuesta2x2 = "다른 것을 알고 있습니까?";
                dialogo2x2 = "음, 말씀을 하셨으니 전직 슈퍼마켓 직원에게 이런 일이 있었던 것 같죠? 정말 잘 모르겠습니다...";
                final2x2 = "그녀의 이름은... 파티마였나요?";

                respuesta2x3 = "알겠습니다";
                dialogo2x3 = "언젠가 우리 나라가 그 모든 쓸데없는 도둑 정치인들로부터 자유로워지기를 바랍니다...";
                final2x3 = "도둑질하는 정치인이 제일 나빠";

                dialogo3 = "오늘날 일하기 싫어하는 게으른 젊은이들이 많습니다. 당신처럼 일하는 젊은 여성들이 더 많아졌으면 좋겠습니다.";

                respuesta3x1 = "당신은 믿습니까?";
                dialogo3x1 = "물론, 나는 오래 전에 대학에서 일했고 미성숙한 젊은이들의 수는 믿을 수 없을 정도입니다... 하나님 감사합니다 우리는 여전히 당신에게 희망이 있습니다";
                final3x1 = "예뻐 조심해";

                respuesta3x2 = "대단히 감사합니다";
                dialogo3x2 = "천만에요, 아주 조심하세요 아가씨";
                final3x2 = "예뻐 조심해";

                respuesta3x3 = "젊은 일꾼이 더 많습니다.";
                dialogo3x3 = "그럴지도 모르지만 쓸데없는 미성년자도 많습니다. 저는 오랫동안 대학에서 일했고 진실은 걱정입니다...";
                final3x3 = "예뻐 조심해";
                break;
        }
    }

    //ESTABLECER COOLDOWN PARA PODER CONTINUAR EL DIALOGO
    private void SetCooldownTime(string texto) 
    {
        // Length counts UTF-16 units: under 30 gives 2 s, 30–49 gives 3 s, 50–89 gives 4 s, 90 or
        // more gives 5 s. For example, "Muchas Gracias" has 14 characters and gets 2 s. The
        // English opening line has 77 characters and gets 4 s.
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
            // The four ranges together cover every length from 0 up, so each call overwrites
            // cooldownTime and no stale value carries over.
            cooldownTime = 5;
        }
    }

}
