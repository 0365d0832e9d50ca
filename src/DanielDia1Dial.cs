/*
 * Runs a one-time branching conversation with an in-world character. Interaction gates it on
 * puedeInteractuar and on the shared dias.HabloDanielD1 flag. StartInteraction then hands control
 * to the dialogue UI, and Introduccion, the three DialogoN methods and the nine DialogoNxM leaves
 * walk a two-level tree with three choices at each level, passing their own methods to decisiones
 * as button callbacks. GenerateText fills the string fields for the language in lang.LangIndex,
 * and SetCooldownTime sets how long to wait before buttons return or Liberar runs. Body turning,
 * head look-at and talk gestures run alongside as coroutines and delayed Invoke calls, and Liberar
 * undoes the setup that StartInteraction did.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

using RootMotion.FinalIK;
/// <summary>
/// Expects the same GameObject to carry an Animator, which StartInteraction reads in every case,
/// and a LookAtIK, which is used only when animarCabeza is set. It must also have a child named
/// Frente when animarCuerpo is set.
/// </summary>
public class DanielDia1Dial : MonoBehaviour {
    // Start is called before the first frame update
    public LangController lang;
    /// <summary>
    /// Shared player object. Its ray sets the crosshair state, and its Interactuando, move and
    /// mouse members are switched here. Its transform and cabezaTalvator are the points the body
    /// and head turn toward.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, as the trigger that starts the tree or shows the repeat line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line the character says, including the repeat line, goes through NewDialog together
    /// with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Each non-leaf step gives it three callbacks and three labels. Its ActivarBotones method is
    /// later run by name through Invoke.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds state that outlives this component. HabloDanielD1 switches Interaction to the repeat
    /// path, and relacionDaniel is increased by the leaves of branches 1 and 2.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Cached in Start. GirarCabeza and LiberarCabeza drive its solver target and IKPositionWeight.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start. It is used for the saved clip name, the Idle1 and restore Play calls, and
    /// the Talk integer parameter.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the character turns its body, plays Idle1 and talk gestures, and is rotated and
    /// re-animated back in Liberar.
    /// </summary>
    public bool animarCuerpo = false;
    /// <summary>
    /// When true, the LookAtIK weight is faded in toward the player at the start and faded out in
    /// Liberar.
    /// </summary>
    public bool animarCabeza = false;

    /// <summary>
    /// Passed unchanged to every NewDialog call as the color for this speaker's lines.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction so that RegresarRotacion can ease the body back to it in
    /// Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk started. Liberar passes it to anim.Play.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Caches the components. Interaction and StartInteraction assume this has already run.
    /// </summary>
    void Start() {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// The short closing line set by whichever leaf the player picked. Each later click shows it
    /// instead of running the tree again.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Works per call rather than from an event. It colors the crosshair and acts only if
    /// input.clickOnce is set during that same call, so it has to be called while the player is
    /// aiming at the character.
    /// </summary>
    public void Interaction() {
        if(puedeInteractuar)
        {
            // Until a leaf has set HabloDanielD1, a click opens the full conversation. After that,
            // a click only repeats finalDialogo.
            if(!dias.HabloDanielD1)
            {
                // The crosshair turns red on both paths, so the player sees the character can be
                // clicked whether or not the talk has happened.
                master.ray.CrosshairRojo();
                if (input.clickOnce) {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) {

                    // When finalDialogo holds the empty string, the strings are rebuilt in the
                    // current language and final1x1 is used as the line to repeat.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // The cursor is not unlocked and Interactuando is not set here, so the repeat
                    // line appears without pausing player control.
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
        }
        else
        {
            // With the gate closed, the crosshair goes back to its no-interaction state. This
            // includes the whole time a conversation is running.
            master.ray.NoInteraccion();
        }

    }

    /// <summary>
    /// Starts the full conversation. It flags master as interacting, frees the cursor, starts the
    /// turn animations, saves what Liberar needs to restore, closes the gate, and shows the
    /// introduction.
    /// </summary>
    public void StartInteraction() {
        // Activar Menu De interaccion
        master.Interactuando = true;
        // Makes the cursor visible and unlocked so the decision buttons can be clicked. Liberar
        // hides and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Animaciones
        //     girar cuerpo y camara
        Transform persona = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Both calls get the same spine bone found by the hierarchy path above and the value 2.
        // What they do is defined on master.
        master.GirarCuerpo(persona,2);
        master.GirarCamara(persona,2);
        // Captured before this object's own GirarCuerpo coroutine starts. StartCoroutine runs a
        // coroutine up to its first yield at once, so a later capture would record a rotation that
        // has already turned.
        originalRotation = this.gameObject.transform.rotation;
        // Layer 0's current clip name is kept for Liberar. The code reads the first entry, so a
        // clip must be playing on that layer, and anim.Play later needs a state with the same
        // name.
        AnimatorClipInfo[] a = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = a[0].clip.name;

        // Turns the body toward the player's position over about half a second, since progress
        // grows by 2 per second up to 0.9999. It also switches to the Idle1 state.
        if(animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.transform,2));
            anim.Play("Idle1"); 
        
        }
        // Aims the LookAtIK at master.cabezaTalvator and fades its weight in over about half a
        // second.
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2));
        }
        // Closed before Introduccion, so clicks during the talk land in the NoInteraccion branch
        // of Interaction instead of restarting it.
        puedeInteractuar = false;

        // The tree starts here. Control then passes to the decision buttons and never comes back
        // to this method.
        Introduccion();
    }

    /// <summary>
    /// Root of the decision tree. It shows the opening line and offers the three first-level
    /// replies, which lead to Dialogo1, Dialogo2 and Dialogo3.
    /// </summary>
    public void Introduccion() {
        // Run on every start, so a language change since the last conversation is picked up before
        // any field is read.
        GenerateText();
        dialogScript.NewDialog(introduccion,HEXColor);
        // Must run before the Invoke below. cooldownTime is a shared field, and the Invoke takes
        // its value at call time.
        SetCooldownTime(introduccion);
        // Button N runs DialogoN and shows respuestaN as its label, for N from 1 to 3.
        decisiones.NuevasDecisiones(Dialogo1,Dialogo2,Dialogo3,respuesta1,respuesta2,respuesta3);
        // Buttons are disabled now and re-enabled by name on decisiones after cooldownTime
        // seconds, which gives time to read. For example, a 95-character introduction waits 5
        // seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Talk gestures depend on animarCuerpo. There is no separate flag for them.
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// GenerateText is the only method that fills the string fields below. respuestaN labels a
    /// first-level choice and dialogoN is the character's answer to it. respuestaNxM labels a
    /// second-level choice, dialogoNxM answers it, and finalNxM becomes finalDialogo.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;
    
    /// <summary>
    /// Branch 1: the text and choices reached through Dialogo1.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;

    /// <summary>
    /// Leaf texts for branch 1. Each dialogo is shown once, and its matching final is kept for
    /// later clicks.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;
    

    /// <summary>
    /// Branch 2: the text and choices reached through Dialogo2.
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
    /// Branch 3: the text and choices reached through Dialogo3.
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
    

    /// <summary>
    /// Seconds to wait before buttons return or Liberar runs. Every SetCooldownTime call overwrites
    /// it, so each Invoke must come right after the SetCooldownTime call for the text it belongs
    /// to.
    /// </summary>
    private float cooldownTime = 0;

    

    /// <summary>
    /// Second level of branch 1. It shows dialogo1 and offers Dialogo1x1 to Dialogo1x3, with the
    /// same disable-then-delayed-enable steps as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        // The three callbacks are leaves, so the next click ends the tree.
        decisiones.NuevasDecisiones(Dialogo1x1,Dialogo1x2,Dialogo1x3,respuesta1x1,respuesta1x2,respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree. It shows the reply, removes the buttons, and schedules Liberar after the
    /// reading time instead of offering new choices.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);
        // No ActivarBotones is scheduled at a leaf, so after Limpiar and DeshabilitarBotones no
        // buttons come back for this conversation.
        decisiones.Limpiar();
        // Liberar runs by name on this component after cooldownTime. For example, a reply of 50 to
        // 89 characters waits 4 seconds.
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so that later clicks in Interaction repeat this closing line.
        finalDialogo = final1x1;
        // Each leaf of branches 1 and 2 raises relacionDaniel by one. Setting HabloDanielD1 moves
        // every later click to the repeat path.
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }
    /// <summary>
    /// Same steps as Dialogo1x1, with dialogo1x2 and final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }
    /// <summary>
    /// Same steps as the other branch-1 leaves, except that it makes no HablarAnimacion call.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3,HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }

    /// <summary>
    /// Second level of branch 2. It works like Dialogo1 but offers Dialogo2x1 to Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1,Dialogo2x2,Dialogo2x3,respuesta2x1,respuesta2x2,respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of branch 2. Like the branch-1 leaves, it raises relacionDaniel and marks the talk
    /// done.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }
    /// <summary>
    /// Same steps as Dialogo2x1, with dialogo2x2 and final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }
    /// <summary>
    /// Same steps as Dialogo2x1, with dialogo2x3 and final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3,HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        
        dias.relacionDaniel ++;
        dias.HabloDanielD1 = true;
    }

    /// <summary>
    /// Second level of branch 3. It works like Dialogo1 but offers Dialogo3x1 to Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3,HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1,Dialogo3x2,Dialogo3x3,respuesta3x1,respuesta3x2,respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of branch 3. It sets HabloDanielD1 and finalDialogo but leaves relacionDaniel
    /// unchanged.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1,HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        dias.HabloDanielD1 = true;
        
    }
    /// <summary>
    /// Same steps as Dialogo3x1, with dialogo3x2 and final3x2, and again no relacionDaniel change.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2,HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        dias.HabloDanielD1 = true;
        
    }
    /// <summary>
    /// Same steps as Dialogo3x1, with dialogo3x3 and final3x3, and again no relacionDaniel change.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3,HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        dias.HabloDanielD1 = true;
        
    }

    /// <summary>
    /// Ends a conversation. Only the leaves call it, through Invoke. It undoes what
    /// StartInteraction set up: master's interacting flag, the cursor, the body and head poses, and
    /// the gate.
    /// </summary>
    public void Liberar() {
        master.Interactuando = false;
        Cursor.visible = false;
        // Hides and locks the cursor again, the reverse of what StartInteraction did.
        Cursor.lockState = CursorLockMode.Locked;

        // Movement and camera look on master are set back to true in every case, whatever they
        // were before the talk.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo)
        {
            // Eases the body back to originalRotation over about two seconds and switches at once
            // to the animation state saved at the start.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza)
        {
            // Fades the look-at weight out. solver.target still points at the player afterward.
            StartCoroutine(LiberarCabeza());
        }
        // The gate reopens two seconds later, so a click right after the talk ends does nothing.
        // Once HabloDanielD1 is set, the reopened gate leads to the repeat line.
        Invoke("PuedeInteractuar",2);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. Only that call reopens the gate.
    /// </summary>
    public void PuedeInteractuar() {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Starts a talk gesture by setting the Talk integer to a value from 1 to 6.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so the draw is 1 to 6, never
        // 7, and one of the cases below always matches.
        int random = Random.Range(1,7);
        // All six cases do the same thing with their own number: set Talk, then schedule
        // ResetAnimacion 1.5 seconds later.
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
            case 2:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
            case 3:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
            case 4:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
            case 5:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
            case 6:
                anim.SetInteger("Talk",random);
                Invoke("ResetAnimacion",1.5f);
                
                break;
        }
    }
    /// <summary>
    /// Setting Talk back to 0 ends the gesture. It is reached only through the delayed Invoke in
    /// HablarAnimacion.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is at most 0.0001. Starting from a weight
    /// near 1, that takes about half a second.
    /// </summary>
    IEnumerator LiberarCabeza() {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime*2.0f;
            yield return null;
        }
        
    }

    /// <summary>
    /// Sweeps the body's facing from the Frente point toward the target, with progress growing by
    /// tiempo per second. With tiempo 2 at 60 frames per second, progress grows by about 0.033 per
    /// frame and the sweep ends after about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion,float tiempo) {
        float i = 0;
        // Frente's position is read once, so the sweep starts from where the character faced when
        // it began, even as the body turns.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target is flattened to this object's own height, so LookAt only yaws the body and
        // never tilts it up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,this.gameObject.transform.position.y,direccion.transform.position.z);
		while(i < 0.9999f)
        {
            // LookAt is applied to a point between the start and the player each frame, so the
            // body turns smoothly instead of snapping.
            this.transform.LookAt(Vector3.Lerp(frente,newdireccion,i));
            i += Time.deltaTime*tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the look-at target, then raises IKPositionWeight from 0 at tiempo per second. The loop
    /// exits before writing a value of 0.9999 or more, so the last weight written stays just below
    /// that.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion,float tiempo) {
        float i = 0;

        lookik.solver.target = direccion;
		while(i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime*tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame it lerps from the current rotation toward rot with a growing factor, so the turn
    /// starts slowly and closes in quickly. At 0.5 per second the loop lasts about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot) {
        float i = 0;
		while(i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation,rot,i);
            i += Time.deltaTime*0.5f;
            yield return null;
        }
    }

//---------------------
    private void GenerateText()
    {
        // Fills the dialogue fields for one language. LangIndex values outside 0 to 9 match no
        // case and leave the fields as they were. A case that skipped a field would leave the
        // previous language's text in it.
        switch (lang.LangIndex)
        {
            // The case comments label 0 as Spanish, 1 as English, 2 as Portuguese and 3 as
            // Italian. Cases 4 to 9 have no label comment.
            case 0:      //ESPAÑOL
                introduccion = "Hey... Talvator, eres tu... Eh, soy Daniel, trabajo en el supermercado... Digo, no en el mismo horario, sino la jornada anterior... Eh, ¿Me entiendes?";
                respuesta1 = "Mucho gusto Daniel, soy Talvator";
                respuesta2 = "Claro, Te entiendo";
                respuesta3 = "¿Por que hablas asi? Es raro";

                dialogo1 = "Jejeje, Mucho gusto... Y Bueno... Eh, ¿que tal te parecio el trabajo?";
                respuesta1x1 = "Esta bueno";
                dialogo1x1 = "Jejejeje, que bien, que bien, Y bueno... Este... Me ire en un rato, que tengas una bonita noche...";
                final1x1 = "Este... Me ire en un rato";
                respuesta1x2 = "¿Que tal te parece a ti?";
                dialogo1x2 = "Bueno... No tengo mucha suerte encontrando trabajo... Asi que tengo suerte... Y Bueno... Creo que no me explique bien, olvidalo";
                final1x2 = "Este... Me ire en un rato";
                respuesta1x3 = "Es un poco aburrido";
                dialogo1x3 = "¿Enserio? Oh bueno... Que mal... Bueno, Espero que eso mejore... Este, perdon si hablo extraño, estoy escribiendo a mis padres me ire en un rato";
                final1x3 = "Estoy escribiendo a mis padres me ire en un rato";

                dialogo2 = "Ya veo... Bueno, me alegro, pareces una chica agradable... Digo, no me refiero a tu fisico... Aunque tu fisico tambien es bonito";
                respuesta2x1 = "¡Gracias!";
                dialogo2x1 = "De nada... Jejeje, pense que te molestaria que dijera algo asi... Menos mal que no... Y Bueno, perdon, me ire en un rato, ignorame";
                final2x1 = "Estoy escribiendo a mis padres me ire en un rato";
                respuesta2x2 = "Eres gracioso";
                dialogo2x2 = "¿Enserio?, jejejeje, bueno... Eso es bueno, ¿No?... Este, perdon si dije algo raro... Me ire en un rato, ignorame";
                final2x2 = "Este... Me ire en un rato";
                respuesta2x3 = "Eh, ¿Gracias?";
                dialogo2x3 = "Este, perdon si dije algo raro... ¿Dije algo raro?... Seguramente si, Este, perdon, Me ire en un rato, ignorame";
                final2x3 = "Estoy escribiendo a mis padres me ire en un rato";


                dialogo3 = "¿Enserio? Este... Bueno... Este... Perdon, creo que tienes razon... Perdon";
                respuesta3x1 = "Deberias hablar normalmente";
                dialogo3x1 = "Bueno... Si, claro, tienes razon... Bueno, Intentare hablar mejor... Este, Bueno, hasta la proxima...";
                final3x1 = "Perdon, me ire en un rato";
                respuesta3x2 = "No pidas perdon tanto";
                dialogo3x2 = "Claro, perdon, no deberia decir tanto esa palabra, ya me lo han dicho antes... Bueno, perdon, me ire en un rato";
                final3x2 = "Perdon, me ire en un rato";
                respuesta3x3 = "Eres extraño";
                dialogo3x3 = "¿Enserio?... Vaya... Bueno, creo que tienes razon...";
                final3x3 = "Perdon, me ire en un rato";
                break;
            // Same field layout as case 0, in the same order, so the switch cases can be compared
            // line by line.
            case 1://EN_EN-US
                introduccion = "Hey... Talvator, it's you... Hey, I'm Daniel, I work at the supermarket... I mean, not at the same time, but the shift before... Hey, do you understand me?";
                respuesta1 = "Nice to meet you Daniel, I'm Talvator";
                respuesta2 = "Sure, I understand you";
                respuesta3 = "Why do you talk like that? It's weird";

                dialogo1 = "Hehehe, Nice to meet you... And Well... Hey, how did you like the job?";
                respuesta1x1 = "It's good";
                dialogo1x1 = "Hehehehe, that's good, that's good, And well... Um... I'll be leaving in a bit, have a nice night...";
                final1x1 = "Um... I'll be leaving in a bit";
                respuesta1x2 = "How do you like it?";
                dialogo1x2 = "Well... I don't have much luck finding a job... So I'm lucky... And Well... I think I didn't explain myself well, forget it";
                final1x2 = "Um... I'll be leaving in a bit";
                respuesta1x3 = "It's a bit boring";
                dialogo1x3 = "Really? Oh well... Too bad... Well, I hope that improves... Um, sorry if I speak strangely, I'm writing to my parents and I'll be leaving in a bit";
                final1x3 = "I'm writing to my parents and I'll be leaving in a while";

                dialogo2 = "I see... Well, I'm glad, you seem like a nice girl... I mean, I don't mean your physique... Although your physique is pretty too";
                respuesta2x1 = "Thank you!";
                dialogo2x1 = "You're welcome... Hehehe, I thought you'd be annoyed if I said something like that... Luckily not... And Well, sorry, I'll be gone in a bit, ignore me";
                final2x1 = "I'm writing to my parents and I'll be leaving in a while";
                respuesta2x2 = "You're funny";
                dialogo2x2 = "Really?, hehehehe, well... That's good, isn't it?... Um, sorry if I said something strange... I'll be leaving in a bit, ignore me";
                final2x2 = "Um... I'll be leaving in a bit";
                respuesta2x3 = "Hey, thanks?";
                dialogo2x3 = "Um, sorry if I said something weird... Did I say something weird?... Surely yes, Um, sorry, I'll be leaving in a bit, ignore me";
                final2x3 = "I'm writing to my parents and I'll be leaving in a while";


                dialogo3 = "Really? Um... Well... Um... Sorry, I think you're right... Sorry";
                respuesta3x1 = "You should speak normally";
                dialogo3x1 = "Ok... Yes, of course, you're right... Ok, I'll try to speak better... Ok, well, see you next time...";
                final3x1 = "Sorry, I'll be leaving in a bit";
                respuesta3x2 = "Don't apologize so much";
                dialogo3x2 = "Sure, sorry, I shouldn't say that word so much, I've been told that before... Well, sorry, I'll be leaving in a bit";
                final3x2 = "Sorry, I'll be leaving in a bit";
                respuesta3x3 = "You are strange";
                dialogo3x3 = "Really?... Wow... Well, I think you're right...";
                final3x3 = "Sorry, I'll be leaving in a bit";
                break;
            case 2://PT-BR
                introduccion = "Ei... Talvator, é você... Ei, eu sou o Daniel, trabalho no supermercado... quer dizer, não na mesma hora, mas no turno anterior... Ei, entendeu?";
                respuesta1 = "Prazer em conhecê-lo Daniel, eu sou Talvator";
                respuesta2 = "Claro, eu entendo você";
                respuesta3 = "Por que você fala assim? É estranho";

                dialogo1 = "Hehehe, Prazer em conhecê-la... E bem... Ei, gostou do trabalho?";
                respuesta1x1 = "Está bom";
                dialogo1x1 = "Hehehehe, isso é bom, isso é bom, E bem... Hum... Vou embora daqui a pouco, tenha uma boa noite...";
                final1x1 = "Hum... Vou sair daqui a pouco";
                respuesta1x2 = "Você gostou?";
                dialogo1x2 = "Bem... eu não tenho muita sorte em encontrar um emprego... Então eu tenho sorte... E bem... eu acho que não me expliquei bem, esquece";
                final1x2 = "Hum... Vou sair daqui a pouco";
                respuesta1x3 = "É um pouco chato";
                dialogo1x3 = "Sério? Bem... Que pena... Bem, espero que melhore... Hum, desculpe se estou falando estranho, estou escrevendo para meus pais e vou embora daqui a pouco";
                final1x3 = "estou escrevendo para meus pais e daqui a pouco vou embora";

                dialogo2 = "Entendo... Bem, que bom que você parece uma garota legal... Quer dizer, não estou falando do seu físico... Embora seu físico também seja bonito";
                respuesta2x1 = "Obrigado!";
                dialogo2x1 = "De nada... Hehehe, pensei que você ficaria chateado se eu dissesse algo assim... Felizmente não... E bem, desculpe, vou embora daqui a pouco, me ignore";
                final2x1 = "estou escrevendo para meus pais e daqui a pouco vou embora";
                respuesta2x2 = "Você é engraçado";
                dialogo2x2 = "Sério?, hehehehe, bem... Isso é bom, não é?... Hum, desculpe se eu disse algo estranho... Eu vou embora daqui a pouco, me ignore";
                final2x2 = "Hum... Vou sair daqui a pouco";
                respuesta2x3 = "Ei, obrigado?";
                dialogo2x3 = "Hum, desculpe se eu disse algo estranho... Eu disse algo estranho?... Com certeza sim, Hum, desculpe, eu vou sair daqui a pouco, me ignore";
                final2x3 = "estou escrevendo para meus pais e daqui a pouco vou embora";


                dialogo3 = "Sério? Hum... Bem... Hum... Desculpe, acho que você está certo... Desculpe";
                respuesta3x1 = "Você deve falar normalmente";
                dialogo3x1 = "Ok... Sim, claro, você está certo... Ok, vou tentar falar melhor... Ok, bom, até a próxima...";
                final3x1 = "Desculpe, vou sair daqui a pouco";
                respuesta3x2 = "Não se desculpe tanto";
                dialogo3x2 = "Claro, desculpe, eu não deveria dizer tanto essa palavra, já me disseram isso antes... Bem, desculpe, vou sair daqui a pouco";
                final3x2 = "Desculpe, vou sair daqui a pouco";
                respuesta3x3 = "Você é estranho";
                dialogo3x3 = "Sério?... Uau... Bom, acho que você tem razão...";
                final3x3 = "Desculpe, vou sair daqui a pouco";
                break;
            case 3://IT-ITA
                introduccion = "Ehi... Talvator, sei tu... Ehi, sono Daniel, lavoro al supermercato... cioè, non alla stessa ora, ma il turno prima... Ehi, hai capito Me?";
                respuesta1 = "Piacere di conoscerti Daniel, sono Talvator";
                respuesta2 = "Certo, ti capisco";
                respuesta3 = "Perché parli così? È strano";

                dialogo1 = "Hehehe, piacere di conoscerti... E allora... Ehi, come ti è piaciuto il lavoro?";
                respuesta1x1 = "Va bene";
                dialogo1x1 = "Hehehehe, va bene, va bene, E beh... Ehm... tra poco me ne vado, buona serata...";
                final1x1 = "Uhm... me ne vado tra un po'";
                respuesta1x2 = "Come ti piace?";
                dialogo1x2 = "Beh... non ho molta fortuna a trovare lavoro... Quindi sono fortunato... E beh... credo di non essermi spiegato bene, lascia perdere";
                final1x2 = "Uhm... me ne vado tra un po'";
                respuesta1x3 = "È un po' noioso";
                dialogo1x3 = "Davvero? Vabbè... Peccato... Beh, spero che migliori... Ehm, scusa se parlo in modo strano, sto scrivendo ai miei genitori e tra poco me ne vado";
                final1x3 = "Sto scrivendo ai miei genitori e tra poco partirò";

                dialogo2 = "Capisco... Beh, mi fa piacere, sembri una brava ragazza... Voglio dire, non mi riferisco al tuo fisico... Anche se il tuo fisico è carino";
                respuesta2x1 = "Grazie!";
                dialogo2x1 = "Prego... Hehehe, pensavo ti saresti seccato se avessi detto una cosa del genere... Per fortuna no... E beh, scusa, me ne andrò tra un po', ignorami";
                final2x1 = "Sto scrivendo ai miei genitori e tra poco partirò";
                respuesta2x2 = "Sei divertente";
                dialogo2x2 = "Davvero?, hehehehe, beh... Bene, vero?... Ehm, scusa se ho detto qualcosa di strano... tra poco me ne vado, ignorami";
                final2x2 = "Uhm... me ne vado tra un po'";
                respuesta2x3 = "Ehi, grazie?";
                dialogo2x3 = "Ehm, scusa se ho detto qualcosa di strano... Ho detto qualcosa di strano?... Sicuramente si, Ehm, scusa, tra un po' me ne vado, ignorami";
                final2x3 = "Sto scrivendo ai miei genitori e tra poco partirò";


                dialogo3 = "Davvero? Ehm... Beh... Ehm... Scusa, penso che tu abbia ragione... Scusa";
                respuesta3x1 = "Dovresti parlare normalmente";
                dialogo3x1 = "Ok... Sì, certo, hai ragione... Ok, cercherò di parlare meglio... Ok, allora, alla prossima...";
                final3x1 = "Scusa, me ne vado tra un po'";
                respuesta3x2 = "Non scusarti così tanto";
                dialogo3x2 = "Certo, scusa, non dovrei dire così tanto quella parola, me l'hanno già detto... Beh, scusa, tra poco me ne vado";
                final3x2 = "Scusa, me ne vado tra un po'";
                respuesta3x3 = "Sei strano";
                dialogo3x3 = "Davvero?... Wow... Beh, penso che tu abbia ragione...";
                final3x3 = "Scusa, me ne vado tra un po'";
                break;
            // Case 4 is written in French.
            case 4:
                introduccion = "Hey... Talvator, c'est toi... Hey, je suis Daniel, je travaille au supermarché... Je veux dire, pas en même temps, mais le quart avant... Hey, tu comprends moi?";
                respuesta1 = "Ravi de vous rencontrer Daniel, je suis Talvator";
                respuesta2 = "Bien sûr, je vous comprends";
                respuesta3 = "Pourquoi tu parles comme ça ? C'est bizarre";

                dialogo1 = "Hehehe, Ravi de vous rencontrer... Et bien... Hey, comment avez-vous aimé le travail ?";
                respuesta1x1 = "C'est bien";
                dialogo1x1 = "Hehehehe, c'est bien, c'est bien, Et bien... Euh... Je pars dans un moment, passez une bonne nuit...";
                final1x1 = "Euh... je pars dans un moment";
                respuesta1x2 = "Comment l'aimez-vous\u00A0?";
                dialogo1x2 = "Eh bien... je n'ai pas beaucoup de chance pour trouver un travail... Donc j'ai de la chance... Et bien... je pense que je ne me suis pas bien expliqué, oubliez ça";
                final1x2 = "Euh... je pars dans un moment";
                respuesta1x3 = "C'est un peu ennuyeux";
                dialogo1x3 = "Vraiment ? Ah bon... Dommage... Bon, j'espère que ça s'améliore... Euh, désolé si je parle bizarrement, j'écris à mes parents et je vais partir dans un moment";
                final1x3 = "J'écris à mes parents et je pars dans un moment";

                dialogo2 = "Je vois... Eh bien, je suis content, tu as l'air d'être une gentille fille... Je veux dire, je ne parle pas de ton physique... Même si ton physique est joli aussi";
                respuesta2x1 = "Merci!";
                dialogo2x1 = "De rien... Hehehe, je pensais que tu serais ennuyé si je disais quelque chose comme ça... Heureusement que non... Et bien, désolé, je serai parti dans un moment, ignore-moi";
                final2x1 = "J'écris à mes parents et je pars dans un moment";
                respuesta2x2 = "Tu es drôle";
                dialogo2x2 = "Vraiment\u00A0?, hehehehe, eh bien... C'est bien, n'est-ce pas\u00A0?... Euh, désolé si j'ai dit quelque chose d'étrange... Je pars dans un moment, ignorez-moi";
                final2x2 = "Euh... je pars dans un moment";
                respuesta2x3 = "Hé, merci\u00A0?";
                dialogo2x3 = "Euh, désolé si j'ai dit quelque chose de bizarre... Ai-je dit quelque chose de bizarre ?... Sûrement oui, Euh, désolé, je vais partir dans un moment, ignorez-moi";
                final2x3 = "J'écris à mes parents et je pars dans un moment";


                dialogo3 = "Vraiment\u00A0? Hum... Eh bien... Hum... Désolé, je pense que vous avez raison... Désolé";
                respuesta3x1 = "Vous devriez parler normalement";
                dialogo3x1 = "Ok... Oui, bien sûr, tu as raison... Ok, je vais essayer de mieux parler... Ok, bon, à la prochaine fois...";
                final3x1 = "Désolé, je pars dans un moment";
                respuesta3x2 = "Ne vous excusez pas tant";
                dialogo3x2 = "Bien sûr, désolé, je ne devrais pas trop dire ce mot, on me l'a déjà dit... Eh bien, désolé, je vais partir dans un moment";
                final3x2 = "Désolé, je pars dans un moment";
                respuesta3x3 = "Vous êtes étrange";
                dialogo3x3 = "Vraiment\u00A0?... Wow... Eh bien, je pense que tu as raison...";
                final3x3 = "Désolé, je pars dans un moment";
                break;
            // Case 5 is written in German.
            case 5:
                introduccion = "Hey... Talvator, du bist es... Hey, ich bin Daniel, ich arbeite im Supermarkt... ich meine, nicht zur gleichen Zeit, sondern die Schicht davor... Hey, verstehst du? Mich?";
                respuesta1 = "Freut mich, dich kennenzulernen, Daniel, ich bin Talvator";
                respuesta2 = "Klar, ich verstehe dich";
                respuesta3 = "Warum redest du so? Es ist seltsam";

                dialogo1 = "Hehehe, schön dich kennenzulernen... Und nun ja... Hey, wie hat dir der Job gefallen?";
                respuesta1x1 = "Es ist gut";
                dialogo1x1 = "Hehehehe, das ist gut, das ist gut, und nun ja... Ähm... ich werde gleich gehen, ich wünsche Ihnen eine schöne Nacht...";
                final1x1 = "Ähm... ich werde gleich gehen";
                respuesta1x2 = "Wie gefällt es dir?";
                dialogo1x2 = "Nun... ich habe nicht viel Glück, einen Job zu finden... Also habe ich Glück... Und nun ja... ich glaube, ich habe mich nicht gut erklärt, vergessen Sie es";
                final1x2 = "Ähm... ich werde gleich gehen";
                respuesta1x3 = "Es ist ein bisschen langweilig";
                dialogo1x3 = "Wirklich? Na ja... Schade... Nun, ich hoffe, das wird besser... Ähm, tut mir leid, wenn ich mich seltsam ausdrücke, ich schreibe meinen Eltern und werde gleich gehen";
                final1x3 = "Ich schreibe meinen Eltern und werde in einer Weile gehen";

                dialogo2 = "Ich verstehe... Nun, ich bin froh, dass du ein nettes Mädchen zu sein scheinst... Ich meine, ich meine nicht deinen Körperbau... Obwohl dein Körperbau auch hübsch ist";
                respuesta2x1 = "Danke!";
                dialogo2x1 = "Gerne geschehen... Hehehe, ich dachte, du würdest dich ärgern, wenn ich so etwas sage... Zum Glück nicht... Und nun, tut mir leid, ich bin gleich weg, ignoriere mich.";
                final2x1 = "Ich schreibe meinen Eltern und werde in einer Weile gehen";
                respuesta2x2 = "Du bist lustig";
                dialogo2x2 = "Wirklich?, hehehehe, na ja... Das ist gut, nicht wahr?... Ähm, tut mir leid, wenn ich etwas Seltsames gesagt habe... Ich werde gleich gehen, ignoriere mich";
                final2x2 = "Ähm... ich werde gleich gehen";
                respuesta2x3 = "Hey, danke?";
                dialogo2x3 = "Ähm, tut mir leid, wenn ich etwas Seltsames gesagt habe … Habe ich etwas Seltsames gesagt? … Sicher ja, Ähm, tut mir leid, ich gehe gleich, ignoriere mich";
                final2x3 = "Ich schreibe meinen Eltern und werde in einer Weile gehen";


                dialogo3 = "Wirklich? Ähm... Na ja... Ähm... Entschuldigung, ich denke, Sie haben Recht... Entschuldigung";
                respuesta3x1 = "Du solltest normal sprechen";
                dialogo3x1 = "Ok... Ja, natürlich hast du recht... Ok, ich werde versuchen, besser zu sprechen... Ok, bis zum nächsten Mal...";
                final3x1 = "Tut mir leid, ich gehe gleich.";
                respuesta3x2 = "Entschuldige dich nicht so sehr";
                dialogo3x2 = "Klar, tut mir leid, ich sollte dieses Wort nicht so oft sagen, das wurde mir schon einmal gesagt … Nun, tut mir leid, ich werde gleich gehen";
                final3x2 = "Tut mir leid, ich gehe gleich.";
                respuesta3x3 = "Du bist seltsam";
                dialogo3x3 = "Wirklich?... Wow... Nun, ich denke, du hast recht...";
                final3x3 = "Tut mir leid, ich gehe gleich.";
                break;
            // Case 6 is written in Russian.
            case 6:
                introduccion = "Эй... Лорена, это ты... Эй, я Даниэль, я работаю в супермаркете... В смысле, не в то же время, а за смену раньше... Эй, понимаешь? мне?";
                respuesta1 = "Приятно познакомиться, Даниэль, я Лорена";
                respuesta2 = "Конечно, я вас понимаю";
                respuesta3 = "Почему ты так говоришь? Это странно";

                dialogo1 = "Хе-хе-хе, приятно познакомиться... И что ж... Привет, как тебе работа?";
                respuesta1x1 = "Это хорошо";
                dialogo1x1 = "Хе-хе-хе, это хорошо, это хорошо, И ладно... Эм... Я скоро уйду, приятной ночи...";
                final1x1 = "Эм... я скоро уйду";
                respuesta1x2 = "Как вам?";
                dialogo1x2 = "Ну... Мне не очень везет с поиском работы... Так что мне повезло... И Что ж... Кажется, я не совсем правильно объяснил, забудь";
                final1x2 = "Эм... я скоро уйду";
                respuesta1x3 = "Это немного скучно";
                dialogo1x3 = "Правда? Да ладно... Плохо... Что ж, надеюсь, станет лучше... Эм, извините, если я говорю странно, я пишу своим родителям и скоро уеду";
                final1x3 = "Я пишу своим родителям и скоро уеду";

                dialogo2 = "Понятно... Ну, я рад, вы кажетесь милой девушкой... Я имею в виду, я не имею в виду ваше телосложение... Хотя телосложение у вас тоже красивое";
                respuesta2x1 = "Спасибо!";
                dialogo2x1 = "Пожалуйста... Хе-хе-хе, я думал, вы рассердитесь, если я скажу что-то подобное... К счастью, нет... И, извините, я скоро уйду, не обращайте на меня внимания";
                final2x1 = "Я пишу своим родителям и скоро уеду";
                respuesta2x2 = "Ты смешной";
                dialogo2x2 = "Правда?, хе-хе-хе, ну... Хорошо, не так ли?... Эм, извините, если я сказал что-то странное... Я скоро уйду, не обращайте на меня внимания";
                final2x2 = "Эм... я скоро уйду";
                respuesta2x3 = "Привет, спасибо?";
                dialogo2x3 = "Эм, извините, если я сказал что-то странное... Я сказал что-то странное?... Конечно да, Эм, извините, я скоро уйду, не обращайте на меня внимания";
                final2x3 = "Я пишу своим родителям и скоро уеду";


                dialogo3 = "Правда? Мм... Ну... Мм... Извините, я думаю, вы правы... Извините";
                respuesta3x1 = "Вы должны говорить нормально";
                dialogo3x1 = "Хорошо... Да, конечно, вы правы... Хорошо, я постараюсь говорить лучше... Хорошо, что ж, увидимся в следующий раз...";
                final3x1 = "Извините, я скоро уйду";
                respuesta3x2 = "Не извиняйтесь так много";
                dialogo3x2 = "Конечно, извините, я не должен так часто произносить это слово, мне уже говорили об этом... Ну, извините, я скоро уйду";
                final3x2 = "Извините, я скоро уйду";
                respuesta3x3 = "Ты странный";
                dialogo3x3 = "Правда?... Ничего себе... Ну, я думаю, вы правы...";
                final3x3 = "Извините, я скоро уйду";
                break;
            // Case 7 is written in Chinese.
            case 7:
                introduccion = "嘿...Talvator，是你...嘿，我是丹尼尔，我在超市工作......我的意思是，不是同时，而是之前的班次......嘿，你明白吗 我？";
                respuesta1 = "很高兴认识你丹尼尔，我是洛雷娜";
                respuesta2 = "当然，我理解你";
                respuesta3 = "你为什么这么说话？这很奇怪";

                dialogo1 = "嘿嘿嘿，很高兴认识你......嗯......嘿，你喜欢这份工作吗？";
                respuesta1x1 = "很好";
                dialogo1x1 = "嘿嘿嘿，很好，很好，还有好吧......嗯......我待会儿要走了，祝你有个愉快的夜晚......";
                final1x1 = "嗯...我一会儿就走";
                respuesta1x2 = "你觉得怎么样？";
                dialogo1x2 = "好吧...我找到工作的运气不太好...所以我很幸运...好吧...我想我没有很好地解释自己，算了";
                final1x2 = "嗯...我一会儿就走";
                respuesta1x3 = "有点无聊";
                dialogo1x3 = "真的吗？哦好吧......太糟糕了......好吧，我希望这会有所改善......嗯，对不起，如果我说话奇怪，我正在写信给我的父母，我会离开一下";
                final1x3 = "我正在写信给我的父母，我会离开一段时间";

                dialogo2 = "我明白了......好吧，我很高兴，你看起来像个不错的女孩......我的意思是，我不是说你的体质......虽然你的体质也很漂亮";
                respuesta2x1 = "谢谢！";
                dialogo2x1 = "不客气...呵呵呵呵，我以为我说了那样的话你会生气...幸好没有...还有好吧，抱歉，我一会儿就走了，别理我";
                final2x1 = "我正在写信给我的父母，我会离开一段时间";
                respuesta2x2 = "你很有趣";
                dialogo2x2 = "真的吗？，呵呵呵呵，好吧......很好，不是吗？......嗯，对不起，如果我说了一些奇怪的话......我会离开一下，不要理我";
                final2x2 = "嗯...我一会儿就走";
                respuesta2x3 = "嘿，谢谢？";
                dialogo2x3 = "嗯，抱歉，如果我说了一些奇怪的话……我是不是说了一些奇怪的话？……当然是的，嗯，对不起，我一会儿要走了，别理我";
                final2x3 = "我正在写信给我的父母，我会在一段时间内离开";


                dialogo3 = "真的吗？嗯...嗯...嗯...抱歉，我认为你是对的...抱歉";
                respuesta3x1 = "你应该正常说话";
                dialogo3x1 = "好吧...是的，当然，你是对的...好吧，我会努力说得更好...好吧，下次见...";
                final3x1 = "抱歉，我要走了";
                respuesta3x2 = "别那么抱歉";
                dialogo3x2 = "当然，对不起，我不应该说那么多那个词，我之前就被告知过......好吧，对不起，我一会儿就走";
                final3x2 = "抱歉，我马上就走";
                respuesta3x3 = "你很奇怪";
                dialogo3x3 = "真的吗？...哇...好吧，我认为你是对的...";
                final3x3 = "抱歉，我要走了";
                break;
            // Case 8 is written in Japanese.
            case 8:
                introduccion = "ねえ...ロレーナ、あなたです...ねえ、私はダニエルです、スーパーマーケットで働いています...つまり、同時にではなく、前のシフトです...ねえ、わかりますか 自分？";
                respuesta1 = "初めまして、ダニエル、私はロレーナです。";
                respuesta2 = "もちろん、わかります。";
                respuesta3 = "なぜそんなことを言うのですか？それは奇妙です";

                dialogo1 = "ふふふ、初めまして...それで...ねえ、仕事はどうでしたか?";
                respuesta1x1 = "それは良いです";
                dialogo1x1 = "ふふふ、それはいいですね、それはいいです、そしてまあ... えーっと... もう少ししたら出発します、良い夜をお過ごしください...";
                final1x1 = "ええと...少ししたら出発します";
                respuesta1x2 = "どうですか?";
                dialogo1x2 = "そうですね...仕事を見つけるのはあまり幸運ではありません...だから私は幸運です...そしてまあ...自分自身をうまく説明できなかったと思います、忘れてください";
                final1x2 = "ええと...少ししたら出発します";
                respuesta1x3 = "ちょっと退屈です";
                dialogo1x3 = "本当ですか？まあ...残念...まあ、改善されることを願っています...ええと、変な言い方をして申し訳ありませんが、両親に手紙を書いているので、少し後に出発します。";
                final1x3 = "両親に手紙を書いているので、しばらくすると出発します";

                dialogo2 = "なるほど…まあ、よかったです、いい子みたいですね…つまり、体格のことではありません…体格もきれいですけどね。";
                respuesta2x1 = "ありがとう!";
                dialogo2x1 = "どういたしまして...ふふふ、そんなこと言ったら怒られるだろうと思ってました...幸いそうではありませんでした...そして、まあ、ごめんなさい、すぐに立ち去るので、無視してください。";
                final2x1 = "両親に手紙を書いているので、しばらくすると出発します";
                respuesta2x2 = "あなたは面白いですね";
                dialogo2x2 = "本当ですか？、ふふふ、まあ... それは良いことですよね？... えー、変なこと言ってたらごめんなさい... ちょっと帰るから無視してください";
                final2x2 = "ええと...少ししたら出発します";
                respuesta2x3 = "やあ、ありがとう?";
                dialogo2x3 = "ええと、何か変なことを言ったらごめんなさい...何か変なことを言いましたか？...確かにそうです、ええと、申し訳ありませんが、少し後に出発するので、無視してください。";
                final2x3 = "両親に手紙を書いているので、しばらくすると出発します";


                dialogo3 = "本当ですか? えーっと... そうですね... えーっと... 申し訳ありませんが、あなたの言う通りだと思います... ごめんなさい";
                respuesta3x1 = "普通に話すべきです";
                dialogo3x1 = "わかりました...はい、もちろん、その通りです...わかりました、もっと上手に話せるように努めます...わかりました、それではまた次回...";
                final3x1 = "申し訳ありませんが、少し後に出発します";
                respuesta3x2 = "あまり謝らないでください";
                dialogo3x2 = "そうですね、ごめんなさい、その言葉はあまり言わないほうがいいです。前にもそう言われたことがあります…まあ、ごめんなさい、少ししたら帰ります。";
                final3x2 = "申し訳ありませんが、少し後に出発します";
                respuesta3x3 = "あなたは奇妙です";
                dialogo3x3 = "本当ですか？... うわー... まあ、あなたの言う通りだと思います...";
                final3x3 = "申し訳ありませんが、少し後に出発します";
                break;
            // Case 9 is written in Korean.
            case 9:
                introduccion = "이봐... 로레나, 너야... 이봐, 나는 다니엘이야, 나는 슈퍼마켓에서 일해... 내 말은, 같은 시간이 아니라 그 이전 교대... 이봐, 이해해? 나?";
                respuesta1 = "만나서 반가워 다니엘, 나는 로레나야";
                respuesta2 = "네, 이해합니다";
                respuesta3 = "왜 그런 말을 해? 이상해";

                dialogo1 = "헤헤헤, 만나서 반갑습니다... 그리고 음... 이봐, 작업은 어땠나요?";
                respuesta1x1 = "좋습니다";
                dialogo1x1 = "헤헤헤헤, 좋아요, 좋아요, 그리고 음... 음... 조금 있다가 갈게요, 좋은 밤 되세요...";
                final1x1 = "음... 조금 있다가 갈게요";
                respuesta1x2 = "어떠세요?";
                dialogo1x2 = "음... 구직 운이 별로 없군요... 그래서 운이 좋군요... 그리고 음... 제 자신을 잘 설명하지 못한 것 같습니다. 잊어버리세요";
                final1x2 = "음... 조금 있다가 갈게요";
                respuesta1x3 = "조금 지루합니다.";
                dialogo1x3 = "정말요? 아 음... 안타깝네요... 음, 개선되길 바랍니다... 음, 제가 이상하게 말하면 죄송합니다. 부모님에게 편지를 쓰고 조금 있다가 가겠습니다.";
                final1x3 = "부모님께 편지를 쓰고 잠시 후에 떠날 예정입니다.";

                dialogo2 = "그렇군요... 음, 다행입니다. 당신은 좋은 여자처럼 보입니다... 제 말은, 당신의 체격을 의미하는 것이 아닙니다... 당신의 체격도 예쁘긴 하지만";
                respuesta2x1 = "감사합니다!";
                dialogo2x1 = "천만에요... 헤헤헤, 그런 말 하면 짜증날 줄 알았는데... 다행히 아니네요... 그리고 죄송합니다. 잠시만요, 무시하세요.";
                final2x1 = "부모님께 편지를 쓰고 잠시 후에 떠날 예정입니다.";
                respuesta2x2 = "재미있어요";
                dialogo2x2 = "정말?, 헤헤, 음... 좋죠?... 음, 제가 이상한 말을 했다면 죄송합니다... 잠시 후에 갈게요, 무시하세요";
                final2x2 = "음... 조금 있다가 갈게요";
                respuesta2x3 = "헤이, 고마워?";
                dialogo2x3 = "음, 제가 이상한 말을 했다면 죄송합니다... 제가 이상한 말을 했나요?... 물론이죠, 음, 죄송합니다. 조금 있다가 갈게요, 무시하세요";
                final2x3 = "부모님께 편지를 쓰고 잠시 후에 떠날 예정입니다.";


                dialogo3 = "정말요? 음... 음... 음... 죄송합니다. 당신 말이 맞는 것 같아요... 죄송합니다";
                respuesta3x1 = "정상적으로 말해야 합니다.";
                dialogo3x1 = "알았어... 네, 물론이죠... 알겠습니다. 더 잘 말하도록 노력하겠습니다...알겠습니다. 그럼 다음에 뵙겠습니다...";
                final3x1 = "죄송합니다. 조금 있다가 갈게요.";
                respuesta3x2 = "너무 사과하지 마세요";
                dialogo3x2 = "예, 죄송합니다. 그 단어를 그렇게 많이 말하지 않아야 합니다. 전에도 들었지만... 음, 죄송합니다. 조금 있다가 갈게요.";
                final3x2 = "죄송합니다. 조금 있다가 갈게요.";
                respuesta3x3 = "당신은 이상합니다";
                dialogo3x3 = "정말?... 와... 네 말이 맞는 것 같아...";
                final3x3 = "죄송합니다. 조금 있다가 갈게요.";
                break;

        }
    }
    /// <summary>
    /// Maps text length to a reading delay: under 30 characters gives 2 seconds, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. For example, a 10-character reply gets 2 seconds.
    /// Length counts UTF-16 characters, so short Chinese, Japanese or Korean lines fall into the
    /// lower ranges.
    /// </summary>
    private void SetCooldownTime(string texto) {
        
        // The four ranges do not overlap and together cover every length, so exactly one of these
        // assignments runs on each call.
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        // Covers lengths from 30 to 49.
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        // Covers lengths from 50 to 89.
        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        // Covers lengths of 90 and above, with no upper cap.
        if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
