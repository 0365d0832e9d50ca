/*
 * Runs one NPC's two-level branching conversation in Unity. A click turns the NPC and the player
 * toward each other and shows an introduction with three replies; each reply leads to a prompt
 * with three more, and each of those nine choices ends the talk. Every step sends its line to
 * dialogScript with HEXColor, hands the next callbacks and labels to decisiones, and keeps the
 * buttons disabled for a length-based cooldown from SetCooldownTime. A closing step stores
 * finalDialogo, marks the talk finished and schedules Liberar, which returns control to the player
 * and restores the NPC's pose. Later clicks only repeat finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using RootMotion.FinalIK;

public class NPC3Dials48 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the text block in GenerateText. Values 0 to 9 each have a case; any
    /// other value matches none and leaves every text field as it was.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side state used here: the crosshair through ray, the Interactuando flag, the body and
    /// camera turns, the move and mouse components that Liberar re-enables, and cabezaTalvator as
    /// the head-look target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Interaction reads clickOnce on each call, so a click is acted on only during a call in which
    /// it is set.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Shows each NPC line through NewDialog, always paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the three callbacks and three labels for each step through NuevasDecisiones. It is
    /// disabled, re-enabled by name through Invoke, or emptied with Limpiar.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start from this GameObject; the head coroutines drive its solver weight and
    /// target.
    /// </summary>
    LookAtIK lookik;


    /// <summary>
    /// Cached in Start. StartInteraction and Liberar play states on it by name, and HablarAnimacion
    /// drives its Talk integer parameter.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for starting the talk. Unity serializes it, so its first value comes from the scene;
    /// while it is false, Interaction only calls NoInteraccion. StartInteraction clears it, and
    /// PuedeInteractuar sets it again 2 seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each closing step. From then on a click only repeats finalDialogo, and nothing in
    /// this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// Enables the body turn toward the player, the Idle1 and talk animations, and the restoring of
    /// rotation and animation in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head turn toward master.cabezaTalvator and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    public string HEXColor;

    /// <summary>
    /// Rotation saved by StartInteraction before any turn, so RegresarRotacion can bring the body
    /// back to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts. Liberar passes it to
    /// Animator.Play, which looks up a state, so the pose is restored only if the state carries the
    /// same name as its clip.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Closing line of the branch the player finished, shown again on every later click.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds the buttons stay disabled after a line, and for closing lines the delay before
    /// Liberar. Each step sets it through SetCooldownTime right before using it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Text fields filled by GenerateText. The introduction and respuesta1 to respuesta3 form the
    /// first choice. dialogoN answers reply N, respuestaNxM are the labels offered after it,
    /// dialogoNxM is the closing line for that pair, and finalNxM is what later clicks repeat.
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

    /// <summary>
    /// Caches the components from this GameObject. Anything that calls StartInteraction or
    /// HablarAnimacion before Start has run would find them null.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call updates the crosshair and, when clickOnce is set, either opens the conversation or
    /// repeats the closing line, depending on interaccionFinalizada.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The red crosshair marks the NPC as clickable both before and after the talk is
                // finished.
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
                    // Once finished, a click only shows finalDialogo: there are no buttons, no
                    // cooldown and no turning.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // While puedeInteractuar is false, which covers the whole conversation and the 2
            // seconds after Liberar, the crosshair shows no interaction.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // Marks the player as busy and frees the cursor so the decision buttons can be clicked.
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The path must match the rig's bone names exactly, because Transform.Find returns null
        // when any step is missing. This Spine2 bone is what the player's body and camera turn
        // toward.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(cabeza, 2f);
        master.GirarCamara(cabeza, 2f);

        // Saved before GirarCuerpo starts rotating the transform; saved later, the restore would
        // return to a half-turned pose.
        originalRotation = gameObject.transform.rotation;

        // Read before Idle1 is played, so it records the NPC's earlier animation. Indexing [0]
        // needs at least one clip on layer 0; an empty array throws IndexOutOfRangeException.
        AnimatorClipInfo[] CurrAnim = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = CurrAnim[0].clip.name;

        if (animarCuerpo)
        {
            // Aims at the player's position at this moment. With tiempo 2 the turn lasts about
            // half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared so further Interaction calls during the talk neither restart it nor show the red
        // crosshair.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// First step of the conversation. GenerateText runs only here, so a language change after this
    /// point does not alter the remaining lines of this talk.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The cooldown must be computed before the Invoke below reads it. Example: the English
        // introduction has 17 characters, under 30, so the buttons unlock after 2 seconds.
        SetCooldownTime(introduccion);
        // Each button's callback is the second-level method for that reply, paired with the label
        // in the same position.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // Disabled after the new decisions are set so the fresh buttons start locked.
        // MonoBehaviour.Invoke then calls ActivarBotones on decisiones by name once the cooldown
        // has passed.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second step after reply 1. It shows that reply's answer and replaces the buttons with this
    /// branch's three closing choices, using the same disable-then-delayed-enable pattern as
    /// Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Closing step of branch 1x1. It shows the last line, empties the buttons and schedules
    /// Liberar on this component once the line's cooldown has passed.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar's delay uses the cooldown of this closing line, so control returns after 2 to 5
        // seconds depending on its length.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        // From now on Interaction takes its finished branch and repeats this line on each click.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing step of branch 1x2; it works like Dialogo1x1 and stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing step of branch 1x3. It stores final1x3 and schedules Liberar after the line's
    /// cooldown.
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
    /// Second step after reply 2, offering the closing choices 2x1 to 2x3 after the cooldown.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo){
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Closing step of branch 2x1; it empties the buttons, schedules Liberar and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step of branch 2x2, storing final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step of branch 2x3, storing final2x3.
    /// </summary>
    public void Dialogo2x3()
    {
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Second step after reply 3, offering the closing choices 3x1 to 3x3 after the cooldown.
    /// </summary>
    public void Dialogo3()
    {
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Closing step of branch 3x1, storing final3x1.
    /// </summary>
    public void Dialogo3x1()
    {
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step of branch 3x2, storing final3x2.
    /// </summary>
    public void Dialogo3x2()
    {
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Closing step of branch 3x3, storing final3x3.
    /// </summary>
    public void Dialogo3x3()
    {
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the conversation. It relocks and hides the cursor, re-enables player movement and mouse
    /// look, restores the NPC's rotation, animation and head, and reopens interaction after a
    /// delay. Closing steps reach it through Invoke once their cooldown has passed.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo){
            // RegresarRotacion runs for about 2 seconds, while the saved animation restarts at
            // once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza){
        // Fades the head look-at weight toward zero; the IK target itself is left set.
        StartCoroutine(LiberarCabeza());
        }

        // puedeInteractuar returns 2 seconds later. Until then Interaction shows no interaction;
        // afterwards a click shows finalDialogo.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so numero is 1 to 6 and every
    /// value has a case. All six cases do the same thing: set Talk to numero and schedule
    /// ResetAnimacion. Example: numero 4 holds Talk at 4 for 1.5 seconds, after which it returns to
    /// 0.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero = Random.Range(1,7);
        switch (numero)
        {
            case 1:
            anim.SetInteger("Talk", numero);
            // If another line starts within 1.5 seconds, the earlier pending ResetAnimacion still
            // fires at its own time and clears the newer Talk value early.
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
    /// Sets Talk back to 0, a value no talk case uses.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
        return;
    }


/// <summary>
/// Lowers the IK weight by 2 per second until it is at or below 0.0001. From a full weight of 1
/// this takes about half a second.
/// </summary>
IEnumerator LiberarCabeza()
    {
            while (lookik.solver.IKPositionWeight > 0.0001f)
            {
                lookik.solver.IKPositionWeight -= Time.deltaTime *2 ;
                yield return null;
            }
    }


    /// <summary>
    /// Turns the whole NPC by aiming LookAt at a point that moves from the Frente child's position
    /// toward the target. tiempo acts as a rate, not a duration: i grows by deltaTime times tiempo,
    /// so tiempo 2 finishes in about 0.5 seconds, roughly 30 frames at 60 fps.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) 
    {
        float i = 0;
        // Read once at the start. It requires a child named Frente, since Transform.Find returns
        // null otherwise and reading position would then throw.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced by the NPC's own, so the final aim keeps the body level
        // instead of tilting toward the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y,direccion.transform.position.z);
        // The last LookAt happens with i still below 0.9999, so the body ends close to, but not
        // exactly at, the target point.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime*tiempo;
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Points the LookAtIK solver at direccion and ramps its weight upward at tiempo per second;
    /// tiempo 2 reaches just under 1 in about half a second. The first frame sets the weight to 0,
    /// whatever it was before.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo) 
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime*tiempo;
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Lerps from the current rotation, not the starting one, with a growing t. Each frame
    /// therefore covers a growing share of the remaining angle, and the turn eases out. t grows by
    /// 0.5 per second, so the loop ends after about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot) 
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(this.transform.rotation, rot, i);
            i += Time.deltaTime*0.5f;
            yield return null;
        }
        yield break;
    }



    /// <summary>
    /// Fills every text field for the language in lang.LangIndex, one case per language, with a
    /// comment naming each. All cases set the same 34 fields. Adding a language means a new case
    /// with the full set, and a new field needs a line in every case.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0://ESP
            introduccion = "¿Que quieres?";
            respuesta1 = "¿Sabes algo sobre los secuestros?";
            respuesta2 = "¿Que estas haciendo?";
            respuesta3 = "No es nada";
            dialogo1 = "Este es probablemente el peor lugar para preguntar eso... Vete a casa si ya terminaste con tu trabajo";
            respuesta1x1 = "¿Por que es el peor lugar?";
            dialogo1x1 = "Por que a este lugar es el sitio perfecto para que los secuestradores se enteren que hay una mocosa por ahi haciendo demasiadas preguntas... Dejame en paz";
            final1x1 = "Dejame en paz";
            respuesta1x2 = "¿Tu sabes algo?";
            dialogo1x2 = "No, y no hagas tantas preguntas aqui, acabaras atrapando la atencion de personas de las cuales no quieres tener su atencion";
            final1x2 = "Dejame en paz";
            respuesta1x3 = "Esta bien, me ire";
            dialogo1x3 = "Claro, es lo mejor, bebete algo, el vino esta bueno, y vete a casa...";
            final1x3 = "Vete a casa muchacha";
            dialogo2 = "Estoy planeando la mejor manera para derrocar al presidente Lula y hacerme con el control de este pais... ¿Que ves que estoy haciendo?...";
            respuesta2x1 = "Me gusta tu plan";
            dialogo2x1 = "Jajajaja, claro que si... Cuando sea presidente seras mi ministra de relaciones interiores...";
            final2x1 = "Vete a casa muchacha";
            respuesta2x2 = "Estas bebiendo...";
            dialogo2x2 = "Vaya, ¿Enserio? ¿Lo dices enserio? No me habia dado cuenta, que sorpresa la verdad...";
            final2x2 = "Tienes un buen ojo";
            respuesta2x3 = "Que gracioso";
            dialogo2x3 = "Riete un poco muchacha, en estos momentos que vivimos, las risas son las mejores medicinas...";
            final2x3 = "Vete a casa";
            dialogo3 = "¿Eh? Espero que no vayas por ahi haciendo muchas preguntas, bebete algo, el vino esta muy bueno... Vete a casa cuando termines";
            respuesta3x1 = "¿Muchas preguntas?";
            dialogo3x1 = "Claro, de ves en cuando aqui vienen algunos idiotas haciendo preguntas sobre el crimen, y acaban atrapando la leccion de personas peligrosas... No seas como ellos";
            final3x1 = "¿Ya terminaste?";
            respuesta3x2 = "¿Me recomiendas el vino?";
            dialogo3x2 = "Claro, o tomate una cerveza si quieres algo mas ligero...";
            final3x2 = "El vino esta bueno";
            respuesta3x3 = "Eso hare";
            dialogo3x3 = "Bien, ahora dejame disfrutar mi bebida tranquilo";
            final3x3 = "Vete a casa muchacha";
            break;

            case 1://ENG
            introduccion = "What do you want?";
            respuesta1 = "Do you know anything about kidnappings?";
            respuesta2 = "What are you doing?";
            respuesta3 = "It's nothing";
            dialogo1 = "This is probably the worst place to ask that... Go home if you're done with your work";
            respuesta1x1 = "Why is it the worst place?";
            dialogo1x1 = "Because this place is the perfect place for the kidnappers to find out that there is a brat out there asking too many questions... Leave me alone";
            final1x1 = "Leave me alone";
            respuesta1x2 = "Do you know something?";
            dialogo1x2 = "No, and don't ask so many questions here, you'll end up getting the attention of people you don't want to have their attention";
            final1x2 = "Leave me alone";
            respuesta1x3 = "Okay, I'll go";
            dialogo1x3 = "Sure, it's the best, drink something, the wine is good, and go home...";
            final1x3 = "Go home girl";
            dialogo2 = "I'm planning the best way to overthrow President Lula and take control of this country... What do you see I'm doing?...";
            respuesta2x1 = "I like your plan";
            dialogo2x1 = "Hahahaha, of course I do... When I am president you will be my minister of internal relations...";
            final2x1 = "Go home girl";
            respuesta2x2 = "Are you drinking...";
            dialogo2x2 = "Wow, really? Are you serious? I hadn't noticed, what a surprise, really...";
            final2x2 = "You have a good eye";
            respuesta2x3 = "How funny";
            dialogo2x3 = "Laugh a little girl, in these times we live, laughter is the best medicine...";
            final2x3 = "Go home";
            dialogo3 = "Huh? I hope you don't go around asking too many questions, drink something, the wine is very good... Go home when you're done";
            respuesta3x1 = "Too many questions?";
            dialogo3x1 = "Sure, from time to time some idiots come here asking questions about crime, and they end up learning the lesson of dangerous people... Don't be like them";
            final3x1 = "Are you done yet?";
            respuesta3x2 = "Do you recommend the wine?";
            dialogo3x2 = "Sure, or have a beer if you want something lighter...";
            final3x2 = "The wine is good";
            respuesta3x3 = "I'll do that";
            dialogo3x3 = "Okay, now let me enjoy my drink in peace";
            final3x3 = "Go home girl";
            break;

            case 2://BRA
            introduccion = "O que você quer?";
            respuesta1 = "Você sabe alguma coisa sobre sequestros?";
            respuesta2 = "O que você está fazendo?";
            respuesta3 = "Não é nada";
            dialogo1 = "Este é provavelmente o pior lugar para perguntar isso... Vá para casa se tiver terminado seu trabalho";
            respuesta1x1 = "Por que é o pior lugar?";
            dialogo1x1 = "Porque este lugar é o lugar perfeito para os sequestradores descobrirem que há um pirralho por aí fazendo muitas perguntas... Me deixe em paz";
            final1x1 = "Deixe-me em paz";
            respuesta1x2 = "Você sabe de alguma coisa?";
            dialogo1x2 = "Não, e não faça tantas perguntas aqui, você vai acabar chamando a atenção de pessoas que você não quer que chamem a atenção";
            final1x2 = "Deixe-me em paz";
            respuesta1x3 = "Ok, eu vou";
            dialogo1x3 = "Claro, é o melhor, beba alguma coisa, o vinho está bom, e vá para casa...";
            final1x3 = "Vá para casa garota";
            dialogo2 = "Estou planejando a melhor maneira de derrubar o presidente Lula e assumir o controle deste país... O que você vê que estou fazendo?...";
            respuesta2x1 = "Gosto do seu plano";
            dialogo2x1 = "Hahahaha, claro que sim... Quando eu for presidente você será meu ministro de relações internas...";
            final2x1 = "Vá para casa garota";
            respuesta2x2 = "Você está bebendo...";
            dialogo2x2 = "Nossa, sério? Fala sério? Não tinha percebido, que surpresa, sério...";
            final2x2 = "Você tem um bom olho";
            respuesta2x3 = "Que engraçado";
            dialogo2x3 = "Ria uma menininha, nesses tempos que vivemos, rir é o melhor remédio...";
            final2x3 = "Ir para casa";
            dialogo3 = "Hein? Espero que não fique fazendo muitas perguntas, beba alguma coisa, o vinho está muito bom... Vá para casa quando terminar";
            respuesta3x1 = "Muitas perguntas?";
            dialogo3x1 = "Claro, de vez em quando vem uns idiotas aqui fazendo perguntas sobre crime, e acabam aprendendo a lição de gente perigosa... Não faça como eles";
            final3x1 = "Você já terminou?";
            respuesta3x2 = "Recomenda o vinho?";
            dialogo3x2 = "Claro, ou tome uma cerveja se quiser algo mais leve...";
            final3x2 = "O vinho é bom";
            respuesta3x3 = "Farei isso";
            dialogo3x3 = "Ok, agora deixe-me tomar minha bebida em paz";
            final3x3 = "Vá para casa garota";
            break;

            case 3://ITA
            introduccion = "Cosa vuoi?";
            respuesta1 = "Sai qualcosa sui rapimenti?";
            respuesta2 = "Cosa stai facendo?";
            respuesta3 = "Non è niente";
            dialogo1 = "Questo è probabilmente il posto peggiore per chiederlo... Vai a casa se hai finito con il tuo lavoro";
            respuesta1x1 = "Perché è il posto peggiore?";
            dialogo1x1 = "Perché questo posto è il posto perfetto dove i rapitori scoprono che là fuori c'è un moccioso che fa troppe domande... Lasciami in pace";
            final1x1 = "Lasciami in pace";
            respuesta1x2 = "Sai qualcosa?";
            dialogo1x2 = "No, e non fare tante domande qui, finirai per attirare l'attenzione di persone che non vuoi avere la loro attenzione";
            final1x2 = "Lasciami in pace";
            respuesta1x3 = "Va bene, vado";
            dialogo1x3 = "Certo, è il massimo, bevi qualcosa, il vino è buono, e vai a casa...";
            final1x3 = "Vai a casa ragazza";
            dialogo2 = "Sto progettando il modo migliore per rovesciare il presidente Lula e prendere il controllo di questo paese... Cosa vedi che sto facendo?...";
            respuesta2x1 = "Mi piace il tuo piano";
            dialogo2x1 = "Hahahaha, certo che sì... Quando sarò presidente tu sarai il mio ministro delle relazioni interne...";
            final2x1 = "Vai a casa ragazza";
            respuesta2x2 = "Stai bevendo...";
            dialogo2x2 = "Wow, davvero? Dici sul serio? Non l'avevo notato, che sorpresa, davvero...";
            final2x2 = "Hai buon occhio";
            respuesta2x3 = "Che divertente";
            dialogo2x3 = "Ridi bambina, in questi tempi che viviamo, la risata è la migliore medicina...";
            final2x3 = "Vai a casa";
            dialogo3 = "Eh? Spero che tu non vada in giro a fare troppe domande, bevi qualcosa, il vino è molto buono... Torna a casa quando hai finito";
            respuesta3x1 = "Troppe domande?";
            dialogo3x1 = "Certo, ogni tanto vengono qui degli idioti a fare domande sulla criminalità, e finiscono per imparare la lezione delle persone pericolose... Non fare come loro";
            final3x1 = "Hai già finito?";
            respuesta3x2 = "Mi consigli il vino?";
            dialogo3x2 = "Certo, o fatti una birra se vuoi qualcosa di più leggero...";
            final3x2 = "Il vino è buono";
            respuesta3x3 = "Lo farò io";
            dialogo3x3 = "Va bene, ora mi godo il mio drink in pace";
            final3x3 = "Vai a casa ragazza";
            break;

            case 4://FRE
            introduccion = "Que veux-tu ?";
            respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
            respuesta2 = "Qu'est-ce que tu fais ?";
            respuesta3 = "Ce n'est rien";
            dialogo1 = "C'est probablement le pire endroit pour demander ça... Rentrez chez vous si vous avez fini votre travail";
            respuesta1x1 = "Pourquoi est-ce le pire endroit\u00A0?";
            dialogo1x1 = "Parce que cet endroit est l'endroit idéal pour que les ravisseurs découvrent qu'il y a un morveux là-bas qui pose trop de questions... Laisse-moi tranquille";
            final1x1 = "Laissez-moi tranquille";
            respuesta1x2 = "Savez-vous quelque chose\u00A0?";
            dialogo1x2 = "Non, et ne posez pas tant de questions ici, vous finirez par attirer l'attention de personnes que vous ne voulez pas attirer";
            final1x2 = "Laissez-moi tranquille";
            respuesta1x3 = "D'accord, j'y vais";
            dialogo1x3 = "Bien sûr, c'est le meilleur, bois quelque chose, le vin est bon et rentre chez toi...";
            final1x3 = "Rentre chez toi fille";
            dialogo2 = "Je réfléchis à la meilleure façon de renverser le président Lula et de prendre le contrôle de ce pays... Que voyez-vous que je fais\u00A0?...";
            respuesta2x1 = "J'aime votre plan";
            dialogo2x1 = "Hahahaha, bien sûr que oui... Quand je serai président, vous serez mon ministre des relations internes...";
            final2x1 = "Rentre chez toi fille";
            respuesta2x2 = "Tu bois...";
            dialogo2x2 = "Wow, vraiment ? Tu es sérieux ? Je n'avais pas remarqué, quelle surprise, vraiment...";
            final2x2 = "Vous avez un bon œil";
            respuesta2x3 = "Comme c'est drôle";
            dialogo2x3 = "Rire une petite fille, en ces temps que nous vivons, le rire est le meilleur des remèdes...";
            final2x3 = "Rentrez chez vous";
            dialogo3 = "Hein\u00A0? J'espère que tu ne te poses pas trop de questions, bois quelque chose, le vin est très bon... Rentrez chez vous quand vous avez fini";
            respuesta3x1 = "Trop de questions ?";
            dialogo3x1 = "Bien sûr, de temps en temps des idiots viennent poser des questions sur le crime, et ils finissent par apprendre la leçon des gens dangereux... Ne soyez pas comme eux";
            final3x1 = "As-tu encore fini ?";
            respuesta3x2 = "Recommandez-vous le vin ?";
            dialogo3x2 = "Bien sûr, ou bois une bière si tu veux quelque chose de plus léger...";
            final3x2 = "Le vin est bon";
            respuesta3x3 = "Je vais faire ça";
            dialogo3x3 = "D'accord, maintenant laissez-moi profiter de mon verre en paix";
            final3x3 = "Rentre chez toi fille";
            break;

            case 5://GER
            introduccion = "Was willst du?";
            respuesta1 = "Wissen Sie etwas über Entführungen?";
            respuesta2 = "Was machst du da?";
            respuesta3 = "Es ist nichts";
            dialogo1 = "Das ist wahrscheinlich der schlechteste Ort, um das zu fragen... Geh nach Hause, wenn du mit deiner Arbeit fertig bist";
            respuesta1x1 = "Warum ist es der schlechteste Ort?";
            dialogo1x1 = "Weil dieser Ort der perfekte Ort für die Kidnapper ist, um herauszufinden, dass da draußen ein Balg ist, der zu viele Fragen stellt ... Lass mich in Ruhe";
            final1x1 = "Lass mich in Ruhe";
            respuesta1x2 = "Weißt du etwas?";
            dialogo1x2 = "Nein, und stellen Sie hier nicht so viele Fragen, Sie werden am Ende die Aufmerksamkeit von Leuten bekommen, die Sie nicht haben wollen";
            final1x2 = "Lass mich in Ruhe";
            respuesta1x3 = "Okay, ich gehe";
            dialogo1x3 = "Klar, das ist das Beste, trink was, der Wein ist gut, und geh nach Hause...";
            final1x3 = "Geh nach Hause Mädchen";
            dialogo2 = "Ich plane den besten Weg, um Präsident Lula zu stürzen und die Kontrolle über dieses Land zu übernehmen... Was sehen Sie, was ich tue?...";
            respuesta2x1 = "Ich mag deinen Plan";
            dialogo2x1 = "Hahahaha, natürlich tue ich das... Wenn ich Präsident bin, wirst du mein Innenminister sein...";
            final2x1 = "Geh nach Hause Mädchen";
            respuesta2x2 = "Trinkst du...";
            dialogo2x2 = "Wow, wirklich? Meinst du das ernst? Ich hatte es nicht bemerkt, was für eine Überraschung, wirklich...";
            final2x2 = "Du hast ein gutes Auge";
            respuesta2x3 = "Wie lustig";
            dialogo2x3 = "Lache ein kleines Mädchen, in diesen Zeiten, in denen wir leben, ist Lachen die beste Medizin...";
            final2x3 = "Nach Hause gehen";
            dialogo3 = "Huh? Ich hoffe, du stellst nicht zu viele Fragen, trinkst etwas, der Wein ist sehr gut... Geh nach Hause, wenn du fertig bist";
            respuesta3x1 = "Zu viele Fragen?";
            dialogo3x1 = "Sicher, von Zeit zu Zeit kommen einige Idioten hierher und stellen Fragen über Kriminalität, und am Ende lernen sie die Lektion gefährlicher Menschen ... Sei nicht wie sie";
            final3x1 = "Bist du schon fertig?";
            respuesta3x2 = "Empfehlen Sie den Wein?";
            dialogo3x2 = "Sicher, oder ein Bier, wenn Sie etwas Leichteres wollen...";
            final3x2 = "Der Wein ist gut";
            respuesta3x3 = "Das mache ich";
            dialogo3x3 = "Okay, jetzt lass mich in Ruhe mein Getränk genießen";
            final3x3 = "Geh nach Hause Mädchen";
            break;

            case 6://RUS
            introduccion = "Что вы хотите?";
            respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
            respuesta2 = "Что ты делаешь?";
            respuesta3 = "Ничего";
            dialogo1 = "Возможно, это худшее место, чтобы спросить об этом... Идите домой, если вы закончили свою работу";
            respuesta1x1 = "Почему это худшее место?";
            dialogo1x1 = "Потому что это идеальное место для похитителей, чтобы узнать, что там есть мальчишка, задающий слишком много вопросов... Оставьте меня в покое";
            final1x1 = "Оставь меня в покое";
            respuesta1x2 = "Вы что-то знаете?";
            dialogo1x2 = "Нет, и не задавайте здесь так много вопросов, вы в конечном итоге привлечете внимание людей, которых вы не хотите привлекать";
            final1x2 = "Оставь меня в покое";
            respuesta1x3 = "Хорошо, я пойду";
            dialogo1x3 = "Конечно, это лучшее, выпейте что-нибудь, вино хорошее и идите домой...";
            final1x3 = "Иди домой, девочка";
            dialogo2 = "Я планирую лучший способ свергнуть президента Лулу и взять под контроль эту страну... Что, по-твоему, я делаю?...";
            respuesta2x1 = "Мне нравится ваш план";
            dialogo2x1 = "Хахахаха, конечно знаю... Когда я стану президентом, ты будешь моим министром внутренних дел...";
            final2x1 = "Иди домой, девочка";
            respuesta2x2 = "Вы пьете...";
            dialogo2x2 = "Вау, правда? Ты серьезно? Я не заметил, какой сюрприз, правда...";
            final2x2 = "У тебя хороший глаз";
            respuesta2x3 = "Как смешно";
            dialogo2x3 = "Смейся, девочка, в наше время мы живем, смех - лучшее лекарство...";
            final2x3 = "Иди домой";
            dialogo3 = "А? Надеюсь, ты не будешь задавать слишком много вопросов, выпей чего-нибудь, вино очень хорошее... Иди домой, когда закончишь";
            respuesta3x1 = "Слишком много вопросов?";
            dialogo3x1 = "Конечно, время от времени сюда приходят какие-то идиоты, задают вопросы о криминале, и в итоге получают урок от опасных людей... Не уподобляйтесь им";
            final3x1 = "Вы уже закончили?";
            respuesta3x2 = "Вы рекомендуете вино?";
            dialogo3x2 = "Конечно, или выпейте пива, если хотите что-нибудь полегче...";
            final3x2 = "Вино хорошее";
            respuesta3x3 = "Я сделаю это";
            dialogo3x3 = "Хорошо, а теперь позвольте мне спокойно выпить";
            final3x3 = "Иди домой, девочка";
            break;

            case 7://CHI
            introduccion = "你想要什么？";
            respuesta1 = "你知道绑架吗？";
            respuesta2 = "你在做什么？";
            respuesta3 = "没什么";
            dialogo1 = "这可能是最糟糕的问题...如果你完成了你的工作就回家吧";
            respuesta1x1 = "为什么它是最糟糕的地方？";
            dialogo1x1 = "因为这个地方是绑架者发现外面有个小子问太多问题的好地方......别管我";
            final1x1 = "别管我";
            respuesta1x2 = "你知道些什么吗？";
            dialogo1x2 = "不，不要在这里问那么多问题，你最终会引起你不想引起他们注意的人的注意";
            final1x2 = "别管我";
            respuesta1x3 = "好的，我去";
            dialogo1x3 = "当然，最好了，喝点东西，酒不错，然后回家...";
            final1x3 = "回家吧女孩";
            dialogo2 = "我正在计划推翻卢拉总统并控制这个国家的最佳方式......你看到我在做什么？......";
            respuesta2x1 = "我喜欢你的计划";
            dialogo2x1 = "哈哈哈哈，我当然愿意......当我成为总统时，你将成为我的内政部长......";
            final2x1 = "回家吧女孩";
            respuesta2x2 = "你在喝酒吗...";
            dialogo2x2 = "哇，真的吗？你是认真的吗？我没注意到，真令人惊讶，真的......";
            final2x2 = "你的眼睛真好";
            respuesta2x3 = "真有趣";
            dialogo2x3 = "笑吧，小姑娘，在我们生活的这个时代，笑是最好的药......";
            final2x3 = "回家";
            dialogo3 = "嗯？希望你不要到处问太多问题，喝点东西，酒很好喝……喝完就回家吧";
            respuesta3x1 = "问题太多了？";
            dialogo3x1 = "当然，有时会有一些白痴来这里询问有关犯罪的问题，他们最终吸取了危险人物的教训......不要像他们一样";
            final3x1 = "你完成了吗？";
            respuesta3x2 = "你推荐这款酒吗？";
            dialogo3x2 = "当然可以，如果你想要清淡的东西，可以来杯啤酒......";
            final3x2 = "这酒不错";
            respuesta3x3 = "我会那样做";
            dialogo3x3 = "好的，现在让我安静地喝一杯";
            final3x3 = "回家吧女孩";
            break;

            case 8://JPN
            introduccion = "何が欲しいですか?";
            respuesta1 = "誘拐について何か知っていますか?";
            respuesta2 = "何をしているのですか?";
            respuesta3 = "何でもない";
            dialogo1 = "ここで質問するのはおそらく最悪です...仕事が終わったら家に帰ってください";
            respuesta1x1 = "なぜここが最悪なのか?";
            dialogo1x1 = "この場所は、誘拐犯があまりにも多くの質問をしているガキがそこにいることを知るのに最適な場所だからです...私を放っておいてください";
            final1x1 = "放っておいてください";
            respuesta1x2 = "何か知っていますか?";
            dialogo1x2 = "いいえ、ここであまり多くの質問をしないでください。注意を向けたくない人の注意を引くことになります";
            final1x2 = "放っておいてください";
            respuesta1x3 = "わかりました、行きます";
            dialogo1x3 = "もちろん最高です。何か飲んでください。ワインはおいしいので、家に帰ります...";
            final1x3 = "家に帰る女の子";
            dialogo2 = "私はルーラ大統領を打倒し、この国を支配する最善の方法を計画しています...私が何をしていると思いますか?...";
            respuesta2x1 = "私はあなたの計画が好きです";
            dialogo2x1 = "はははは、もちろんそうです... 私が大統領になったら、あなたは私の内務大臣になるでしょう...";
            final2x1 = "家に帰る女の子";
            respuesta2x2 = "飲んでいますか...";
            dialogo2x2 = "うわー、本当ですか? 本気ですか? 私は気付かなかった、なんて驚きです、本当に...";
            final2x2 = "あなたは良い目をしています";
            respuesta2x3 = "面白いですね";
            dialogo2x3 = "小さな女の子を笑ってください。私たちが生きているこの時代、笑いは最高の薬です...";
            final2x3 = "家に帰る";
            dialogo3 = "え？あまり質問をしすぎないでください。何か飲んでください。ワインはとても美味しいです...終わったら家に帰ってください";
            respuesta3x1 = "質問が多すぎますか?";
            dialogo3x1 = "確かに、時々、何人かのバカがここに来て犯罪について質問し、危険な人々の教訓を学ぶことになります.彼らのようにならないようにしてください";
            final3x1 = "もう終わりですか?";
            respuesta3x2 = "おすすめのワインはありますか?";
            dialogo3x2 = "わかりました。軽くしたい場合はビールをどうぞ...";
            final3x2 = "ワインはいいです";
            respuesta3x3 = "そうします";
            dialogo3x3 = "オーケー、では安心してお酒を楽しみましょう";
            final3x3 = "家に帰る女の子";
            break;

            case 9://KOR
            introduccion = "무엇을 원하세요?";
            respuesta1 = "납치에 대해 아는 것이 있습니까?";
            respuesta2 = "무엇을 하고 있습니까?";
            respuesta3 = "아무것도 아닙니다";
            dialogo1 = "여기는 아마도 물어보기에 최악의 장소일 것입니다... 일을 마치면 집에 가십시오";
            respuesta1x1 = "왜 최악의 장소입니까?";
            dialogo1x1 = "이 장소는 납치범들이 너무 많은 질문을 하는 녀석이 있다는 것을 알아내기에 완벽한 장소이기 때문입니다... 저를 내버려 두세요";
            final1x1 = "날 내버려둬";
            respuesta1x2 = "아는 것이 있습니까?";
            dialogo1x2 = "아니요, 여기서 너무 많은 질문을 하지 마세요. 관심을 받고 싶지 않은 사람들의 관심을 받게 될 것입니다.";
            final1x2 = "날 내버려둬";
            respuesta1x3 = "알았어, 갈게";
            dialogo1x3 = "그래, 최고야, 뭐 좀 마시고, 와인도 맛있고, 집에 가...";
            final1x3 = "집에 가세요";
            dialogo2 = "나는 룰라 대통령을 전복하고 이 나라를 장악할 최선의 방법을 계획하고 있습니다... 내가 무엇을 하고 있다고 보십니까?...";
            respuesta2x1 = "당신의 계획이 마음에 듭니다";
            dialogo2x1 = "하하하하, 물론이죠... 제가 대통령이 되면 당신은 내무장관이 될 것입니다...";
            final2x1 = "집에 가세요";
            respuesta2x2 = "술 마시고 계십니까...";
            dialogo2x2 = "와우, 정말요? 진심인가요? 몰랐는데, 정말 놀랍네요...";
            final2x2 = "당신은 좋은 눈을 가지고 있습니다";
            respuesta2x3 = "재미있다";
            dialogo2x3 = "웃어라 어린 소녀여, 우리가 사는 이 시대에 웃음은 최고의 약이다...";
            final2x3 = "집에 가세요";
            dialogo3 = "응? 너무 많이 묻지 말고 뭐라도 마시길 바래, 와인이 아주 맛있어... 끝나고 집에 가";
            respuesta3x1 = "질문이 너무 많습니까?";
            dialogo3x1 = "물론, 때때로 일부 바보들이 범죄에 대해 질문을 하러 이곳에 와서 결국 위험한 사람들의 교훈을 배우게 됩니다... 그들처럼 되지 마십시오";
            final3x1 = "아직 안 끝났나요?";
            respuesta3x2 = "와인을 추천하시겠습니까?";
            dialogo3x2 = "알겠습니다. 아니면 더 가벼운 것을 원하시면 맥주를 드세요...";
            final3x2 = "와인이 좋다";
            respuesta3x3 = "그렇게 하겠습니다";
            dialogo3x3 = "알겠습니다. 이제 편안하게 음료를 즐기겠습니다.";
            final3x3 = "집에 가세요";
            break;
        

        
        }
    }

    /// <summary>
    /// Maps a line's length to a cooldown: under 30 characters gives 2 seconds, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. The bands cover every length, so cooldownTime is
    /// always assigned, but a null text, as when no language case matched, throws on texto.Length.
    /// Length counts UTF-16 units, so denser scripts wait less: the English dialogo1 has 85
    /// characters and waits 4 seconds, while the Chinese one has 27 and waits 2.
    /// </summary>
    void SetCooldownTime(string texto)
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
}
