/*
 * Runs a branching conversation with one non-player character and handles the player's view,
 * cursor and movement around it. Interaction is called from outside this class; on a click it
 * hands off to StartInteraction, which turns the character and camera, records the pose to restore
 * later, and opens the tree through Introduccion. Each node method sends one line to dialogScript
 * and sizes a wait from that line's length in SetCooldownTime. A node then either offers three
 * follow-up methods through decisiones or, at a leaf, schedules Liberar to hand control back.
 * GenerateText fills every text field from lang.LangIndex at each conversation start, and every
 * node reads the shared cooldownTime field right after setting it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

/// <summary>
/// The conversation tree is fixed: a root with three choices, each leading to a middle node with
/// three more choices, for nine leaves. Each node is a public method so it can be handed to
/// decisiones as a button callback.
/// </summary>
public class NPC3Dials32 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where LangIndex selects which block of text fills the string
    /// fields.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side object this NPC drives: its ray crosshair calls, the Interactuando flag, body
    /// and camera turning, the move and mouse switches, and cabezaTalvator, the transform the head
    /// IK aims at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line the NPC says, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the choice buttons; this class passes it callbacks and labels, disables the buttons,
    /// clears them at leaves, and re-enables them through a delayed Invoke by method name.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Taken from the same GameObject in Start; GirarCabeza sets its solver target and raises
    /// IKPositionWeight, and LiberarCabeza lowers it again.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Taken from the same GameObject in Start; used to read the clip on layer 0, play states by
    /// name, and set the Talk integer parameter.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate for Interaction. StartInteraction clears it and PuedeInteractuar sets it again two
    /// seconds after Liberar, so clicks during a conversation fall into the branch that calls
    /// NoInteraccion.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each leaf node. Nothing in this class clears it, so from then on Interaction does not
    /// restart the tree and a click only repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When set, the NPC turns its body toward the player, switches to Idle1, plays a talk gesture
    /// with most lines, and turns back and resumes its earlier clip on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the look-at IK is aimed at the player's head and its weight is faded in at the
    /// start and faded out on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call in this class.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning coroutine starts; RegresarRotacion eases
    /// back to it inside Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar passes it to
    /// anim.Play when animarCuerpo is set.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from the closing line of whichever leaf was reached; a click after the conversation
    /// shows this text.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds to wait before new buttons become active or the player is released. SetCooldownTime
    /// writes it and the caller reads it on the next lines, so each node must call SetCooldownTime
    /// with its own line before using it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Root of the tree: the opening line and the labels of its three buttons.
    /// </summary>
    string introduccion, respuesta1, respuesta2, respuesta3;
    /// <summary>
    /// First branch: its reply and the labels of its three follow-ups. The digits after the names
    /// trace the path, so dialogo1x2 is the reply to the second choice under the first branch.
    /// </summary>
    string dialogo1, respuesta1x1, respuesta1x2, respuesta1x3;
    /// <summary>
    /// Each leaf pairs a reply with the closing line that is later copied into finalDialogo.
    /// </summary>
    string dialogo1x1, final1x1;
    string dialogo1x2, final1x2;
    string dialogo1x3, final1x3;
    /// <summary>
    /// The second and third branches follow the same layout as the first.
    /// </summary>
    string dialogo2, respuesta2x1, respuesta2x2, respuesta2x3;
    string dialogo2x1, final2x1;
    string dialogo2x2, final2x2;
    string dialogo2x3, final2x3;
    string dialogo3, respuesta3x1, respuesta3x2, respuesta3x3;
    string dialogo3x1, final3x1;
    string dialogo3x2, final3x2;
    string dialogo3x3, final3x3;
    /// <summary>
    /// anim is used on every StartInteraction, while lookik is used only when animarCabeza is set,
    /// so a missing LookAtIK matters only for NPCs with head animation enabled.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call chooses a crosshair state for this NPC and, on a frame where clickOnce is set,
    /// acts on it: before the tree has finished it starts the conversation, and after that it only
    /// repeats the closing line.
    /// </summary>
    public void Interaction()
    {
        
        // puedeInteractuar is false for the whole conversation and for two seconds after it, so
        // during that time only NoInteraccion is called.
        if(puedeInteractuar)
        {
            // The first conversation has not reached a leaf yet, so a click opens the full tree.
            if(interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();

                if(input.clickOnce)
                {
                    // StartInteraction clears puedeInteractuar, so later calls take the else
                    // branch below until the release delay ends.
                    StartInteraction();
                }
            }
            else
            {
                // The conversation is over; the NPC stays targetable but offers only its last
                // closing line.
                master.ray.CrosshairRojo();

                if(input.clickOnce)
                {
                    // Shows the stored closing line without locking the cursor or creating
                    // buttons, so the player keeps control.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Reached while a conversation is running or during the two-second delay after
            // release.
            master.ray.NoInteraccion();
        }
        
    }

    /// <summary>
    /// Order matters here: originalRotation and originalAnimation are recorded before the turning
    /// coroutine and anim.Play run, so Liberar later restores the pose from before the
    /// conversation, not the turned one. It ends by clearing puedeInteractuar and opening the root
    /// node.
    /// </summary>
    public void StartInteraction()
    {
        // Shows and unlocks the cursor so the choice buttons can be clicked; Liberar reverses
        // these three settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find follows the slash-separated child path under this object and returns null
        // if any step is missing; the path ends at a spine bone, and that bone is what the
        // player's body and camera are turned toward.
        Transform head = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(head, 2);
        master.GirarCamara(head, 2);

        // Read before GirarCuerpo starts, because a started coroutine runs its first step,
        // including a LookAt, before StartCoroutine returns.
        originalRotation = gameObject.transform.rotation;

        // GetCurrentAnimatorClipInfo(0) lists the clips active on the base layer; indexing the
        // first entry throws IndexOutOfRangeException when the array is empty.
        AnimatorClipInfo[] infoclips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = infoclips[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's root transform. GirarCuerpo raises its blend by 2 per
            // second, so the turn takes about half a second, and Idle1 replaces whatever was
            // playing.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Aims the look-at solver at the player's head transform and fades its weight in at
            // the same rate of 2 per second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Blocks Interaction from starting a second conversation while this one runs.
        puedeInteractuar = false;

        Introduccion(); //Dialog ini
    }

    /// <summary>
    /// Root node. GenerateText runs here once per conversation, so a language change made between
    /// conversations is used at the next start. The three buttons get Dialogo1, Dialogo2 and
    /// Dialogo3 as callbacks and respuesta1 to respuesta3 as labels.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, since that call reads cooldownTime.
        SetCooldownTime(introduccion);

       
        // The buttons are created, disabled at once, and then re-enabled by an Invoke on
        // decisiones, so the player cannot skip ahead before the wait ends. Example: an opening
        // line of 95 characters gives a 5-second wait.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke is called on decisiones, not on this component, so the delayed ActivarBotones
        // call runs on the buttons' own object.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // One random gesture per spoken line; see HablarAnimacion.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        
    }

    /// <summary>
    /// Middle node for the first choice: same steps as Introduccion except that the text is not
    /// regenerated, offering the three leaves of branch one.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Replaces the root's buttons with the three follow-ups; the earlier callbacks are no
        // longer offered.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        
    }

    /// <summary>
    /// Leaf node: clears the buttons instead of offering new ones, schedules Liberar after the
    /// reply's wait, and marks the conversation finished with this leaf's closing line. No
    /// ActivarBotones call is scheduled here, so no buttons come back.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Clears the choices first, so the player can no longer pick another path while the last
        // reply is on screen.
        decisiones.Limpiar();

        // Liberar runs on this component after cooldownTime, so the camera and movement stay
        // locked while the reply is shown. Example: a 70-character reply is released after 4
        // seconds.
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();
       
       if (animarCuerpo)
       {
           HablarAnimacion();
       }

        // Stored now so that the first click after release already repeats this leaf's line.
        finalDialogo = final1x1;

        // Invoke is deferred, so this flag is set well before Liberar runs and before Interaction
        // can be reached again.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second choice of branch one; same sequence as Dialogo1x1 with this leaf's reply
    /// and closing line.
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
    /// Leaf for the third choice of branch one: shows dialogo1x3, clears and disables the buttons,
    /// schedules Liberar after its wait, stores final1x3 and marks the conversation finished.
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
    /// Middle node for the second root choice; offers the three leaves of branch two after the
    /// reply's wait.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first choice of branch two: reply, cleared buttons, delayed release, and
    /// final2x1 stored as the closing line.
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
    /// Leaf for the second choice of branch two, same steps as the other leaves with dialogo2x2 and
    /// final2x2.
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
    /// Leaf for the third choice of branch two; after it, Interaction repeats final2x3.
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
    /// Middle node for the third root choice; offers the three leaves of branch three after the
    /// reply's wait.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first choice of branch three: reply, cleared buttons, delayed release, and
    /// final3x1 stored.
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
    /// Leaf for the second choice of branch three, storing final3x2 as the line repeated afterward.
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
    /// Leaf for the third choice of branch three, storing final3x3 and ending the conversation.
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
    /// Reverses StartInteraction: hides and locks the cursor, lets the player move and look again,
    /// and, depending on the flags, eases the body back and fades the head IK out. It is reached
    /// only through the delayed Invoke that each leaf schedules.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Sets both switches back to true; nothing in this class sets them to false.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // Eases back from the turned rotation to the one saved at the start over about two
            // seconds.
            StartCoroutine(RegresarRotacion(originalRotation));

            // The saved clip name is passed to Play right away, so the body plays it while it is
            // still turning back.
            anim.Play(originalAnimation);
        }

        if(animarCabeza)
        {
            // Fades the look-at weight out; the solver target is left pointing at the player.
            StartCoroutine(LiberarCabeza());
        }

        // puedeInteractuar stays false for two more seconds, so Interaction keeps calling
        // NoInteraccion until then. After that a click shows finalDialogo, because
        // interaccionFinalizada is already set.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; it reopens the NPC to Interaction.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so numero is 1 to 6 and every roll
    /// matches one case. Each case sets Talk to the rolled number and clears it 1.5 seconds later.
    /// Example: a roll of 4 sets Talk to 4, and ResetAnimacion puts it back to 0 after 1.5 s. Since
    /// the buttons wait at least 2 seconds, one line's reset fires before the next line's gesture
    /// is set.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1, 7);

        switch(numero)
        {

            case 1:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

        }
    }

    /// <summary>
    /// Sets Talk back to 0 after a gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so starting from a weight near 1 it fades out in about
    /// half a second. It runs once per frame until the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;

            yield return null;
        }
    }

    //Utilidades
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) //gira al personaje
    {
        // i is the blend factor from 0 toward 1. It grows by tiempo per second, so with tiempo 2
        // the turn lasts about 0.5 s, roughly 30 frames at 60 fps.
        float i = 0;
        // The child named Frente is read once at the start, so the sweep begins from the point the
        // character faced before turning. Find returns null if that child is missing, and reading
        // position on it then throws.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z); //para q no considere la Y del objetivo y evitar sea como 90 grados con respeto al pesonaje
        while (i < 0.9999f)
        {
            // Aiming LookAt at a point that moves from the front marker to the target sweeps the
            // facing over several frames instead of snapping. The loop stops once i passes 0.9999,
            // and on the last frame the aim point is almost exactly the target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i)); //miras al objetivo
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo) //gira la cabeza
    {
        // Same blend scheme as GirarCuerpo: i grows by tiempo per second until it passes 0.9999.
        float i = 0;

        lookik.solver.target = direccion; // le pones como objetivo, tipo de animacion
        while (i < 0.9999f)
        {
            // The weight follows i directly, so with tiempo 2 the head blends toward the target
            // over about half a second.
            lookik.solver.IKPositionWeight = i; //vas animando la cabeza
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)//Regresa a la original
    {
        // The step rate here is fixed at 0.5 per second, so the return takes about two seconds
        // whatever the turn-in speed was.
        float i = 0;
        while (i < 0.9999f)
        {
            // Lerp starts from the current rotation on each frame, not from a fixed start, so most
            // of the turn happens early and the last part slows down. Example: at 60 fps, t is
            // about 0.008 after the first frame and about 0.5 after one second, and by then most
            // of the angle has already been covered.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Overwrites every text field for the language chosen by lang.LangIndex. Indexes 0 to 9 each
    /// assign the full set of fields; any other value leaves the fields as they were. Before the
    /// first matching run those fields are null, and SetCooldownTime would then throw on
    /// texto.Length.
    /// </summary>
    void GenerateText()
    {
        // Every case assigns the same fields in the same order, so a field added to the tree must
        // be assigned in each case, or that language keeps the previous value.
        switch(lang.LangIndex)
        {
            case 0: //Español

        //oracion 1

                introduccion = "Hey, pero si es la muchacha del supermercado, ¿Eres nueva en Terminal 81? Si necesitas saber algo dime";

            // Labels for the root's three buttons. Each dialogoN reply below is followed by its
            // three labels, the leaf replies and their closing lines.
            respuesta1 = "¿Que tal es el crimen?";
            respuesta2 = "¿Como era Terminal 81 antes?";
            respuesta3 = "¿Quien eres?";
            dialogo1 = "Pues, en todo el pais hay crimen, ¿No?, pero debo admitir que aqui ha habido un gran crecimiento de la delincuencia en los ultimos años";
            respuesta1x1 = "¿Que tanto?";
            dialogo1x1 = "Pues, tienes que cuidar bien tus cosas, cerrar tu casa o apartamento, los robos son comunes, aunque ahora hay secuestros... Tienes que tomar tus precauciones";
            // Leaves in one branch can share the same closing line, so finalDialogo can be the
            // same whichever of those leaves was chosen.
            final1x1 = "Recuerda, ten cuidado en este barrio";
            respuesta1x2 = "¿Por que ha aumentado?";
            dialogo1x2 = "Pues, si tuviera que decir algo, diria que es por el desempleo, desde los años 90 este barrio esta en depresion economica... Algunos negocios han florecido, como tu supermercado";
            final1x2 = "Recuerda, ten cuidado en este barrio";
            respuesta1x3 = "Ya veo";
            dialogo1x3 = "Ten cuidado muchacha, si necesita algo no dudes en decirme";
            final1x3 = "Recuerda, ten cuidado en este barrio";
            dialogo2 = "Terminal 81 fue un gran barrio industrial en la dictadura, muy bonito y prospero, con la democracia muchas industrias quebraron, el supermercado donde trabajas, antes era una fabrica de ropa";
            respuesta2x1 = "¿Por que dejo ser industrial?";
            dialogo2x1 = "Con el plano real del Presidente Henrique Cardoso, Brasil paso de tener una economia industrial a tener una economia de servicios, por eso hay tantos negocios ahora, como tu supermercado";
            final2x1 = "Hubo un tiempo cuando Terminal 81 fue un gran barrio";
            respuesta2x2 = "¿Una fabrica de ropa?";
            dialogo2x2 = "Claro, un gran amigo mio trabajo ahi, aunque murio ya, este conjunto de locales era una fabrica de automoviles, que buenos tiempos";
            final2x2 = "Hubo un tiempo cuando Terminal 81 fue un gran barrio";
            respuesta2x3 = "Ha decaido";
            dialogo2x3 = "Sin duda, aveces me pone un poco triste pensarlo, pero bueno, hay que mantener la mente ocupada para no pensar tonterias";
            final2x3 = "Hubo un tiempo cuando Terminal 81 fue un gran barrio";
            dialogo3 = "Yo fui uno de los primeros habitantes de este barrio, alla por el año 81, recuerdo que estreche la mano del presidente Figueiredo, que buenos tiempos"; 
            respuesta3x1 = "¿Por que viniste aqui?";
            dialogo3x1 = "Yo soy de Rio Grande do Sul, cuando era joven tuve un problema con mi familia y simplemente me fui, vine aqui, consegui un trabajo y una bonita mujer, eso es todo";
            final3x1 = "Hubo un tiempo cuando Terminal 81 fue un gran barrio";
            respuesta3x2 = "¿Estrechaste la mano del presidente?";
            dialogo3x2 = "Claro, el presidente Figueiredo era un hombre introvertido, pero correcto, se nota que era un militar, respeto mucho a ese hombre";
            final3x2 = "Que grande el presidente Figueiredo";
            respuesta3x3 = "Que bien";
            dialogo3x3 = "Ten cuidado alla afuera señorita, si necesitas algo dimelo";
            final3x3 = "Si necesitas algo, no dudes en hablar";


                break;

            // Same field order as the first case. Every field is assigned, so no text from an
            // earlier language remains after switching.
            case 1: //English
                introduccion = "Hey, but if she's the girl from the supermarket, are you new to Terminal 81? If you need to know something tell me";

                respuesta1 = "How is the crime?";
                respuesta2 = "What was Terminal 81 like before?";
                respuesta3 = "Who are you?";
                dialogo1 = "Well, there is crime throughout the country, right? But I must admit that here there has been a great growth in crime in recent years";
                respuesta1x1 = "How much?";
                dialogo1x1 = "Well, you have to take good care of your things, lock your house or apartment, robberies are common, although now there are kidnappings... You have to take your precautions";
                final1x1 = "Remember, be careful in this neighborhood";
                respuesta1x2 = "Why has it increased?";
                dialogo1x2 = "Well, if I had to say something, I'd say it's because of unemployment, since the 90s this neighborhood has been in economic depression... Some businesses have flourished, like your supermarket";
                final1x2 = "Remember, be careful in this neighborhood";
                respuesta1x3 = "I see";
                dialogo1x3 = "Be careful girl, if you need something don't hesitate to tell me";
                final1x3 = "Remember, be careful in this neighborhood";
                dialogo2 = "Terminal 81 was a great industrial neighborhood during the dictatorship, very beautiful and prosperous, with democracy many industries went bankrupt, the supermarket where you work used to be a clothing factory";
                respuesta2x1 = "Why did I stop being an industrialist?";
                dialogo2x1 = "With the real plan of President Henrique Cardoso, Brazil went from having an industrial economy to having a service economy, that's why there are so many businesses now, like your supermarket";
                final2x1 = "There was a time when Terminal 81 was a great neighborhood";
                respuesta2x2 = "A clothing factory?";
                dialogo2x2 = "Of course, a great friend of mine worked there, although he died, this set of premises was a car factory, what a good time";
                final2x2 = "There was a time when Terminal 81 was a great neighborhood";
                respuesta2x3 = "Has decayed";
                dialogo2x3 = "No doubt, sometimes it makes me a little sad to think about it, but hey, you have to keep your mind busy so you don't think nonsense";
                final2x3 = "There was a time when Terminal 81 was a great neighborhood";
                dialogo3 = "I was one of the first inhabitants of this neighborhood, back in 1981, I remember shaking hands with President Figueiredo, what a good time";
                respuesta3x1 = "Why did you come here?";
                dialogo3x1 = "I am from Rio Grande do Sul, when I was young I had a problem with my family and I just left, I came here, I got a job and a pretty woman, that's all";
                final3x1 = "There was a time when Terminal 81 was a great neighborhood";
                respuesta3x2 = "Did you shake the president's hand?";
                dialogo3x2 = "Of course, President Figueiredo was an introverted man, but that's right, it's obvious that he was a military man, I respect that man a lot";
                final3x2 = "How great President Figueiredo";
                respuesta3x3 = "Great";
                dialogo3x3 = "Be careful out there miss, if you need something tell me";
                final3x3 = "If you need anything, don't hesitate to talk";

                break;

            // Assigns the full set of fields, so the conversation shows no mixed languages.
            case 2: //portugues brazil
                introduccion = "Ei, mas se for a garota do supermercado, você é novo no Terminal 81? Se precisar saber de algo me diga";

                respuesta1 = "Como é o crime?";
                respuesta2 = "Como era o Terminal 81 antes?";
                respuesta3 = "Quem é você?";
                dialogo1 = "Bem, há crime em todo o país, certo? Mas devo admitir que aqui houve um grande crescimento do crime nos últimos anos";
                respuesta1x1 = "Quanto custa?";
                dialogo1x1 = "Bem, você tem que cuidar bem das suas coisas, trancar sua casa ou apartamento, roubos são comuns, embora agora haja sequestros... Você tem que tomar suas precauções";
                final1x1 = "Lembre-se, tenha cuidado nesta vizinhança";
                respuesta1x2 = "Por que aumentou?";
                dialogo1x2 = "Bem, se eu tivesse que dizer algo, diria que é por causa do desemprego, desde os anos 90 esse bairro está em depressão econômica... Alguns negócios floresceram, como o seu supermercado";
                final1x2 = "Lembre-se, tenha cuidado nesta vizinhança";
                respuesta1x3 = "Entendo";
                dialogo1x3 = "Cuidado menina, se precisar de algo não hesite em me falar";
                final1x3 = "Lembre-se, tenha cuidado nesta vizinhança";
                dialogo2 = "O Terminal 81 era um grande bairro industrial na ditadura, muito bonito e próspero, com a democracia muitas indústrias faliram, o supermercado onde você trabalha era uma fábrica de roupas";
                respuesta2x1 = "Por que deixei de ser industrial?";
                dialogo2x1 = "Com o plano real do presidente Henrique Cardoso, o Brasil passou de uma economia industrial para uma economia de serviços, por isso existem tantos negócios agora, como o seu supermercado";
                final2x1 = "Houve um tempo em que o Terminal 81 era um ótimo bairro";
                respuesta2x2 = "Uma fábrica de roupas?";
                dialogo2x2 = "Claro, um grande amigo meu trabalhou lá, embora tenha falecido, este conjunto de instalações era uma fábrica de automóveis, que bom tempo";
                final2x2 = "Houve um tempo em que o Terminal 81 era um ótimo bairro";
                respuesta2x3 = "Decaiu";
                dialogo2x3 = "Sem dúvida, às vezes fico um pouco triste de pensar nisso, mas ei, você tem que manter a mente ocupada para não pensar besteira";
                final2x3 = "Houve um tempo em que o Terminal 81 era um ótimo bairro";
                dialogo3 = "Fui um dos primeiros moradores deste bairro, lá em 1981, lembro de apertar a mão do presidente Figueiredo, que época boa";
                respuesta3x1 = "Por que você veio aqui?";
                dialogo3x1 = "Sou do Rio Grande do Sul, quando jovem tive um problema com minha família e acabei saindo, vim para cá, arrumei um emprego e uma mulher bonita, só isso";
                final3x1 = "Houve um tempo em que o Terminal 81 era um ótimo bairro";
                respuesta3x2 = "Você apertou a mão do presidente?";
                dialogo3x2 = "Claro que o Presidente Figueiredo era um homem introvertido, mas correto, é claro que era um militar, respeito muito esse homem";
                final3x2 = "Que bom Presidente Figueiredo";
                respuesta3x3 = "Ótimo";
                dialogo3x3 = "Cuidado aí senhorita, se precisar de algo me fale";
                final3x3 = "Se precisar de alguma coisa, não hesite em falar";

                break;

            // Same layout again; each closing line here is what a click repeats after the
            // conversation ends.
            case 3: //italian
                introduccion = "Ehi, ma se è la ragazza del supermercato, sei nuovo del Terminal 81? Se hai bisogno di sapere qualcosa dimmelo";

                respuesta1 = "Com'è il delitto?";
                respuesta2 = "Com'era il Terminal 81 prima?";
                respuesta3 = "Chi sei?";
                dialogo1 = "Beh, c'è criminalità in tutto il paese, vero? Ma devo ammettere che qui negli ultimi anni c'è stata una grande crescita della criminalità";
                respuesta1x1 = "Quanto?";
                dialogo1x1 = "Bene, devi prenderti cura delle tue cose, chiudere a chiave la tua casa o il tuo appartamento, i furti sono comuni, anche se adesso ci sono i rapimenti... Devi prendere le tue precauzioni";
                final1x1 = "Ricorda, fai attenzione in questo quartiere";
                respuesta1x2 = "Perché è aumentato?";
                dialogo1x2 = "Beh, se dovessi dire una cosa, direi che è per la disoccupazione, dagli anni '90 questo quartiere è in depressione economica... Alcune attività sono fiorite, come il tuo supermercato";
                final1x2 = "Ricorda, fai attenzione in questo quartiere";
                respuesta1x3 = "Capisco";
                dialogo1x3 = "Stai attenta ragazza, se hai bisogno di qualcosa non esitare a dirmelo";
                final1x3 = "Ricorda, fai attenzione in questo quartiere";
                dialogo2 = "Il Terminal 81 era un grande quartiere industriale durante la dittatura, molto bello e prospero, con la democrazia molte industrie sono fallite, il supermercato dove lavori era una fabbrica di abbigliamento";
                respuesta2x1 = "Perché ho smesso di essere un industriale?";
                dialogo2x1 = "Con il vero piano del presidente Henrique Cardoso, il Brasile è passato dall'avere un'economia industriale ad avere un'economia di servizi, ecco perché ora ci sono così tante attività, come il tuo supermercato";
                final2x1 = "C'è stato un tempo in cui il Terminal 81 era un ottimo quartiere";
                respuesta2x2 = "Una fabbrica di abbigliamento?";
                dialogo2x2 = "Certo, lì lavorava un mio grande amico, anche se è morto, questo insieme di locali era una fabbrica di automobili, che bei tempi";
                final2x2 = "C'è stato un tempo in cui il Terminal 81 era un ottimo quartiere";
                respuesta2x3 = "È decaduto";
                dialogo2x3 = "Senza dubbio, a volte mi rattrista un po' pensarci, ma ehi, devi tenere la mente occupata per non pensare sciocchezze";
                final2x3 = "C'è stato un tempo in cui il Terminal 81 era un ottimo quartiere";
                dialogo3 = "Sono stato uno dei primi abitanti di questo quartiere, nel lontano 1981, ricordo di aver stretto la mano al presidente Figueiredo, che divertimento";
                respuesta3x1 = "Perché sei venuto qui?";
                dialogo3x1 = "Sono del Rio Grande do Sul, quando ero giovane ho avuto un problema con la mia famiglia e me ne sono andato, sono venuto qui, ho trovato un lavoro e una bella donna, tutto qui";
                final3x1 = "C'è stato un tempo in cui il Terminal 81 era un ottimo quartiere";
                respuesta3x2 = "Hai stretto la mano al presidente?";
                dialogo3x2 = "Certo, il presidente Figueiredo era un uomo introverso, ma è vero, è ovvio che era un militare, stimo molto quell'uomo";
                final3x2 = "Che grande Presidente Figueiredo";
                respuesta3x3 = "Fantastico";
                dialogo3x3 = "Attenta là fuori signorina, se hai bisogno dimmi qualcosa";
                final3x3 = "Se hai bisogno di qualcosa, non esitare a parlare";

                break;

            // Fills the same fields as the other cases.
            case 4: //French
                introduccion = "Hey, mais si c'est la fille du supermarché, tu es nouveau au Terminal 81 ? Si tu as besoin de savoir quelque chose dis le moi";

                respuesta1 = "Comment est le crime\u00A0?";
                respuesta2 = "A quoi ressemblait le Terminal 81 avant ?";
                respuesta3 = "Qui êtes-vous ?";
                dialogo1 = "Eh bien, il y a de la criminalité dans tout le pays, n'est-ce pas\u00A0? Mais je dois admettre qu'ici, il y a eu une forte augmentation de la criminalité ces dernières années";
                respuesta1x1 = "Combien ?";
                dialogo1x1 = "Eh bien, il faut bien s'occuper de ses affaires, fermer sa maison ou son appartement, les cambriolages sont fréquents, bien que maintenant il y ait des enlèvements... Il faut prendre ses précautions";
                final1x1 = "N'oubliez pas, soyez prudent dans ce quartier";
                respuesta1x2 = "Pourquoi a-t-il augmenté ?";
                dialogo1x2 = "Eh bien, si je devais dire quelque chose, je dirais que c'est à cause du chômage, depuis les années 90 ce quartier est en dépression économique... Certains commerces ont fleuri, comme votre supermarché";
                final1x2 = "N'oubliez pas, soyez prudent dans ce quartier";
                respuesta1x3 = "je vois";
                dialogo1x3 = "Soyez prudente fille, si vous avez besoin de quelque chose n'hésitez pas à me le dire";
                final1x3 = "N'oubliez pas, soyez prudent dans ce quartier";
                dialogo2 = "Le terminal 81 était un grand quartier industriel pendant la dictature, très beau et prospère, avec la démocratie de nombreuses industries ont fait faillite, le supermarché où vous travaillez était une usine de vêtements";
                respuesta2x1 = "Pourquoi ai-je cessé d'être un industriel\u00A0?";
                dialogo2x1 = "Avec le vrai plan du président Henrique Cardoso, le Brésil est passé d'une économie industrielle à une économie de services, c'est pourquoi il y a tant d'entreprises maintenant, comme votre supermarché";
                final2x1 = "Il fut un temps où le Terminal 81 était un super quartier";
                respuesta2x2 = "Une usine de vêtements ?";
                dialogo2x2 = "Bien sûr, un grand ami à moi y travaillait, bien qu'il soit décédé, cet ensemble de locaux était une usine automobile, quel bon moment";
                final2x2 = "Il fut un temps où le Terminal 81 était un super quartier";
                respuesta2x3 = "S'est décomposé";
                dialogo2x3 = "Sans doute, parfois ça me rend un peu triste d'y penser, mais bon, il faut garder son esprit occupé pour ne pas penser à des bêtises";
                final2x3 = "Il fut un temps où le Terminal 81 était un super quartier";
                dialogo3 = "J'étais l'un des premiers habitants de ce quartier, en 1981, je me souviens d'avoir serré la main du président Figueiredo, quel bon moment";
                respuesta3x1 = "Pourquoi es-tu venu ici\u00A0?";
                dialogo3x1 = "Je viens de Rio Grande do Sul, quand j'étais jeune j'avais un problème avec ma famille et je viens de partir, je suis venu ici, j'ai trouvé un travail et une jolie femme, c'est tout";
                final3x1 = "Il fut un temps où le Terminal 81 était un super quartier";
                respuesta3x2 = "Avez-vous serré la main du président\u00A0?";
                dialogo3x2 = "Bien sûr, le président Figueiredo était un homme introverti, mais c'est vrai, il est évident que c'était un militaire, je respecte beaucoup cet homme";
                final3x2 = "Comme c'est génial le président Figueiredo";
                respuesta3x3 = "Génial";
                dialogo3x3 = "Soyez prudente, mademoiselle, si vous avez besoin de quelque chose, dites-le moi";
                final3x3 = "Si vous avez besoin de quoi que ce soit, n'hésitez pas à en parler";


                break;

            // Full set of fields for this index. Because texts differ in length between languages,
            // the same node can get a different wait in each language.
            case 5: //German
                introduccion = "Hey, aber wenn sie das Mädchen aus dem Supermarkt ist, bist du neu im Terminal 81? Wenn du etwas wissen musst, sag es mir";

                respuesta1 = "Wie ist das Verbrechen?";
                respuesta2 = "Wie war Terminal 81 vorher?";
                respuesta3 = "Wer bist du?";
                dialogo1 = "Nun, es gibt im ganzen Land Kriminalität, richtig? Aber ich muss zugeben, dass es hier in den letzten Jahren einen großen Anstieg der Kriminalität gegeben hat";
                respuesta1x1 = "Wie viel?";
                dialogo1x1 = "Nun, Sie müssen gut auf Ihre Sachen aufpassen, Ihr Haus oder Ihre Wohnung abschließen, Raubüberfälle sind an der Tagesordnung, obwohl es jetzt Entführungen gibt ... Sie müssen Ihre Vorsichtsmaßnahmen treffen";
                final1x1 = "Denken Sie daran, in dieser Nachbarschaft vorsichtig zu sein";
                respuesta1x2 = "Warum hat es zugenommen?";
                dialogo1x2 = "Nun, wenn ich etwas sagen müsste, würde ich sagen, es liegt an der Arbeitslosigkeit, seit den 90er Jahren befindet sich dieses Viertel in einer wirtschaftlichen Depression ... Einige Geschäfte sind floriert, wie Ihr Supermarkt";
                final1x2 = "Denken Sie daran, in dieser Nachbarschaft vorsichtig zu sein";
                respuesta1x3 = "Ich verstehe";
                dialogo1x3 = "Sei vorsichtig, Mädchen, wenn du etwas brauchst, zögere nicht, es mir zu sagen";
                final1x3 = "Denken Sie daran, in dieser Nachbarschaft vorsichtig zu sein";
                dialogo2 = "Terminal 81 war während der Diktatur ein großes Industrieviertel, sehr schön und wohlhabend, mit der Demokratie gingen viele Industrien bankrott, der Supermarkt, in dem Sie arbeiten, war früher eine Kleiderfabrik";
                respuesta2x1 = "Warum habe ich aufgehört, Industrieller zu sein?";
                dialogo2x1 = "Mit dem realen Plan von Präsident Henrique Cardoso hat sich Brasilien von einer Industriewirtschaft zu einer Dienstleistungswirtschaft entwickelt, deshalb gibt es jetzt so viele Unternehmen wie Ihren Supermarkt";
                final2x1 = "Es gab eine Zeit, da war Terminal 81 eine großartige Nachbarschaft";
                respuesta2x2 = "Eine Kleiderfabrik?";
                dialogo2x2 = "Natürlich hat dort ein guter Freund von mir gearbeitet, obwohl er gestorben ist, war diese Anlage eine Autofabrik, was für eine gute Zeit";
                final2x2 = "Es gab eine Zeit, da war Terminal 81 eine tolle Gegend";
                respuesta2x3 = "Ist verfallen";
                dialogo2x3 = "Kein Zweifel, manchmal macht es mich ein wenig traurig, daran zu denken, aber hey, man muss seinen Verstand beschäftigen, damit man keinen Unsinn denkt";
                final2x3 = "Es gab eine Zeit, da war Terminal 81 eine tolle Gegend";
                dialogo3 = "Ich war einer der ersten Bewohner dieses Viertels, damals im Jahr 1981, ich erinnere mich, dass ich Präsident Figueiredo die Hand geschüttelt habe, was für eine gute Zeit";
                respuesta3x1 = "Warum bist du hierher gekommen?";
                dialogo3x1 = "Ich komme aus Rio Grande do Sul, als ich jung war, hatte ich ein Problem mit meiner Familie und bin einfach gegangen, ich bin hierher gekommen, ich habe einen Job und eine hübsche Frau bekommen, das ist alles";
                final3x1 = "Es gab eine Zeit, da war Terminal 81 eine tolle Gegend";
                respuesta3x2 = "Haben Sie dem Präsidenten die Hand geschüttelt?";
                dialogo3x2 = "Natürlich war Präsident Figueiredo ein introvertierter Mann, aber das stimmt, es ist offensichtlich, dass er ein Militär war, ich respektiere diesen Mann sehr";
                final3x2 = "Wie großartig Präsident Figueiredo";
                respuesta3x3 = "Großartig";
                dialogo3x3 = "Sei vorsichtig da draußen, Miss, wenn du etwas brauchst, sag es mir";
                final3x3 = "Wenn Sie etwas brauchen, zögern Sie nicht zu sprechen";


                break;

            // Assigns the same fields in the same order as the first case.
            case 6: //Russian
                introduccion = "Эй, а если это девушка из супермаркета, то вы впервые в Терминале 81? Если вам нужно что-то узнать, скажите мне";

                respuesta1 = "Как там преступление?";
                respuesta2 = "Каким был Терминал 81 раньше?";
                respuesta3 = "Кто ты?";
                dialogo1 = "Ну, криминал по всей стране, да? Но должен признать, что здесь в последние годы наблюдается большой рост преступности";
                respuesta1x1 = "Сколько?";
                dialogo1x1 = "Ну, надо бережно относиться к своим вещам, запирать дом или квартиру, грабежи - обычное дело, хотя теперь и похищения людей... Примите меры предосторожности";
                final1x1 = "Помните, будьте осторожны в этом районе";
                respuesta1x2 = "Почему он увеличился?";
                dialogo1x2 = "Ну, если бы мне нужно было что-то сказать, я бы сказал, что это из-за безработицы, с 90-х годов этот район находится в экономической депрессии... Некоторые предприятия процветали, например, ваш супермаркет";
                final1x2 = "Помните, будьте осторожны в этом районе";
                respuesta1x3 = "Понятно";
                dialogo1x3 = "Будь осторожна, девочка, если тебе что-то понадобится, не стесняйся, скажи мне";
                final1x3 = "Помните, будьте осторожны в этом районе";
                dialogo2 = "Терминал 81 был отличным промышленным районом во время диктатуры, очень красивым и процветающим, с демократией многие отрасли промышленности обанкротились, супермаркет, в котором вы работаете, раньше был швейной фабрикой";
                respuesta2x1 = "Почему я перестал быть промышленником?";
                dialogo2x1 = "Согласно реальному плану президента Энрике Кардосо, Бразилия превратилась из индустриальной экономики в экономику услуг, поэтому сейчас так много предприятий, таких как ваш супермаркет";
                final2x1 = "Было время, когда Терминал 81 был отличным районом";
                respuesta2x2 = "Швейная фабрика?";
                dialogo2x2 = "Конечно, там работал мой большой друг, хоть он и умер, этот комплекс помещений был автозаводом, какое хорошее время";
                final2x2 = "Было время, когда Терминал 81 был отличным районом";
                respuesta2x3 = "Сгнил";
                dialogo2x3 = "Без сомнения, иногда мне становится немного грустно думать об этом, но эй, ты должен быть чем-то занят, чтобы не думать о чепухе";
                final2x3 = "Было время, когда Терминал 81 был отличным районом";
                dialogo3 = "Я был одним из первых жителей этого района, еще в 1981 году я помню, как пожимал руку президенту Фигейреду, какое хорошее время";
                respuesta3x1 = "Зачем вы сюда пришли?";
                dialogo3x1 = "Я из Риу-Гранди-ду-Сул, когда я был молод, у меня были проблемы с семьей, и я просто уехал, я приехал сюда, у меня есть работа и красивая женщина, вот и все";
                final3x1 = "Было время, когда Терминал 81 был отличным районом";
                respuesta3x2 = "Вы пожали руку президенту?";
                dialogo3x2 = "Конечно, президент Фигейреду был интровертом, но это так, видно, что он был военным, я очень уважаю этого человека";
                final3x2 = "Как великий президент Фигейреду";
                respuesta3x3 = "Отлично";
                dialogo3x3 = "Будьте осторожны, мисс, если вам что-то нужно, скажите мне";
                final3x3 = "Если вам что-нибудь понадобится, не стесняйтесь говорить";


                break;

            // Text in this script has far fewer characters than the Latin-script versions of the
            // same lines, so SetCooldownTime gives it shorter waits. Example: a reply of about 60
            // characters here falls in the 4-second band, while the matching Latin-script reply
            // can pass 90 characters and get 5 seconds.
            case 7: //China
                introduccion = "嘿，但如果她是超市的女孩，你是 81 号航站楼的新手吗？如果你需要知道什么，请告诉我";

                respuesta1 = "犯罪情况如何？";
                respuesta2 = "81 号航站楼以前是什么样子的？";
                respuesta3 = "你是谁？";
                dialogo1 = "嗯，全国各地都有犯罪活动，对吧？但我必须承认，近年来这里的犯罪活动有了很大的增长";
                respuesta1x1 = "多少？";
                dialogo1x1 = "好吧，你必须照顾好你的东西，锁好你的房子或公寓，抢劫很常见，虽然现在有绑架......你必须采取预防措施";
                final1x1 = "记住，在这附近要小心";
                respuesta1x2 = "为什么增加了？";
                dialogo1x2 = "好吧，如果非要我说点什么，我会说是因为失业，自从 90 年代以来，这个社区一直处于经济萧条之中......有些企业蓬勃发展，比如你们的超市";
                final1x2 = "记住，在这附近要小心";
                respuesta1x3 = "我明白了";
                dialogo1x3 = "小心点，如果你需要什么，请随时告诉我";
                final1x3 = "记住，在这附近要小心";
                dialogo2 = "Terminal 81 是独裁时代的大工业区，很漂亮很繁荣，民主了很多行业都倒闭了，你工作的超市曾经是服装厂";
                respuesta2x1 = "为什么我不再是实业家了？";
                dialogo2x1 = "随着总统恩里克卡多佐的真正计划，巴西从工业经济转向服务经济，这就是为什么现在有这么多企业，比如你们的超市";
                final2x1 = "曾经有一段时间 81 号航站楼是一个很棒的社区";
                respuesta2x2 = "服装厂？";
                dialogo2x2 = "当然，我的一个好朋友在那里工作，虽然他死了，但这套房子是一家汽车厂，多好啊";
                final2x2 = "曾经有一段时间 81 号航站楼是一个很棒的社区";
                respuesta2x3 = "已经腐烂";
                dialogo2x3 = "毫无疑问，有时候想想这让我有点难过，但是嘿，你必须让你的头脑保持忙碌，这样你就不会胡思乱想了";
                final2x3 = "曾经有一段时间 81 号航站楼是一个很棒的社区";
                dialogo3 = "我是这个社区的第一批居民之一，早在 1981 年，我记得与菲格雷多总统握手，多么美好的时光";
                respuesta3x1 = "你为什么来这里？";
                dialogo3x1 = "我来自南里奥格兰德州，年轻的时候我的家人有问题，然后我就离开了，我来到这里，我找到了一份工作和一个漂亮的女人，仅此而已";
                final3x1 = "曾经有一段时间 81 号航站楼是一个很棒的社区";
                respuesta3x2 = "你和总统握手了吗？";
                dialogo3x2 = "当然，菲格雷多总统是个内向的人，但没错，他是一名军人，这是显而易见的，我非常尊重他";
                final3x2 = "多么伟大的总统菲格雷多";
                respuesta3x3 = "很棒";
                dialogo3x3 = "小心小姐，如果你需要什么就告诉我";
                final3x3 = "如果你有什么需要，尽管说";


                break;

            // Same set of fields; the length-based waits apply to this text in the same way.
            case 8://Japan
                introduccion = "ねえ、でも彼女がスーパーマーケットの女の子なら、ターミナル 81 は初めてですか?何か知りたいことがあれば教えてください";

                respuesta1 = "犯罪はどうですか?";
                respuesta2 = "以前のターミナル 81 はどうでしたか?";
                respuesta3 = "あなたは誰ですか?";
                dialogo1 = "まあ、犯罪は国中にありますよね? しかし、ここ数年で犯罪が大幅に増加していることは認めざるを得ません";
                respuesta1x1 = "いくら?";
                dialogo1x1 = "まあ、自分の持ち物をよく管理し、家やアパートに鍵をかけなければなりません。強盗はよくあることですが、今では誘拐もあります...予防策を講じる必要があります";
                final1x1 = "覚えておいてください。この付近では注意してください";
                respuesta1x2 = "なぜ増加したのですか?";
                dialogo1x2 = "まあ、何か言わなければならないなら、それは失業のせいだと思います。90 年代以来、この地域は経済不況に陥っています...あなたのスーパーマーケットのように、いくつかのビジネスは繁栄しています";
                final1x2 = "覚えておいてください。この付近では注意してください";
                respuesta1x3 = "なるほど";
                dialogo1x3 = "気をつけてください。何か必要なことがあれば、遠慮なく言ってください";
                final1x3 = "覚えておいてください。この付近では注意してください";
                dialogo2 = "ターミナル 81 は、独裁政権下の素晴らしい産業地区でした。非常に美しく繁栄していました。民主主義のおかげで、多くの産業が倒産しました。あなたが働いているスーパーマーケットは、かつて衣料品工場でした";
                respuesta2x1 = "なぜ私は実業家であることをやめたのですか?";
                dialogo2x1 = "ヘンリケ・カルドーゾ大統領の真の計画により、ブラジルは工業経済からサービス経済へと移行しました。そのため、現在スーパーマーケットのように多くのビジネスが存在しています";
                final2x1 = "ターミナル 81 が素晴らしい地域だった時代がありました";
                respuesta2x2 = "衣料品工場ですか?";
                dialogo2x2 = "もちろん、私の親友がそこで働いていました。彼は亡くなりましたが、この一連の施設は自動車工場でした。なんて楽しい時代でしょう";
                final2x2 = "ターミナル 81 が素晴らしい地域だった時代がありました";
                respuesta2x3 = "腐敗した";
                dialogo2x3 = "確かに、それについて考えると少し悲しくなることもありますが、ナンセンスなことを考えないように、心を忙しくしておく必要があります";
                final2x3 = "ターミナル 81 が素晴らしい地域だった時代がありました";
                dialogo3 = "私はこの地域の最初の住民の 1 人でした。1981 年に、フィゲイレド大統領と握手したことを覚えています。とても楽しい時間でした。";
                respuesta3x1 = "なぜここに来たのですか?";
                dialogo3x1 = "私はリオ グランデ ド スル州の出身です。若い頃、家族に問題があり、家を出ました。ここに来て、仕事ときれいな女性を得ました。それだけです";
                final3x1 = "ターミナル 81 が素晴らしい地域だった時代がありました";
                respuesta3x2 = "大統領と握手しましたか?";
                dialogo3x2 = "もちろん、フィゲイレード大統領は内向的な人でしたが、そうです。彼が軍人だったことは明らかです。私はその人をとても尊敬しています";
                final3x2 = "素晴らしいフィゲイレド大統領";
                respuesta3x3 = "すばらしい";
                dialogo3x3 = "気をつけてください。何か必要なことがあれば教えてください";
                final3x3 = "何か必要な場合は、遠慮なくご相談ください";


                break;

            // Last index handled; a LangIndex above this one leaves the fields as they were.
            case 9: //Korean
                introduccion = "이봐, 하지만 그녀가 슈퍼마켓에서 온 여자라면 터미널 81에 처음 왔니? 알고 싶은 게 있으면 말해줘";

                respuesta1 = "범죄 상황은 어떻습니까?";
                respuesta2 = "이전 터미널 81은 어땠나요?";
                respuesta3 = "당신은 누구입니까?";
                dialogo1 = "음, 전국적으로 범죄가 발생하고 있죠? 하지만 최근 몇 년간 이곳에서 범죄가 크게 증가했다는 사실을 인정하지 않을 수 없습니다.";
                respuesta1x1 = "얼마나?";
                dialogo1x1 = "음, 소지품을 잘 관리해야 합니다. 집이나 아파트에 자물쇠를 채워야 합니다. 강도는 흔한 일이지만 지금은 납치가 일어나고 있습니다... 예방 조치를 취해야 합니다.";
                final1x1 = "기억하세요, 이 동네는 조심하세요";
                respuesta1x2 = "왜 증가했습니까?";
                dialogo1x2 = "글쎄, 굳이 말해야 한다면 실업 때문이라고 말하고 싶습니다. 90년대 이후로 이 동네는 경제 불황에 빠졌습니다... 일부 사업체는 번창했습니다. 예를 들어 슈퍼마켓이 있습니다.";
                final1x2 = "기억하세요, 이 동네는 조심하세요";
                respuesta1x3 = "알겠습니다";
                dialogo1x3 = "조심하세요. 필요한 것이 있으면 주저하지 말고 말씀하세요.";
                final1x3 = "기억하세요, 이 동네는 조심하세요";
                dialogo2 = "터미널 81은 독재정권 시대에 매우 아름답고 번영한 산업 지역이었습니다. 민주주의와 함께 많은 산업이 파산했습니다. 당신이 일하는 슈퍼마켓은 의류 공장이었습니다.";
                respuesta2x1 = "내가 왜 산업가가 되지 않았습니까?";
                dialogo2x1 = "엔리케 카르도주(Henrique Cardoso) 대통령의 진정한 계획으로 브라질은 산업 경제에서 서비스 경제로 전환했습니다. 이것이 바로 지금 슈퍼마켓과 같은 많은 비즈니스가 있는 이유입니다.";
                final2x1 = "터미널 81이 멋진 동네였던 시절이 있었습니다.";
                respuesta2x2 = "의류 공장?";
                dialogo2x2 = "물론, 내 좋은 친구가 그곳에서 일했습니다. 비록 그가 죽었지만, 이 건물 세트는 자동차 공장이었습니다. 정말 좋은 시간이었습니다.";
                final2x2 = "터미널 81이 멋진 동네였던 시절이 있었습니다.";
                respuesta2x3 = "감퇴됨";
                dialogo2x3 = "의심할 여지가 없습니다. 때때로 그것에 대해 생각하면 조금 슬프지만, 말도 안되는 생각을 하지 않도록 정신을 바짝 차려야 합니다.";
                final2x3 = "터미널 81이 멋진 동네였던 시절이 있었습니다.";
                dialogo3 = "저는 1981년에 이 동네의 첫 주민 중 한 명이었습니다. 저는 Figueiredo 대통령과 악수를 했던 것을 기억합니다. 정말 좋은 시간이었습니다.";
                respuesta3x1 = "여기에 왜 왔습니까?";
                dialogo3x1 = "저는 Rio Grande do Sul 출신입니다. 어렸을 때 가족과 문제가 있어서 그냥 떠났습니다.";
                final3x1 = "터미널 81이 멋진 동네였던 시절이 있었습니다.";
                respuesta3x2 = "대통령과 악수를 하셨나요?";
                dialogo3x2 = "물론, Figueiredo 대통령은 내성적인 사람이었습니다. 하지만 맞습니다. 그는 군인이었다는 것이 분명합니다. 저는 그 사람을 매우 존경합니다.";
                final3x2 = "대통령 Figueiredo";
                respuesta3x3 = "좋음";
                dialogo3x3 = "아가씨 조심하세요. 필요한 것이 있으면 말씀해 주세요.";
                final3x3 = "필요한 것이 있으면 주저하지 말고 말하세요";


                break;


        }
    }
    /// <summary>
    /// Maps the line's length in UTF-16 characters to a wait in whole seconds: under 30 gives 2, 30
    /// to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. The bands touch without gaps, so
    /// every length sets cooldownTime, and a null string throws on Length. Example: a 45-character
    /// line fails the first test, passes 29 &lt; 45 &lt; 50 and gets 3 seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {

        if(texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }

        // The lower bounds repeat what the earlier returns already guarantee, so each test depends
        // only on its upper bound.
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }

        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }

        // Catches every remaining length, so long paragraphs are capped at 5 seconds however long
        // they are.
        if(texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }

    }
}
