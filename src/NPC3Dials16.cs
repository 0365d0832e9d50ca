/*
 * Runs a branching conversation with one NPC. A player click stops the NPC's NavMeshAgent, turns
 * its body and head toward the player, unlocks the cursor and shows an introduction with three
 * replies. Each reply leads to a second NPC line with three more replies, and each of those ends
 * in a leaf line. Every step takes its localized text from GenerateText and sends it to
 * dialogScript. It hands decisiones the next callbacks and keeps the buttons disabled for a
 * cooldown based on the line's length. Leaf methods schedule Liberar after that cooldown, which
 * gives control back to the player, and from then on a click only replays the stored closing line
 * in finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// Lives on the NPC object: Start and StartInteraction fetch its LookAtIK, Animator and
/// NavMeshAgent with GetComponent, and the coroutines search its children for a "Frente" transform
/// and a spine bone path.
/// </summary>
public class NPC3Dials16 : MonoBehaviour
{
    /// <summary>
    /// LangIndex is read in GenerateText at the start of each conversation to pick which
    /// translation fills every text field.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side object; this class uses its ray for crosshair feedback, its Interactuando flag,
    /// GirarCuerpo and GirarCamara, cabezaTalvator as the head target, and its move and mouse
    /// toggles in Liberar.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// Only clickOnce is read, inside Interaction, to decide whether this call starts the
    /// conversation or replays the closing line.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Every NPC line, including the replayed closing line, goes through NewDialog with HEXColor as
    /// the second argument.
    /// </summary>
    public DialogoScript dialogScript;

    /// <summary>
    /// Receives each set of three callbacks with their labels. Its buttons are re-enabled through a
    /// name-based Invoke of "ActivarBotones", so renaming that method on the other class fails at
    /// runtime, not at compile time.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Cached in Start; GirarCabeza sets its target and ramps its weight up, and LiberarCabeza
    /// ramps the weight back down.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start; used for the clip snapshot, the "Idle1" switch, the "Talk" integer
    /// parameter and playing the original state again.
    /// </summary>
    Animator anim;

    //CONDICIONES

    public bool puedeInteractuar;
    /// <summary>
    /// Together with puedeInteractuar this is the state read by Interaction. StartInteraction
    /// clears puedeInteractuar, and PuedeInteractuar sets it again two seconds after Liberar. Every
    /// leaf method sets interaccionFinalizada, after which clicks replay finalDialogo; nothing in
    /// this class clears it again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates the body turn, the switch to "Idle1", every talk animation, and the rotation and
    /// animation restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the LookAtIK head turn in StartInteraction and its release in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to NewDialog; this class never reads or parses it.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Taken in StartInteraction before the body-turn coroutine changes the rotation, so
    /// RegresarRotacion in Liberar can turn the NPC back to where it faced.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation starts. Liberar passes it to
    /// anim.Play as a state name, so the Animator state must carry the same name as its clip.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf method ran last; Interaction shows it on each click once
    /// interaccionFinalizada is true.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime from the line just shown and read right afterwards as an Invoke
    /// delay, so each dialogue method must call SetCooldownTime before its Invoke.
    /// </summary>
    float cooldownTime;
    //------------------------------------------------------------------DIALOGO------------------------------------------------------------------------------------

    string introduccion;

    /// <summary>
    /// Labels for the three intro buttons; the button at position N runs DialogoN. Like every text
    /// field below, these are filled only by GenerateText.
    /// </summary>
    string respuesta1;
    string respuesta2;
    string respuesta3;

    //------------------Dialogo1---------------
    string dialogo1;

    //-------R1--------
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;

    //-------diag-R1--------
    string dialogo1x1;
    /// <summary>
    /// Each dialogoNxM is the NPC's answer to reply M after DialogoN, and finalNxM becomes
    /// finalDialogo once that leaf is reached.
    /// </summary>
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo1x3;
    string final1x3;

    //------------------Dialogo2---------------
    string dialogo2;

    //-------R2--------
    string respuesta2x1;
    string respuesta2x2;
    string respuesta2x3;

    //-------diag-R2--------
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;
    string dialogo2x3;
    string final2x3;

    //------------------Dialogo3---------------
    string dialogo3;
    
    //-------R3--------
    string respuesta3x1;
    string respuesta3x2;
    string respuesta3x3;

    //-------diag-R3--------
    string dialogo3x1;
    string final3x1;
    string dialogo3x2;
    string final3x2;
    string dialogo3x3;
    string final3x3;

    /// <summary>
    /// lookik and anim stay null until this has run, so the conversation methods and coroutines
    /// depend on Start having executed first.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim=this.gameObject.GetComponent<Animator>();
        
    }

    //------------------------------------------------------

    public void Interaction()
    {
        
        // Each call updates the crosshair. When interaction is blocked it shows NoInteraccion;
        // otherwise it shows red, and a click either starts the tree or replays the closing line.
        if (puedeInteractuar)
		{
			if (!interaccionFinalizada)
			{
                // The crosshair is set before the click test, so the highlight shows while aiming
                // even without a click.
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
			else
			{
                // Same highlight in the finished state, because the NPC can still be clicked to
                // hear its closing line.
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    // The replay does not stop the agent, unlock the cursor or clear
                    // puedeInteractuar, so the player keeps moving and can click again for the
                    // same line.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
            
        }
        else
        {
            
            // Covers the whole conversation and the two seconds after Liberar, because
            // StartInteraction clears puedeInteractuar.
            master.ray.NoInteraccion();
        }
        
    }

    /// <summary>
    /// Freezes the NPC and records its pose. It hands the player rig a spine transform to turn
    /// toward, starts the NPC's own turn coroutines, and then opens the tree through Introduccion.
    /// </summary>
    public void StartInteraction()
    {
        // The agent is stopped and its velocity set to zero so it halts on the spot instead of
        // coasting; Liberar sets isStopped back to false so it resumes its path.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity=Vector3.zero;

        // Stays true for the whole conversation; only Liberar sets it back to false.
        master.Interactuando = true;
        // CursorVisible
        Cursor.visible = true;
        // The cursor is freed so the player can click the decision buttons; Liberar locks and
        // hides it again.
        Cursor.lockState = CursorLockMode.None;

        // Find walks this exact hierarchy path from the NPC root and returns null if any segment
        // is missing. The same transform is passed to both master methods with 2 as the second
        // argument.
        Transform Head = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(Head, 2);
        master.GirarCamara(Head, 2);
        // Read before the GirarCuerpo coroutine below starts changing the rotation.
        originalRotation=this.gameObject.transform.rotation;
        // Only layer 0 is inspected, and only the first clip of its array is kept.
        AnimatorClipInfo[] m_CurrentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = m_CurrentClipInfo[0].clip.name;

        if(animarCuerpo)
		{
            // Turns the NPC toward master's position at a rate of 2 per second, so the blend takes
            // about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Switches the body to the "Idle1" state for the conversation; Liberar plays the
            // recorded original state afterwards.
            anim.Play("Idle1");
        }
		if(animarCabeza)
		{
            // Sets the LookAtIK target to the player's head transform and raises the weight over
            // about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
		}

        // Cleared before the tree opens so later Interaction calls show NoInteraccion instead of
        // restarting the conversation.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root node of the tree. It fills all text for the current language, shows the opening line
    /// and offers the three first-level replies.
    /// </summary>
    public void Introduccion()
    {
        // Must come first, because introduccion and every later field are set here; the branch
        // methods never call it and use what this call wrote.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);

        // Callbacks and labels pair by position: the first label runs Dialogo1, the second
        // Dialogo2 and the third Dialogo3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);

        // Buttons are disabled right after being set up and re-enabled after cooldownTime. For the
        // English intro of 60 characters that is 4 seconds, giving the player time to read.
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
		{
            // A random talk gesture plays with each NPC line when body animation is on.
            HablarAnimacion();
        }
        
    }

    /// <summary>
    /// First middle node. It follows the same show, cooldown and gate pattern as Introduccion, but
    /// its buttons lead to the leaves Dialogo1x1 to Dialogo1x3.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        SetCooldownTime(dialogo1);

        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
		{
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node. It shows the final reply and clears the buttons, then schedules Liberar after
    /// this line's cooldown and stores the closing line for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        // Clearing happens now, while Liberar waits for the cooldown, so the reply stays on screen
        // for its reading time while the player is still held in the conversation.
        decisiones.Limpiar();

        // Called on this component, not on decisiones. No ActivarBotones is scheduled in a leaf,
        // so the buttons stay disabled.
        Invoke("Liberar",cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored immediately rather than in Liberar. Interaction still shows NoInteraccion until
        // two seconds after Liberar, and clicks replay this line after that.
        finalDialogo = final1x1;

        // From here on StartInteraction is never reached again for this NPC, because Interaction
        // takes the other branch.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second reply after Dialogo1; same steps as Dialogo1x1 with its own line and
    /// closing text.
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
    /// Leaf for the third reply after Dialogo1. It has the same steps except that HablarAnimacion
    /// is not called, so no talk gesture is set for this line.
    /// </summary>
    public void Dialogo1x3()
    {
        dialogScript.NewDialog(dialogo1x3, HEXColor);

        SetCooldownTime(dialogo1x3);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        finalDialogo = final1x3;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second middle node, reached from the second intro button; its buttons lead to Dialogo2x1 to
    /// Dialogo2x3.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);

        // Leaf callbacks paired by position with respuesta2x1 to respuesta2x3.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first reply after Dialogo2.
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
    /// Leaf for the second reply after Dialogo2.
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
    /// Leaf for the third reply after Dialogo2.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);

        SetCooldownTime(dialogo2x3);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x3;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Third middle node, reached from the third intro button; its buttons lead to Dialogo3x1 to
    /// Dialogo3x3.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);

        SetCooldownTime(dialogo3);

        // Leaf callbacks paired by position with respuesta3x1 to respuesta3x3.
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first reply after Dialogo3.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);

        SetCooldownTime(dialogo3x1);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x1;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second reply after Dialogo3.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);

        SetCooldownTime(dialogo3x2);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x2;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the third reply after Dialogo3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);

        SetCooldownTime(dialogo3x3);

        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final3x3;

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Runs once per conversation, cooldownTime seconds after a leaf line. It gives movement and
    /// camera back to the player, starts the NPC's return to its recorded rotation and animation,
    /// releases the head IK and resumes the agent.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        // CursorInvisible
        Cursor.visible = false;
        // Undoes the cursor change made in StartInteraction.
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo)
		{
            // The rotation returns over about two seconds because RegresarRotacion advances at 0.5
            // per second.
            StartCoroutine(RegresarRotacion(originalRotation));

            // Plays the state named after the clip recorded in StartInteraction.
            anim.Play(originalAnimation);
        }
        if(animarCabeza)
		{
            StartCoroutine(LiberarCabeza());
        }
        
        // Re-enabling waits two seconds, so a click that lands right after release does not hit
        // the NPC again at once.
        Invoke("PuedeInteractuar", 2f);

        // Lets the agent continue along its path after the stop set in StartInteraction.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Invoked by name from Liberar; renaming it breaks that delayed call.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a talk gesture for the current line. The integer overload of Random.Range excludes its
    /// maximum, so intencion is 1 to 6 and every case matches. Each case writes the value to "Talk"
    /// and schedules the reset 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int intencion = Random.Range(1, 7);
        switch (intencion)
        {
            case 1:
                anim.SetInteger("Talk", intencion);
                // If another line arrives within 1.5 seconds, the earlier pending reset still
                // fires on its own schedule and can clear the newer value early.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", intencion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", intencion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", intencion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", intencion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", intencion);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets "Talk" back to 0, a value no case in HablarAnimacion uses.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, so starting from close to 1 it takes about half
    /// a second. The loop stops once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
	{
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime*2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by moving a look point from the "Frente" child toward the target instead of
    /// slerping rotations. Both points are captured once at the start, so a target that moves
    /// during the turn is not followed.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target is flattened to the NPC's own height so LookAt only yaws and does not tilt
        // the body.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // At 60 frames per second with tiempo 2, i grows by about 0.033 per frame, so the turn
        // takes about 30 frames. The last look point uses an i just below 1.
        while (i < 0.9999f)
        {
            
            // LookAt runs before i is advanced, so the first frame looks exactly at "Frente" and
            // keeps the current facing.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Retargets the head IK to the given transform, then raises the weight from 0 at tiempo per
    /// second. The last weight written is the final i below 0.9999, not exactly 1.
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
    /// Each frame lerps from the current rotation toward rot with a growing factor, so most of the
    /// gap closes early. At i = 0.5, half of the remaining angle is covered in that frame. At 0.5
    /// per second the loop runs about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for LangIndex from a fixed table of translations, one case per
    /// language. It is called once per conversation from Introduccion.
    /// </summary>
    private void GenerateText()
	{
        // Cases cover indices 0 to 9. Any other index matches no case and leaves every field with
        // its previous value.
        switch (lang.LangIndex)
        {
            // Spanish lines.
            case 0:
                
                introduccion = "Oye chica, ¿tu trabajas en el supermercado? ¿No te da miedo?";

                respuesta1 = "¿Miedo por que?";
                respuesta2 = "Si, trabajo en el supermercado";
                respuesta3 = "No, para nada";

                dialogo1 = "Es que ultimamente con el tema de las desapariciones, hay que tener mucho cuidado estando afuera tan tarde, ¿no?";

                respuesta1x1 = "Claro, tienes razon";
                respuesta1x2 = "Creo que estas exagerando un poco";
                respuesta1x3 = "Me puedo defender sola";

                dialogo1x1 = "Pues ya ves, yo ahora mismo estoy desempleada y me da un poco de miedo buscar un trabajo ya que la mayoria son nocturnos... Ojala pronto arresten al secuestrador...";
                final1x1 = "Ten mucho cuidado alla afuera";

                dialogo1x2 = "¿Tu crees? Bueno quiza tengas razon, yo tengo que buscar un trabajo pero hasta ahora he rechazado todos los trabajos nocturnos... Debo ser mas valiente...";
                final1x2 = "Gracias por tu opinion";

                dialogo1x3 = "Vaya, eres muy valiente, ojala yo fuera asi pero me da bastante miedo tener que estar afuera por tanto tiempo a estas horas...";
                final1x3 = "Ten mucho cuidado alla afuera";

                dialogo2 = "¿Que tal ha sido el trabajo? ¿Tomas precauciones para trabajar de noche?";

                respuesta2x1 = "Tengo cuidado con las calles solitarias y oscuras";
                respuesta2x2 = "Me mantengo alejada de los extraños";
                respuesta2x3 = "Puedo darle una paliza a cualquiera";

                dialogo2x1 = "Claro, es una medida de precaucion basica, yo tambien deberia tomarla en cuenta, muchas gracias por el consejo";
                final2x1 = "Gracias por el consejo, hasta la proxima";

                dialogo2x2 = "Bueno, ahi si tienes razon, hay muchos extraños que parecen sospechosos ¿no? Lo mejor es mantenernos alejadas de ellos, lo tomare en cuenta";
                final2x2 = "Gracias por el consejo, hasta la proxima";

                dialogo2x3 = "Ahora que lo mencionas, una de mis amigas me estaba invitando a tomar clases de Aikido, pero no estaba muy convencida, pero es importante saberse defender, ire al dojo algun dia";
                final2x3 = "Aprendere aikido y me defendere sola";

                dialogo3 = "¿Enserio? ¿Ni un poco? ¿Con todo este problema de los secuestros?";

                respuesta3x1 = "Tomo medidas de precaucion";
                respuesta3x2 = "Tal vez un poco";
                respuesta3x3 = "Para nada, le dare una paliza a quien intente algo";

                dialogo3x1 = "Ya veo, supongo que todas estamos haciendo eso actualmente, que desastre, a lo que hemos llegado, ahora no podemos salir a la calle libremente...";
                final3x1 = "Que desgracia de barrio...";

                dialogo3x2 = "Te entiendo, yo estoy asi, pero bueno, a tomar medidas de precaucion y tener mucho cuidado... Espero que atrapen al secuestrador pronto...";
                final3x2 = "Ten mucho cuidado alla afuera";

                dialogo3x3 = "Ahora que lo mencionas, una de mis amigas me estaba invitando a tomar clases de Aikido, pero no estaba muy convencida, pero es importante saberse defender, ire al dojo algun dia";
                final3x3 = "Aprendere aikido y me defendere sola";

                break;
            // English lines; these are the texts used in the cooldown examples.
            case 1:

                introduccion = "Hey girl, do you work in the supermarket? Aren't you scared?";

                respuesta1 = "Scared for what?";
                respuesta2 = "Yes, I work in the supermarket";
                respuesta3 = "No, not at all";

                dialogo1 = "It's just that lately with the issue of disappearances, you have to be very careful being out so late, right?";

                respuesta1x1 = "Sure, you're right";
                respuesta1x2 = "I think you are exaggerating a bit";
                respuesta1x3 = "I can defend myself";

                dialogo1x1 = "Well, you see, right now I'm unemployed and I'm a bit scared to look for a job since most of them work at night... I hope they arrest the kidnapper soon...";
                final1x1 = "Be very careful out there";

                dialogo1x2 = "Do you think so? Well maybe you're right, I have to look for a job but so far I've refused all night jobs... I have to be more courageous...";
                final1x2 = "Thank you for your opinion";

                dialogo1x3 = "Wow, you're very brave, I wish I were like that but I'm pretty scared to have to be outside for so long at this hour...";
                final1x3 = "Be very careful out there";

                dialogo2 = "How was work? Do you take precautions to work at night?";

                respuesta2x1 = "I'm careful with lonely and dark streets";
                respuesta2x2 = "I stay away from strangers";
                respuesta2x3 = "I can beat anyone up";

                dialogo2x1 = "Sure, it's a basic precautionary measure, I should also take it into account, thank you very much for the advice";
                final2x1 = "Thanks for the advice, until next time";

                dialogo2x2 = "Well, there you are right, there are a lot of strangers who seem suspicious, right? It's best to stay away from them, I'll take that into account";
                final2x2 = "Thanks for the advice, until next time";

                dialogo2x3 = "Now that you mention it, one of my friends was inviting me to take Aikido classes, but she wasn't very convinced, but it's important to know how to defend yourself, I'll go to the dojo one day";
                final2x3 = "I will learn aikido and defend myself";

                dialogo3 = "Really? Not a bit? With all this kidnapping problem?";

                respuesta3x1 = "I take precautionary measures";
                respuesta3x2 = "Maybe a little";
                respuesta3x3 = "Not at all, I'll beat up whoever tries something";

                dialogo3x1 = "I see, I guess we're all doing that now, what a disaster, what we've come to, now we can't go outside freely...";
                final3x1 = "What a disgraceful neighborhood...";

                dialogo3x2 = "I understand you, I'm like that, but hey, take precautionary measures and be very careful... I hope they catch the kidnapper soon...";
                final3x2 = "Be very careful out there";

                dialogo3x3 = "Now that you mention it, one of my friends was inviting me to take Aikido classes, but she wasn't very convinced, but it's important to know how to defend yourself, I'll go to the dojo one day";
                final3x3 = "I will learn aikido and defend myself";

                break;
            // Portuguese lines.
            case 2:

                introduccion = "Ei garota, você trabalha no supermercado? Você não está com medo?";

                respuesta1 = "Medo de quê?";
                respuesta2 = "Sim, trabalho no supermercado";
                respuesta3 = "Não, de jeito nenhum";

                dialogo1 = "É que ultimamente com a questão dos sumiços, tem que tomar muito cuidado pra sair tão tarde, né?";

                respuesta1x1 = "Claro, você está certo";
                respuesta1x2 = "Acho que você está exagerando um pouco";
                respuesta1x3 = "Eu posso me defender";

                dialogo1x1 = "Bem, neste momento estou desempregado e estou com um pouco de medo de procurar emprego já que a maioria deles trabalha à noite... Espero que prendam o sequestrador logo...";
                final1x1 = "Tenha muito cuidado lá fora";

                dialogo1x2 = "Você acha? Bem, talvez você esteja certo, eu tenho que procurar um emprego, mas até agora eu recusei todos os empregos noturnos... eu tenho que ser mais corajoso...";
                final1x2 = "Obrigado pela sua opinião";

                dialogo1x3 = "Nossa, você é muito corajoso, eu queria ser assim mas estou com muito medo de ter que ficar fora por tanto tempo a essa hora...";
                final1x3 = "Tenha muito cuidado lá fora";

                dialogo2 = "Como foi o trabalho? Você toma precauções para trabalhar à noite?";

                respuesta2x1 = "Tenho cuidado com ruas solitárias e escuras";
                respuesta2x2 = "Eu fico longe de estranhos";
                respuesta2x3 = "Eu posso bater em qualquer um";

                dialogo2x1 = "Claro, é uma medida básica de precaução, também devo levar em consideração, muito obrigado pelo conselho";
                final2x1 = "Obrigado pelo conselho, até a próxima";

                dialogo2x2 = "Bem, você está certo, há muitos estranhos que parecem suspeitos, certo? É melhor ficar longe deles, vou levar isso em consideração";
                final2x2 = "Obrigado pelo conselho, até a próxima";

                dialogo2x3 = "Agora que você mencionou, um dos meus amigos estava me convidando para fazer aulas de Aikido, mas eu não estava muito convencido, mas é importante saber se defender, um dia irei ao dojo";
                final2x3 = "Vou aprender aikido e me defender";

                dialogo3 = "Sério? Nem um pouco? Com \u200B\u200Btodo esse problema de sequestro?";

                respuesta3x1 = "Eu tomo medidas de precaução";
                respuesta3x2 = "Talvez um pouco";
                respuesta3x3 = "De jeito nenhum, vou bater em quem tentar alguma coisa";

                dialogo3x1 = "Entendo, acho que estamos todos fazendo isso agora, que desastre, a que ponto chegamos, agora não podemos sair livremente...";
                final3x1 = "Que bairro vergonhoso...";

                dialogo3x2 = "Eu entendo você, eu sou assim, mas ei, tomem precauções e tenham muito cuidado... Espero que eles peguem o sequestrador logo...";
                final3x2 = "Tenha muito cuidado lá fora";

                dialogo3x3 = "Agora que você mencionou, um dos meus amigos estava me convidando para fazer aulas de Aikido, mas eu não estava muito convencido, mas é importante saber se defender, um dia irei ao dojo";
                final3x3 = "Vou aprender aikido e me defender";

                break;
            // Italian lines.
            case 3:

                introduccion = "Ehi ragazza, lavori al supermercato? Non hai paura?";

                respuesta1 = "Paura di cosa?";
                respuesta2 = "Sì, lavoro al supermercato";
                respuesta3 = "No, per niente";

                dialogo1 = "È solo che ultimamente con la questione delle sparizioni, devi stare molto attento a uscire così tardi, giusto?";

                respuesta1x1 = "Certo, hai ragione";
                respuesta1x2 = "Penso che tu stia un po' esagerando";
                respuesta1x3 = "posso difendermi";

                dialogo1x1 = "Beh, vedi, in questo momento sono disoccupato e ho un po' paura a cercare un lavoro visto che la maggior parte di loro lavora di notte... spero che arrestino presto il rapitore...";
                final1x1 = "Stai molto attento là fuori";

                dialogo1x2 = "Secondo te? Beh forse hai ragione, devo cercare un lavoro ma finora ho rifiutato tutti i lavori notturni... devo essere più coraggioso...";
                final1x2 = "Grazie per la tua opinione";

                dialogo1x3 = "Wow, sei molto coraggioso, vorrei essere così ma ho molta paura di dover stare fuori così a lungo a quest'ora...";
                final1x3 = "Stai molto attento là fuori";

                dialogo2 = "Com'è andato il lavoro? Prendi precauzioni per lavorare di notte?";

                respuesta2x1 = "Sto attento alle strade solitarie e buie";
                respuesta2x2 = "Sto lontano dagli estranei";
                respuesta2x3 = "Posso picchiare chiunque";

                dialogo2x1 = "Certo, è una misura precauzionale di base, dovrei tenerne conto anche io, grazie mille per il consiglio";
                final2x1 = "Grazie per il consiglio, alla prossima volta";

                dialogo2x2 = "Beh, hai ragione, ci sono molti sconosciuti che sembrano sospettosi, vero? È meglio starne alla larga, ne terrò conto";
                final2x2 = "Grazie per il consiglio, alla prossima volta";

                dialogo2x3 = "Ora che me lo dici, una mia amica mi stava invitando a prendere lezioni di Aikido, ma non era molto convinta, ma l'importante è sapersi difendere, un giorno andrò al dojo";
                final2x3 = "Imparerò l'aikido e mi difenderò";

                dialogo3 = "Davvero? Neanche un po'? Con tutto questo problema di rapimenti?";

                respuesta3x1 = "Prendo misure precauzionali";
                respuesta3x2 = "Forse un po'";
                respuesta3x3 = "Niente affatto, picchierò chiunque provi a fare qualcosa";

                dialogo3x1 = "Capisco, immagino che lo stiamo facendo tutti ora, che disastro, dove siamo arrivati, ora non possiamo uscire liberamente...";
                final3x1 = "Che quartiere vergognoso...";

                dialogo3x2 = "Ti capisco, io sono così, ma ehi, prendi misure precauzionali e stai molto attento... spero che prendano presto il rapitore...";
                final3x2 = "Stai molto attento là fuori";

                dialogo3x3 = "Ora che me lo dici, una mia amica mi stava invitando a prendere lezioni di Aikido, ma non era molto convinta, ma l'importante è sapersi difendere, un giorno andrò al dojo";
                final3x3 = "Imparerò l'aikido e mi difenderò";

                break;
            // French lines.
            case 4:

                introduccion = "Hé ma fille, tu travailles au supermarché\u00A0? Tu n'as pas peur\u00A0?";

                respuesta1 = "Peur de quoi ?";
                respuesta2 = "Oui, je travaille au supermarché";
                respuesta3 = "Non, pas du tout";

                dialogo1 = "C'est juste que ces derniers temps avec le problème des disparitions, il faut faire très attention à sortir si tard, non\u00A0?";

                respuesta1x1 = "Bien sûr, vous avez raison";
                respuesta1x2 = "Je pense que vous exagérez un peu";
                respuesta1x3 = "Je peux me défendre";

                dialogo1x1 = "Eh bien, vous voyez, en ce moment je suis au chômage et j'ai un peu peur de chercher un emploi puisque la plupart d'entre eux travaillent la nuit... J'espère qu'ils arrêteront bientôt le kidnappeur...";
                final1x1 = "Soyez très prudent là-bas";

                dialogo1x2 = "Tu le penses ? Bon peut-être que tu as raison, je dois chercher un boulot mais jusqu'à présent j'ai refusé tous les boulots de nuit... Faut que je sois plus courageux...";
                final1x2 = "Merci pour votre avis";

                dialogo1x3 = "Wow, tu es très courageux, j'aimerais être comme ça mais j'ai assez peur de devoir être dehors si longtemps à cette heure...";
                final1x3 = "Soyez très prudent là-bas";

                dialogo2 = "Comment était le travail\u00A0? Prenez-vous des précautions pour travailler la nuit\u00A0?";

                respuesta2x1 = "Je fais attention aux rues désertes et sombres";
                respuesta2x2 = "Je me tiens à l'écart des étrangers";
                respuesta2x3 = "Je peux battre n'importe qui";

                dialogo2x1 = "Bien sûr, c'est une mesure de précaution de base, je dois aussi en tenir compte, merci beaucoup pour le conseil";
                final2x1 = "Merci pour le conseil, à la prochaine";

                dialogo2x2 = "Eh bien, vous avez raison, il y a beaucoup d'étrangers qui semblent suspects, n'est-ce pas\u00A0? Il vaut mieux rester loin d'eux, je vais en tenir compte";
                final2x2 = "Merci pour le conseil, à la prochaine";

                dialogo2x3 = "Maintenant que tu en parles, une de mes amies m'invitait à prendre des cours d'aïkido, mais elle n'était pas très convaincue, mais c'est important de savoir se défendre, j'irai au dojo un jour";
                final2x3 = "Je vais apprendre l'aïkido et me défendre";

                dialogo3 = "Vraiment ? Pas du tout ? Avec tout ce problème de kidnapping ?";

                respuesta3x1 = "Je prends des mesures de précaution";
                respuesta3x2 = "Peut-être un peu";
                respuesta3x3 = "Pas du tout, je tabasse quiconque essaie quelque chose";

                dialogo3x1 = "Je vois, je suppose que nous faisons tous ça maintenant, quel désastre, où nous en sommes arrivés, maintenant nous ne pouvons plus sortir librement...";
                final3x1 = "Quel quartier honteux...";

                dialogo3x2 = "Je vous comprends, je suis comme ça, mais bon, prenez des mesures de précaution et soyez très prudent... J'espère qu'ils attraperont le kidnappeur bientôt...";
                final3x2 = "Soyez très prudent là-bas";

                dialogo3x3 = "Maintenant que tu en parles, une de mes amies m'invitait à prendre des cours d'aïkido, mais elle n'était pas très convaincue, mais c'est important de savoir se défendre, j'irai au dojo un jour";
                final3x3 = "Je vais apprendre l'aïkido et me défendre";

                break;
            // German lines.
            case 5:

                introduccion = "Hey Mädchen, arbeitest du im Supermarkt? Hast du keine Angst?";

                respuesta1 = "Wovor Angst?";
                respuesta2 = "Ja, ich arbeite im Supermarkt";
                respuesta3 = "Nein, überhaupt nicht";

                dialogo1 = "Es ist nur so, dass man in letzter Zeit beim Thema Verschwinden sehr vorsichtig sein muss, wenn man so spät draußen ist, richtig?";

                respuesta1x1 = "Klar, du hast Recht";
                respuesta1x2 = "Ich glaube, Sie übertreiben etwas";
                respuesta1x3 = "Ich kann mich verteidigen";

                dialogo1x1 = "Nun, sehen Sie, im Moment bin ich arbeitslos und habe ein bisschen Angst, einen Job zu suchen, da die meisten von ihnen nachts arbeiten ... Ich hoffe, sie verhaften den Entführer bald ...";
                final1x1 = "Sei sehr vorsichtig da draußen";

                dialogo1x2 = "Denkst du? Nun, vielleicht hast du Recht, ich muss mir einen Job suchen, aber bisher habe ich alle Nachtjobs abgelehnt... Ich muss mutiger sein...";
                final1x2 = "Vielen Dank für Ihre Meinung";

                dialogo1x3 = "Wow, du bist sehr mutig, ich wünschte, ich wäre so, aber ich habe ziemliche Angst, um diese Zeit so lange draußen sein zu müssen...";
                final1x3 = "Sei sehr vorsichtig da draußen";

                dialogo2 = "Wie war die Arbeit? Treffen Sie Vorkehrungen, um nachts zu arbeiten?";

                respuesta2x1 = "Ich bin vorsichtig mit einsamen und dunklen Straßen";
                respuesta2x2 = "Ich halte mich von Fremden fern";
                respuesta2x3 = "Ich kann jeden verprügeln";

                dialogo2x1 = "Sicher, es ist eine grundlegende Vorsichtsmaßnahme, die sollte ich auch berücksichtigen, vielen Dank für den Hinweis";
                final2x1 = "Danke für den Rat, bis zum nächsten Mal";

                dialogo2x2 = "Da hast du Recht, es gibt viele Fremde, die verdächtig wirken, oder? Halte dich am besten von ihnen fern, das werde ich berücksichtigen";
                final2x2 = "Danke für den Rat, bis zum nächsten Mal";

                dialogo2x3 = "Jetzt wo du es sagst, eine meiner Freundinnen hat mich eingeladen, Aikido-Kurse zu nehmen, aber sie war nicht sehr überzeugt, aber es ist wichtig zu wissen, wie man sich verteidigt, ich werde eines Tages ins Dojo gehen";
                final2x3 = "Ich werde Aikido lernen und mich verteidigen";

                dialogo3 = "Wirklich? Kein bisschen? Bei all dem Entführungsproblem?";

                respuesta3x1 = "Ich treffe Vorsichtsmaßnahmen";
                respuesta3x2 = "Vielleicht ein bisschen";
                respuesta3x3 = "Überhaupt nicht, ich werde jeden verprügeln, der etwas versucht";

                dialogo3x1 = "Ich verstehe, ich schätze, wir machen das jetzt alle, was für eine Katastrophe, was wir erreicht haben, jetzt können wir nicht mehr frei nach draußen gehen ...";
                final3x1 = "Was für eine schändliche Nachbarschaft...";

                dialogo3x2 = "Ich verstehe Sie, ich bin so, aber hey, treffen Sie Vorsichtsmaßnahmen und seien Sie sehr vorsichtig... Ich hoffe, sie schnappen den Entführer bald...";
                final3x2 = "Sei sehr vorsichtig da draußen";

                dialogo3x3 = "Jetzt wo du es sagst, eine meiner Freundinnen hat mich eingeladen, Aikido-Kurse zu nehmen, aber sie war nicht sehr überzeugt, aber es ist wichtig zu wissen, wie man sich verteidigt, ich werde eines Tages ins Dojo gehen";
                final3x3 = "Ich werde Aikido lernen und mich verteidigen";

                break;
            // Russian lines.
            case 6:

                introduccion = "Эй, девочка, ты работаешь в супермаркете? Тебе не страшно?";

                respuesta1 = "Чего боишься?";
                respuesta2 = "Да, я работаю в супермаркете";
                respuesta3 = "Нет, совсем нет";

                dialogo1 = "Просто в последнее время из-за проблем с исчезновениями нужно быть очень осторожным, не выходя из дома так поздно, верно?";

                respuesta1x1 = "Конечно, вы правы";
                respuesta1x2 = "Я думаю, вы немного преувеличиваете";
                respuesta1x3 = "Я могу защитить себя";

                dialogo1x1 = "Ну, видите ли, сейчас я безработный и немного боюсь искать работу, так как большинство из них работают по ночам... Надеюсь, похитителя скоро арестуют...";
                final1x1 = "Будьте очень осторожны";

                dialogo1x2 = "Ты так думаешь? Ну, может ты и прав, мне нужно искать работу, но пока я отказался от всех ночных подработок... Я должен быть смелее...";
                final1x2 = "Спасибо за ваше мнение";

                dialogo1x3 = "Вау, ты очень смелый, я бы хотел быть таким, но я очень боюсь так долго находиться на улице в такой час...";
                final1x3 = "Будьте очень осторожны";

                dialogo2 = "Как работа? Принимаете ли вы меры предосторожности, чтобы работать ночью?";

                respuesta2x1 = "Я осторожен с пустынными и темными улицами";
                respuesta2x2 = "Я держусь подальше от незнакомцев";
                respuesta2x3 = "Я могу побить любого";

                dialogo2x1 = "Конечно, это базовая мера предосторожности, я тоже должен это учитывать, большое спасибо за совет";
                final2x1 = "Спасибо за совет, до следующего раза";

                dialogo2x2 = "Ну, тут вы правы, тут много незнакомых людей, которые кажутся подозрительными, да? Лучше держаться от них подальше, я приму это к сведению";
                final2x2 = "Спасибо за совет, до следующего раза";

                dialogo2x3 = "Теперь, когда вы упомянули об этом, одна из моих подруг приглашала меня на занятия по айкидо, но она не очень была убеждена, но важно знать, как защитить себя, однажды я пойду в додзё";
                final2x3 = "Я буду изучать айкидо и защищаться";

                dialogo3 = "Правда? Ничуть? Со всей этой проблемой похищения людей?";

                respuesta3x1 = "Я принимаю меры предосторожности";
                respuesta3x2 = "Может быть, немного";
                respuesta3x3 = "Нет, я прибью любого, кто попытается что-то сделать";

                dialogo3x1 = "Понятно, наверное, мы все сейчас этим занимаемся, какая беда, до чего мы докатились, теперь мы не можем свободно выйти на улицу...";
                final3x1 = "Какой позорный район...";

                dialogo3x2 = "Я вас понимаю, я такой, но эй, примите меры предосторожности и будьте очень осторожны... Надеюсь, похитителя скоро поймают...";
                final3x2 = "Будьте очень осторожны";

                dialogo3x3 = "Теперь, когда вы упомянули об этом, одна из моих подруг приглашала меня на занятия по айкидо, но она не была очень убеждена, но важно знать, как защитить себя, однажды я пойду в додзё";
                final3x3 = "Я буду изучать айкидо и защищаться";

                break;
            // Chinese lines. Length counts UTF-16 units, so each of these characters counts as
            // one. The same sentence here gives a much smaller Length than in English and falls
            // into a shorter cooldown band.
            case 7:

                introduccion = "嘿女孩，你在超市工作吗？你不害怕吗？";

                respuesta1 = "害怕什么？";
                respuesta2 = "是的，我在超市工作";
                respuesta3 = "不，一点也不";

                dialogo1 = "就是最近闹失踪事件，这么晚出去也得小心点吧？";

                respuesta1x1 = "当然，你是对的";
                respuesta1x2 = "我觉得你有点夸张";
                respuesta1x3 = "我可以保护自己";

                dialogo1x1 = "嗯，你看，现在我失业了，我有点害怕找工作，因为他们中的大多数人都在晚上工作......我希望他们能尽快逮捕绑架者......";
                final1x1 = "在外面要非常小心";

                dialogo1x2 = "你这么认为吗？也许你是对的，我必须找工作，但到目前为止我已经拒绝了通宵工作......我必须更加勇敢......";
                final1x2 = "谢谢你的意见";

                dialogo1x3 = "哇，你真勇敢，我希望我能像那样，但我很害怕这个时候不得不在外面呆这么久......";
                final1x3 = "在外面要非常小心";

                dialogo2 = "工作怎么样？你晚上上班有没有采取预防措施？";

                respuesta2x1 = "我对孤独和黑暗的街道很小心";
                respuesta2x2 = "我远离陌生人";
                respuesta2x3 = "我可以打败任何人";

                dialogo2x1 = "当然，这是基本的预防措施，我也应该考虑一下，非常感谢你的建议";
                final2x1 = "谢谢你的建议，下次见";

                dialogo2x2 = "好吧，你说得对，有很多陌生人看起来很可疑，对吧？最好离他们远点，我会考虑的";
                final2x2 = "谢谢你的建议，下次见";

                dialogo2x3 = "既然你提到了，我的一个朋友邀请我参加合气道课程，但她不太相信，但知道如何保护自己很重要，总有一天我会去道场";
                final2x3 = "我将学习合气道并保护自己";

                dialogo3 = "真的吗？一点也不？因为所有这些绑架问题？";

                respuesta3x1 = "我采取预防措施";
                respuesta3x2 = "可能有一点";
                respuesta3x3 = "一点也不，我会殴打任何尝试的人";

                dialogo3x1 = "我明白了，我想我们现在都在这样做，真是一场灾难，我们已经到了这样的地步，现在我们不能自由出门了......";
                final3x1 = "多么可耻的邻居......";

                dialogo3x2 = "我理解你，我就是那样的人，但是嘿，采取预防措施并非常小心......我希望他们能尽快抓住绑架者......";
                final3x2 = "在外面要非常小心";

                dialogo3x3 = "既然你提到了，我的一个朋友邀请我参加合气道课程，但她不太相信，但知道如何保护自己很重要，总有一天我会去道场";
                final3x3 = "我将学习合气道并保护自己";

                break;
            // Japanese lines.
            case 8:

                introduccion = "お嬢さん、スーパーマーケットで働いていますか?怖くないですか?";

                respuesta1 = "何を怖がっていますか?";
                respuesta2 = "はい、スーパーマーケットで働いています";
                respuesta3 = "いいえ、まったくありません";

                dialogo1 = "ただ、最近は失踪事件が多発しているので、遅刻には十分気をつけなければなりませんよね?";

                respuesta1x1 = "その通りです";
                respuesta1x2 = "少し誇張していると思います";
                respuesta1x3 = "私は身を守ることができます";

                dialogo1x1 = "ほら、今私は失業中で、ほとんどの人が夜に働いているので、仕事を探すのが少し怖いです... 誘拐犯がすぐに逮捕されることを願っています...";
                final1x1 = "非常に注意してください";

                dialogo1x2 = "そう思いますか?そうですね。仕事を探さなければなりませんが、これまで徹夜の仕事を断ってきました...もっと勇気を出さなければなりません...";
                final1x2 = "ご意見ありがとうございます";

                dialogo1x3 = "うわー、あなたはとても勇敢です。私がそうであればよかったのですが、この時間に長時間外にいなければならないのはかなり怖いです...";
                final1x3 = "非常に注意してください";

                dialogo2 = "仕事はどうでしたか?夜の仕事には注意していますか?";

                respuesta2x1 = "私は孤独で暗い通りに気をつけています";
                respuesta2x2 = "見知らぬ人とは近づかない";
                respuesta2x3 = "誰にでも勝てます";

                dialogo2x1 = "もちろん、これは基本的な予防措置です。私も考慮に入れるべきです。アドバイスありがとうございます";
                final2x1 = "アドバイスありがとう、次回まで";

                dialogo2x2 = "その通りです。不審に思われる見知らぬ人がたくさんいますよね。彼らとは距離を置くのが最善です。考慮に入れます";
                final2x2 = "アドバイスありがとう、次回まで";

                dialogo2x3 = "そういえば、私の友人の 1 人が私を合気道のクラスに招待してくれましたが、彼女はあまり納得していませんでしたが、身を守る方法を知ることが重要です。私はいつか道場に行きます";
                final2x3 = "合気道を学び、身を守る";

                dialogo3 = "本当ですか? 少しではありませんか? この誘拐問題で?";

                respuesta3x1 = "予防措置を講じます";
                respuesta3x2 = "多分少し";
                respuesta3x3 = "そんなことはありません。何かしようとする者は誰であろうと打ち負かします";

                dialogo3x1 = "なるほど、私たちは皆、今それをやっていると思います。何という災難に見舞われたのでしょうか。今では自由に外に出られません...";
                final3x1 = "なんて不名誉な近所だ...";

                dialogo3x2 = "わかりました。私もそうですが、予防措置を講じて十分に注意してください...誘拐犯がすぐに逮捕されることを願っています...";
                final3x2 = "非常に注意してください";

                dialogo3x3 = "そういえば、私の友人の 1 人が私を合気道のクラスに招待してくれましたが、彼女はあまり納得していませんでしたが、身を守る方法を知ることが重要です。私はいつか道場に行きます";
                final3x3 = "合気道を学び、身を守る";

                break;

            // Korean lines.
            case 9:

                introduccion = "이봐, 슈퍼마켓에서 일하니? 무섭지 않니?";

                respuesta1 = "무엇이 두렵습니까?";
                respuesta2 = "예, 슈퍼마켓에서 일합니다";
                respuesta3 = "아니오, 전혀 아닙니다";

                dialogo1 = "요즘 실종 이슈가 있어서 너무 늦게 외출 조심하셔야 겠죠?";

                respuesta1x1 = "네 말이 맞아.";
                respuesta1x2 = "조금 과장하신 것 같습니다.";
                respuesta1x3 = "나 자신을 방어할 수 있습니다";

                dialogo1x1 = "글쎄요, 지금 저는 실직 상태이고 대부분의 사람들이 밤에 일하기 때문에 일자리를 찾는 것이 약간 두렵습니다... 곧 납치범을 체포했으면 좋겠습니다...";
                final1x1 = "매우 조심하세요";

                dialogo1x2 = "그렇게 생각하세요? 네 말이 맞을지도 몰라. 일자리를 구해야 하는데 지금까지 야근을 거부했어... 좀 더 용기를 내야겠다...";
                final1x2 = "의견 감사합니다";

                dialogo1x3 = "와우, 당신은 매우 용감합니다. 저도 그랬으면 좋았을 텐데 이 시간에 이렇게 오래 밖에 있어야 한다는 게 꽤 두렵습니다...";
                final1x3 = "매우 조심하세요";

                dialogo2 = "일은 어땠나요? 밤에 일할 때 주의하세요?";

                respuesta2x1 = "외롭고 어두운 거리를 조심합니다";
                respuesta2x2 = "낯선 사람을 멀리합니다";
                respuesta2x3 = "누구나 이길 수 있습니다";

                dialogo2x1 = "예, 기본적인 예방 조치입니다. 또한 고려해야 합니다. 조언해 주셔서 대단히 감사합니다.";
                final2x1 = "조언 감사합니다. 다음 시간까지";

                dialogo2x2 = "글쎄, 당신 말이 맞아요. 의심스러워 보이는 낯선 사람들이 많죠? 그들에게서 떨어져 있는 것이 가장 좋습니다. 고려하겠습니다.";
                final2x2 = "조언 감사합니다. 다음 시간까지";

                dialogo2x3 = "말씀하시니 제 친구 중 한 명이 합기도 수업에 저를 초대했지만 그녀는 별로 설득하지 않았습니다. 하지만 자신을 방어하는 방법을 아는 것이 중요합니다. 언젠가는 도장에 갈 것입니다.";
                final2x3 = "나는 합기도를 배우고 나 자신을 방어할 것이다";

                dialogo3 = "정말요? 조금도요? 이 모든 납치 문제로?";

                respuesta3x1 = "예방 조치를 취합니다";
                respuesta3x2 = "약간";
                respuesta3x3 = "전혀 아닙니다. 시도하는 사람을 두들겨 패겠습니다.";

                dialogo3x1 = "알겠습니다. 우리 모두 지금 그렇게 하고 있는 것 같습니다. 재앙이 닥쳤습니다. 이제 우리는 자유롭게 밖에 나갈 수 없습니다...";
                final3x1 = "이런 수치스러운 동네...";

                dialogo3x2 = "이해합니다. 저도 그래요. 하지만 예방 조치를 취하고 매우 조심하세요... 빨리 유괴범을 잡았으면 좋겠습니다...";
                final3x2 = "매우 조심하세요";

                dialogo3x3 = "말씀하시니 제 친구 중 한 명이 합기도 수업에 저를 초대했지만 그녀는 별로 설득하지 않았습니다. 하지만 자신을 방어하는 방법을 아는 것이 중요합니다. 언젠가는 도장에 갈 것입니다.";
                final3x3 = "나는 합기도를 배우고 나 자신을 방어할 것이다";

                break;
        }
    }

    /// <summary>
    /// Maps a line's length to a reading time in seconds: up to 29 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. Every possible integer length falls into exactly one
    /// band. For example, "Scared for what?" has 16 characters and gives 2 seconds, and the
    /// 60-character English intro gives 4.
    /// </summary>
    private void SetCooldownTime(string texto)
	{
		// Length counts UTF-16 code units, not words or displayed characters.
		if(texto.Length <= 29)
		{
            cooldownTime = 2f;
		}
        else if (texto.Length >= 30 && texto.Length <= 49)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length >= 50 && texto.Length <= 89)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length >= 90)
        {
            // Longer lines still get 5 seconds, so a very long reply gets no extra time.
            cooldownTime = 5f;
        }
    }
}
