/*
 * Runs a branching, localized conversation with a non-player character. When the player clicks it,
 * the character turns its body and head toward the player, speaks an opening line and offers three
 * replies. Each reply leads to a second line with three more replies, and every one of those ends
 * the talk. GenerateText fills every node's text from lang.LangIndex, and dialogScript shows each
 * line in HEXColor. The reply buttons in decisiones stay disabled for a reading delay from
 * SetCooldownTime. A final reply stores a closing line in finalDialogo, sets interaccionFinalizada
 * and schedules Liberar, which returns control to the player and undoes the turns; Interaction
 * only repeats that closing line afterwards.
 */
using System;
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Conversation state lives in the public flags. puedeInteractuar decides whether a click does
/// anything at all. interaccionFinalizada chooses between starting the tree and repeating
/// finalDialogo. animarCuerpo and animarCabeza switch the body turn with talk gestures and the head
/// look-at on or off independently of each other.
/// </summary>
public class NPC3Dials45 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects the case in GenerateText; only values 0 to 9 have a case.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player controller. This class sets its Interactuando flag, drives its crosshair, body
    /// turn and camera turn, and re-enables its movement and mouse look in Liberar.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only in Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line this character says goes through its NewDialog, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Reply buttons. NuevasDecisiones fills them, Limpiar empties them, and each line disables
    /// them and may schedule ActivarBotones on them.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start. GirarCabeza raises its solver weight and LiberarCabeza lowers it again.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start. It plays Idle1 and the saved clip and receives the Talk integer from
    /// HablarAnimacion and ResetAnimacion.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// False during a conversation and for 2 seconds after Liberar. While it is false, Interaction
    /// shows the no-interaction crosshair and ignores clicks.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every final branch. From then on a click repeats finalDialogo instead of starting the
    /// conversation again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables the body turn toward the player, Idle1 during the talk, the random talk gestures and
    /// the return to originalRotation and originalAnimation in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head tracking toward master.cabezaTalvator and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string handed unchanged to every NewDialog call in this class.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Taken in StartInteraction before any turning starts, so Liberar can rotate back to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on layer 0 when the talk began; Liberar plays it again.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line copied from the chosen final branch and shown again on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    
    
    /// <summary>
    /// Reading delay in seconds, always 2, 3, 4 or 5. SetCooldownTime writes it, and the Invoke
    /// call that follows in the same method reads it at once.
    /// </summary>
    private float cooldownTime;
    #region dialogos
      /// <summary>
      /// First line spoken, by Introduccion.
      /// </summary>
      private String introduccion;
    
      /// <summary>
      /// The three opening replies, passed to NuevasDecisiones in the same order as the methods
      /// Dialogo1 to Dialogo3.
      /// </summary>
      private String respuesta1;
      private String respuesta2;
      private String respuesta3;
    
      /// <summary>
      /// Naming pattern for branch N: dialogoN is spoken when respuestaN is chosen. respuestaNx1 to
      /// respuestaNx3 are its three replies and dialogoNxM answers reply M. finalNxM is the closing
      /// line kept in finalDialogo after that answer.
      /// </summary>
      private String dialogo1;
      private String respuesta1x1;
      private String respuesta1x2;
      private String respuesta1x3;
      
      private String dialogo1x1;
      private String final1x1;
      
      private String dialogo1x2;
      private String final1x2;
    
      private String dialogo1x3;
      private String final1x3;
    
      /// <summary>
      /// Branch 2 fields, laid out like branch 1.
      /// </summary>
      private String dialogo2;
      private String respuesta2x1;
      private String respuesta2x2;
      private String respuesta2x3;
      
      private String dialogo2x1;
      private String final2x1;
      
      private String dialogo2x2;
      private String final2x2;
      
      private String dialogo2x3;
      private String final2x3;
    
      /// <summary>
      /// Branch 3 fields, laid out like branch 1.
      /// </summary>
      private String dialogo3;
      private String respuesta3x1;
      private String respuesta3x2;
      private String respuesta3x3;
      
      private String dialogo3x1;
      private String final3x1;
      
      private String dialogo3x2;
      private String final3x2;
    
      private String dialogo3x3;
      private String final3x3;
    #endregion
    

    
    
    /// <summary>
    /// Looks up the LookAtIK and Animator on this same GameObject once. The coroutines and every
    /// animation call use these cached references, so both components must be present before a
    /// conversation starts.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one check of the player's input against this character. With puedeInteractuar true
    /// it shows the red crosshair. On clickOnce it then runs StartInteraction, or, once the talk
    /// has finished, shows finalDialogo again without touching the cursor, buttons or animations.
    /// With puedeInteractuar false it only calls NoInteraccion.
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
                    // Repeats only the closing line. No buttons, cooldown or animation are
                    // involved, so this can run any number of times.
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
           
        }
        else
        {
            // Covers both the running conversation and the 2-second wait after Liberar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Puts the game into conversation mode and turns both characters toward each other before the
    /// first line. The order matters: originalRotation and originalAnimation are read before
    /// GirarCuerpo and Idle1 change them. Read later, Liberar would restore the conversation pose
    /// instead of the pose from before the talk.
    /// </summary>
    public void StartInteraction()
    {
        
        // Marks the player as busy and frees and shows the cursor, so the reply buttons can be
        // clicked with the mouse.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Spine2 bone of this character's rig, found by its full path under the hips. It is
        // handed, together with 2f, to master.GirarCuerpo and master.GirarCamara.
        var cabezaTalvator = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(cabezaTalvator, 2f);
        master.GirarCamara(cabezaTalvator, 2f);
        originalRotation = gameObject.transform.rotation;
        // Layer 0 must have a clip playing at this moment, because index 0 of an empty array
        // throws.
        AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacion[0].clip.name;
        // The body turns toward the player's root transform, while the head further down follows
        // master.cabezaTalvator.
        if (animarCuerpo)
        {
            // The body turns toward the player's root transform, while the head further down
            // follows master.cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2f));
            // Switches straight to Idle1 while the turn coroutine is still running.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The int 2 is passed as the float rate, so the head weight climbs to nearly 1 in
            // about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2));
        }

        // Cleared before the first line, so further clicks fall into NoInteraccion instead of
        // restarting the conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root node of the tree. GenerateText runs at the start of every conversation, so the strings
    /// follow the current language. A LangIndex outside 0 to 9 matches no case and leaves the
    /// fields as they were. On a first conversation that means null text, and SetCooldownTime
    /// throws a NullReferenceException. The three replies open Dialogo1, Dialogo2 or Dialogo3.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime. Example: a 45-character
        // line falls in the 30 to 49 range and gives 3 seconds before the buttons return.
        SetCooldownTime(introduccion);
        decisiones.NuevasDecisiones(Dialogo1,Dialogo2,Dialogo3,respuesta1,respuesta2,respuesta3);
        // The buttons are created and then disabled at once, so the player cannot answer before
        // the line has had its reading time.
        decisiones.DeshabilitarBotones();
        // Invoke by method name calls ActivarBotones on the decisiones component after
        // cooldownTime seconds. The string must match that method's name.
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            // Random gesture, reset to 0 after 1.5 seconds.
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Middle node for the first opening reply. It runs the same steps as Introduccion without
    /// GenerateText, and its three buttons lead to Dialogo1x1, Dialogo1x2 and Dialogo1x3.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Final node. It shows the line, then clears and disables the buttons, and schedules Liberar
    /// on this component after the reading delay. Control therefore returns to the player only once
    /// the line could be read. Storing final1x1 and setting interaccionFinalizada switches
    /// Interaction to repeat mode.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);
        // Limpiar removes the choices instead of offering new ones. No ActivarBotones call is
        // scheduled in any final node.
        decisiones.Limpiar();
        // Invoke here targets this component, not decisiones, so the method name must match
        // Liberar below.
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Set at once while Liberar is still pending. puedeInteractuar stays false until 2 seconds
        // after Liberar, so the repeat line cannot appear before the talk has ended.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same ending sequence as Dialogo1x1, keeping final1x2 as the repeat line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same ending sequence, keeping final1x3. This branch has no HablarAnimacion call, so the
    /// character makes no talk gesture for this line.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3,HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Middle node for the second opening reply. Its buttons lead to Dialogo2x1, Dialogo2x2 and
    /// Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Final node of branch 2, keeping final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Final node of branch 2, keeping final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Final node of branch 2, keeping final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3,HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle node for the third opening reply. Its buttons lead to Dialogo3x1, Dialogo3x2 and
    /// Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Final node of branch 3, keeping final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1,HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Final node of branch 3, keeping final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2,HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Final node of branch 3, keeping final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3,HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the conversation. Each final node calls it through Invoke after its reading delay. It
    /// clears Interactuando, hides and locks the cursor, and re-enables player movement and camera
    /// look. It then undoes this character's own turns, but only those its flags enabled.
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
            // The rotation eases back over roughly 2 seconds while the saved clip starts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            // Fades the head look-at weight down from wherever GirarCabeza left it.
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays inactive for 2 more seconds. After that, clicks show finalDialogo
        // because interaccionFinalizada is already true.
        Invoke("PuedeInteractuar",2f);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; the method name string there must match this name.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Plays a random talk gesture. Random.Range with integer bounds excludes the upper bound, so
    /// ramdom is 1 to 6 and every value has a case. Each case writes the value to the Animator's
    /// Talk integer and schedules ResetAnimacion after 1.5 seconds. Example: a roll of 4 sets Talk
    /// to 4, and 1.5 seconds later Talk is 0 again.
    /// </summary>
    public void HablarAnimacion()
    {
        int ramdom = Random.Range(1, 7);
        switch (ramdom)
        {
            case 1:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 2:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 3:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f);
                break;
                
            }
            case 4:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 5:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f); 
                break;
            }
            case 6:
            {
                anim.SetInteger("Talk",ramdom);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
        }
    }

    /// <summary>
    /// Talk 0 is the value that every gesture returns to. This method is reached only by name
    /// through Invoke.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so going from full weight takes about half a
    /// second. It stops once the weight is 0.0001 or lower and leaves solver.target unchanged.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f) 
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    
    
    /// <summary>
    /// Turns this character toward the player over several frames. It first aims at the child named
    /// Frente, whose world position is captured once. Each frame it looks at a point lerped from
    /// there toward the target, flattened to this character's height. porcentaje rises by deltaTime
    /// times tiempo; with tiempo 2 at 60 frames per second that is about 0.033 per frame, so about
    /// 30 frames or half a second. A missing Frente child makes Find return null and throws here.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float porcentaje = 0;
        var posicion = gameObject.transform.Find("Frente").position;
        // Using this character's own y keeps LookAt from tilting it up or down toward the player's
        // position.
        var newposicion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y,
            direccion.transform.position.z);
        // The last frame runs with porcentaje just under 1, so the final aim lands very close to
        // the target point but not exactly on it.
        while (porcentaje<0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(posicion,newposicion,porcentaje));
            porcentaje += Time.deltaTime * tiempo;
            yield return null;
        }
        
    }

    /// <summary>
    /// Sets the look-at target once, then raises IKPositionWeight from 0 at tiempo per second; at 2
    /// that takes about half a second. The weight stays at the last value below 0.9999 and is not
    /// set to exactly 1.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float porcentaje = 0;
        lookik.solver.target = direccion;
        while (porcentaje<0.9999f)
        {
            lookik.solver.IKPositionWeight = porcentaje;
            porcentaje += Time.deltaTime * tiempo;
            yield return null;
        }
        
    }
    
    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, toward rot, with t growing
    /// by half the frame time. The remaining angle therefore shrinks faster than a straight-line
    /// blend would. The loop ends after about 2 seconds, when t reaches 0.9999.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float porcentaje = 0;
        while (porcentaje<0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, porcentaje);
            porcentaje += Time.deltaTime * 0.5f;
            yield return null;
        }
        
    }

    
    #region Textos
    /// <summary>
    /// Fills every text field for the language given by lang.LangIndex. Each case assigns the
    /// opening line, the three opening replies, and every dialogo, respuesta and final field of all
    /// three branches. A conversation therefore never mixes texts from two cases. Only indices 0 to
    /// 9 have a case.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //Español
            {
                // Each case fills the fields in the same order: the opening line and its replies,
                // then branch 1, branch 2 and branch 3, each with its answers and closing lines.
                introduccion = "¿Que estas haciendo aqui muchacha? Ve a casa";
    
                respuesta1 = "¿Sabes algo sobre los secuestros?";
                respuesta2 = "¿No puedo estar aqui?";
                respuesta3 = "Estare bien, no te preocupes por mi";
    
                dialogo1 = "¿Que quieres saber sobre eso? No es nada interesante, es solo mierda, mierda y mas mierda";
                respuesta1x1 = "Cuentame lo que sepas, por favor";
                dialogo1x1 =
                    "Mira que eres curiosa... Los 'secuestros' no son llevados a cabo por una persona, es un grupo, su lider es un empresario extranjero, muy peligroso... No preguntes mas, vete a casa";
                final1x1 = "No te dire nada mas, vete de aqui";
                respuesta1x2 = "¿Sabes quien es el secuestrador?";
                dialogo1x2 =
                    "No es 'el secuestrador' sino 'los secuestradores', un trabajo tan perfecto no podria ser llevado a cabo por una sola persona... No te metas mas en esto, ve acasa";
                final1x2 = "No te dire nada mas, vete de aqui";
                respuesta1x3 = "Lamento molestarte";
                dialogo1x3 =
                    "No importa, no preocupes a tu familia y vete a casa";
                final1x3 = "¿Todavia sigues aqui?";
    
                dialogo2 = "No, es peligroso que una muchacha tan bonita como tu este sola por aqui a estas horas";
                respuesta2x1 = "¿Que sabes de los secuestros?";
                dialogo2x1 =
                    "Los 'secuestros' no son llevados a cabo por una persona, es un grupo, su lider es un empresario extranjero, muy peligroso... No preguntes mas, vete a casa";
                final2x1 = "No te dire nada mas, vete de aqui";
                respuesta2x2 = "Me ire pronto a casa";
                dialogo2x2 =
                    "Ahorrale las preocupaciones a tu familia, anda con precaucion por ahi, vete a casa si ya terminaste";
                final2x2 = "¿Todavia sigues aqui?";
                respuesta2x3 = "Puedo estar aqui todo lo que quiera";
                dialogo2x3 = "Como quieras, solo eres una muchacha egoista mas, ojala no termines como las demas";
                final2x3 = "Dejame en paz";
    
                dialogo3 = "Como quieras, solo eres una muchacha egoista mas, ojala no termines como las demas";
                respuesta3x1 = "¿Egoista?";
                dialogo3x1 =
                    "¿Crees que las familias de esas muchachas desaparecidas no sufren? Deja de pensar solo en ti y piensa en tu familia, ahora vete no hablare mas contigo";
                final3x1 = "¿Todavia sigues aqui?";
                respuesta3x2 = "¿Las demas? ¿Sabes algo de los secuestros?";
                dialogo3x2 =
                    "Los 'secuestros' no son llevados a cabo por una persona, es un grupo, su lider es un empresario extranjero, muy peligroso... No preguntes mas, vete a casa";
                final3x2 = "No te dire nada mas, vete de aqui";
                respuesta3x3 = "Puedo estar aqui todo lo que quiera";
                dialogo3x3 = "Como quieras, solo dejame en paz";
                final3x3 = "Dejame en paz";
                break;
            }
            case 1: //English
            {
                introduccion = "What are you doing here girl? Go home";
    
                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "Can't I be here?";
                respuesta3 = "I'll be fine, don't worry about me";
    
                dialogo1 = "What do you want to know about that? It's not interesting at all, it's just shit, shit and more shit";
                respuesta1x1 = "Tell me what you know, please";
                dialogo1x1 =
                    "Look how curious you are... The 'kidnappings' are not carried out by one person, they are a group, their leader is a foreign businessman, very dangerous... Don't ask any more questions, go home";
                final1x1 = "I won't tell you anything else, get out of here";
                respuesta1x2 = "Do you know who the kidnapper is?";
                dialogo1x2 =
                    "It's not 'the kidnapper' but 'the kidnappers', such a perfect job couldn't be carried out by just one person... Don't get involved in this anymore, go home";
                final1x2 = "I won't tell you anything else, get out of here";
                respuesta1x3 = "Sorry to bother you";
                dialogo1x3 =
                    "It doesn't matter, don't worry your family and go home";
                final1x3 = "Are you still here?";
    
                dialogo2 = "No, it's dangerous for a girl as pretty as you to be alone around here at this hour";
                respuesta2x1 = "What do you know about kidnappings?";
                dialogo2x1 =
                    "The 'kidnappings' are not carried out by one person, they are a group, their leader is a foreign businessman, very dangerous... Don't ask any more questions, go home";
                final2x1 = "I won't tell you anything else, get out of here";
                respuesta2x2 = "I'm going home soon";
                dialogo2x2 =
                    "Save your family the worries, be careful around there, go home if you're done";
                final2x2 = "Are you still here?";
                respuesta2x3 = "I can be here as long as I want";
                dialogo2x3 = "As you wish, you're just another selfish girl, I hope you don't end up like the others";
                final2x3 = "Leave me alone";
    
                dialogo3 = "As you wish, you're just another selfish girl, I hope you don't end up like the others";
                respuesta3x1 = "Selfish?";
                dialogo3x1 =
                    "Do you think that the families of those disappeared girls don't suffer? Stop thinking only about yourself and think about your family, now go, I won't talk to you anymore";
                final3x1 = "Are you still here?";
                respuesta3x2 = "The others? Do you know anything about the kidnappings?";
                dialogo3x2 =
                    "The 'kidnappings' are not carried out by one person, they are a group, their leader is a foreign businessman, very dangerous... Don't ask any more, go home";
                final3x2 = "I won't tell you anything else, get out of here";
                respuesta3x3 = "I can be here as long as I want";
                dialogo3x3 = "As you want, just leave me alone";
                final3x3 = "Leave me alone";
                break;
            }    
            case 2:  //Portugues
            {
                introduccion = "O que você está fazendo aqui garota? Vá para casa";
    
                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "Não posso estar aqui?";
                respuesta3 = "Eu vou ficar bem, não se preocupe comigo";
    
                dialogo1 = "O que você quer saber sobre isso? Não é nada interessante, é só merda, merda e mais merda";
                respuesta1x1 = "Diga-me o que você sabe, por favor";
                dialogo1x1 =
                    "Olha que curioso... Os 'sequestros' não são feitos por uma pessoa, são um grupo, seu líder é um empresário estrangeiro, muito perigoso... Não faça mais perguntas, vá para casa ";
                final1x1 = "Não vou te contar mais nada, saia daqui";
                respuesta1x2 = "Você sabe quem é o sequestrador?";
                dialogo1x2 =
                    "Não é 'o sequestrador' e sim 'os sequestradores', um trabalho tão perfeito não poderia ser feito por apenas uma pessoa... Não se meta mais nisso, vá para casa";
                final1x2 = "Não vou te contar mais nada, saia daqui";
                respuesta1x3 = "Desculpe incomodar";
                dialogo1x3 =
                    "Não importa, não preocupe sua família e vá para casa";
                final1x3 = "Você ainda está aqui?";
    
                dialogo2 = "Não, é perigoso para uma garota bonita como você ficar sozinha por aqui a esta hora";
                respuesta2x1 = "O que você sabe sobre sequestros?";
                dialogo2x1 =
                    "Os 'sequestros' não são feitos por uma pessoa, são um grupo, seu líder é um empresário estrangeiro, muito perigoso... Não faça mais perguntas, vá para casa";
                final2x1 = "Não vou te contar mais nada, saia daqui";
                respuesta2x2 = "Vou para casa em breve";
                dialogo2x2 =
                    "Poupe as preocupações da sua família, tome cuidado por aí, vá para casa se terminar";
                final2x2 = "Você ainda está aqui?";
                respuesta2x3 = "Posso ficar aqui o tempo que quiser";
                dialogo2x3 = "Como quiser, você é apenas mais uma garota egoísta, espero que não acabe como as outras";
                final2x3 = "Deixe-me em paz";
    
                dialogo3 = "Como quiser, você é apenas mais uma garota egoísta, espero que não acabe como as outras";
                respuesta3x1 = "Egoísta?";
                dialogo3x1 =
                    "Você acha que as famílias dessas meninas desaparecidas não sofrem? Pare de pensar só em você e pense na sua família, agora vai, não falo mais com você";
                final3x1 = "Você ainda está aqui?";
                respuesta3x2 = "Os outros? Você sabe alguma coisa sobre os sequestros?";
                dialogo3x2 =
                    "Os 'sequestros' não são feitos por uma pessoa, são um grupo, seu líder é um empresário estrangeiro, muito perigoso... Não pergunte mais nada, vá para casa";
                final3x2 = "Não vou te contar mais nada, saia daqui";
                respuesta3x3 = "Posso ficar aqui o tempo que quiser";
                dialogo3x3 = "Como quiser, apenas me deixe em paz";
                final3x3 = "Deixe-me em paz";
                break;
            }  
            case 3:  //Italiano
            {
                introduccion = "Cosa ci fai qui ragazza? Vai a casa";
    
                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Non posso essere qui?";
                respuesta3 = "Starò bene, non preoccuparti per me";
    
                dialogo1 = "Cosa vuoi sapere? Non è per niente interessante, è solo merda, merda e ancora merda";
                respuesta1x1 = "Dimmi quello che sai, per favore";
                dialogo1x1 =
                    "Guarda quanto sei curioso... I 'sequestri' non sono fatti da una sola persona, sono un gruppo, il loro capo è un uomo d'affari straniero, molto pericoloso... Non fare altre domande, vai a casa ";
                final1x1 = "Non ti dico altro, vattene da qui";
                respuesta1x2 = "Sai chi è il rapitore?";
                dialogo1x2 =
                    "Non è 'il rapitore' ma 'i rapitori', un lavoro così perfetto non poteva essere svolto da una sola persona... Non ti immischiare più, vai a casa";
                final1x2 = "Non ti dico altro, vattene da qui";
                respuesta1x3 = "Scusa se ti disturbo";
                dialogo1x3 =
                    "Non importa, non preoccupare la tua famiglia e vai a casa";
                final1x3 = "Sei ancora qui?";
    
                dialogo2 = "No, è pericoloso per una ragazza carina come te essere sola qui intorno a quest'ora";
                respuesta2x1 = "Cosa sai dei rapimenti?";
                dialogo2x1 =
                    "I 'sequestri' non sono fatti da una sola persona, sono un gruppo, il loro capo è un uomo d'affari straniero, molto pericoloso... Non fare più domande, vai a casa";
                final2x1 = "Non ti dico altro, vattene da qui";
                respuesta2x2 = "vado a casa presto";
                dialogo2x2 =
                    "Risparmia alla tua famiglia le preoccupazioni, stai attento lì intorno, torna a casa se hai finito";
                final2x2 = "Sei ancora qui?";
                respuesta2x3 = "Posso stare qui quanto voglio";
                dialogo2x3 = "Come vuoi, sei solo un'altra ragazza egoista, spero che tu non faccia la fine delle altre";
                final2x3 = "Lasciami in pace";
    
                dialogo3 = "Come vuoi, sei solo un'altra ragazza egoista, spero che tu non faccia la fine delle altre";
                respuesta3x1 = "Egoista?";
                dialogo3x1 =
                    "Pensi che le famiglie di quelle ragazze scomparse non soffrano? Smettila di pensare solo a te stessa e pensa alla tua famiglia, ora vai, non ti parlo più";
                final3x1 = "Sei ancora qui?";
                respuesta3x2 = "Gli altri? Sai qualcosa dei rapimenti?";
                dialogo3x2 =
                    "I 'sequestri' non sono fatti da una sola persona, sono un gruppo, il loro capo è un uomo d'affari straniero, molto pericoloso... Non chiedere più, vai a casa";
                final3x2 = "Non ti dico altro, vattene da qui";
                respuesta3x3 = "Posso stare qui quanto voglio";
                dialogo3x3 = "Come vuoi, lasciami in pace";
                final3x3 = "Lasciami in pace";
                break;
            }
            case 4:  //Frances
            {
                introduccion = "Qu'est-ce que tu fais ici ma fille ? Rentre chez toi";
    
                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Je ne peux pas être ici\u00A0?";
                respuesta3 = "Je vais bien, ne vous inquiétez pas pour moi";
    
                dialogo1 = "Qu'est-ce que tu veux savoir là-dessus\u00A0? Ce n'est pas du tout intéressant, c'est juste de la merde, de la merde et encore de la merde";
                respuesta1x1 = "Dites-moi ce que vous savez, s'il vous plaît";
                dialogo1x1 =
                    "Regardez comme vous êtes curieux... Les 'enlèvements' ne sont pas le fait d'une seule personne, c'est un groupe, leur chef est un homme d'affaires étranger, très dangereux... Ne posez plus de questions, rentrez chez vous ";
                final1x1 = "Je ne vous dirai rien d'autre, sortez d'ici";
                respuesta1x2 = "Savez-vous qui est le ravisseur\u00A0?";
                dialogo1x2 =
                    "Ce n'est pas 'le kidnappeur' mais 'les ravisseurs', un travail aussi parfait ne peut pas être fait par une seule personne... Ne vous mêlez plus de ça, rentrez chez vous";
                final1x2 = "Je ne vous dirai rien d'autre, sortez d'ici";
                respuesta1x3 = "Désolé de vous déranger";
                dialogo1x3 =
                    "Ce n'est pas grave, n'inquiète pas ta famille et rentre chez toi";
                final1x3 = "Êtes-vous toujours là\u00A0?";
    
                dialogo2 = "Non, c'est dangereux pour une fille aussi jolie que toi d'être seule par ici à cette heure";
                respuesta2x1 = "Que savez-vous des enlèvements\u00A0?";
                dialogo2x1 =
                    "Les 'kidnappings' ne sont pas le fait d'une seule personne, c'est un groupe, leur chef est un homme d'affaires étranger, très dangereux... Ne posez plus de questions, rentrez chez vous";
                final2x1 = "Je ne vous dirai rien d'autre, sortez d'ici";
                respuesta2x2 = "Je rentre bientôt chez moi";
                dialogo2x2 =
                    "Épargnez à votre famille les soucis, faites attention là-bas, rentrez chez vous si vous avez terminé";
                final2x2 = "Êtes-vous toujours là\u00A0?";
                respuesta2x3 = "Je peux être ici aussi longtemps que je veux";
                dialogo2x3 = "Comme tu veux, tu n'es qu'une autre fille égoïste, j'espère que tu ne finiras pas comme les autres";
                final2x3 = "Laissez-moi tranquille";
    
                dialogo3 = "Comme tu veux, tu n'es qu'une autre fille égoïste, j'espère que tu ne finiras pas comme les autres";
                respuesta3x1 = "Égoïste\u00A0?";
                dialogo3x1 =
                    "Penses-tu que les familles de ces filles disparues ne souffrent pas ? Arrête de ne penser qu'à toi et pense à ta famille, maintenant vas-y, je ne te parlerai plus";
                final3x1 = "Êtes-vous toujours là\u00A0?";
                respuesta3x2 = "Les autres ? Savez-vous quelque chose sur les enlèvements ?";
                dialogo3x2 =
                    "Les 'kidnappings' ne sont pas le fait d'une seule personne, c'est un groupe, leur chef est un homme d'affaires étranger, très dangereux... Ne demandez plus, rentrez chez vous";
                final3x2 = "Je ne vous dirai rien d'autre, sortez d'ici";
                respuesta3x3 = "Je peux être ici aussi longtemps que je veux";
                dialogo3x3 = "Comme tu veux, laisse-moi tranquille";
                final3x3 = "Laissez-moi tranquille";
                break;
            }
            case 5: //Aleman
            {
                introduccion = "Was machst du hier Mädchen? Geh nach Hause";
    
                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Kann ich nicht hier sein?";
                respuesta3 = "Mir geht es gut, mach dir keine Sorgen";
    
                dialogo1 = "Was willst du darüber wissen? Es ist überhaupt nicht interessant, es ist nur Scheiße, Scheiße und noch mehr Scheiße";
                respuesta1x1 = "Sag mir bitte, was du weißt";
                dialogo1x1 =
                    "Sehen Sie, wie neugierig Sie sind... Die 'Entführungen' werden nicht von einer Person ausgeführt, sie sind eine Gruppe, ihr Anführer ist ein ausländischer Geschäftsmann, sehr gefährlich... Stellen Sie keine weiteren Fragen, gehen Sie nach Hause ";
                final1x1 = "Ich werde dir nichts weiter sagen, verschwinde von hier";
                respuesta1x2 = "Wissen Sie, wer der Entführer ist?";
                dialogo1x2 =
                    "Es ist nicht 'der Entführer', sondern 'die Entführer', eine so perfekte Arbeit könnte nicht von nur einer Person ausgeführt werden ... Mischen Sie sich nicht mehr darin ein, gehen Sie nach Hause";
                final1x2 = "Ich werde dir nichts weiter sagen, verschwinde von hier";
                respuesta1x3 = "Tut mir leid, Sie zu stören";
                dialogo1x3 =
                    "Macht nichts, mach dir keine Sorgen um deine Familie und geh nach Hause";
                final1x3 = "Bist du immer noch hier?";
    
                dialogo2 = "Nein, es ist gefährlich für ein so hübsches Mädchen wie Sie, um diese Zeit hier allein zu sein";
                respuesta2x1 = "Was wissen Sie über Entführungen?";
                dialogo2x1 =
                    "Die 'Entführungen' werden nicht von einer Person durchgeführt, sie sind eine Gruppe, ihr Anführer ist ein ausländischer Geschäftsmann, sehr gefährlich... Stellen Sie keine Fragen mehr, gehen Sie nach Hause";
                final2x1 = "Ich werde dir nichts weiter sagen, verschwinde von hier";
                respuesta2x2 = "Ich gehe bald nach Hause";
                dialogo2x2 =
                    "Erspare deiner Familie die Sorgen, sei vorsichtig dort, geh nach Hause, wenn du fertig bist";
                final2x2 = "Bist du immer noch hier?";
                respuesta2x3 = "Ich kann hier sein, solange ich will";
                dialogo2x3 = "Wie du willst, du bist nur ein weiteres egoistisches Mädchen, ich hoffe, du wirst nicht wie die anderen enden";
                final2x3 = "Lass mich in Ruhe";
    
                dialogo3 = "Wie du willst, du bist nur ein weiteres egoistisches Mädchen, ich hoffe, du wirst nicht wie die anderen enden";
                respuesta3x1 = "Egoistisch?";
                dialogo3x1 =
                    "Denkst du, dass die Familien dieser verschwundenen Mädchen nicht leiden? Hör auf, nur an dich zu denken und denke an deine Familie, jetzt geh, ich werde nicht mehr mit dir reden";
                final3x1 = "Bist du immer noch hier?";
                respuesta3x2 = "Die anderen? Wissen Sie etwas über die Entführungen?";
                dialogo3x2 =
                    "Die 'Entführungen' werden nicht von einer Person durchgeführt, sie sind eine Gruppe, ihr Anführer ist ein ausländischer Geschäftsmann, sehr gefährlich... Frag nicht mehr, geh nach Hause";
                final3x2 = "Ich werde dir nichts weiter sagen, verschwinde von hier";
                respuesta3x3 = "Ich kann hier sein, solange ich will";
                dialogo3x3 = "Wenn du willst, lass mich einfach in Ruhe";
                final3x3 = "Lass mich in Ruhe";
                break;
            }
            case 6: //Ruso
            {
                introduccion = "Что ты здесь делаешь, девочка? Иди домой";
    
                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Я не могу быть здесь?";
                respuesta3 = "Я буду в порядке, не беспокойтесь обо мне";
    
                dialogo1 = "Что вы хотите знать об этом? Это вообще не интересно, это просто дерьмо, дерьмо и еще раз дерьмо";
                respuesta1x1 = "Расскажите, пожалуйста, что вы знаете";
                dialogo1x1 =
                    "Посмотрите, какой вы любопытный... 'Похищения' осуществляются не одним человеком, это группа, их лидер - иностранный бизнесмен, очень опасный... Не задавайте больше вопросов, идите домой ";
                final1x1 = "Больше я тебе ничего не скажу, иди отсюда";
                respuesta1x2 = "Вы знаете, кто похититель?";
                dialogo1x2 =
                    "Это не 'похититель', а 'похитители', такая идеальная работа не может быть выполнена одним человеком... Не вмешивайся больше в это, иди домой";
                final1x2 = "Больше я тебе ничего не скажу, иди отсюда";
                respuesta1x3 = "Извините за беспокойство";
                dialogo1x3 =
                    "Не беда, не беспокойте свою семью и идите домой";
                final1x3 = "Вы все еще здесь?";
    
                dialogo2 = "Нет, такой красивой девушке, как ты, опасно оставаться здесь одной в такой час";
                respuesta2x1 = "Что вы знаете о похищениях людей?";
                dialogo2x1 =
                    "'Похищения' осуществляются не одним человеком, это группа, их лидер - иностранный бизнесмен, очень опасный... Не задавайте больше вопросов, идите домой";
                final2x1 = "Больше я тебе ничего не скажу, иди отсюда";
                respuesta2x2 = "Я скоро пойду домой";
                dialogo2x2 =
                    "Избавь свою семью от забот, будь осторожен, иди домой, если закончишь";
                final2x2 = "Вы все еще здесь?";
                respuesta2x3 = "Я могу находиться здесь столько, сколько захочу";
                dialogo2x3 = "Как хочешь, ты просто еще одна эгоистичная девушка, надеюсь, ты не закончишь так, как другие";
                final2x3 = "Оставь меня в покое";
    
                dialogo3 = "Как хочешь, ты просто еще одна эгоистка, надеюсь, ты не закончишь так, как другие";
                respuesta3x1 = "Эгоистичный?";
                dialogo3x1 =
                    "Вы думаете, что семьи тех исчезнувших девочек не страдают? Перестаньте думать только о себе и подумайте о своей семье, а теперь идите, я больше не буду с вами разговаривать";
                final3x1 = "Вы все еще здесь?";
                respuesta3x2 = "Другие? Вы знаете что-нибудь о похищениях?";
                dialogo3x2 =
                    "'Похищения' осуществляются не одним человеком, это группа, их лидер - иностранный бизнесмен, очень опасный... Больше не спрашивайте, идите домой";
                final3x2 = "Больше я тебе ничего не скажу, иди отсюда";
                respuesta3x3 = "Я могу находиться здесь столько, сколько захочу";
                dialogo3x3 = "Как хотите, только оставьте меня в покое";
                final3x3 = "Оставь меня в покое";
                break;
            }
            case 7: //Chino
            {
                introduccion = "你在这里做什么，女孩？回家吧";
    
                respuesta1 = "你知道绑架吗？";
                respuesta2 = "我不能在这里吗？";
                respuesta3 = "我会没事的，别担心我";
    
                dialogo1 = "关于那个你想知道什么？一点都不有趣，这只是狗屎，狗屎和更多狗屎";
                respuesta1x1 = "请告诉我你知道什么";
                dialogo1x1 =
                    "看你好奇的样子……‘绑架’不是一个人干的，是一群人，头头是个外商，很危险……别问了，回家吧 ";
                final1x1 = "我不会告诉你别的，离开这里";
                respuesta1x2 = "你知道绑架者是谁吗？";
                dialogo1x2 =
                    "不是'绑架者'而是'绑架者'，这么完美的工作不是一个人能搞定的……别再纠缠了，回家吧。";
                final1x2 = "我不会告诉你别的，离开这里";
                respuesta1x3 = "抱歉打扰你";
                dialogo1x3 =
                    "没关系，别让家人担心，回家吧";
                final1x3 = "你还在吗？";
    
                dialogo2 = "不，像你这样漂亮的女孩在这个时候一个人呆在这里很危险";
                respuesta2x1 = "你对绑架了解多少？";
                dialogo2x1 =
                    "‘绑架’不是一个人干的，是一群人，头头是外商，很危险……别问了，回家吧。";
                final2x1 = "我不会告诉你别的，离开这里";
                respuesta2x2 = "我很快就要回家了";
                dialogo2x2 =
                    "让你的家人省心，小心周围，完成后回家";
                final2x2 = "你还在吗？";
                respuesta2x3 = "我想待多久都可以";
                dialogo2x3 = "如你所愿，你只是另一个自私的女孩，我希望你不要像其他人一样下场";
                final2x3 = "别管我";
    
                dialogo3 = "如你所愿，你只是另一个自私的女孩，我希望你不要像其他人一样下场";
                respuesta3x1 = "自私？";
                dialogo3x1 =
                    "你以为那些失踪女孩的家人就不会受苦吗？别只想着自己，想想你的家人，走吧，我不跟你说话了";
                final3x1 = "你还在吗？";
                respuesta3x2 = "其他人？你知道绑架案吗？";
                dialogo3x2 =
                    "‘绑架’不是一个人干的，是一伙人，头头是外商，很危险……别问了，回家吧。";
                final3x2 = "我不会告诉你别的，离开这里";
                respuesta3x3 = "我想待多久都可以";
                dialogo3x3 = "如你所愿，别管我";
                final3x3 = "别管我";
                break;
            }            
            case 8: //Japones
            {
                introduccion = "ここで何をしているの？家に帰る";
    
                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "ここにいられませんか?";
                respuesta3 = "私は大丈夫です。私のことは心配しないでください";
    
                dialogo1 = "それについて何を知りたいですか? まったく面白くありません。たわごと、たわごと、さらにたわごとです";
                respuesta1x1 = "知っていることを教えてください";
                dialogo1x1 =
                    "あなたの好奇心を見てください... 「誘拐」は 1 人の人物によって実行されたのではありません。彼らはグループであり、彼らのリーダーは外国人ビジネスマンであり、非常に危険です...これ以上質問しないで、家に帰ってください。 ";
                final1x1 = "他には何も言わないから、ここから出て行け";
                respuesta1x2 = "誘拐犯を知っていますか?";
                dialogo1x2 =
                    "それは「誘拐犯」ではなく「誘拐犯」です。このような完璧な仕事は、たった 1 人では実行できませんでした。";
                final1x2 = "他には何も言わないから、ここから出て行け";
                respuesta1x3 = "お手数をおかけして申し訳ありません";
                dialogo1x3 =
                    "関係ありません。家族のことは気にせず家に帰ってください";
                final1x3 = "まだここにいますか?";
    
                dialogo2 = "いいえ、あなたのような可愛い女の子がこの時間に一人でいるのは危険です";
                respuesta2x1 = "誘拐について何を知っていますか?";
                dialogo2x1 =
                    "「誘拐」は 1 人の人物によって実行されたのではありません。彼らは集団であり、リーダーは外国人ビジネスマンであり、非常に危険です。これ以上質問しないで、家に帰ってください";
                final2x1 = "他には何も言わないから、ここから出て行け";
                respuesta2x2 = "もうすぐ家に帰ります";
                dialogo2x2 =
                    "家族の心配は無用です。周りには気をつけてください。終わったら家に帰ってください";
                final2x2 = "まだここにいますか?";
                respuesta2x3 = "好きなだけここにいられる";
                dialogo2x3 = "お望み通り、あなたはただのわがままな女の子です。他の人と同じようにならないことを願っています";
                final2x3 = "放っておいてください";
    
                dialogo3 = "お望み通り、あなたはただのわがままな女の子です。他の人のようになってしまわないことを願っています";
                respuesta3x1 = "わがまま？";
                dialogo3x1 =
                    "行方不明になった少女たちの家族は苦しんでいないと思いますか? 自分のことだけを考えるのはやめて、家族のことを考えてください。もう話さないでください";
                final3x1 = "まだここにいますか?";
                respuesta3x2 = "他の人?誘拐について何か知っていますか?";
                dialogo3x2 =
                    "「誘拐」は 1 人の人物によって実行されたのではありません。彼らは集団であり、リーダーは外国人ビジネスマンであり、非常に危険です。これ以上質問しないで、家に帰ってください。";
                final3x2 = "他には何も言わないから、ここから出て行け";
                respuesta3x3 = "好きなだけここにいられる";
                dialogo3x3 = "好きなように、放っておいてください";
                final3x3 = "放っておいてください";
                break;
            }
            case 9: //Coreano
            {
                introduccion = "여기서 뭐하는거야? 집에가";
    
                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "여기 있으면 안되나요?";
                respuesta3 = "나는 괜찮을거야, 내 걱정은 하지마";
    
                dialogo1 = "그것에 대해 무엇을 알고 싶습니까? 전혀 흥미롭지 않습니다. 단지 똥, 똥, 그 이상의 똥입니다";
                respuesta1x1 = "아는 대로 말씀해 주십시오.";
                dialogo1x1 =
                    "얼마나 궁금한지 보세요... '납치'는 한 사람이 수행하는 것이 아니라 그룹입니다. 리더는 외국 사업가입니다. 매우 위험합니다... 더 이상 묻지 말고 집으로 가십시오. ";
                final1x1 = "다른 말 안 할게, 여기서 나가";
                respuesta1x2 = "유괴범이 누구인지 아십니까?";
                dialogo1x2 =
                    "'유괴범'이 아니라 '유괴범'이다. 이렇게 완벽한 일을 한 사람이 할 수는 없다...더 이상 끼어들지 말고 집으로 돌아가라";
                final1x2 = "다른 말 안 할게, 여기서 나가";
                respuesta1x3 = "귀찮게 해서 죄송합니다";
                dialogo1x3 =
                    "상관없어요 가족들 걱정말고 집에가세요";
                final1x3 = "아직 여기 계세요?";
    
                dialogo2 = "아니요, 당신처럼 예쁜 여자가 이 시간에 혼자 있는 것은 위험합니다";
                respuesta2x1 = "납치에 대해 무엇을 알고 있습니까?";
                dialogo2x1 =
                    "'납치'는 한 사람이 수행하는 것이 아니라 그룹입니다. 리더는 외국 사업가입니다. 매우 위험합니다... 더 이상 질문하지 말고 집으로 가십시오.";
                final2x1 = "다른 말 안 할게, 여기서 나가";
                respuesta2x2 = "곧 집에 갈게요";
                dialogo2x2 =
                    "가족의 걱정은 덜고, 주변을 조심하고, 끝나면 집에 가십시오";
                final2x2 = "아직 여기 계세요?";
                respuesta2x3 = "원하는 만큼 여기 있을 수 있습니다.";
                dialogo2x3 = "당신이 원하는 대로, 당신은 또 다른 이기적인 소녀일 뿐입니다. 다른 사람들처럼 끝나지 않기를 바랍니다.";
                final2x3 = "날 내버려둬";
    
                dialogo3 = "당신이 원하는대로, 당신은 또 다른 이기적인 여자일 뿐이에요. 다른 사람들처럼 끝나지 않았으면 좋겠어요.";
                respuesta3x1 = "이기적인가?";
                dialogo3x1 =
                    "그 사라진 소녀들의 가족들이 고통받지 않는다고 생각하세요? 자신만 생각하지 말고 가족만 생각하세요.";
                final3x1 = "아직 여기 계세요?";
                respuesta3x2 = "다른 사람들? 납치 사건에 대해 아는 것이 있습니까?";
                dialogo3x2 =
                    "'납치'는 한 사람이 수행하는 것이 아니라 그룹입니다. 리더는 외국 사업가입니다. 매우 위험합니다... 더 이상 묻지 말고 집으로 가십시오.";
                final3x2 = "다른 말 안 할게, 여기서 나가";
                respuesta3x3 = "원하는 만큼 여기 있을 수 있습니다.";
                dialogo3x3 = "원하시는대로 저를 내버려두세요";
                final3x3 = "날 내버려둬";
                break;
            }
        }
    }
    
    /// <summary>
    /// Maps line length to reading delay. Under 30 characters gives 2 seconds, 30 to 49 gives 3, 50
    /// to 89 gives 4, and 90 or more gives 5. The ranges meet with no gap, so every length sets a
    /// value. Length counts UTF-16 characters, so a CJK line has a low count and often gets a
    /// shorter delay than the same line in a Latin-script language. A null string throws.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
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
    #endregion
}
