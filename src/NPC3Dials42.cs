/*
 * Runs one branching conversation with a non-player character. A click starts it, the NPC turns
 * its body and head toward the player, and a two-level tree of three choices ends in one of nine
 * outcomes. Interaction gates on puedeInteractuar and interaccionFinalizada. StartInteraction
 * saves the NPC's rotation and clip, then Introduccion fills every text field for the current
 * language and hands three callbacks with their labels to decisiones. Each level shows a line,
 * derives a reading delay from its length and re-enables the buttons after it; a leaf instead
 * schedules Liberar, which restores the player and the NPC and re-arms clicking two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// One instance drives one NPC. Start expects LookAtIK and Animator on the same GameObject, and
/// nothing in this class assigns the public references, so they come from outside it.
/// </summary>
public class NPC3Dials42 : MonoBehaviour
{
    public LangController lang;

    public MasterPlayer master;

    public InputManager input;

    public DialogoScript dialogScript;

    public BotonesDecisionesScript decisiones;

    LookAtIK lookik;

    Animator anim;

    /// <summary>
    /// Gate for starting a conversation. It starts false, StartInteraction clears it, and within
    /// this class only PuedeInteractuar sets it true, two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar = false;

    /// <summary>
    /// Set true by every leaf branch and never cleared in this class. Once it is true, a click
    /// replays finalDialogo instead of starting the tree again.
    /// </summary>
    public bool interaccionFinalizada = false;

    /// <summary>
    /// Enables the body turn, the Idle1 and talk animations, and the rotation and clip restore in
    /// Liberar.
    /// </summary>
    public bool animarCuerpo;

    /// <summary>
    /// Enables the LookAtIK head ramp in GirarCabeza and its ramp out in LiberarCabeza.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog, so all of this NPC's lines share
    /// it.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;

    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds. SetCooldownTime writes it and the same method then reads it in an Invoke call, so
    /// each dialogue step overwrites the previous value.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// GenerateText refills every text field for the current language each time Introduccion runs.
    /// respuesta fields are button labels, dialogo fields are the NPC lines those buttons lead to,
    /// and final fields are the replayed closing lines. The digits give the path, so respuesta2x3
    /// is the third choice offered after the second first-level choice.
    /// </summary>
    string introduccion;

    string respuesta1;

    string respuesta2;

    string respuesta3;

    string dialogo1;

    string respuesta1x1;

    string respuesta1x2;

    string respuesta1x3;

    string dialogo1x1;

    string final1x1;

    string dialogo1x2;

    string final1x2;

    string dialogo1x3;

    string final1x3;

    string dialogo2;

    string respuesta2x1;

    string respuesta2x2;

    string respuesta2x3;

    string dialogo2x1;

    string final2x1;

    string dialogo2x2;

    string final2x2;

    string dialogo2x3;

    string final2x3;

    string dialogo3;

    string respuesta3x1;

    string respuesta3x2;

    string respuesta3x3;

    string dialogo3x1;

    string final3x1;

    string dialogo3x2;

    string final3x2;

    string dialogo3x3;

    string final3x3;

    // Start is called before the first frame update
    void Start()
    {
        // Both components are looked up once on this GameObject. If either is missing, the field
        // stays null and later animation or IK calls fail.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call updates the crosshair through master.ray and acts on at most one click. While the
    /// gate is closed it only reports no interaction, so clicks during a conversation or during the
    /// two-second lockout after one are ignored.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                // The crosshair is red both before and after the tree ends. Only what a click does
                // differs between the two branches.
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // This branch leaves puedeInteractuar set. Each later click therefore replays
                    // the same line, without turning the NPC, freeing the cursor or disabling
                    // player control.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
            
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // master.Interactuando stays true until Liberar. The cursor is unlocked and shown so the
        // decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Find walks a slash-separated child path under this GameObject. It returns null if any
        // bone name along the path does not match.
        var direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // This must come before StartCoroutine(GirarCuerpo). StartCoroutine runs the first loop
        // step at once, so LookAt would already have turned the NPC, and the saved rotation would
        // no longer be the original.
        originalRotation = gameObject.transform.rotation;
        // Read before anim.Play("Idle1"), so Liberar restores the clip that was playing before the
        // talk. info[0] needs at least one clip on layer 0; otherwise the index throws.
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;
        if (animarCuerpo == true)
        {
            // The body turns toward the player's root transform. The head IK instead follows
            // master.cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // The controller must contain a state named Idle1, since Play looks it up by name.
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            // With tiempo 2, the head weight climbs from 0 to just under 1 in about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the dialogue starts, so a second click during the conversation cannot run
        // StartInteraction again.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the dialogue tree. It offers the three first-level choices, each wired to Dialogo1,
    /// Dialogo2 or Dialogo3.
    /// </summary>
    public void Introduccion()
    {
        // Runs on every conversation start, so a language change between conversations takes
        // effect the next time the player talks to the NPC.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // SetCooldownTime must run before the Invoke below, because Invoke takes the delay value
        // at call time. For example, a 60-character line gives 4, so the buttons stay locked for 4
        // seconds.
        SetCooldownTime(introduccion);
        // Callbacks and labels are paired by position: the first method runs when the button
        // showing the first label is chosen.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // The buttons are disabled right after being filled. The delayed ActivarBotones, called by
        // name on the decisiones component, re-enables them once the reading time has passed.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First-level branch. It shows dialogo1 and offers the three leaves under it, following the
    /// same order of steps as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf branch. Instead of offering more choices, it clears the buttons and schedules Liberar
    /// after the reading delay, so the player stays in conversation mode while the last line is
    /// shown.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Invoke finds Liberar by its name string, so renaming that method breaks the call without
        // a compile error.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // interaccionFinalizada turns true at once, but puedeInteractuar stays false until two
        // seconds after Liberar. For example, a 100-character line gives Liberar at 5 s, and
        // clicks replay final1x1 from about 7 s on.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second reply under the first choice. Its closing line is final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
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
    /// Leaf for the third reply under the first choice. Its closing line is final1x3.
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
    /// First-level branch for the second choice. It shows dialogo2 and offers the three leaves
    /// below it.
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
    /// Leaf for the first reply under the second choice. Its closing line is final2x1.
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
    /// Leaf for the second reply under the second choice. Its closing line is final2x2.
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
    /// Leaf for the third reply under the second choice. Its closing line is final2x3.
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
    /// First-level branch for the third choice. It shows dialogo3 and offers the three leaves below
    /// it.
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
    /// Leaf for the first reply under the third choice. Its closing line is final3x1.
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
    /// Leaf for the second reply under the third choice. Its closing line is final3x2.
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
    /// Leaf for the third reply under the third choice. Its closing line is final3x3.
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
    /// Reverses StartInteraction. It is only scheduled by the leaf branches, so the player stays in
    /// conversation mode through both levels of choices.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        // The cursor is locked and hidden again, and movement and mouse look are switched back on
        // through master's components.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // Eases back to the rotation saved before the turn, over about two seconds. The saved
            // clip is replayed by name at the same moment.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            // Fades the head IK weight out. The look target set in GirarCabeza stays assigned.
            StartCoroutine(LiberarCabeza());
        }
        // Interaction is re-armed two seconds later, while the rotation is still easing back, so a
        // new click can start a fresh turn mid-restore.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Only reached through Invoke with its name as a string, so this name and that string must
    /// stay in step.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so i is 1 to 6 and every draw hits
    /// a case. For example, a draw of 4 sets Talk to 4 and returns it to 0 after 1.5 s. Each call
    /// schedules its own reset, so a second call 1 s after the first is cut to 0.5 s by the first
    /// call's pending reset.
    /// </summary>
    public void HablarAnimacion()
    {
        int i = Random.Range(1, 7);
        switch (i)
        {
            case 1:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);
                break;

        }
    }

    /// <summary>
    /// Talk 0 is the value every talk gesture returns to. This method is called by name through
    /// Invoke.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, so from near 1 it takes about half a second. The loop
    /// stops as soon as the weight reaches 0.0001 or less.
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
    /// Moves the look point along a straight line from the Frente child toward the target. With
    /// tiempo 2 at 60 frames per second, i grows by about 0.033 per frame and the loop ends after
    /// about 30 frames, with its last step just short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The Frente child must exist under this GameObject. Its position is read once, so the
        // start of the path does not move while the body turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target uses this NPC's own y instead of the target's, so the height of the player's
        // root does not enter the look point.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the look target once, then raises the weight linearly from 0 to the last i below 0.9999
    /// at tiempo per second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the start rotation, so the turn eases in and
    /// speeds up as i grows. At 0.5 per second the loop runs for about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Selects the text by lang.LangIndex, one language per case, with every case writing the same
    /// fields. A LangIndex outside 0 to 9 matches no case and leaves the fields as they were, which
    /// is null before the first successful call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Es nuestra primera cita y esta saliendo fatal... El solo habla sobre Futbol...";
                respuesta1 = "¿No te gusta el futbol?";
                respuesta2 = "¿Por que estas saliendo con el?";
                respuesta3 = "Si te sientes incomoda deberias irte";
                dialogo1 = "No es que no me guste, pero, en una cita hay cosas mas importantes que hablar ¿no?";
                respuesta1x1 = "Claro, tienes razon";
                dialogo1x1 = "Voy a quedarme un rato mas... Intentare sacar otros temas de conversacion, deseame suerte...";
                final1x1 = "Todavia habla de futbol";
                respuesta1x2 = "Se paciente con el";
                dialogo1x2 = "Eso intento, eso intento, pero esta complicado.. Intentare sacar otros temas de conversacion, deseame suerte...";
                final1x2 = "Todavia habla de futbol";
                respuesta1x3 = "Estas exagerando";
                dialogo1x3 = "¿Enserio? Deberias salir tu con el en mi lugar entonces...";
                final1x3 = "¿Sigues interesada en el?";
                dialogo2 = "Realmente esto es algo asi como una 'Cita a ciegas' ambos fuimos recomendados por nuestros padres... Que pesima decision";
                respuesta2x1 = "¿Por que te recomendaron tus padres?";
                dialogo2x1 = "Pues, tengo mas de 20 años ya y les preocupa que no he tenido ni un solo novio en mi vida... Por eso pense que seria buena idea";
                final2x1 = "Que pesima decision tome";
                respuesta2x2 = "Quiza lo hacen por tu bien";
                dialogo2x2 = "Quiza, pero al final la decision de tener pareja o no es mia, y por lo que ha pasado hasta ahora, parece que seguire soltera...";
                final2x2 = "Me aburro";
                respuesta2x3 = "Tienes razon, pesima decision";
                dialogo2x3 = "Ya ves, ah que aburrimiento, quiero irme, pero tampoco quiero ser maleducada";
                final2x3 = "Me aburro";
                dialogo3 = "Claro, tienes razon, lo que pasa es que esta cita fue organizada por nuestros padres, y no quiero quedar como maleducada";
                respuesta3x1 = "Aguanta por un rato mas, entonces";
                dialogo3x1 = "Eso hare, eso hare, intentare sacar mas temas de conversacion, deseame suerte...";
                final3x1 = "Todavia habla de futbol";
                respuesta3x2 = "Trata de darle una oportunidad";
                dialogo3x2 = "Eso hare, eso hare, intentare sacar mas temas de conversacion, deseame suerte...";
                final3x2 = "Todavia habla de futbol";
                respuesta3x3 = "No tienes por que quedarte si no quieres";
                dialogo3x3 = "Supongo que tienes razon, supongo que sacare alguna excusa para irme pronto";
                final3x3 = "Gracias por tu opinion";
                break;

            case 1:
                introduccion = "It's our first date and it's going horribly... He only talks about Soccer...";
                respuesta1 = "Don't you like soccer?";
                respuesta2 = "Why are you dating him?";
                respuesta3 = "If you feel uncomfortable you should leave";
                dialogo1 = "It's not that I don't like it, but, on a date there are more important things to talk about, right?";
                respuesta1x1 = "Sure, you're right";
                dialogo1x1 = "I'm going to stay a while longer... I'll try to bring up other topics of conversation, wish me luck...";
                final1x1 = "He still talks about soccer";
                respuesta1x2 = "Be patient with him";
                dialogo1x2 = "I'm trying, I'm trying, but it's complicated... I'll try to bring up other topics of conversation, wish me luck...";
                final1x2 = "He still talks about soccer";
                respuesta1x3 = "You are exaggerating";
                dialogo1x3 = "Really? You should go out with him instead of me then...";
                final1x3 = "Are you still interested in him?";
                dialogo2 = "Actually this is something like a 'Blind Date' we were both recommended by our parents... What a terrible decision";
                respuesta2x1 = "Why did your parents recommend you?";
                dialogo2x1 = "Well, I'm over 20 now and they're worried that I haven't had a single boyfriend in my life... That's why I thought it would be a good idea";
                final2x1 = "What a terrible decision to make";
                respuesta2x2 = "Maybe they do it for your good";
                dialogo2x2 = "Maybe, but in the end the decision to have a partner or not is mine, and from what has happened so far, it seems that I'll still be single...";
                final2x2 = "I'm bored";
                respuesta2x3 = "You're right, bad decision";
                dialogo2x3 = "You see, oh how boring, I want to leave, but I don't want to be rude either";
                final2x3 = "I'm bored";
                dialogo3 = "Of course, you're right, what happens is that this meeting was organized by our parents, and I don't want to come across as rude";
                respuesta3x1 = "Hold on for a while longer, then";
                dialogo3x1 = "I'll do that, I'll do that, I'll try to get more conversation topics, wish me luck...";
                final3x1 = "He still talks about soccer";
                respuesta3x2 = "Try to give it a try";
                dialogo3x2 = "I'll do that, I'll do that, I'll try to get more conversation topics, wish me luck...";
                final3x2 = "He still talks about soccer";
                respuesta3x3 = "You don't have to stay if you don't want to";
                dialogo3x3 = "I guess you're right, I guess I'll find an excuse to leave soon";
                final3x3 = "Thank you for your opinion";
                break;

            case 2:
                introduccion = "É o nosso primeiro encontro e está a correr mal... Ele só fala em Futebol...";
                respuesta1 = "Você não gosta de futebol?";
                respuesta2 = "Por que você está namorando com ele?";
                respuesta3 = "Se você se sentir desconfortável, deve sair";
                dialogo1 = "Não é que eu não goste, mas num encontro tem coisas mais importantes pra conversar né?";
                respuesta1x1 = "Claro, você está certo";
                dialogo1x1 = "Vou ficar mais um pouco... Vou tentar trazer outros assuntos de conversa, me deseje sorte...";
                final1x1 = "Ele ainda fala sobre futebol";
                respuesta1x2 = "Seja paciente com ele";
                dialogo1x2 = "Estou tentando, estou tentando, mas é complicado... Vou tentar trazer outros temas de conversa, me desejem sorte...";
                final1x2 = "Ele ainda fala sobre futebol";
                respuesta1x3 = "Você está exagerando";
                dialogo1x3 = "Sério? Você deveria sair com ele ao invés de mim então...";
                final1x3 = "Você ainda está interessado nele?";
                dialogo2 = "Na verdade, isso é algo como um 'Encontro às Cegas', ambos recomendados por nossos pais... Que decisão terrível";
                respuesta2x1 = "Por que seus pais o recomendaram?";
                dialogo2x1 = "Bem, eu tenho mais de 20 anos agora e eles estão preocupados que eu não tenha tido um único namorado na minha vida... Por isso pensei que seria uma boa ideia";
                final2x1 = "Que decisão terrível de se tomar";
                respuesta2x2 = "Talvez eles façam isso para o seu bem";
                dialogo2x2 = "Talvez, mas no final a decisão de ter um parceiro ou não é minha, e pelo que aconteceu até agora, parece que vou continuar solteira...";
                final2x2 = "Estou entediado";
                respuesta2x3 = "Você está certo, má decisão";
                dialogo2x3 = "Tá vendo, que chato, quero ir embora, mas também não quero ser grosseiro";
                final2x3 = "Estou entediado";
                dialogo3 = "Claro, você está certo, o que acontece é que esta reunião foi organizada por nossos pais, e não quero parecer rude";
                respuesta3x1 = "Espere um pouco mais, então";
                dialogo3x1 = "Vou fazer isso, vou fazer isso, vou tentar conseguir mais tópicos de conversa, me deseje sorte...";
                final3x1 = "Ele ainda fala sobre futebol";
                respuesta3x2 = "Tente tentar";
                dialogo3x2 = "Vou fazer isso, vou fazer isso, vou tentar conseguir mais tópicos de conversa, me deseje sorte...";
                final3x2 = "Ele ainda fala sobre futebol";
                respuesta3x3 = "Você não precisa ficar se não quiser";
                dialogo3x3 = "Acho que você está certo, acho que vou encontrar uma desculpa para sair logo";
                final3x3 = "Obrigado pela sua opinião";
                break;

            case 3:
                introduccion = "E' il nostro primo appuntamento e sta andando malissimo... Lui parla solo di Calcio...";
                respuesta1 = "Non ti piace il calcio?";
                respuesta2 = "Perché esci con lui?";
                respuesta3 = "Se ti senti a disagio dovresti andartene";
                dialogo1 = "Non è che non mi piaccia, ma ad un appuntamento ci sono cose più importanti di cui parlare, no?";
                respuesta1x1 = "Certo, hai ragione";
                dialogo1x1 = "Mi fermo ancora un po'... cercherò di tirare fuori altri argomenti di conversazione, augurami buona fortuna...";
                final1x1 = "Parla ancora di calcio";
                respuesta1x2 = "Sii paziente con lui";
                dialogo1x2 = "Ci sto provando, ci sto provando, ma è complicato... cercherò di tirare fuori altri argomenti di conversazione, auguratemi buona fortuna...";
                final1x2 = "Parla ancora di calcio";
                respuesta1x3 = "Stai esagerando";
                dialogo1x3 = "Davvero? Dovresti uscire con lui invece che con me allora...";
                final1x3 = "Sei ancora interessato a lui?";
                dialogo2 = "In realtà questo è qualcosa come un 'appuntamento al buio' ci è stato consigliato dai nostri genitori... Che decisione terribile";
                respuesta2x1 = "Perché i tuoi genitori ti hanno raccomandato?";
                dialogo2x1 = "Beh, ora ho più di 20 anni e sono preoccupati che non abbia avuto un solo ragazzo in vita mia... Ecco perché ho pensato che sarebbe stata una buona idea";
                final2x1 = "Che terribile decisione da prendere";
                respuesta2x2 = "Forse lo fanno per il tuo bene";
                dialogo2x2 = "Può darsi, ma alla fine la decisione se avere o meno un partner è mia, e da quello che è successo finora, sembra che sarò ancora single...";
                final2x2 = "Mi annoio";
                respuesta2x3 = "Hai ragione, decisione sbagliata";
                dialogo2x3 = "Vedi, oh che noia, voglio andarmene, ma non voglio nemmeno essere scortese";
                final2x3 = "Mi annoio";
                dialogo3 = "Certo, hai ragione, succede che questo incontro è stato organizzato dai nostri genitori, e non voglio sembrare maleducato";
                respuesta3x1 = "Aspetta ancora un po', allora";
                dialogo3x1 = "Lo farò, lo farò, cercherò di avere più argomenti di conversazione, augurami buona fortuna...";
                final3x1 = "Parla ancora di calcio";
                respuesta3x2 = "Prova a fare un tentativo";
                dialogo3x2 = "Lo farò, lo farò, cercherò di avere più argomenti di conversazione, augurami buona fortuna...";
                final3x2 = "Parla ancora di calcio";
                respuesta3x3 = "Non devi restare se non vuoi";
                dialogo3x3 = "Credo che tu abbia ragione, credo che troverò presto una scusa per andarmene";
                final3x3 = "Grazie per la tua opinione";
                break;

            case 4:
                introduccion = "C'est notre premier rendez-vous et ça se passe horriblement... Il ne parle que de Football...";
                respuesta1 = "Tu n'aimes pas le foot\u00A0?";
                respuesta2 = "Pourquoi tu sors avec lui\u00A0?";
                respuesta3 = "Si vous vous sentez mal à l'aise, vous devriez partir";
                dialogo1 = "Ce n'est pas que je n'aime pas ça, mais, à un rendez-vous, il y a des choses plus importantes dont il faut parler, non\u00A0?";
                respuesta1x1 = "Bien sûr, vous avez raison";
                dialogo1x1 = "Je vais rester un peu plus longtemps... Je vais essayer d'aborder d'autres sujets de conversation, souhaitez-moi bonne chance...";
                final1x1 = "Il parle encore de football";
                respuesta1x2 = "Soyez patient avec lui";
                dialogo1x2 = "J'essaie, j'essaie, mais c'est compliqué... Je vais essayer d'aborder d'autres sujets de conversation, souhaitez-moi bonne chance...";
                final1x2 = "Il parle encore de football";
                respuesta1x3 = "Vous exagérez";
                dialogo1x3 = "Vraiment ? Tu devrais sortir avec lui plutôt qu'avec moi alors...";
                final1x3 = "Êtes-vous toujours intéressé par lui\u00A0?";
                dialogo2 = "En fait, c'est quelque chose comme un 'Rendez-vous à l'aveugle', nous avons tous les deux été recommandés par nos parents... Quelle terrible décision";
                respuesta2x1 = "Pourquoi vos parents vous ont-ils recommandé\u00A0?";
                dialogo2x1 = "Eh bien, j'ai plus de 20 ans maintenant et ils s'inquiètent que je n'aie pas eu un seul petit ami dans ma vie... C'est pourquoi j'ai pensé que ce serait une bonne idée";
                final2x1 = "Quelle terrible décision à prendre";
                respuesta2x2 = "Peut-être qu'ils le font pour votre bien";
                dialogo2x2 = "Peut-être, mais au final la décision d'avoir un partenaire ou non m'appartient, et d'après ce qui s'est passé jusqu'à présent, il semble que je serai toujours célibataire...";
                final2x2 = "Je m'ennuie";
                respuesta2x3 = "Vous avez raison, mauvaise décision";
                dialogo2x3 = "Vous voyez, oh comme c'est ennuyeux, je veux partir, mais je ne veux pas non plus être impoli";
                final2x3 = "Je m'ennuie";
                dialogo3 = "Bien sûr, tu as raison, ce qui se passe, c'est que cette réunion a été organisée par nos parents, et je ne veux pas paraître grossier";
                respuesta3x1 = "Attendez encore un peu, alors";
                dialogo3x1 = "Je vais faire ça, je vais faire ça, je vais essayer d'avoir plus de sujets de conversation, souhaitez-moi bonne chance...";
                final3x1 = "Il parle encore de football";
                respuesta3x2 = "Essayez d'essayer";
                dialogo3x2 = "Je vais faire ça, je vais faire ça, je vais essayer d'avoir plus de sujets de conversation, souhaitez-moi bonne chance...";
                final3x2 = "Il parle encore de football";
                respuesta3x3 = "Vous n'êtes pas obligé de rester si vous ne voulez pas";
                dialogo3x3 = "Je suppose que tu as raison, je suppose que je trouverai bientôt une excuse pour partir";
                final3x3 = "Merci pour votre avis";
                break;

            case 5:
                introduccion = "Es ist unser erstes Date und es läuft schrecklich... Er redet nur über Fußball...";
                respuesta1 = "Magst du kein Fußball?";
                respuesta2 = "Warum gehst du mit ihm aus?";
                respuesta3 = "Wenn du dich unwohl fühlst, solltest du gehen";
                dialogo1 = "Es ist nicht so, dass ich es nicht mag, aber bei einem Date gibt es wichtigere Dinge zu besprechen, oder?";
                respuesta1x1 = "Klar, du hast Recht";
                dialogo1x1 = "Ich werde noch eine Weile bleiben... Ich werde versuchen, andere Gesprächsthemen anzusprechen, wünscht mir Glück...";
                final1x1 = "Er redet immer noch über Fußball";
                respuesta1x2 = "Sei geduldig mit ihm";
                dialogo1x2 = "Ich versuche es, ich versuche es, aber es ist kompliziert... Ich werde versuchen, andere Gesprächsthemen anzusprechen, wünscht mir Glück...";
                final1x2 = "Er redet immer noch über Fußball";
                respuesta1x3 = "Sie übertreiben";
                dialogo1x3 = "Wirklich? Du solltest dann statt mir mit ihm ausgehen...";
                final1x3 = "Interessieren Sie sich immer noch für ihn?";
                dialogo2 = "Eigentlich ist das so etwas wie ein 'Blind Date', das uns beide von unseren Eltern empfohlen wurde... Was für eine schreckliche Entscheidung";
                respuesta2x1 = "Warum haben dich deine Eltern empfohlen?";
                dialogo2x1 = "Nun, ich bin jetzt über 20 und sie machen sich Sorgen, dass ich in meinem Leben noch keinen einzigen Freund hatte... Deshalb dachte ich, es wäre eine gute Idee";
                final2x1 = "Was für eine schreckliche Entscheidung";
                respuesta2x2 = "Vielleicht tun sie es zu deinem Besten";
                dialogo2x2 = "Vielleicht, aber am Ende liegt die Entscheidung, einen Partner zu haben oder nicht, bei mir, und nach dem, was bisher passiert ist, scheint es, dass ich immer noch Single sein werde...";
                final2x2 = "Mir ist langweilig";
                respuesta2x3 = "Du hast recht, schlechte Entscheidung";
                dialogo2x3 = "Siehst du, oh wie langweilig, ich möchte gehen, aber ich möchte auch nicht unhöflich sein";
                final2x3 = "Mir ist langweilig";
                dialogo3 = "Natürlich hast du recht, was passiert ist, dass dieses Treffen von unseren Eltern organisiert wurde, und ich möchte nicht unhöflich rüberkommen";
                respuesta3x1 = "Warte noch eine Weile, dann";
                dialogo3x1 = "Ich werde das tun, ich werde das tun, ich werde versuchen, mehr Gesprächsthemen zu bekommen, wünscht mir Glück...";
                final3x1 = "Er redet immer noch über Fußball";
                respuesta3x2 = "Versuch es mal auszuprobieren";
                dialogo3x2 = "Ich werde das tun, ich werde das tun, ich werde versuchen, mehr Gesprächsthemen zu bekommen, wünscht mir Glück...";
                final3x2 = "Er redet immer noch über Fußball";
                respuesta3x3 = "Du musst nicht bleiben, wenn du nicht willst";
                dialogo3x3 = "Ich schätze du hast recht, ich schätze ich werde bald eine Entschuldigung finden um zu gehen";
                final3x3 = "Vielen Dank für Ihre Meinung";
                break;

            case 6:
                introduccion = "Это наше первое свидание, и оно проходит ужасно... Он говорит только о футболе...";
                respuesta1 = "Тебе не нравится футбол?";
                respuesta2 = "Почему ты с ним встречаешься?";
                respuesta3 = "Если вам некомфортно, уходите";
                dialogo1 = "Не то чтобы мне это не нравилось, но на свидании есть более важные темы для разговора, верно?";
                respuesta1x1 = "Конечно, вы правы";
                dialogo1x1 = "Я еще немного задержусь... Постараюсь поднять другие темы для разговора, пожелайте мне удачи...";
                final1x1 = "Он все еще говорит о футболе";
                respuesta1x2 = "Будьте терпеливы с ним";
                dialogo1x2 = "Пытаюсь, пытаюсь, но это сложно... Попробую поднять другие темы для разговора, пожелайте мне удачи...";
                final1x2 = "Он все еще говорит о футболе";
                respuesta1x3 = "Вы преувеличиваете";
                dialogo1x3 = "Правда? Тогда ты должна встречаться с ним вместо меня...";
                final1x3 = "Он вам все еще интересен?";
                dialogo2 = "На самом деле это что-то вроде 'Свидания вслепую', которое нам обоим порекомендовали наши родители... Какое ужасное решение";
                respuesta2x1 = "Почему ваши родители рекомендовали вас?";
                dialogo2x1 = "Ну, мне уже за 20, и они беспокоятся, что у меня в жизни не было ни одного парня... Вот почему я подумал, что это хорошая идея";
                final2x1 = "Какое ужасное решение принять";
                respuesta2x2 = "Возможно, они делают это для вашего блага";
                dialogo2x2 = "Возможно, но, в конце концов, решение иметь партнера или нет за мной, и из того, что произошло до сих пор, кажется, что я все еще буду одинок...";
                final2x2 = "Мне скучно";
                respuesta2x3 = "Вы правы, плохое решение";
                dialogo2x3 = "Видишь ли, как скучно, я хочу уйти, но и хамить не хочу";
                final2x3 = "Мне скучно";
                dialogo3 = "Конечно, вы правы, получается, что эту встречу организовали наши родители, и я не хочу показаться грубым";
                respuesta3x1 = "Тогда подождите еще немного";
                dialogo3x1 = "Я сделаю это, я сделаю это, я постараюсь получить больше тем для разговора, пожелайте мне удачи...";
                final3x1 = "Он все еще говорит о футболе";
                respuesta3x2 = "Попробуйте попробовать";
                dialogo3x2 = "Я сделаю это, я сделаю это, я постараюсь получить больше тем для разговора, пожелайте мне удачи...";
                final3x2 = "Он все еще говорит о футболе";
                respuesta3x3 = "Вы не обязаны оставаться, если не хотите";
                dialogo3x3 = "Думаю, вы правы, скоро я найду предлог, чтобы уйти";
                final3x3 = "Спасибо за ваше мнение";
                break;

            case 7:
                introduccion = "这是我们的第一次约会，而且进展得很糟糕......他只谈论足球......";
                respuesta1 = "你不喜欢足球吗？";
                respuesta2 = "你为什么和他约会？";
                respuesta3 = "如果你觉得不舒服你应该离开";
                dialogo1 = "不是不喜欢，而是，约会总有更重要的事情要谈吧？";
                respuesta1x1 = "当然，你是对的";
                dialogo1x1 = "我要多待一会儿......我会尝试提出其他话题，祝我好运......";
                final1x1 = "他还在谈论足球";
                respuesta1x2 = "对他耐心一点";
                dialogo1x2 = "我正在尝试，我正在尝试，但这很复杂......我会尝试提出其他话题，祝我好运......";
                final1x2 = "他还在谈论足球";
                respuesta1x3 = "你在夸大其词";
                dialogo1x3 = "真的吗？那你应该和他出去而不是和我出去......";
                final1x3 = "你还对他感兴趣吗？";
                dialogo2 = "实际上这有点像'相亲'，我们都是父母推荐的......多么糟糕的决定";
                respuesta2x1 = "你父母为什么推荐你？";
                dialogo2x1 = "好吧，我现在已经 20 多岁了，他们担心我这辈子没有男朋友……这就是为什么我认为这是个好主意";
                final2x1 = "多么糟糕的决定";
                respuesta2x2 = "也许他们这样做是为了你好";
                dialogo2x2 = "也许吧，但最终有没有伴侣是我的决定，而且从目前的情况来看，我似乎还是单身......";
                final2x2 = "我很无聊";
                respuesta2x3 = "你是对的，糟糕的决定";
                dialogo2x3 = "你看，多么无聊，我想离开，但我也不想无礼";
                final2x3 = "我很无聊";
                dialogo3 = "当然，你是对的，这次会议是我们父母组织的，我不想给人留下粗鲁的印象";
                respuesta3x1 = "再坚持一会儿，然后";
                dialogo3x1 = "我会那样做，我会那样做，我会尝试获得更多的话题，祝我好运......";
                final3x1 = "他还在谈论足球";
                respuesta3x2 = "试试吧";
                dialogo3x2 = "我会那样做，我会那样做，我会尝试获得更多的话题，祝我好运......";
                final3x2 = "他还在谈论足球";
                respuesta3x3 = "如果你不想，你不必留下";
                dialogo3x3 = "我想你是对的，我想我很快就会找个借口离开";
                final3x3 = "谢谢你的意见";
                break;

            case 8:
                introduccion = "私たちの最初のデートで、ひどく進んでいます... 彼はサッカーのことしか話していません...";
                respuesta1 = "サッカーは好きですか?";
                respuesta2 = "なぜ彼と付き合っているのですか?";
                respuesta3 = "不快に感じたら退出してください";
                dialogo1 = "嫌いじゃないけど、デートってもっと大事な話があるでしょ?";
                respuesta1x1 = "その通りです";
                dialogo1x1 = "私はもう少し長く滞在するつもりです... 会話の他のトピックを持ち出そうとします.幸運を祈ります...";
                final1x1 = "彼はまだサッカーについて話しています";
                respuesta1x2 = "彼には我慢してください";
                dialogo1x2 = "試しています、試していますが、複雑です... 会話の他のトピックを持ち出そうとします。幸運を祈ります...";
                final1x2 = "彼はまだサッカーについて話しています";
                respuesta1x3 = "誇張しています";
                dialogo1x3 = "本当ですか? それなら、私ではなく彼と一緒に出かけるべきです...";
                final1x3 = "まだ彼に興味がありますか?";
                dialogo2 = "実際には、これは両親から勧められた「お見合い」のようなものです...なんとひどい決断でした";
                respuesta2x1 = "なぜあなたの両親はあなたを推薦したのですか?";
                dialogo2x1 = "まあ、私はもう 20 歳を超えていますが、人生で彼氏が一人もいないことを彼らは心配しています...だから、いい考えだと思いました";
                final2x1 = "なんてひどい決断を下したのでしょう";
                respuesta2x2 = "彼らはあなたのためにそれをするかもしれません";
                dialogo2x2 = "そうかもしれませんが、最終的にパートナーを持つかどうかを決めるのは私です。これまでの出来事からすると、私はまだ独身のようです...";
                final2x2 = "退屈です";
                respuesta2x3 = "あなたの判断は間違っています";
                dialogo2x3 = "ほら、なんてつまらないのでしょう。私は去りたいのですが、失礼なこともしたくありません";
                final2x3 = "退屈です";
                dialogo3 = "もちろん、その通りです。この会議は私たちの両親が企画したものであり、無礼だと思われたくありません";
                respuesta3x1 = "しばらくお待ちください。";
                dialogo3x1 = "そうします、そうします、もっと会話のトピックを取得しようとします。幸運を祈ります...";
                final3x1 = "彼はまだサッカーについて話しています";
                respuesta3x2 = "試してみてください";
                dialogo3x2 = "そうします、そうします、もっと会話のトピックを取得しようとします。幸運を祈ります...";
                final3x2 = "彼はまだサッカーについて話しています";
                respuesta3x3 = "滞在したくない場合は、滞在する必要はありません";
                dialogo3x3 = "おっしゃる通りです。すぐに辞める言い訳を見つけられると思います";
                final3x3 = "ご意見ありがとうございます";
                break;

            case 9:
                introduccion = "우리의 첫 데이트인데 끔찍하게 흘러간다... 그는 축구 얘기만 한다...";
                respuesta1 = "축구를 좋아하지 않습니까?";
                respuesta2 = "왜 그 사람과 데이트를 합니까?";
                respuesta3 = "불편하시면 떠나셔야 합니다";
                dialogo1 = "싫은 건 아니지만, 데이트에는 더 중요한 얘기가 많잖아요?";
                respuesta1x1 = "네 말이 맞아.";
                dialogo1x1 = "좀 더 머물겠습니다... 다른 대화 주제를 가져오겠습니다. 행운을 빕니다...";
                final1x1 = "그는 여전히 축구에 대해 이야기합니다";
                respuesta1x2 = "그에게 인내심을 가져라";
                dialogo1x2 = "노력 중입니다. 노력 중이지만 복잡합니다... 대화의 다른 주제를 가져오도록 노력하겠습니다. 행운을 빕니다...";
                final1x2 = "그는 여전히 축구에 대해 이야기합니다";
                respuesta1x3 = "과장하고 있습니다";
                dialogo1x3 = "정말요? 그럼 나 대신 그 사람과 사귀는 게...";
                final1x3 = "아직도 그에게 관심이 있습니까?";
                dialogo2 = "실제로 이것은 우리 둘 다 부모님이 추천한 '소개팅'과 같은 것입니다... 정말 끔찍한 결정입니다.";
                respuesta2x1 = "부모님께서 추천하신 이유는 무엇인가요?";
                dialogo2x1 = "글쎄요, 저는 이제 20살이 넘었고 제 인생에서 남자 친구가 한 명도 없는 것에 대해 걱정하고 있습니다... 그래서 좋은 생각이라고 생각했습니다.";
                final2x1 = "정말 끔찍한 결정";
                respuesta2x2 = "아마도 그들은 당신의 이익을 위해 그렇게 할 것입니다";
                dialogo2x2 = "그럴지도 모르지만, 결국 파트너를 가질지 말지는 내가 결정할 일이고, 지금까지의 상황으로 볼 때, 나는 여전히 싱글일 것 같다...";
                final2x2 = "심심해요";
                respuesta2x3 = "잘못된 결정입니다.";
                dialogo2x3 = "알다시피, 오 얼마나 지루한지. 떠나고 싶지만 무례하게 굴고 싶지도 않아";
                final2x3 = "심심해요";
                dialogo3 = "물론, 당신 말이 맞아요. 이 회의는 우리 부모님이 주최했고 무례하게 비춰지고 싶지 않습니다.";
                respuesta3x1 = "잠시만 더 버티세요, 그럼";
                dialogo3x1 = "그렇게 할게요, 그렇게 할게요, 더 많은 대화 주제를 얻으려고 노력하겠습니다. 행운을 빕니다...";
                final3x1 = "그는 여전히 축구에 대해 이야기합니다";
                respuesta3x2 = "시도해보세요";
                dialogo3x2 = "그렇게 할게요, 그렇게 할게요, 더 많은 대화 주제를 얻으려고 노력하겠습니다. 행운을 빕니다...";
                final3x2 = "그는 여전히 축구에 대해 이야기합니다";
                respuesta3x3 = "머무르고 싶지 않다면 머물지 않아도 됩니다.";
                dialogo3x3 = "네 말이 맞는 것 같아, 곧 떠날 구실을 찾을 것 같아";
                final3x3 = "의견 감사합니다";
                break;
        }
    }

    /// <summary>
    /// Picks a reading delay in seconds from the string's length in UTF-16 characters. Lengths 0 to
    /// 29 give 2, 30 to 49 give 3, 50 to 89 give 4, and 90 or more give 5, so every length falls in
    /// exactly one band. For example, a 9-character line gives 2 and a 45-character line gives 3. A
    /// null string throws at the first Length read.
    /// </summary>
    void SetCooldownTime(string texto)
    {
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
