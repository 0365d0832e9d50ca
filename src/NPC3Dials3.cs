/*
 * Runs a branching three-by-three conversation for a walking NPC and hands control back to the
 * player when it ends. When the player clicks, StartInteraction halts the NavMeshAgent, frees the
 * cursor, turns the player and the NPC toward each other and calls Introduccion. Each Dialogo
 * method shows a line through DialogoScript, sizes a reading delay from its length, and gives
 * BotonesDecisionesScript the next three Dialogo methods as button callbacks. A leaf answer stores
 * a closing line, marks the conversation done and schedules Liberar, which restores the cursor,
 * movement, rotation, animation and head IK. Timed steps are chained with string-based Invoke
 * calls, so the shared cooldownTime must be set before each Invoke reads it.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;
using System.Collections.Generic;
using Steamworks;
/// <summary>
/// A MonoBehaviour whose public Dialogo methods are passed around as callbacks, so every step of
/// the conversation runs on this component and shares its fields.
/// </summary>
public class NPC3Dials3 : MonoBehaviour
{
    /// <summary>
    /// Supplies LangIndex, which GenerateText reads at the start of each conversation, so the
    /// language chosen at that moment picks every string for the whole exchange.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object: its ray sets the crosshair, it turns the player's body and camera, its
    /// Interactuando flag marks a conversation in progress, and its move and mouse parts are
    /// re-enabled in Liberar; its transform and cabezaTalvator are the targets the NPC turns its
    /// body and head toward.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, to start a conversation or repeat the closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line the NPC speaks, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives three callbacks plus their labels for each choice; it is also the target of
    /// Invoke("ActivarBotones"), so it must be a MonoBehaviour with a method of exactly that name.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start from this GameObject; head turning works only through its solver target and
    /// IKPositionWeight.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Animator on this GameObject, used both for Play by state name and for the Talk integer
    /// parameter.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for starting a conversation: it must be true for the first click to do anything, it
    /// turns false in StartInteraction, and it comes back true two seconds after Liberar through
    /// PuedeInteractuar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the nine leaf answers; from then on a click only repeats finalDialogo instead
    /// of reopening the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body toward the player, plays Idle1 and talk gestures, and
    /// afterwards rotates back and replays its saved animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is ramped up toward the player's head during the conversation
    /// and back down in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every NewDialog call; how it is interpreted is up to DialogoScript.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read immediately afterwards by an Invoke in the same method,
    /// so each step must set it before scheduling anything.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Opening line and the labels of the three first-level answers; all strings are filled by
    /// GenerateText.
    /// </summary>
    string introduccion, respuesta1, respuesta2, respuesta3;
    /// <summary>
    /// Naming scheme for branch 1, repeated for branches 2 and 3: dialogoN is the NPC's reply to
    /// respuestaN, respuestaNxM labels the second-level answers, dialogoNxM replies to those, and
    /// finalNxM becomes finalDialogo.
    /// </summary>
    string dialogo1, respuesta1x1, respuesta1x2, respuesta1x3;
    string dialogo1x1, final1x1;
    string dialogo1x2, final1x2;
    string dialogo1x3, final1x3;

    string dialogo2, respuesta2x1, respuesta2x2, respuesta2x3;
    string dialogo2x1, final2x1;
    string dialogo2x2, final2x2;
    string dialogo2x3, final2x3;

    string dialogo3, respuesta3x1, respuesta3x2, respuesta3x3;
    string dialogo3x1, final3x1;
    string dialogo3x2, final3x2;
    string dialogo3x3, final3x3;

    

    /// <summary>
    /// Caches the LookAtIK and Animator from this GameObject once; the coroutines and talk methods
    /// use these fields instead of looking the components up again.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides per call what a player aiming at this NPC gets: a red crosshair and, on click,
    /// either a new conversation or a repeat of the closing line; while puedeInteractuar is false,
    /// including during a conversation and for two seconds after it, only the no-interaction
    /// crosshair is shown.
    /// </summary>
    public void Interaction()
    {
        // puedeInteractuar is checked first, so a finished conversation still stays silent during
        // the cooldown after Liberar.
        if(puedeInteractuar)
        {
            // Before any leaf has been reached, a click starts the full conversation from the top.
            if(!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // After a leaf, the crosshair still turns red, but a click only shows
                // finalDialogo; no buttons, turning or cursor changes happen on this path.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
        }
        else
        {
            // Tells the player's ray that this target cannot be used right now.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Freezes the NPC, hands the cursor to the decision buttons, turns both characters toward each
    /// other and opens the conversation; puedeInteractuar is cleared at the end so further clicks
    /// cannot restart it while it runs.
    /// </summary>
    public void StartInteraction()
    {
        // isStopped halts path following; setting velocity to zero as well clears any remaining
        // speed so the NPC does not drift while talking. Liberar undoes only isStopped.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().velocity = Vector3.zero;
        // The cursor is shown and unlocked so the player can click the decision buttons; Liberar
        // locks and hides it again.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The Spine2 bone under this hierarchy path is the point the player's body and camera turn
        // toward; the path must match the rig's bone names exactly, and 2 is the speed value
        // passed to both turning calls.
        Transform girardireccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(girardireccion, 2);
        master.GirarCamara(girardireccion, 2);
        // Saved before the GirarCuerpo coroutine below starts, because StartCoroutine runs the
        // coroutine's first step at once and that step already changes this transform's rotation.
        originalRotation = gameObject.transform.rotation;

        //save Original Animation
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip on layer 0, so a clip must be playing on that layer when the
        // conversation starts.
        originalAnimation = clipInfo[0].clip.name;

        // The body turn aims at the player's root transform with speed 2, which finishes in about
        // half a second; Idle1 replaces whatever walking animation was running.
        if(animarCuerpo == true)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        // The head turn aims the LookAtIK at the player's cabezaTalvator transform over about half
        // a second.
        if(animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        
        // Cleared here, before Introduccion, so that clicks during the conversation fall into the
        // no-interaction branch of Interaction.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// First node of the tree: texts are regenerated for the current language, the opening line is
    /// shown, and the three top-level answers are offered once the reading delay has passed.
    /// </summary>
    public void Introduccion()
    {
        // Called on every conversation start, so a language change made between conversations
        // takes effect the next time.
        GenerateText();

        dialogScript.NewDialog(introduccion,HEXColor);
        // Must run before the Invoke below, which reads cooldownTime; for a 45-character line, for
        // example, the buttons unlock after 3 seconds.
        SetCooldownTime(introduccion);

        // The first three arguments are the methods that run when a button is pressed and the last
        // three are their labels, paired by position, so Dialogo1 goes with respuesta1.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3,respuesta1,respuesta2,respuesta3);
        // Buttons are disabled and then re-enabled by name after cooldownTime, which keeps the
        // player from skipping a line before it has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);

        if(animarCuerpo == true)
        {
            // Adds a random talk gesture while this line is shown.
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Second-level node for the first answer; it follows the same show, delay and offer pattern as
    /// Introduccion with branch 1's three answers, and does not regenerate the texts.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3,respuesta1x1,respuesta1x2,respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf answer: shows the reply, removes the buttons and schedules Liberar after the reply's
    /// reading delay, so the player keeps no free movement until then.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        // Liberar is invoked by name on this component, so renaming it would silently break the
        // return of control.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Both fields are set immediately, even though Liberar comes later, so the next click
        // after the cooldown already repeats this closing line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf for the second answer of branch 1; apart from its texts it runs the same steps as
    /// Dialogo1x1.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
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
    /// Leaf for the third answer of branch 1: shows the reply, clears the buttons, schedules
    /// Liberar after the reading delay and stores final1x3 as the closing line.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3,HEXColor);
        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second-level node for the second answer; offers branch 2's three answers after the reading
    /// delay, like Dialogo1.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3,respuesta2x1,respuesta2x2,respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        
    }
    /// <summary>
    /// Leaf for branch 2, first answer; sets final2x1 as the closing line and schedules Liberar
    /// after the reply's delay.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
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
    /// Leaf for branch 2, second answer; same steps as the other leaves with its own reply and
    /// closing line.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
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
    /// Leaf for branch 2, third answer; same steps, ending with final2x3 as the closing line.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3,HEXColor);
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

    /// <summary>
    /// Second-level node for the third answer; offers branch 3's three answers after the reading
    /// delay.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3,HEXColor);
        SetCooldownTime(dialogo3);

        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3,respuesta3x1,respuesta3x2,respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf for branch 3, first answer; stores final3x1 and schedules Liberar.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1,HEXColor);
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
    /// Leaf for branch 3, second answer; stores final3x2 and schedules Liberar.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2,HEXColor);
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
    /// Leaf for branch 3, third answer; stores final3x3 and schedules Liberar, after which the tree
    /// cannot be reopened.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3,HEXColor);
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

    /// <summary>
    /// Reverses StartInteraction once a leaf's reading delay has passed: the player regains the
    /// locked cursor, movement and camera, the NPC turns back and resumes its saved animation, the
    /// head IK fades out, and the NavMeshAgent resumes its path.
    /// </summary>
    public void Liberar()
    {
        // Clears the flag set in StartInteraction; canMove and CamActive are set true here even
        // though this component does not clear them.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        
        if(animarCuerpo == true)
        {
            // RegresarRotacion takes about two seconds, and the saved animation starts at once, so
            // the NPC may already be walking in place while it finishes turning back.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza == true)
        {
            // Only lowers the IK weight; the solver target stays on the player's head, with no
            // effect once the weight reaches near zero.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay keeps the click that ended the conversation, or one right after it,
        // from triggering Interaction again before the NPC has turned back.
        Invoke("PuedeInteractuar",2);
        // Resumes the path that StartInteraction paused; the agent's velocity is not restored, so
        // it builds up again from zero.
        gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = false;
    }
    /// <summary>
    /// Invoked by name from Liberar, so its name must stay exactly as written.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    
    //HABLAR
    public void HablarAnimacion()
    {
        // Random.Range with integer arguments excludes the upper bound, so op is 1 through 6,
        // matching the six cases below.
        int op = UnityEngine.Random.Range(1,7);
        // Every case does the same thing with its own value; for op = 4, Talk becomes 4 and, 1.5
        // seconds later, ResetAnimacion sets it back to 0.
        switch(op)
        {
            case 1:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 2:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 3:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 4:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 5:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
            case 6:
            {
                anim.SetInteger("Talk", op);
                Invoke("ResetAnimacion",1.5f);
                break;
            }
        }
    }
    
    /// <summary>
    /// Invoked by name 1.5 seconds after each talk gesture; zero is the value that ends the
    /// gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second, so from a weight near 1 it reaches the 0.0001
    /// threshold in about half a second and then stops.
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
    /// Turns the NPC from whatever it faces toward the player's position; i grows by deltaTime
    /// times tiempo, so with tiempo 2 at 60 frames per second it gains about 0.033 per frame and
    /// the loop ends after about 30 frames, roughly half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        

        // The child named Frente marks the point the NPC currently faces; it must exist, and its
        // position is read once, before any turning.
        Vector3 frente = gameObject.transform.Find("Frente").position;

        // The target keeps the NPC's own height, so the final look is level and the turn is about
        // the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while(i<.9999f)
        {
            // Interpolating the look point from Frente to the player, rather than the rotation,
            // makes the first frame look at Frente and so avoids a visible snap.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));                
            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the LookAtIK at the given transform first and then raises its weight from 0 in step
    /// with i, so the head blends in instead of jumping; with tiempo 2 this takes about half a
    /// second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while(i<.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Blends the current rotation toward rot with a factor that grows by 0.5 per second, so the
    /// loop lasts about two seconds; because each frame starts from the already moved rotation,
    /// most of the turn happens early, for example at i = 0.5 half of the remaining angle is
    /// covered in that one frame.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while(i<.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);                //rotacion
            
            i+=Time.deltaTime*.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field for the language in lang.LangIndex; the strings here are the only
    /// source of the conversation's text, and each case assigns them in tree order: opening and
    /// three answers, then for each branch the reply, its answer labels, and for each answer the
    /// reply and closing line.
    /// </summary>
    void GenerateText()
    {
        // An index outside 0 to 9 matches no case, so the fields keep whatever they held before.
        switch(lang.LangIndex)
        {
            // To change a line, edit the same field in each language case, or that language will
            // show the old text.
            case 0:     //ESPAÑOL
            {
                introduccion = "¿Que pasa muchacha? ¿Necesitas algo? Ten cuidado en la calle";
                respuesta1 = "¿Sabes alguna cosa sobre los crimenes?";
                respuesta2 = "¿Por que deberia tener cuidado?";
                respuesta3 = "Estare bien, no te preocupes";

                dialogo1 = "Bueno, no tengo pruebas, pero creo que quien esta detras de los crimenes es alguien poderoso con contactos en la politica y la policia";
                respuesta1x1= "¿Por que piensas eso?";
                dialogo1x1 = "¿Supiste que recientemente removieron del cargo al alcalde por corrupcion? Tambien fue acusado de crimen organizado... Pero esos cargos rapidamente fueron retirados... Fue muy misterioso...";
                final1x1 = "¿Habra el alcalde estado relacionado con la desaparicion de las mujeres?";
                respuesta1x2 = "¿Quien crees que pueda ser?";
                dialogo1x2 = "No tengo idea, ¿algun politico o empresario tal vez? Debe ser alguien poco conocido, que pueda mantener un perfil bajo... No se me ocurre nadie";
                final1x2 = "Quien sabe quien estara detras de los crimenes";
                respuesta1x3 = "No esta bien lanzar acusaciones sin pruebas";
                dialogo1x3 = "Bueno, supongo que tienes razon, es solo que conociendo lo corrupta que es esta ciudad, nadie estaria impresionado si el gobierno esta implicado en esto...";
                final1x3 = "Ten cuidado, no confies en nadie";

                dialogo2 = "¿Que no has escuchado de las mujeres que son secuestradas por esta zona? ¿Tu trabajas en el supermercado no? Hace poco secuestraron a una trabajadora de ahi, deberias de saberlo";
                respuesta2x1 = "¿A una trabajadora? No se nada de eso";
                dialogo2x1 = "Pues claro, solo la conocia de mirada, no sabia su nombre pero era encantadora, me sorprende mucho que no sepas nada";
                final2x1 = "¿Enserio no sabias sobre tu compañera que fue secuestrada? No se en que mundo vives";
                respuesta2x2 = "¿Que sabes de la desaparicion de la trabajadora?";
                dialogo2x2 = "Casi nada, pense que tu sabrias mas, de vez en cuando la veia cuando iba a comprar algo, era muy bonita es una pena lo que le paso";
                final2x2 = "¿Enserio no sabias sobre tu compañera que fue secuestrada? No se en que mundo vives";
                respuesta2x3 = "Estare bien, me puedo defender sola";
                dialogo2x3 = "Ya veo, entonces me estaba preocupando por nada, bueno, ya me tengo que ir";
                final2x3 = "Estoy ocupado";

                dialogo3 = "Bueno, si, te ves como una chica que sabe defenderse, igualmente ten cuidado, que no te pase lo que a tu compañera";
                respuesta3x1 = "¿Mi compañera?";
                dialogo3x1 = "Claro, la trabajadora del supermercado que desaparecio hace poco, ¿Enserio no sabias nada? no se en que mundo vives";
                final3x1 = "No se nada mas sobre la trabajadora, intenta preguntandole a otras personas";
                respuesta3x2 = "¿Como deberia tener cuidado?";
                dialogo3x2 = "Pues no se, ve a casa, ¿No? Es peligroso a estas horas";
                final3x2 = "Ten cuidado, ve a casa si ya terminaste";
                respuesta3x3 = "Estare bien, gracias";
                dialogo3x3 = "Ya veo, entonces me estaba preocupando por nada, bueno, ya me tengo que ir";
                final3x3 = "Estoy ocupado";
                break;
            }
            // Same field layout as the case above; only the text differs.
            case 1:         //INGLES
            {
                introduccion = "What's the matter? Do you need something? Be careful in the street";
                respuesta1 = "Do you know anything about crimes?";
                respuesta2 = "Why should I be careful? ";
                respuesta3 = "I'll be fine, don't worry";

                dialogo1 = "Well, I have no evidence, but I think who is behind the crimes is someone powerful with contacts in politics and police";
                respuesta1x1= "Why do you think that? ";
                dialogo1x1 = "Did you know that they recently removed the mayor for corruption? He was also accused of organized crime... but those charges were quickly retired... was very mysterious...";
                final1x1 = "Will the mayor be related to the disappearance of women?";
                respuesta1x2 = "Who do you think it can be?";
                dialogo1x2 = "I have no idea, any political or businessman may be someone little known, who can maintain a low profile... I can't think of anyone";
                final1x2 = "Who knows who will be behind the crimes";
                respuesta1x3 = "It is not good to launch accusations without evidence";
                dialogo1x3 = "Well, I suppose you are right, it is just that knowing how corrupt this city is, no one would be impressed if the government is involved in this...";
                final1x3 = "Be careful, don't confess anyone";

                dialogo2 = "That you have not heard of women who are kidnapped in this area? Do you work in the supermarket, not kidnapped a worker from there, you should know";
                respuesta2x1 = "To a worker? I don't know anything about that";
                dialogo2x1 = "Of course, I just knew her in a look, I didn't know her name but she was lovely, I am very surprised that you don't know anything";
                final2x1 = "Didn't you know about your partner who was kidnapped? I don't know what world do you live";
                respuesta2x2 = "What do you know about the disappearance of the worker? ";
                dialogo2x2 = "Almost nothing, I thought you would know more, from time to time I saw her when she was going to buy something, it was very pretty, what happened to her";
                final2x2 = "Didn't you know about your partner who was kidnapped? I don't know what world you live";
                respuesta2x3 = "I'll be fine, I can defend myself";
                dialogo2x3 = "I see, so I was worrying about anything, well, I have to go";
                final2x3 = "I am busy";

                dialogo3 = "Well, yes, you look like a girl who knows how to defend herself, also be careful, that does not happen to your coworker";
                respuesta3x1 = "My coworker?";
                dialogo3x1 = "Of course, the worker of the supermarket who disappeared recently, would you feel nothing? I don't know what world you live";
                final3x1 = "I don't know anything else about the worker, trying to other people";
                respuesta3x2 = "How should I be careful? ";
                dialogo3x2 = "Well I don't know, see home, isn't it? It is dangerous at this time";
                final3x2 = "Be careful, go home if you already finished";
                respuesta3x3 = "I'll be fine, thank you";
                dialogo3x3 = "I see, so I was worrying about anything, well, I have to go";
                final3x3 = "I am busy";
                break;
            }
            case 2:  //PORTUGUES
            {
                introduccion = "Qual é o problema? Você precisa de algo? Tenha cuidado na rua";
                respuesta1 = "Você sabe alguma coisa sobre crimes?";
                respuesta2 = "Por que eu deveria ter cuidado?";
                respuesta3 = "Eu ficarei bem, não se preocupe";

                dialogo1 = "Bem, não tenho evidências, mas acho que quem está por trás dos crimes é alguém poderoso com contatos na política e na polícia";
                respuesta1x1= "Por que você acha isso? ";
                dialogo1x1 = "Você sabia que eles recentemente removeram o prefeito por corrupção? Ele também foi acusado de crime organizado... mas essas acusações foram rapidamente retiradas ... foi muito misterioso...";
                final1x1 = "O prefeito estará relacionado ao desaparecimento das mulheres?";
                respuesta1x2 = "Quem você acha que pode ser?";
                dialogo1x2 = "Não tenho idéia, qualquer politico ou empresário, pode ser alguém pouco conhecido, que pode manter um perfil discreto ... Não consigo pensar em ninguém";
                final1x2 = "Quem sabe quem estará por trás dos crimes";
                respuesta1x3 = "Não é bom lançar acusações sem evidência";
                dialogo1x3 = "Bem, suponho que você esteja certo, é apenas que, sabendo o quão corrupto esta cidade é, ninguém ficaria impressionado se o governo estiver envolvido nisso...";
                final1x3 = "Tenha cuidado, não confesse ninguém";

                dialogo2 = "que você não ouviu falar de mulheres que são sequestradas nesta área? Você trabalha no supermercado, sequestraram uma trabalhadora de lá, deve saber";
                respuesta2x1 = "Um trabalhadora? Não sei nada sobre isso";
                dialogo2x1 = "É claro, eu a conhecia ela so de olhar, não conhecia o nome dela, mas ela era adorável, estou muito surpreso por você não saber nada";
                final2x1 = "Você não sabia sobre sua parceira que foi sequestrado? Não sei que mundo você mora";
                respuesta2x2 = "O que você sabe sobre o desaparecimento da trabalhadora? ";
                dialogo2x2 = "Quase nada, eu pensei que você saberia mais, de tempos em tempos, eu a vi quando comprava algo, era muito bonito, e terrivel o que aconteceu com ela";
                final2x2 = "Você não sabia sobre sua parceira que foi sequestrado? Não sei que mundo você vive";
                respuesta2x3 = "Eu ficarei bem, posso me defender";
                dialogo2x3 = "Entendo, então eu estava me preocupando com qualquer coisa, bem, eu tenho que ir";
                final2x3 = "Estou ocupado";

                dialogo3 = "Bem, sim, você se parece com uma garota que sabe como se defender, também tenha cuidado, isso não acontece com seu colega de trabalho";
                respuesta3x1 = "meu colega de trabalho?";
                dialogo3x1 = "Obviamente, a trabalhadora do supermercado que desapareceu recentemente, você não sabia nada? Eu não sei que mundo você vive";
                final3x1 = "Não sei mais nada sobre a trabalhadora, tentando outras pessoas";
                respuesta3x2 = "Como devo ter cuidado?";
                dialogo3x2 = "Bem, eu não sei, vai pra a casa, não é? É perigoso neste momento";
                final3x2 = "Tenha cuidado, vá para casa se você já terminou";
                respuesta3x3 = "Eu ficarei bem, obrigado";
                dialogo3x3 = "Entendo, então eu estava me preocupando com qualquer coisa, bem, eu tenho que ir";
                final3x3 = "estou ocupado";
                break;
            }
            case 3:  //ITALIANO
            {
                introduccion = "Qual è il problema? Hai bisogno di qualcosa? Stai attento in strada";
                respuesta1 = "Sai qualcosa sui crimini?";
                respuesta2 = "Perché dovrei stare attento?";
                respuesta3 = "Starò bene, non preoccuparti";

                dialogo1 = "Beh, non ho prove, ma penso che chi è dietro i crimini sia qualcuno potente con contatti in politica e polizia";
                respuesta1x1= "Perché lo pensi ? ";
                dialogo1x1 = "Sapevi che recentemente hanno rimosso il sindaco per corruzione? È stato anche accusato di crimine organizzato ... ma quelle accuse erano rapidamente ritirate ... era molto misterioso...";
                final1x1 = "Il sindaco sarà correlato alla scomparsa delle donne?";
                respuesta1x2 = "Chi pensi che possa essere ? ";
                dialogo1x2 = "Non ho idea, nessun politico o uomo d'affari può essere qualcuno poco conosciuto, che può mantenere un profilo basso ... Non riesco a pensare a nessuno";
                final1x2 = "Chissà chi sarà dietro i crimini";
                respuesta1x3 = "Non è bene lanciare accuse senza prove";
                dialogo1x3 = "Bene, suppongo che tu abbia ragione, è solo che sapendo quanto sia corrotta questa città, nessuno sarebbe colpito se il governo è coinvolto in questo...";
                final1x3 = "Stai attento, non confessare nessuno";

                dialogo2 = "Che non hai sentito parlare di donne che vengono rapite in quest'area? Lavori nel supermercato, non hai rapito da lì un lavoratore, dovresti sapere";
                respuesta2x1 = "a un lavoratore? Non so nulla al riguardo";
                dialogo2x1 = "Certo, la conoscevo solo da uno sguardo, non conoscevo il suo nome ma era adorabile, sono molto sorpreso che tu non sappia nulla";
                final2x1 = "Non sapevi del tuo partner chi è stato rapito? Non so che mondo vivi";
                respuesta2x2 = "Cosa sai della scomparsa del lavoratore?";
                dialogo2x2 = "Quasi niente, pensavo che avresti saputo di più, di tanto in tanto l'ho vista quando stava per comprare qualcosa, era molto carino, cosa le è successo";
                final2x2 = "Non sapevi del tuo partner chi è stato rapito? Non so che mondo vivi";
                respuesta2x3 = "Starò bene, posso difendermi";
                dialogo2x3 = "Vedo, quindi mi preoccupavo di qualsiasi cosa, beh, devo andare";
                final2x3 = "Sono occupato";

                dialogo3 = "Bene, sì, sembri una ragazza che sa difendersi, anche stare attento, che non accade al tuo collega";
                respuesta3x1 = "il mio collega ? ";
                dialogo3x1 = "Certo, il lavoratore del supermercato che è scomparso di recente, non sentiresti nulla? Non so che mondo vivi";
                final3x1 = "Non so nient'altro sul lavoratore, cercando altre persone";
                respuesta3x2 = "Come dovrei stare attento?";
                dialogo3x2 = "Beh, non lo so, vedi casa, non è vero? È pericoloso in questo momento";
                final3x2 = "Stai attento, vai a casa se hai già finito";
                respuesta3x3 = "Starò bene, grazie";
                dialogo3x3 = "Vedo, quindi mi preoccupavo di qualsiasi cosa, beh, devo andare";
                final3x3 = "Sono occupato";
                break;
            }
            case 4:  //FRANCES
            {
                introduccion = "Quel est le problème? Avez - vous besoin de quelque chose? Soyez prudent dans la rue";
                respuesta1 = "Savez - vous quelque chose sur les crimes ? ";
                respuesta2 = "Pourquoi devrais-je être prudent?";
                respuesta3 = "Je vais bien, ne vous inquiétez pas";

                dialogo1 = "Eh bien, je n'ai aucune preuve, mais je pense que qui est derrière les crimes est quelqu'un de puissant avec des contacts en politique et en police";
                respuesta1x1= "Pourquoi pensez-vous cela ? ";
                dialogo1x1 = "Saviez - vous qu'ils ont récemment supprimé le maire pour la corruption? Il était également accusé de crime organisé ... mais ces accusations ont été rapidement retirées ... était très mystérieuse ...";
                final1x1 = "Le maire sera - t - il lié à la disparition des femmes?";
                respuesta1x2 = "Qui pensez-vous que cela peut être?";
                dialogo1x2 = "Je n'en ai aucune idée, tout homme politique ou d'affaires peut être quelqu'un de peu connu, qui peut maintenir un profil bas ... Je ne pense à personne";
                final1x2 = "Qui sait qui sera derrière les crimes";
                respuesta1x3 = "Il n'est pas bon de lancer des accusations sans preuve";
                dialogo1x3 = "Eh bien, je suppose que vous avez raison, c'est juste que sachant à quel point cette ville est corrompue, personne ne serait impressionné si le gouvernement est impliqué dans ce ...";
                final1x3 = "Soyez prudent, n'avouez personne";

                dialogo2 = "que vous n'avez pas entendu parler de femmes qui sont kidnappées dans ce domaine? Travaillez-vous dans le supermarché, et non dans un travailleur, vous devriez savoir";
                respuesta2x1 = "à un travailleur? Je ne sais rien à ce sujet";
                dialogo2x1 = "Bien sûr, je la connaissais juste dans un coup d'œil, je ne connaissais pas son nom mais elle était charmante, je suis très surpris que vous ne sachiez rien";
                final2x1 = "Tu ne connaissais pas votre partenaire qui a été kidnappé? Je ne sais pas quel monde vivez - vous";
                respuesta2x2 = "Que savez-vous de la disparition du travailleur ? ";
                dialogo2x2 = "Presque rien, je pensais que vous en sauriez plus, de temps en temps je l'ai vue quand elle allait acheter quelque chose, c'était très joli, ce qui lui est arrivé";
                final2x2 = "Tu ne connaissais pas votre partenaire qui a été kidnappé? Je ne sais pas quel monde tu vis";
                respuesta2x3 = "Je vais bien, je peux me défendre";
                dialogo2x3 = "Je vois, donc je m'inquiétais de tout, eh bien, je dois y aller";
                final2x3 = "je suis occupé";

                dialogo3 = "Eh bien, oui, vous ressemblez à une fille qui sait se défendre, soyez également prudent, cela n'arrive pas à votre collègue";
                respuesta3x1 = "mon collègue?";
                dialogo3x1 = "Bien sûr, le travailleur du supermarché qui a disparu récemment, ne ressentiriez-vous rien? Je ne sais pas quel monde vous vivez";
                final3x1 = "Je ne sais rien d'autre sur le travailleur, essayant d'autres personnes";
                respuesta3x2 = "Comment devrais-je être prudent?";
                dialogo3x2 = "Eh bien, je ne sais pas, voir chez moi, n'est-ce pas? C'est dangereux pour le moment";
                final3x2 = "Faites attention, rentrez chez vous si vous avez déjà terminé";
                respuesta3x3 = "Je vais bien, merci";
                dialogo3x3 = "Je vois, donc je m'inquiétais de tout, eh bien, je dois y aller";
                final3x3 = "je suis occupé";
                break;
            }
            case 5: //ALEMAN
            {
                introduccion = "Was ist los? Benötigen Sie etwas? Sei auf der Straße vorsichtig";
                respuesta1 = "Weißt du etwas über Verbrechen ? ";
                respuesta2 = "Warum sollte ich vorsichtig sein ? ";
                respuesta3 = "Mir geht es gut, mach dir keine Sorgen";

                dialogo1 = "Nun, ich habe keine Beweise, aber ich denke, wer hinter den Verbrechen steckt, ist jemand, der mächtig mit Kontakten in Politik und Polizei ist";
                respuesta1x1= "Warum denkst du das?";
                dialogo1x1 = "Wussten Sie, dass sie den Bürgermeister kürzlich wegen Korruption entfernt haben? Er wurde auch des organisierten Verbrechens vorgeworfen... aber diese Anklagen waren schnell im Ruhestand... war sehr mysteriös...";
                final1x1 = "Wird der Bürgermeister mit dem Verschwinden von Frauen verwandt ? ";
                respuesta1x2 = "Wer denkst du, kann es sein ? ";
                dialogo1x2 = "Ich habe keine Ahnung, ein politischer oder Geschäftsmann ist vielleicht jemand, der wenig bekannt ist, der ein niedriges Profil aufrechterhalten kann ... Ich kann mir niemanden vorstellen.";
                final1x2 = "Wer weiß, wer hinter den Verbrechen stehen wird";
                respuesta1x3 = "Es ist nicht gut, Anschuldigungen ohne Beweise zu starten";
                dialogo1x3 = "Nun, ich nehme an, Sie haben Recht, es ist nur so, dass es beeindruckt wäre, wenn die Regierung daran beteiligt ist, wie korrupt diese Stadt ist, wenn die Regierung daran beteiligt ist...";
                final1x3 = "Sei vorsichtig, bekennen Sie niemanden";

                dialogo2 = "Dass Sie noch nicht von Frauen gehört haben, die in diesem Bereich entführt werden? Arbeiten Sie im Supermarkt und haben keine Arbeiterin von dort aus entführt, sollten Sie es wissen";
                respuesta2x1 = "Für einen Arbeiter? Ich weiß nichts darüber";
                dialogo2x1 = "Natürlich kannte ich sie nur in einem Blick, ich kannte ihren Namen nicht, aber sie war nett, ich bin sehr überrascht, dass du nichts weißt.";
                final2x1 = "Weißt du nicht über deinen Partner, der entführt wurde? Ich weiß nicht, welche Welt du lebst?";
                respuesta2x2 = "Was wissen Sie über das Verschwinden des Arbeiters?";
                dialogo2x2 = "Fast nichts, ich dachte, Sie würden mehr wissen, von Zeit zu Zeit sah ich sie, als sie etwas kaufen würde, es war sehr hübsch, was mit ihr passiert ist";
                final2x2 = "Weißt du nicht über deinen Partner, der entführt wurde? Ich weiß nicht, welche Welt du lebst?";
                respuesta2x3 = "Mir geht es gut, ich kann mich verteidigen";
                dialogo2x3 = "Ich verstehe, also machte ich mir Sorgen um alles, na ja, ich muss gehen";
                final2x3 = "Ich bin beschäftigt";

                dialogo3 = "Nun, ja, du siehst aus wie ein Mädchen, das weiß, wie man sich verteidige, auch vorsichtig, das passiert deinem Kollegen nicht";
                respuesta3x1 = "mein Kollege?";
                dialogo3x1 = "Natürlich, der Arbeiter des Supermarkts, der kürzlich verschwunden ist, würden Sie nichts fühlen? Ich weiß nicht, welche Welt Sie leben";
                final3x1 = "Ich weiß nichts anderes über den Arbeiter und versuche anderen Menschen";
                respuesta3x2 = "Wie soll ich vorsichtig sein ? ";
                dialogo3x2 = "Nun, ich weiß nicht, sehen Sie zu Hause, nicht wahr? Es ist zu diesem Zeitpunkt gefährlich";
                final3x2 = "Sei vorsichtig, geh nach nach Hause, wenn du schon fertig bist";
                respuesta3x3 = "Mir geht es gut, danke";
                dialogo3x3 = "Ich verstehe, also machte ich mir Sorgen um alles, nun, ich muss gehen";
                final3x3 = "Ich bin beschäftigt";
                break;
            }
            case 6: //RUSO
            {
                introduccion = "в чем дело? Вам что - то нужно? Будьте осторожны на улице";
                respuesta1 = "Вы знаете что - нибудь о преступлениях?";
                respuesta2 = "Почему я должен быть осторожным ? ";
                respuesta3 = "Я буду в порядке, не волнуйся";

                dialogo1 = "Ну, у меня нет никаких доказательств, но я думаю, что кто стоит за преступлениями, кто - то влияет на контакты в политике и полиции";
                respuesta1x1= "Почему вы так думаете?";
                dialogo1x1 = "Знаете ли вы, что они недавно сняли мэра за коррупцию? Его также обвинили в организованной преступности... но эти обвинения были быстро вышли на пенсию ... были очень загадочными...";
                final1x1 = "будет ли мэр будет связан с исчезновением женщин?";
                respuesta1x2 = "Как вы думаете, кто это может быть?";
                dialogo1x2 = "Я понятия не имею, любой политический или бизнесмен может быть кем -то, кто мало известен, который может поддерживать сдержанный ... Я не могу ни о ком думать ни о ком";
                final1x2 = "Кто знает, кто будет за преступлениями";
                respuesta1x3 = "Нехорошо выпускать обвинения без доказательств";
                dialogo1x3 = "Ну, я полагаю, вы правы, просто зная, насколько коррумпирован этот город, никто не будет впечатлен, если правительство будет вовлечено в это...";
                final1x3 = "будь осторожен, не признаться никого";

                dialogo2 = "То, что вы не слышали о женщинах, которые похищены в этой области? Вы работаете в супермаркете, а не похитили оттуда работника, вы должны знать";
                respuesta2x1 = "работнику? Я ничего не знаю об этом";
                dialogo2x1 = "Конечно, я просто знал ее в взгляде, я не знал ее имени, но она была прекрасна, я очень удивлен, что вы ничего не знаете";
                final2x1 = "Разве вы не знали о своем партнере, которого похитили? Я не знаю, в каком мире вы живете";
                respuesta2x2 = "Что вы знаете об исчезновении работника?";
                dialogo2x2 = "Почти ничего, я думал, что вы узнаете больше, время от времени я видел ее, когда она собиралась что -то купить, это было очень красиво, что с ней случилось";
                final2x2 = "Разве вы не знали о своем партнере, которого похитили? Я не знаю, в каком мире вы живете";
                respuesta2x3 = "Я буду в порядке, я могу защитить себя";
                dialogo2x3 = "Понятно, я беспокоился о чем угодно, ну, я должен идти";
                final2x3 = "Я занят";

                dialogo3 = "Ну, да, вы выглядите как девушка, которая знает, как защитить себя, также будьте осторожны, это не случается с вашим коллегой";
                respuesta3x1 = "мой коллега?";
                dialogo3x1 = "Конечно, работник супермаркета, который недавно исчез, вы бы ничего не почувствовали? Я не знаю, в каком мире вы живете";
                final3x1 = "Я больше ничего не знаю о работнике, пытаясь другим людям";
                respuesta3x2 = "Как мне быть осторожным?";
                dialogo3x2 = "Ну, я не знаю, вижу дом, не так ли? Это опасно в настоящее время";
                final3x2 = "Будьте осторожны, иди домой, если вы уже закончили";
                respuesta3x3 = "Я буду в порядке, спасибо";
                dialogo3x3 = "Я вижу, поэтому я беспокоился о чем угодно, ну, я должен идти";
                final3x3 = "Я занят";
                break;
            }
            case 7: //CHINO
            {
                introduccion = "怎么了？你需要什么吗？在街上要小心";
                respuesta1 = "您对犯罪有什么了解吗？";
                respuesta2 = "我为什么要小心？";
                respuesta3 = "我会没事的，别担心";

                dialogo1 = "好吧，我没有证据，但是我认为犯罪背后的人是一个有力的政治和警察接触的人";
                respuesta1x1= "您为什么这么认为？";
                dialogo1x1 = "您知道他们最近撤离了市长的腐败吗？他还被指控有组织犯罪……但是这些指控很快被退休了……非常神秘……";
                final1x1 = "市长会与妇女失踪有关吗？";
                respuesta1x2 = "您认为可以是谁？";
                dialogo1x2 = "我不知道，任何政治或商人都可能是一个鲜为人知的人，可以保持低调……我想不出任何人";
                final1x2 = "谁知道谁将落后于犯罪";
                respuesta1x3 = "没有证据的指控不好";
                dialogo1x3 = "好吧，我想你是对的，只是知道这座城市的腐败程度，如果政府参与其中，没有人会留下深刻的印象……";
                final1x3 = "小心，不要承认任何人";

                dialogo2 = "您没有听说过在这个地区被绑架的女性？您在超市工作，没有从那里绑架的工人，您应该知道";
                respuesta2x1 = "对工人？我对此一无所知";
                dialogo2x1 = "当然，我只是看着她，我不知道她的名字，但她很可爱，我很惊讶你什么都不知道";
                final2x1 = "你不知道被绑架的伴侣吗？我不知道你生活在什么世界";
                respuesta2x2 = "您对工人的失踪有何了解？";
                dialogo2x2 = "几乎没有，我想你会知道更多，当她要买东西时，我不时看到她，这很漂亮，她发生了什么";
                final2x2 = "你不知道绑架的伴侣吗？我不知道你生活在什么世界";
                respuesta2x3 = "我会没事的，我可以捍卫自己";
                dialogo2x3 = "我明白了，所以我担心任何事情，好吧，我必须走";
                final2x3 = "我很忙";

                dialogo3 = "好吧，是的，你看起来像一个知道如何捍卫自己的女孩，也要小心，这不会发生在您的同事身上";
                respuesta3x1 = "我的同事？";
                dialogo3x1 = "当然，最近失踪的超市的工人，您什么都不感觉吗？我不知道您生活在什么世界";
                final3x1 = "我对工人一无所知，试图与其他人";
                respuesta3x2 = "我应该如何小心？";
                dialogo3x2 = "我不知道，看家，不是吗？这是危险的";
                final3x2 = "小心，如果您已经完成，请回家";
                respuesta3x3 = "我会没事的，谢谢";
                dialogo3x3 = "我明白了，所以我担心任何事情，好吧，我必须走";
                final3x3 = "我很忙";
                break;
            }
            case 8: //JAPONES
            {
                introduccion = "どうしたの？何かが必要ですか？通りで注意してください。";
                respuesta1 = "犯罪について何か知っていますか？";
                respuesta2 = "なぜ注意する必要があるのですか？";
                respuesta3 = "私は大丈夫です、心配しないでください";

                dialogo1 = "まあ、私は証拠を持っていませんが、犯罪の背後にいるのは誰が政治と警察の接触を持つ強力な人だと思います。";
                respuesta1x1= "なぜあなたはそれを考えるのですか？";
                dialogo1x1 = "彼らが最近腐敗のために市長を削除したことを知っていましたか？彼はまた、組織犯罪で告発されました...しかし、それらの告発はすぐに引退しました...非常に神秘的でした...";
                final1x1 = "市長は女性の消失に関係しているのでしょうか？";
                respuesta1x2 = "それは誰だと思いますか？";
                dialogo1x2 = "私は知らない、政治的またはビジネスマンは、あまり知られていない人であり、目立たない人であるかもしれない...私は誰も考えられない";
                final1x2 = "誰が犯罪の背後にいるのか誰が知っているか";
                respuesta1x3 = "証拠なしに告発を開始するのは良くない。";
                dialogo1x3 = "まあ、私はあなたが正しいと思います、それはただこの都市がどれほど腐敗しているかを知っているだけで、政府がこれに関与しているなら誰も感銘を受けません...";
                final1x3 = "注意して、誰も告白しないでください";

                dialogo2 = "この地域で誘nされている女性のことを聞いたことがないのですか？あなたはスーパーマーケットで働いていて、そこから労働者を誘nしていませんか、あなたは知っておくべきです。";
                respuesta2x1 = "労働者に？それについて何も知りません";
                dialogo2x1 = "もちろん、私は彼女を見て知っていました、私は彼女の名前を知りませんでしたが、彼女は素敵でした、私はあなたが何も知らないことに非常に驚いています。";
                final2x1 = "誘kidされたパートナーについて知っていませんでしたか？";
                respuesta2x2 = "労働者の消失について何を知っていますか？";
                dialogo2x2 = "ほとんど何もない、私はあなたがもっと知っていると思った、彼女が何かを買うつもりだったときに彼女を見た、それはとてもきれいだった、彼女に何が起こったのか";
                final2x2 = "誘kidされたパートナーについて知っていませんでしたか？あなたがどのように住んでいるのかわかりません";
                respuesta2x3 = "私は大丈夫です、私は自分自身を守ることができます";
                dialogo2x3 = "私は見るので、私は何でも心配していました、まあ、私は行かなければなりません。";
                final2x3 = "私は忙しい";

                dialogo3 = "ええ、はい、あなたは自分自身を守る方法を知っている女の子のように見えます。";
                respuesta3x1 = "私の同僚？";
                dialogo3x1 = "もちろん、最近姿を消したスーパーマーケットの労働者は、何も感じませんか？あなたが住んでいる世界はわかりません。";
                final3x1 = "私は他の人にしようとしている労働者について他に何も知らない。";
                respuesta3x2 = "どうすれば注意する必要がありますか？";
                dialogo3x2 = "まあ、私は知らない、家を見てください、それはそうではありませんか？現時点では危険です。";
                final3x2 = "注意して、既に終わったら家に帰ります";
                respuesta3x3 = "私は大丈夫です、ありがとう。";
                dialogo3x3 = "私は見るので、私は何でも心配していました、まあ、私は行かなければなりません。";
                final3x3 = "私は忙しい";
                break;
            }
            // Last language case; adding a language means adding another case here that assigns
            // the same fields.
            case 9: //COREANO
            {
                introduccion = "무슨 일이야? 당신은 무언가가 필요합니까? 거리에서 조심해야한다";
                respuesta1 = "범죄에 대해 아는 것이 있습니까 ? ";
                respuesta2 = "왜 조심해야합니까?";
                respuesta3 = "괜찮을거야, 걱정하지 마세요";

                dialogo1 = "글쎄, 나는 증거가 없지만, 누가 범죄의 배후에있는 사람이 정치와 경찰의 접촉으로 강력한 사람이라고 생각한다";
                respuesta1x1= "왜 그렇게 생각하십니까 ? ";
                dialogo1x1 = "최근에 부패 시장을 제거했다는 것을 알고 있습니까? 그는 또한 조직 범죄로 기소되었지만 그 기소는 빨리 은퇴했습니다 ... 매우 신비 롭습니다...";
                final1x1 = "시장은 여성의 실종과 관련이 있습니까 ? ";
                respuesta1x2 = "당신은 누구 일 수 있다고 생각합니까?";
                dialogo1x2 = "나는 전혀 모른다.어떤 정치인이나 사업가는 거의 알려지지 않은 사람이 될 수 있으며, 낮은 프로파일을 유지할 수있는 사람이 될 수있다 ... 나는 누구도 생각할 수 없다";
                final1x2 = "누가 범죄 뒤에 있을지 아는 사람";
                respuesta1x3 = "증거없이 고발을 시작하는 것은 좋지 않습니다";
                dialogo1x3 = "글쎄, 나는 당신이 옳다고 생각합니다. 그것은 단지이 도시가 얼마나 부패한 지 아는 것입니다. 정부가 이것에 관여한다면 아무도 감동받지 않을 것입니다...";
                final1x3 = "조심해, 누구도 고백하지 마십시오";

                dialogo2 = "이 지역에서 납치 된 여성들에 대해 들어 보지 못했습니까? 슈퍼마켓에서 일하고 있는데, 그곳에서 노동자를 납치하지 않고 알아야합니다.";
                respuesta2x1 = "노동자에게? 나는 그것에 대해 아무것도 모른다";
                dialogo2x1 = "물론, 나는 단지 그녀를 보았습니다. 나는 그녀의 이름을 알지 못했지만 그녀는 사랑 스럽습니다. 나는 당신이 아무것도 모른다는 것에 매우 놀랐습니다.";
                final2x1 = "납치 된 파트너에 대해 알지 못했습니까? 나는 당신이 어떤 세상에 살고 있는지 모르겠다";
                respuesta2x2 = "노동자의 실종에 대해 무엇을 알고 있습니까?";
                dialogo2x2 = "거의 아무것도, 나는 당신이 때때로 그녀가 무언가를 사려고 할 때 그녀를 보았을 때 더 많이 알았을 것이라고 생각했습니다.그것은 매우 예쁘고, 그녀에게 무슨 일이 있었는지";
                final2x2 = "납치 된 파트너에 대해 알지 못했습니까? 나는 당신이 어떤 세상을 사는 지 모르겠다";
                respuesta2x3 = "괜찮을거야, 나는 나 자신을 방어 할 수있다";
                dialogo2x3 = "나는 봐, 그래서 나는 무엇이든 걱정하고 있었다.";
                final2x3 = "나는 바쁘다";

                dialogo3 = "음, 네, 당신은 자신을 방어하는 방법을 알고있는 소녀처럼 보이고, 조심스럽게, 당신의 동료에게는 일어나지 않습니다.";
                respuesta3x1 = "내 동료?";
                dialogo3x1 = "물론, 최근에 사라진 슈퍼마켓의 노동자는 당신이 아무것도 느끼지 않겠습니까?";
                final3x1 = "나는 다른 사람들에게 노력하고 노동자에 대해 다른 것을 모른다";
                respuesta3x2 = "어떻게 조심해야합니까?";
                dialogo3x2 = "잘 모르겠어요, 집을 보지 않습니까?";
                final3x2 = "조심하세요.이미 끝나면 집에 가십시오";
                respuesta3x3 = "괜찮을거야, 감사합니다";
                dialogo3x3 = "알 겠어, 그래서 나는 무엇이든 걱정하고 있었다.";
                final3x3 = "나는 바쁘다";
                break;
            }
        }
    }
    /// <summary>
    /// Maps a line's length in characters to a button and release delay in four tiers; Length
    /// counts UTF-16 characters, so short scripts such as Chinese or Japanese lines usually land in
    /// the lower tiers.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Under 30 characters gives 2 seconds; a 29-character line still gets 2.
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }
    }
}
