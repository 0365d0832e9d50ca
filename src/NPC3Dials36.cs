/*
 * Runs a branching conversation with a non-player character and then hands control back to the
 * player. A click that reaches Interaction calls StartInteraction, which frees the cursor, turns
 * the player and the character toward each other, and opens Introduccion. Each dialogue method
 * shows a line through dialogScript, builds three buttons through decisiones that point at the
 * next methods, and keeps those buttons disabled for a delay based on the line's length. Choosing
 * one of the nine leaf replies stores a closing line, marks the conversation finished and
 * schedules Liberar, which undoes the cursor, rotation, animation and head-aim changes and reopens
 * interaction two seconds later. GenerateText loads all strings from lang.LangIndex when each
 * conversation opens, so the language stays fixed while it runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// State is shared between calls through fields. puedeInteractuar and interaccionFinalizada choose
/// the Interaction branch. originalRotation and originalAnimation hold what Liberar must restore.
/// cooldownTime is overwritten by every SetCooldownTime call just before a dialogue method uses it
/// as a delay, so its value only means something right after that call.
/// </summary>
public class NPC3Dials36 : MonoBehaviour
{
    //Scripts
    public LangController lang;
    /// <summary>
    /// Player hub used for several things: the crosshair colour through ray, the player body and
    /// camera turns, the Interactuando flag, the movement and mouse-look switches, and
    /// cabezaTalvator, the transform the character's head aims at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, once per call on each Interaction path that can start or replay
    /// dialogue.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line this class displays, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice buttons. NuevasDecisiones pairs three callbacks with three labels in the same order.
    /// This class also disables and clears the buttons, and reactivates them through a delayed call
    /// made by name.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start from this same GameObject. GirarCabeza raises its solver weight toward the
    /// player's head and LiberarCabeza lowers it again.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Fetched in Start. Its layer-0 clip name is saved when a conversation opens and played again
    /// by Liberar. Its Talk integer parameter drives the random speaking gestures.
    /// </summary>
    Animator anim;
    
    //Variables
    public bool puedeInteractuar;
    /// <summary>
    /// Set true by every leaf reply, and nothing in this class sets it back to false. After one
    /// branch is finished, each later click replays finalDialogo instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the character turns toward the player, switches to Idle1, plays random talking
    /// gestures, and in Liberar rotates back and resumes the clip it had before.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAt IK weight ramps up to aim the head at the player during the
    /// conversation and ramps down again in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call, including the replay of the
    /// closing line.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured before the body-turn coroutine starts. RegresarRotacion uses it as its goal when
    /// the conversation ends.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on animator layer 0 when the conversation began. Liberar passes it
    /// to anim.Play to resume that state by name.
    /// </summary>
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Copied from one of the finalNxM strings when a leaf reply is chosen. Interaction shows it on
    /// every later click once interaccionFinalizada is true.
    /// </summary>
    [HideInInspector]public string finalDialogo;
    /// <summary>
    /// Delay in seconds, used in two ways: how long the new choice buttons stay disabled, or how
    /// long the last reply stays up before Liberar runs. Only SetCooldownTime writes it.
    /// </summary>
    float cooldownTime;

    //Textos
    string introduccion;
    /// <summary>
    /// Labels of the three opening buttons. Each respuestaN is paired with DialogoN in the
    /// NuevasDecisiones call made by Introduccion.
    /// </summary>
    string respuesta1,respuesta2,respuesta3;
    /// <summary>
    /// Branch 1 text. dialogo1 is the reply to the first opening choice, and respuesta1xM are the
    /// labels of its three follow-up buttons. dialogo1xM is the reply each follow-up shows, and
    /// final1xM is the line replayed on later clicks after that ending.
    /// </summary>
    string dialogo1;   string respuesta1x1,respuesta1x2,respuesta1x3;   string dialogo1x1; string final1x1; string dialogo1x2; string final1x2; string dialogo1x3; string final1x3;
    /// <summary>
    /// Branch 2 text, using the same layout as branch 1 and reached through the second opening
    /// choice.
    /// </summary>
    string dialogo2;   string respuesta2x1,respuesta2x2,respuesta2x3;   string dialogo2x1; string final2x1; string dialogo2x2; string final2x2; string dialogo2x3; string final2x3;
    /// <summary>
    /// Branch 3 text, using the same layout and reached through the third opening choice.
    /// </summary>
    string dialogo3;   string respuesta3x1,respuesta3x2,respuesta3x3;   string dialogo3x1; string final3x1; string dialogo3x2; string final3x2; string dialogo3x3; string final3x3;

    /// <summary>
    /// Caches the IK and Animator components from this GameObject. StartInteraction, Liberar and
    /// the coroutines dereference these fields, so Start must have run before any conversation
    /// begins.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    //EMPIEZA FUNCIONALIDAD DE INTERACCION

    public void Interaction () //Chequear si el player esta mirando hacia el NPC e interactua con el
    {
        // Each call takes one of three paths. When unavailable, it only sets the neutral
        // crosshair. When available and unfinished, it shows the red crosshair and starts the tree
        // on a click. When available and finished, it shows the red crosshair and, on a click,
        // replays the closing line only, without freeing the cursor or changing puedeInteractuar.
        if (puedeInteractuar == true) //Chequear si esta disponible la interaccion
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo(); //Cambiar el crosshair a rojo

                // The crosshair turns red on every call that reaches this branch. The conversation
                // only opens on a call where clickOnce is true at that moment.
                if(input.clickOnce) //Chequear si se presiona el click izquierdo (click)
                {
                    StartInteraction();
                }
            }
            else //Si la interaccion finalizo, se repite el dialogo final
            {
                master.ray.CrosshairRojo(); //Cambiar el crosshair a rojo

                if (input.clickOnce) //Chequear si se presiona el click izquierdo (click)
                {
                    // The finished state only shows text again. No buttons, cooldown, rotation,
                    // animation or cursor change happen on this path.
                    dialogScript.NewDialog(finalDialogo, HEXColor); //Mostrar el dialogo final
                }
            }
        }
        else
        {
            master.ray.NoInteraccion(); //Cambiar el cruceta a blanco (sin interaccion disponible)
        }
    }

    /// <summary>
    /// Opens a conversation. Order matters here: the rotation and the clip name must be read before
    /// the coroutine and anim.Play below change them, or Liberar would restore the altered state
    /// instead of the original one.
    /// </summary>
    public void StartInteraction() //Click en NPC
    {
        master.Interactuando = true; //Comenzar la interaccion
        Cursor.visible = true; //Hacer aparecer el cursor
        Cursor.lockState = CursorLockMode.None; //Cursor libre dentro del programa


        // Hierarchy path of bone names under this character, used as the point the player turns
        // toward. If the rig uses different bone names, Transform.Find returns null, and that null
        // is what both player turn calls receive.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2"); //Mira la zona de pecho del modelo


        
        // The player body and the player camera get the same chest target and the same time
        // argument of 2. What that number means is decided inside master.
        master.GirarCuerpo(target, 2); //Gira el cuerpo del player hacia esa zona
        master.GirarCamara(target, 2); //Gira la camara del player hacia esa zona
        // Must come before StartCoroutine. StartCoroutine runs a coroutine up to its first yield
        // immediately, so the first LookAt in GirarCuerpo has already rotated the character by the
        // time that call returns.
        originalRotation = gameObject.transform.rotation; //Guardar la rotacion inicial
        // Reads layer 0 only. Indexing element 0 assumes at least one clip is playing there; an
        // empty array throws IndexOutOfRangeException before any text appears, leaving the cursor
        // already unlocked and Interactuando already set.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if(animarCuerpo == true)
        {
            // Turns toward the player's root position with speed factor 2. Its progress value
            // grows by 2 per second, so the turn completes in roughly half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Switching to Idle1 only after originalAnimation has been saved lets Liberar return
            // to the clip that was playing before.
            anim.Play("Idle1");
        }

        if(animarCabeza == true) //Gira la cabeza del NPC hacia la cabeza de la player
        {
            // Aims the head at the player's head transform. With speed factor 2 the IK weight
            // climbs from 0 to nearly 1 in about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue starts so every Interaction call during the conversation
        // takes the unavailable branch. Only the delayed PuedeInteractuar call scheduled by
        // Liberar sets it back.
        puedeInteractuar = false; //Evitar poder interactuar constantemente
        Introduccion(); //Iniciar dialogos
    }

    //DIALOGO 1

    public void Introduccion() //Inicio
    {
        // Texts are rebuilt each time a conversation opens. A language change made between
        // conversations is picked up; one made mid-conversation is not, because the deeper
        // dialogue methods never call GenerateText.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor); //Obtener informacion de cuanto dura el texto
        // The delay comes from the same string being shown. For example, a 45-character
        // introduction falls in the 30–49 band and keeps the buttons disabled for 3 seconds.
        SetCooldownTime(introduccion);

        //Crear las respuestas y las dirige a X funcion
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2,respuesta3);
        // Disabled after NuevasDecisiones, so the freshly built buttons stay inert until
        // ActivarBotones runs cooldownTime seconds later. Invoke finds that method by name on the
        // decisiones component, so renaming it there stops the buttons from reactivating, with no
        // compile error.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            // Talking gestures play only when body animation is enabled. Head aiming alone does
            // not trigger them.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle level of branch 1. It follows the same steps as Introduccion, but its three buttons
    /// now lead to the Dialogo1x1, Dialogo1x2 and Dialogo1x3 leaves, labelled by respuesta1x1 to
    /// respuesta1x3.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo1);

        //Crear las respuestas y las dirige a X funcion
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3,respuesta1x1,respuesta1x2,respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of branch 1. Instead of building new choices, it clears the buttons, schedules Liberar
    /// after the reading delay and stores final1x1 as the replay line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo1x1);
        // Limpiar removes the previous choices, and the disable call afterwards leaves nothing
        // clickable while this last reply is on screen.
        decisiones.Limpiar();
        // Liberar is found by name on this component and runs after cooldownTime. For a reply of
        // 90 characters or more that is 5 seconds; until then the cursor stays free and the player
        // remains held in the conversation.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        // These two assignments move every later Interaction click to the replay branch, which
        // shows this closing line and nothing else.
        finalDialogo = final1x1;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf for the second follow-up of branch 1. It uses the same clear, delay and release steps
    /// as the first leaf and ends with final1x2 as the replay line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf for the third follow-up of branch 1. It clears the buttons, schedules Liberar and
    /// stores final1x3.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    //DIALOGO 2

    public void Dialogo2() //Inicio
    {
        // Middle level of branch 2, reached from the second opening choice. Its buttons lead to
        // Dialogo2x1, Dialogo2x2 and Dialogo2x3.
        dialogScript.NewDialog(dialogo2, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo2);

        //Crear las respuestas y las dirige a X funcion
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3,respuesta2x1,respuesta2x2,respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first follow-up of branch 2. It shows dialogo2x1, releases the player after the
    /// reading delay and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf for the second follow-up of branch 2, storing final2x2 as the replay line.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf for the third follow-up of branch 2, storing final2x3 as the replay line.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }

    //DIALOGO 3

    public void Dialogo3() //Inicio
    {
        // Middle level of branch 3, reached from the third opening choice. Its buttons lead to
        // Dialogo3x1, Dialogo3x2 and Dialogo3x3.
        dialogScript.NewDialog(dialogo3, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo3);

        //Crear las respuestas y las dirige a X funcion
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3,respuesta3x1,respuesta3x2,respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first follow-up of branch 3. It shows dialogo3x1 and stores final3x1 before the
    /// delayed release.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x1;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf for the second follow-up of branch 3, storing final3x2 as the replay line.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf for the third follow-up of branch 3, storing final3x3 as the replay line.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor); //Obtener informacion de cuanto dura el texto
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    //FINAL 3DIALS

    public void Liberar() //Liberar al player de su forzosa interaccion con el NPC
    {
        // Reverses what StartInteraction set on the player side, then re-enables movement and
        // mouse look. This runs only through the delayed Invoke from a leaf reply, so it happens
        // once per completed branch.
        master.Interactuando = false; //Finalizar la interaccion
        Cursor.visible = false; //Restaurar el cursor
        Cursor.lockState = CursorLockMode.Locked; //Fijar el cursor dentro del programa
        master.move.canMove = true; //Habilitar que el player se pueda mover
        master.mouse.CamActive = true; //Habilitar que el player mueva la camara

        if(animarCuerpo == true) //Regresa a su rotacion inicial
        {
            // The body starts turning back toward the rotation saved at the start while the
            // earlier clip resumes. Both steps depend on the saved values from StartInteraction
            // being from this same conversation.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays by the saved clip name on the default layer. This expects the controller to
            // have a state with that same name; otherwise the character stays in its current
            // state.
            anim.Play(originalAnimation);
        }

        if(animarCabeza == true) //Libera a la cabeza para que el jugador pueda mover a la NPC libremente
        {
            // Fades the head IK weight back toward zero over about half a second. The target
            // assigned in GirarCabeza is left in place.
            StartCoroutine(LiberarCabeza());
        }

        // For the next two seconds Interaction still takes the unavailable branch, so a click made
        // right at release cannot reopen or replay anything. PuedeInteractuar is found by name.
        Invoke("PuedeInteractuar", 2); //Permitir la interaccion
    }
    public void PuedeInteractuar () //Permitir de nuevo la interaccion con el NPC
    {
        // Only the delayed call from Liberar reaches this, which closes the loop begun when
        // StartInteraction cleared the flag.
        puedeInteractuar = true; //Permitir la interaccion
    }
    //ANIMACIONES DE LA NPC
    public void HablarAnimacion () //Realizar animacion al hablar
    {
        // Random.Range with integer arguments excludes the upper bound, so animacion is 1 to 6
        // with equal chance. Each matching case writes that value to Talk and schedules a reset.
        int animacion = Random.Range(1,7);

        switch (animacion)
        {
            default:
            break;
            case 1:
            anim.SetInteger("Talk", animacion);
            // The gesture is cleared after a fixed 1.5 seconds, regardless of how long the text
            // stays on screen. For example, a 5-second reply shows a gesture only for its first
            // 1.5 seconds.
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
            anim.SetInteger("Talk", animacion);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
            anim.SetInteger("Talk", animacion);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
            anim.SetInteger("Talk", animacion);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
            anim.SetInteger("Talk", animacion);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
            anim.SetInteger("Talk", animacion);
            Invoke("ResetAnimacion", 1.5f);
            break;
        }
    }
    void ResetAnimacion() //Regresar a la animacion de idle despues de hablar
    {
        // Writing 0 moves Talk out of the gesture range 1 to 6 set by HablarAnimacion.
        anim.SetInteger("Talk",0);
    }

    //COROUTINES

    IEnumerator LiberarCabeza ()
    {
        // Subtracts 2 per second from the weight, so from nearly full weight the loop ends after
        // about half a second. The test runs before each subtraction, so the final weight is
        // whatever the last step leaves and can sit slightly under the 0.0001 threshold.
        while (lookik.solver.IKPositionWeight > 0.0001f) //Mientras el IKWeight sea diferente de 0
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2; //Reduce lentamente la mirada de la cabeza hacia el player
            yield return null; //Esperar al siguiente frame
        }

    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Start point of the interpolation, read once from a child transform named Frente. It is
        // not read again while the body turns, so every frame interpolates from that fixed world
        // point toward the player.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Player position with its height replaced by this character's y. LookAt then only turns
        // the character around its vertical axis instead of tilting it up or down toward the
        // player's height.
        Vector3 newdireccion= new Vector3(direccion.transform.position.x,this.gameObject.transform.position.y,direccion.transform.position.z);
        
        while (i < 0.9999f) //Mientras i sea menor a 1
        {
            // Each frame the character faces a point sliding from Frente toward the player. With
            // tiempo 2 at 60 frames per second, i grows by about 0.033 per frame and the loop ends
            // after about 30 frames, once i passes 0.9999.
            transform.LookAt(Vector3.Lerp(frente,newdireccion, i)); //Voltear el cuerpo de la NPC hacia la direccion del player
            i += Time.deltaTime * tiempo; //Incrementar i lentamente
            yield return null; //Esperar al siguiente frame
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is assigned once, before the weight ramp, so the head blends toward this
        // transform from the first frame.
        lookik.solver.target = direccion; //Objetivo be la mirada la cabeza sea el player

        while (i < 0.9999f) //Mientras i sea menor a 1
        {
            // The weight is written before i grows. The last value written is therefore the final
            // i still below 0.9999, slightly under full weight.
            lookik.solver.IKPositionWeight = i; //Modificar lentamente la mirada de la cabeza hacia el player
            i += Time.deltaTime * tiempo; //Incrementar i lentamente
            yield return null; //Esperar al siguiente frame
        }
    }
    IEnumerator RegresarRotacion (Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f) //Mientras i sea menor a 1
        {
            // Interpolates from the current rotation each frame rather than from a fixed start.
            // Each step closes the fraction i of the remaining angle, so the turn converges faster
            // than i itself grows. Because i grows by 0.5 per second, the loop still runs for
            // about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i); //Volver al NPC a su estado original
            i += Time.deltaTime * 0.5f; //Incrementar i lentamente
            yield return null; //Esperar al siguiente frame
        }
    }

    //TEXTOS
    void GenerateText()
    {
        // Fills the text fields for the selected language. An index outside 0 to 9 matches no case
        // and leaves the fields as they were. Before any earlier run they are null, so the
        // SetCooldownTime call that follows would then fail.
        switch(lang.LangIndex)//Español,Ingles,Portugues,Italiano,Frances,Aleman,Ruso,Chino,Japones,Koreano
        {
            // Each case assigns the intro, the three opening labels and the three branches in the
            // same order. The inner braces only group branch texts visually; they do not change
            // scope, because every target is a field.
            case 0: //Espanol
            {
                introduccion = "¿Eres la nueva empleada del Supermercado? ¿Que necesitas?";
                {
                    respuesta1 = "¿Sabes algo de los secuestros?";
                    respuesta2 = "¿Que me recomiendas comprar?";
                    respuesta3 = "No necesito nada";

                    dialogo1 = "Ahora que lo mencionas si, una muchacha con la que estudiaba en la universidad desaparecio, su nombre era Ana, aunque no era amiga de ella ni nada";
                    { 
                        respuesta1x1 = "¿Que le paso a Ana?";
                        respuesta1x2 = "¿Solo eso sabes?";
                        respuesta1x3 = "Gracias por la informacion";

                        dialogo1x1 = "No se mucho, pero por lo que me han contado, paso cuando fue a trabajar, simplemente no regreso a casa esa noche, fue bastante misterioso...";
                        final1x1 = "Espero que este bien Ana";

                        dialogo1x2 = "Si, bueno, y lo que dicen en las noticias, la verdad no le he prestado mucha atencion, estoy muy ocupada con la universidad";
                        final1x2 = "Espero que este bien Ana";

                        dialogo1x3 = "Claro, no pasa nada, tu deberias tener cuidado, mis padres me vendran a buscar en carro, pero si tu no tienes transporte, ten cuidado...";
                        final1x3 = "Ten cuidado, la delincuencia esta terrible";
                    }

                    dialogo2 = "Pues no lo se, depende de tus gustos, ¿Eres de esas personas que no comen carne por el maltrato animal?";
                    {
                        respuesta2x1 = "No, me gusta la carne";
                        respuesta2x2 = "Si, soy vegetariana";
                        respuesta2x3 = "¿Que tu estas comiendo?";

                        dialogo2x1 = "En ese caso te recomiendo comprar una pizza normal, trae jamon y peperoni, son muy buenas, es la que estoy comiendo ahora mismo";
                        final2x1 = "No entiendo como hay gente que no le gusta la carne";
                        
                        dialogo2x2 = "En ese caso venden una pizza sin carne hecha con vegetales, te recomiendo eso, aunque la pizza normal de carne esta buenisima";
                        final2x2 = "Comprate una pizza vegetariana";

                        dialogo2x3 = "Estoy comienzo una pizza normal, con Peperoni, Jamon, Queso, Salsa, y otras cosas, me encanta, no entiendo como existe gente que no come carne...";
                        final2x3 = "No entiendo como hay gente que no le gusta la carne";

                    }

                    dialogo3 = "Ya veo, bueno, ten cuidado alla afuera, chica del supermercado, esta peligroso ultimamente";
                    {
                        respuesta3x1 = "¿Peligroso?";
                        respuesta3x2 = "¿Tu no tienes miedo?";
                        respuesta3x3 = "Estare bien, no te preocupes"; 

                        dialogo3x1 = "Claro, una compañera con la que estudiaba en la universidad desaparecio, he escuchado que le ha pasado a otras personas, aunque no se mucho de eso";
                        final3x1 = "Deberias ir a casa temprano si no tienes transporte";

                        dialogo3x2 = "Pues, un poco, pero mis padres tiene carro y siempre me vienen a buscar, por eso estoy tranquila, pero las personas sin carro lo tienen mas dificil...";
                        final3x2 = "Deberias ir a casa temprano si no tienes transporte";

                        dialogo3x3 = "Muy bien, si necesitas alguna cosa puedes decirme, sere tu amiga si quieres";
                        final3x3 = "Hablamos luego, amiga";      
                    }
                }
                break;
            }
            
            case 1: //Ingles
            {
                // English texts go into exactly the same fields as the Spanish case, so the
                // dialogue methods need no language checks.
                introduccion = "Are you the new employee at the Supermarket? What do you need?";
                {
                    respuesta1 = "Do you know anything about kidnappings?";
                    respuesta2 = "What do you recommend I buy?";
                    respuesta3 = "I don't need anything";

                    dialogo1 = "Now that you mention it, yes, a girl I studied with at the university disappeared from her, her name was Ana, although she wasn't friends with her or anything from her";
                    { 
                        respuesta1x1 = "What happened to Ana?";
                        respuesta1x2 = "Only that you know?";
                        respuesta1x3 = "Thanks for the information";

                        dialogo1x1 = "I don't know much, but from what I've been told, it happened when he went to work, he just didn't come home that night, it was quite mysterious...";
                        final1x1 = "I hope Ana is okay";

                        dialogo1x2 = "Yes, well, and what they say on the news, I haven't really paid much attention to it, I'm very busy with the university";
                        final1x2 = "I hope Ana is okay";

                        dialogo1x3 = "Sure, it's okay, you should be careful, my parents will come pick me up in a car, but if you don't have transportation, be careful...";
                        final1x3 = "Be careful, crime is terrible";
                    }

                    dialogo2 = "Well, I don't know, it depends on your tastes. Are you one of those people who doesn't eat meat because of animal abuse?";
                    {
                        respuesta2x1 = "No, I like meat";
                        respuesta2x2 = "Yes, I'm a vegetarian";
                        respuesta2x3 = "What are you eating?";

                        dialogo2x1 = "In that case I recommend you buy a normal pizza, bring ham and pepperoni, they are very good, it's what I'm eating right now";
                        final2x1 = "I don't understand how there are people who don't like meat";
                        
                        dialogo2x2 = "In that case they sell a meatless pizza made with vegetables, I recommend that, although the normal meat pizza is delicious";
                        final2x2 = "Buy yourself a vegetarian pizza";

                        dialogo2x3 = "I'm starting a normal pizza, with Pepperoni, Ham, Cheese, Sauce, and other things, I love it, I don't understand how there are people who don't eat meat...";
                        final2x3 = "I don't understand how there are people who don't like meat";

                    }

                    dialogo3 = "I see, well, be careful out there, girl from the supermarket, it's been dangerous lately";
                    {
                        respuesta3x1 = "Dangerous?";
                        respuesta3x2 = "Aren't you afraid?";
                        respuesta3x3 = "I'll be fine, don't worry"; 

                        dialogo3x1 = "Of course, a classmate I studied with at the university disappeared, I've heard that it has happened to other people, although I don't know much about it";
                        final3x1 = "You should go home early if you don't have transportation";

                        dialogo3x2 = "Well, a little bit, but my parents have a car and they always come looking for me, that's why I'm calm, but people without a car have it more difficult...";
                        final3x2 = "You should go home early if you don't have transportation";

                        dialogo3x3 = "Okay, if you need something you can tell me, I'll be your friend if you want";
                        final3x3 = "We'll talk later, friend";   
                    }
                }
                break;
            }
            
            
            case 2: //Portugues
            {
                // Portuguese case. Like every case, it ends with a break, so exactly one
                // language's texts are written per call.
                introduccion = "Você é o novo funcionário do Supermercado? Do que você precisa?";
                {
                    respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                    respuesta2 = "O que você recomenda que eu compre?";
                    respuesta3 = "Não preciso de nada";

                    dialogo1 = "Agora que você mencionou, uma garota com quem eu estudei na universidade desapareceu, o nome dela era Ana, embora ela não fosse amiga dela nem nada";
                    { 
                        respuesta1x1 = "O que aconteceu com a Ana?";
                        respuesta1x2 = "Só que você sabe?";
                        respuesta1x3 = "Obrigado pela informação";

                        dialogo1x1 = "Não sei muito, mas pelo que me disseram, aconteceu quando ele foi trabalhar, só não voltou para casa naquela noite, foi bem misterioso...";
                        final1x1 = "Espero que a Ana esteja bem";

                        dialogo1x2 = "Sim, bem, e o que dizem no noticiário, não tenho prestado muita atenção, estou muito ocupado com a universidade";
                        final1x2 = "Espero que a Ana esteja bem";

                        dialogo1x3 = "Claro, tudo bem, cuidado, meus pais virão me buscar de carro, mas se você não tiver transporte, cuidado...";
                        final1x3 = "Cuidado, o crime é terrível";
                    }

                    dialogo2 = "Bem, não sei, depende do seu gosto. Você é uma daquelas pessoas que não come carne por causa do abuso de animais?";
                    {
                        respuesta2x1 = "Não, eu gosto de carne";
                        respuesta2x2 = "Sim, sou vegetariano";
                        respuesta2x3 = "O que você está comendo?";

                        dialogo2x1 = "Nesse caso recomendo comprar uma pizza normal, trazer presunto e calabresa, são muito bons, é o que estou comendo agora";
                        final2x1 = "Não entendo como tem gente que não gosta de carne";
                        
                        dialogo2x2 = "Nesse caso vendem uma pizza sem carne feita com vegetais, recomendo, embora a pizza normal com carne seja deliciosa";
                        final2x2 = "Compre uma pizza vegetariana";

                        dialogo2x3 = "Vou começar uma pizza normal, com Calabresa, Presunto, Queijo, Molho, e outras coisas, adoro, não entendo como tem gente que não come carne...";
                        final2x3 = "Não entendo como tem gente que não gosta de carne";

                    }

                    dialogo3 = "Entendo, bom, cuidado aí fora, menina do supermercado, tá perigoso ultimamente";
                    {
                        respuesta3x1 = "Perigoso?";
                        respuesta3x2 = "Você não está com medo?";
                        respuesta3x3 = "Eu vou ficar bem, não se preocupe"; 

                        dialogo3x1 = "Claro, um colega com quem estudei na universidade desapareceu, já ouvi dizer que aconteceu com outras pessoas, embora não saiba muito sobre isso";
                        final3x1 = "Você deve ir para casa mais cedo se não tiver transporte";

                        dialogo3x2 = "Bem, um pouco, mas meus pais têm carro e sempre vêm me procurar, por isso estou tranquilo, mas quem não tem carro tem mais dificuldade...";
                        final3x2 = "Você deve ir para casa mais cedo se não tiver transporte";

                        dialogo3x3 = "Ok, se precisar de algo pode me falar, serei seu amigo se quiser";
                        final3x3 = "Depois conversamos, amigo";   
                    }
                }
                break;
            }
            
            
            case 3: //Italiano
            {
                // Italian case, with the same field layout. All final lines come from the strings
                // below.
                introduccion = "Sei il nuovo impiegato del Supermercato? Di cosa hai bisogno?";
                {
                    respuesta1 = "Sai qualcosa sui rapimenti?";
                    respuesta2 = "Cosa mi consigliate di acquistare?";
                    respuesta3 = "Non ho bisogno di niente";

                    dialogo1 = "Ora che me lo dici, sì, una ragazza con cui studiavo all'università è scomparsa da lei, si chiamava Ana, anche se non era sua amica o niente di lei";
                    { 
                        respuesta1x1 = "Cosa è successo ad Ana?";
                        respuesta1x2 = "Solo che sai?";
                        respuesta1x3 = "Grazie per l'informazione";

                        dialogo1x1 = "Non ne so molto, ma da quello che mi hanno detto, è successo quando è andato a lavorare, solo che quella sera non è tornato a casa, era abbastanza misterioso...";
                        final1x1 = "Spero che Ana stia bene";

                        dialogo1x2 = "Sì, beh, e quello che dicono al telegiornale, non ci ho fatto molto caso, sono molto impegnato con l'università";
                        final1x2 = "Spero che Ana stia bene";

                        dialogo1x3 = "Certo, va bene, dovresti stare attento, i miei genitori verranno a prendermi in macchina, ma se non hai un mezzo di trasporto, stai attento...";
                        final1x3 = "Stai attento, il crimine è terribile";
                    }

                    dialogo2 = "Beh, non lo so, dipende dai tuoi gusti. Sei una di quelle persone che non mangiano carne a causa del maltrattamento degli animali?";
                    {
                        respuesta2x1 = "No, mi piace la carne";
                        respuesta2x2 = "Sì, sono vegetariano";
                        respuesta2x3 = "Cosa stai mangiando?";

                        dialogo2x1 = "In tal caso ti consiglio di comprare una pizza normale, porta prosciutto e salame piccante, sono molto buoni, è quello che sto mangiando in questo momento";
                        final2x1 = "Non capisco come ci siano persone a cui non piace la carne";
                        
                        dialogo2x2 = "In tal caso vendono una pizza senza carne fatta con le verdure, lo consiglio, anche se la normale pizza con carne è deliziosa";
                        final2x2 = "Comprati una pizza vegetariana";

                        dialogo2x3 = "Sto iniziando una pizza normale, con peperoni, prosciutto, formaggio, salsa e altre cose, mi piace, non capisco come ci siano persone che non mangiano carne...";
                        final2x3 = "Non capisco come ci siano persone a cui non piace la carne";

                    }

                    dialogo3 = "Capisco, beh, stai attenta là fuori, ragazza del supermercato, è stato pericoloso ultimamente";
                    {
                        respuesta3x1 = "Pericoloso?";
                        respuesta3x2 = "Non hai paura?";
                        respuesta3x3 = "Starò bene, non preoccuparti"; 

                        dialogo3x1 = "Certo, è scomparso un compagno di classe con cui studiavo all'università, ho sentito dire che è successo ad altre persone, anche se non ne so molto";
                        final3x1 = "Dovresti andare a casa presto se non hai mezzi di trasporto";

                        dialogo3x2 = "Beh, un po', ma i miei genitori hanno la macchina e vengono sempre a cercarmi, per questo sono tranquillo, ma chi non ha la macchina fa più fatica...";
                        final3x2 = "Dovresti andare a casa presto se non hai mezzi di trasporto";

                        dialogo3x3 = "Va bene, se hai bisogno di qualcosa puoi dirmelo, sarò tuo amico se vuoi";
                        final3x3 = "Parleremo più tardi, amico";   
                    }
                }
                break;
            }
            
            
            case 4: //Frances
            {
                introduccion = "Êtes-vous le nouvel employé du Supermarché\u00A0? De quoi avez-vous besoin\u00A0?";
                {
                    respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                    respuesta2 = "Que me conseillez-vous d'acheter\u00A0?";
                    respuesta3 = "Je n'ai besoin de rien";

                    dialogo1 = "Maintenant que vous le mentionnez, oui, une fille avec qui j'ai étudié à l'université a disparu d'elle, elle s'appelait Ana, même si elle n'était pas amie avec elle ou quoi que ce soit d'elle";
                    { 
                        respuesta1x1 = "Qu'est-il arrivé à Ana\u00A0?";
                        respuesta1x2 = "Seulement que vous savez?";
                        respuesta1x3 = "Merci pour l'information";

                        dialogo1x1 = "Je ne sais pas grand-chose, mais d'après ce qu'on m'a dit, c'est arrivé quand il est allé au travail, il n'est tout simplement pas rentré ce soir-là, c'était assez mystérieux...";
                        final1x1 = "J'espère qu'Ana va bien";

                        dialogo1x2 = "Oui, bon, et ce qu'ils disent aux infos, je n'y ai pas vraiment prêté attention, je suis très occupé avec l'université";
                        final1x2 = "J'espère qu'Ana va bien";

                        dialogo1x3 = "Bien sûr, ça va, tu devrais faire attention, mes parents viendront me chercher en voiture, mais si tu n'as pas de transport, fais attention...";
                        final1x3 = "Attention, le crime est terrible";
                    }

                    dialogo2 = "Eh bien, je ne sais pas, cela dépend de vos goûts. Faites-vous partie de ces personnes qui ne mangent pas de viande à cause de la maltraitance animale ?";
                    {
                        respuesta2x1 = "Non, j'aime la viande";
                        respuesta2x2 = "Oui, je suis végétarien";
                        respuesta2x3 = "Qu'est-ce que tu manges\u00A0?";

                        dialogo2x1 = "Dans ce cas, je vous recommande d'acheter une pizza normale, apportez du jambon et du pepperoni, ils sont très bons, c'est ce que je mange en ce moment";
                        final2x1 = "Je ne comprends pas qu'il y ait des gens qui n'aiment pas la viande";
                        
                        dialogo2x2 = "Dans ce cas, ils vendent une pizza sans viande à base de légumes, je le recommande, bien que la pizza à la viande normale soit délicieuse";
                        final2x2 = "Achetez-vous une pizza végétarienne";

                        dialogo2x3 = "Je commence une pizza normale, avec du Pepperoni, du Jambon, du Fromage, de la Sauce, et d'autres choses, j'adore, je ne comprends pas comment il y a des gens qui ne mangent pas de viande...";
                        final2x3 = "Je ne comprends pas qu'il y ait des gens qui n'aiment pas la viande";

                    }

                    dialogo3 = "Je vois, eh bien, fais attention là-bas, fille du supermarché, ça a été dangereux ces derniers temps";
                    {
                        respuesta3x1 = "Dangereux?";
                        respuesta3x2 = "Tu n'as pas peur ?";
                        respuesta3x3 = "Je vais bien, ne vous inquiétez pas"; 

                        dialogo3x1 = "Bien sûr, un camarade de classe avec qui j'ai étudié à l'université a disparu, j'ai entendu dire que c'était arrivé à d'autres personnes, bien que je n'en sache pas grand-chose";
                        final3x1 = "Tu devrais rentrer tôt si tu n'as pas de transport";

                        dialogo3x2 = "Eh bien, un peu, mais mes parents ont une voiture et ils viennent toujours me chercher, c'est pourquoi je suis calme, mais les gens sans voiture ont plus de mal...";
                        final3x2 = "Tu devrais rentrer tôt si tu n'as pas de transport";

                        dialogo3x3 = "D'accord, si vous avez besoin de quelque chose, vous pouvez me le dire, je serai votre ami si vous le souhaitez";
                        final3x3 = "Nous parlerons plus tard, mon ami";   
                    }
                }
                break;
            }
            
            case 5: //Aleman
            {
                introduccion = "Sind Sie der neue Mitarbeiter im Supermarkt? Was brauchen Sie?";
                {
                    respuesta1 = "Wissen Sie etwas über Entführungen?";
                    respuesta2 = "Was empfehlen Sie mir zu kaufen?";
                    respuesta3 = "Ich brauche nichts";

                    dialogo1 = "Jetzt wo du es sagst, ja, ein Mädchen, mit dem ich an der Universität studiert habe, ist von ihr verschwunden, ihr Name war Ana, obwohl sie nicht mit ihr befreundet war oder irgendetwas von ihr";
                    { 
                        respuesta1x1 = "Was ist mit Ana passiert?";
                        respuesta1x2 = "Nur dass du es weißt?";
                        respuesta1x3 = "Danke für die Informationen";

                        dialogo1x1 = "Ich weiß nicht viel, aber nach dem, was mir gesagt wurde, passierte es, als er zur Arbeit ging, er kam an diesem Abend einfach nicht nach Hause, es war ziemlich mysteriös ...";
                        final1x1 = "Ich hoffe Ana geht es gut";

                        dialogo1x2 = "Ja, naja, und was die in den Nachrichten sagen, darauf habe ich nicht wirklich geachtet, ich bin sehr beschäftigt mit der Uni";
                        final1x2 = "Ich hoffe Ana geht es gut";

                        dialogo1x3 = "Sicher, es ist okay, du solltest vorsichtig sein, meine Eltern werden mich mit einem Auto abholen, aber wenn du kein Transportmittel hast, sei vorsichtig...";
                        final1x3 = "Sei vorsichtig, Verbrechen ist schrecklich";
                    }

                    dialogo2 = "Nun, ich weiß nicht, es hängt von Ihrem Geschmack ab. Gehören Sie zu den Menschen, die wegen Tierquälerei kein Fleisch essen?";
                    {
                        respuesta2x1 = "Nein, ich mag Fleisch";
                        respuesta2x2 = "Ja, ich bin Vegetarier";
                        respuesta2x3 = "Was isst du?";

                        dialogo2x1 = "In diesem Fall empfehle ich Ihnen, eine normale Pizza zu kaufen, Schinken und Peperoni mitzubringen, sie sind sehr gut, das esse ich gerade";
                        final2x1 = "Ich verstehe nicht, wie es Leute gibt, die kein Fleisch mögen";
                        
                        dialogo2x2 = "In diesem Fall verkaufen sie eine fleischlose Pizza mit Gemüse, ich empfehle das, obwohl die normale Fleischpizza köstlich ist";
                        final2x2 = "Kauf dir eine vegetarische Pizza";

                        dialogo2x3 = "Ich fange eine normale Pizza an, mit Peperoni, Schinken, Käse, Soße und anderen Dingen, ich liebe es, ich verstehe nicht, wie es Leute gibt, die kein Fleisch essen...";
                        final2x3 = "Ich verstehe nicht, wie es Leute gibt, die kein Fleisch mögen";

                    }

                    dialogo3 = "Ich verstehe, nun, sei vorsichtig da draußen, Mädchen aus dem Supermarkt, es war in letzter Zeit gefährlich";
                    {
                        respuesta3x1 = "Gefährlich?";
                        respuesta3x2 = "Hast du keine Angst?";
                        respuesta3x3 = "Mir geht es gut, keine Sorge"; 

                        dialogo3x1 = "Natürlich ist ein Klassenkamerad, mit dem ich an der Universität studiert habe, verschwunden, ich habe gehört, dass es anderen Leuten passiert ist, obwohl ich nicht viel darüber weiß";
                        final3x1 = "Du solltest früher nach Hause gehen, wenn du kein Transportmittel hast";

                        dialogo3x2 = "Naja, ein bisschen, aber meine Eltern haben ein Auto und suchen mich immer, deshalb bin ich ruhig, aber Menschen ohne Auto haben es schwerer...";
                        final3x2 = "Du solltest früher nach Hause gehen, wenn du kein Transportmittel hast";

                        dialogo3x3 = "Okay, wenn du etwas brauchst, kannst du es mir sagen, ich werde dein Freund sein, wenn du willst";
                        final3x3 = "Wir reden später, Freund";   
                    }
                }
                break;
            }
            
            case 6: //Ruso
            {
                // Cyrillic letters count as one UTF-16 unit each, so these strings fall into
                // length bands in the same way as the Latin-script cases.
                introduccion = "Вы новый сотрудник супермаркета? Что вам нужно?";
                {
                    respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                    respuesta2 = "Что вы порекомендуете мне купить?";
                    respuesta3 = "Мне ничего не нужно";

                    dialogo1 = "Теперь, когда вы об этом упомянули, да, девушка, с которой я учился в университете, исчезла из нее, ее звали Ана, хотя она с ней не дружила или что-то от нее";
                    { 
                        respuesta1x1 = "Что случилось с Аной?";
                        respuesta1x2 = "Только что ты знаешь?";
                        respuesta1x3 = "Спасибо за информацию";

                        dialogo1x1 = "Я мало что знаю, но из того, что мне сказали, это случилось, когда он пошел на работу, он просто не пришел домой той ночью, это было довольно загадочно...";
                        final1x1 = "Надеюсь, Ана в порядке";

                        dialogo1x2 = "Да ну, а то, что говорят в новостях, я особо не обращал внимания, очень занят университетом";
                        final1x2 = "Надеюсь, Ана в порядке";

                        dialogo1x3 = "Конечно, все в порядке, ты должен быть осторожен, мои родители приедут за мной на машине, но если у тебя нет транспорта, будь осторожен...";
                        final1x3 = "Будьте осторожны, преступность ужасна";
                    }

                    dialogo2 = "Ну, я не знаю, это зависит от ваших вкусов. Вы один из тех людей, которые не едят мясо из-за жестокого обращения с животными?";
                    {
                        respuesta2x1 = "Нет, я люблю мясо";
                        respuesta2x2 = "Да, я вегетарианец";
                        respuesta2x3 = "Что ты ешь?";

                        dialogo2x1 = "В таком случае рекомендую вам купить обычную пиццу, принести ветчину и пепперони, они очень вкусные, это то, что я сейчас ем";
                        final2x1 = "Я не понимаю, как есть люди, которые не любят мясо";
                        
                        dialogo2x2 = "В таком случае продают постную пиццу с овощами, рекомендую, хотя обычная мясная пицца очень вкусная";
                        final2x2 = "Купи себе вегетарианскую пиццу";

                        dialogo2x3 = "Я начинаю обычную пиццу, с Пепперони, Ветчиной, Сыром, Соусом и другими вещами, мне это нравится, я не понимаю, как есть люди, которые не едят мясо...";
                        final2x3 = "Я не понимаю, как есть люди, которые не любят мясо";

                    }

                    dialogo3 = "Понимаю, ну осторожней там, девочка из супермаркета, в последнее время стало опасно";
                    {
                        respuesta3x1 = "Опасно?";
                        respuesta3x2 = "Ты не боишься?";
                        respuesta3x3 = "Все будет хорошо, не волнуйтесь"; 

                        dialogo3x1 = "Конечно, одноклассник, с которым я учился в университете, пропал, я слышал, что это случалось с другими людьми, хотя я мало что об этом знаю";
                        final3x1 = "Вы должны пойти домой пораньше, если у вас нет транспорта";

                        dialogo3x2 = "Ну, немного, но у родителей есть машина и они всегда приезжают за мной, поэтому я спокоен, а вот людям без машины тяжелее...";
                        final3x2 = "Вы должны пойти домой пораньше, если у вас нет транспорта";

                        dialogo3x3 = "Хорошо, если вам нужно что-то сказать мне, я буду вашим другом, если вы хотите";
                        final3x3 = "Поговорим позже, друг";   
                    }
                }
                break;
            }
            
            case 7: //Chino
            {
                // Chinese strings hold far fewer characters than their Latin-script counterparts,
                // so SetCooldownTime usually picks shorter delays. For example, a 25-character
                // line gets 2 seconds, while the same sentence in English might exceed 90
                // characters and get 5.
                introduccion = "你是超市的新员工吗？你需要什么？";
                {
                    respuesta1 = "你知道绑架吗？";
                    respuesta2 = "你推荐我买什么？";
                    respuesta3 = "我什么都不需要";

                    dialogo1 = "既然你提到了，是的，我在大学学习的一个女孩从她身边消失了，她的名字叫安娜，虽然她和她不是朋友，也不是她的任何东西";
                    { 
                        respuesta1x1 = "安娜怎么了？";
                        respuesta1x2 = "只有你知道吗？";
                        respuesta1x3 = "感谢提供信息";

                        dialogo1x1 = "我知道的不多，但据我所知，是在他上班的时候发生的，那天晚上他没有回家，这很神秘......";
                        final1x1 = "我希望安娜没事";

                        dialogo1x2 = "是的，好吧，还有他们在新闻上说的，我并没有太在意，我大学很忙";
                        final1x2 = "我希望安娜没事";

                        dialogo1x3 = "当然，没关系，你要小心，我父母会开车来接我，但如果你没有交通工具，小心......";
                        final1x3 = "小心，犯罪很可怕";
                    }

                    dialogo2 = "好吧，我不知道，这取决于你的口味。你是那些因为虐待动物而不吃肉的人中的一员吗？";
                    {
                        respuesta2x1 = "不，我喜欢吃肉";
                        respuesta2x2 = "是的，我是素食主义者";
                        respuesta2x3 = "你在吃什么？";

                        dialogo2x1 = "那我建议你买一个普通的披萨，带上火腿和意大利辣香肠，它们很好吃，这就是我现在吃的";
                        final2x1 = "我不明白怎么会有人不喜欢吃肉";
                        
                        dialogo2x2 = "在这种情况下，他们出售一种用蔬菜制成的无肉比萨，我建议这样做，尽管普通的肉比萨很好吃";
                        final2x2 = "给自己买一个素食披萨";

                        dialogo2x3 = "我开始做一个普通的披萨，有意大利辣香肠、火腿、奶酪、酱汁和其他东西，我喜欢它，我不明白怎么会有不吃肉的人......";
                        final2x3 = "我不明白怎么会有人不喜欢吃肉";

                    }

                    dialogo3 = "我明白了，好吧，小心点，超市的姑娘，最近很危险";
                    {
                        respuesta3x1 = "危险吗？";
                        respuesta3x2 = "你不害怕吗？";
                        respuesta3x3 = "我会没事的，别担心"; 

                        dialogo3x1 = "当然了，我大学的一个同学失踪了，我听说其他人也有过，虽然我不是很了解";
                        final3x1 = "没有交通工具就早点回家吧";

                        dialogo3x2 = "嗯，有一点，但我父母有车，他们总是来找我，这就是为什么我很冷静，但没有车的人更难......";
                        final3x2 = "没有交通工具就早点回家吧";

                        dialogo3x3 = "好的，如果你需要什么可以告诉我，如果你愿意，我可以做你的朋友";
                        final3x3 = "我们稍后再谈，朋友";   
                    }
                }
                break;
            }
            
            case 8: //japones
            {
                // Japanese case. The same length rule applies, so its delays also come from
                // character count rather than from reading time.
                introduccion = "あなたはスーパーマーケットの新入社員ですか?何が必要ですか?";
                {
                    respuesta1 = "誘拐について何か知っていますか?";
                    respuesta2 = "何を買うのがおすすめですか?";
                    respuesta3 = "何もいらない";

                    dialogo1 = "そういえば、大学で一緒に勉強していた女の子が姿を消しました。彼女の名前はアナでしたが、彼女は彼女と友達でも、彼女からも何もありませんでした";
                    { 
                        respuesta1x1 = "アナはどうしたの?";
                        respuesta1x2 = "あなたが知っていることだけですか?";
                        respuesta1x3 = "情報をありがとう";

                        dialogo1x1 = "詳しくはわかりませんが、聞いたところによると、彼が仕事に行ったときに、その夜帰ってこなかっただけで、とても不思議でした...";
                        final1x1 = "アナが無事でありますように";

                        dialogo1x2 = "はい、そうです。ニュースで彼らが言っていることはあまり気にしていませんでした。私は大学でとても忙しいです";
                        final1x2 = "アナが無事でありますように";

                        dialogo1x3 = "もちろん大丈夫です。気をつけてください。両親が車で迎えに来ますが、交通手段がない場合は気をつけてください...";
                        final1x3 = "注意してください。犯罪はひどいものです";
                    }

                    dialogo2 = "わかりません。それはあなたの好み次第です。あなたは動物虐待のために肉を食べない人ですか?";
                    {
                        respuesta2x1 = "いいえ、私は肉が好きです";
                        respuesta2x2 = "はい、私はベジタリアンです";
                        respuesta2x3 = "何を食べていますか?";

                        dialogo2x1 = "その場合は、普通のピザを買うことをお勧めします。ハムとペパロニを持ってきてください。とても美味しいので、今食べているものです";
                        final2x1 = "どうして肉が嫌いな人がいるのかわからない";
                        
                        dialogo2x2 = "その場合、野菜を使った肉なしのピザを販売しています。通常の肉のピザもおいしいですが、私はそれをお勧めします";
                        final2x2 = "自分でベジタリアン ピザを買う";

                        dialogo2x3 = "ペパロニ、ハム、チーズ、ソースなどを使った普通のピザを始めています。大好きです。どうして肉を食べない人がいるのか理解できません...";
                        final2x3 = "どうして肉が嫌いな人がいるのかわからない";

                    }

                    dialogo3 = "なるほど、気をつけてください、スーパーマーケットの女の子、最近危険です";
                    {
                        respuesta3x1 = "危険ですか?";
                        respuesta3x2 = "怖くないですか?";
                        respuesta3x3 = "私は大丈夫です、心配しないでください"; 

                        dialogo3x1 = "もちろん、大学で一緒に勉強していた同級生が行方不明になりました。私はよく知りませんが、他の人にも起こったと聞いています";
                        final3x1 = "交通手段がない場合は、早く帰宅する必要があります";

                        dialogo3x2 = "まあ、ちょっとね。私の両親は車を持っていて、いつも私を探しに来ます。だから私は落ち着いていますが、車を持っていない人はもっと大変です...";
                        final3x2 = "交通手段がない場合は、早く帰宅する必要があります";

                        dialogo3x3 = "わかりました。何か言いたいことがあれば、私があなたの友達になります";
                        final3x3 = "後で話しましょう、友よ";   
                    }
                }
                break;
            }
            
            case 9: //Koreano
            {
                // Korean case, filling the same fields. It ends the list of indexes this switch
                // handles.
                introduccion = "슈퍼마켓의 신입사원이신가요? 뭐가 필요하세요?";
                {
                    respuesta1 = "납치에 대해 아는 것이 있습니까?";
                    respuesta2 = "무엇을 사는 것이 좋습니까?";
                    respuesta3 = "아무것도 필요하지 않습니다";

                    dialogo1 = "이제 말씀하셨으니, 예, 제가 대학에서 함께 공부한 소녀가 그녀에게서 사라졌습니다. 그녀의 이름은 Ana였습니다. 그녀는 그녀와 친구가 아니었지만 그녀와 어떤 관계도 없었습니다.";
                    { 
                        respuesta1x1 = "아나에게 무슨 일이 일어났나요?";
                        respuesta1x2 = "당신이 아는 것만?";
                        respuesta1x3 = "정보 감사합니다";

                        dialogo1x1 = "잘은 모르지만 제가 들은 바로는 그가 일하러 갔을 때 일어난 일이고 그날 밤 집에 돌아오지 않았을 뿐인데 상당히 불가사의했습니다...";
                        final1x1 = "아나가 무사하길 바랍니다";

                        dialogo1x2 = "네, 그리고 그들이 뉴스에서 말하는 것은 별로 신경을 쓰지 않았습니다. 저는 대학 때문에 매우 바쁩니다.";
                        final1x2 = "아나가 무사하길 바랍니다";

                        dialogo1x3 = "물론이죠. 조심하세요. 부모님이 차로 데리러 오실 텐데, 교통편이 없으면 조심하세요...";
                        final1x3 = "조심하세요, 범죄는 끔찍합니다";
                    }

                    dialogo2 = "글쎄요, 취향에 따라 다르겠지만 동물 학대 때문에 고기를 먹지 않는 사람들 중 하나입니까?";
                    {
                        respuesta2x1 = "아니요, 저는 고기를 좋아합니다";
                        respuesta2x2 = "예, 저는 채식주의자입니다";
                        respuesta2x3 = "무엇을 먹고 있습니까?";

                        dialogo2x1 = "그런 경우 일반 피자를 사서 햄과 페퍼로니를 가져오는 것이 좋습니다. 아주 맛있습니다. 지금 먹고 있는 것입니다.";
                        final2x1 = "고기를 싫어하는 사람들이 있다는게 이해가 안되네요";
                        
                        dialogo2x2 = "그럼 야채로 만든 고기 없는 피자를 파는데, 일반 고기 피자도 맛있지만 추천합니다.";
                        final2x2 = "채식 피자를 사세요";

                        dialogo2x3 = "페퍼로니, 햄, 치즈, 소스 등으로 일반 피자를 시작합니다. 너무 좋아요. 고기를 안 먹는 사람들이 있다는 게 이해가 안 돼요...";
                        final2x3 = "고기를 싫어하는 사람들이 있다는게 이해가 안되네요";

                    }

                    dialogo3 = "알겠습니다. 조심하세요. 슈퍼마켓에서 온 아가씨. 요즘 위험해요.";
                    {
                        respuesta3x1 = "위험?";
                        respuesta3x2 = "두렵지 않으세요?";
                        respuesta3x3 = "괜찮을거야, 걱정하지마"; 

                        dialogo3x1 = "물론, 대학에서 함께 공부한 동급생이 사라졌습니다. 다른 사람들에게 일어난 일이라고 들었지만 자세히는 모릅니다.";
                        final3x1 = "교통수단이 없으면 일찍 집에 가야 합니다";

                        dialogo3x2 = "뭐, 조금은 있지만 부모님이 차를 가지고 계시고 항상 찾으러 오시기 때문에 저는 차분하지만 차가 없는 사람들은 더 힘들어요...";
                        final3x2 = "교통편이 없으면 일찍 집에 가야 합니다";

                        dialogo3x3 = "알겠습니다. 필요한 것이 있으면 말씀해 주세요. 원한다면 친구가 되어 드리겠습니다.";
                        final3x3 = "나중에 얘기하자, 친구";   
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Maps the length of the shown line to a delay in four bands: under 30 characters gives 2
    /// seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. Length counts UTF-16
    /// units, so an empty string gets 2 seconds. The text must not be null, because the first
    /// Length read would throw NullReferenceException.
    /// </summary>
    void SetCooldownTime(string texto) //Tiempo de espera para selección de respuesta dependiedo del largo del texto
    {
        if (texto.Length<30)
            cooldownTime = 2f;
 
        // The bands do not overlap and together cover every non-negative length, so exactly one
        // assignment runs. For example, 72 characters fails the first two tests and sets 4
        // seconds.
        if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3f;

        if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4f;

        // Every length from 90 upward shares the 5-second cap. A 300-character reply therefore
        // waits exactly as long as a 90-character one.
        if (texto.Length > 89)
            cooldownTime = 5f;
    }
}
