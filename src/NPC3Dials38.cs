/*
 * Runs a branching conversation with one NPC. When the player clicks while the gate is open, the
 * NPC turns toward the player and shows an introduction with three replies, each reply leads to a
 * second line with three more, and each of those ends in one of nine closing lines. GenerateText
 * fills the private text fields for lang.LangIndex each time a conversation starts. Branch methods
 * hand the next three methods and labels to decisiones, while leaf methods schedule Liberar, which
 * returns control and undoes the NPC's turn. SetCooldownTime turns each shown line's length into
 * the delay before buttons reopen or before Liberar runs. Once a leaf has run, later clicks only
 * repeat finalDialogo.
 */
using System;
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// The references lang, master, input, dialogScript and decisiones are public and never assigned in
/// this class, so they must be set before Interaction or StartInteraction runs. lookik and anim are
/// fetched from this same GameObject in Start.
/// </summary>
public class NPC3Dials38 : MonoBehaviour
{
    /// <summary>
    /// Only LangIndex is read, in GenerateText, where the values 0 to 9 each select one block of
    /// texts.
    /// </summary>
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate checked by Interaction. StartInteraction clears it so clicks during the talk only show
    /// the no-interaction state. PuedeInteractuar sets it again 2 seconds after Liberar. Its
    /// starting value comes from outside the code, and if it starts false the NPC cannot be talked
    /// to until something else sets it.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf Dialogo method sets this to true and nothing in this class clears it, so after
    /// the first ending a click shows finalDialogo instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// When true, the NPC turns its whole body toward the player and plays Idle1. It plays a random
    /// talk gesture on most lines, and in Liberar it rotates back and replays its earlier clip.
    /// </summary>
    public bool animarCuerpo = false;
    /// <summary>
    /// When true, the LookAtIK weight is blended up toward the player's head at the start and faded
    /// down in Liberar.
    /// </summary>
    public bool animarCabeza = false;
    /// <summary>
    /// Read in StartInteraction before the turning coroutine starts, and used as the destination of
    /// RegresarRotacion.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on layer 0 when the conversation began. Liberar hands it
    /// to anim.Play.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Passed unchanged with every NewDialog call, including the repeated closing line.
    /// </summary>
    public String HEXColor;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds computed by SetCooldownTime from the last shown line. It is read only by the Invoke
    /// calls right after it is set, so every Dialogo method must call SetCooldownTime before it
    /// schedules anything.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Root of the tree. introduccion is the NPC's opening line, and respuesta1 to respuesta3 are
    /// the labels of the three buttons offered after it.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    /// <summary>
    /// Branch 1: dialogo1 is the NPC's answer to respuesta1, and respuesta1x1 to respuesta1x3 label
    /// the three replies offered after it.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string respuesta1x3;

    /// <summary>
    /// Leaves of branch 1: dialogo1xN is shown when reply N is picked, and final1xN becomes
    /// finalDialogo. Branches 2 and 3 below follow the same naming.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo1x3;
    private string final1x3;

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
    /// GetComponent returns null when a component is missing. anim is used in every
    /// StartInteraction, through the clip info read, so an Animator is required. lookik is only
    /// needed when animarCabeza is set.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }


    /// <summary>
    /// Called from outside this class for the NPC under the crosshair. When the gate is closed it
    /// shows NoInteraccion. When no ending has been reached, it shows the red crosshair and starts
    /// the full conversation on input.clickOnce. After an ending, the same click only shows the
    /// saved closing line. That repeat path leaves master.Interactuando, the cursor and the
    /// animations untouched.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                // The red crosshair is shown while the gate is open whether or not a click
                // happens. The click only decides whether the conversation starts.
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
                    // No buttons, timing or Liberar are involved here, because this path changes
                    // no state that would need undoing.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Sets up the conversation and then opens it with Introduccion. Order matters in two places.
    /// The rotation and clip name are read before this NPC's coroutine and Play("Idle1") change
    /// them. puedeInteractuar is cleared before the first line, so Interaction cannot begin a
    /// second conversation on top of this one.
    /// </summary>
    public void StartInteraction()
    {
        // Stays true until Liberar runs after a leaf's cooldown.
        master.Interactuando = true;

        // The cursor is freed so the decision buttons can be clicked. Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Path of nested child bones under this NPC. Transform.Find returns null when the path
        // does not exist, and that null would then go to both master calls.
        Transform pos = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pos, 2f);
        master.GirarCamara(pos, 2f);
        // This must be read before the StartCoroutine call below. StartCoroutine runs a
        // coroutine's body up to its first yield at once, so GirarCuerpo's first LookAt would
        // already have changed the rotation.
        originalRotation = this.gameObject.transform.rotation;

        // Needs at least one clip on layer 0, because with an empty array the [0] index throws.
        // The name is captured before Play("Idle1") replaces the current state.
        AnimatorClipInfo[] animationInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body turns toward the player object's position, at this NPC's height. With
            // tiempo 2 the turn takes about half a second, as traced in GirarCuerpo.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        // Head turning uses the LookAtIK on this object, fetched in Start, and aims at the
        // player's cabezaTalvator transform.
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f)); ;
        }
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs on each conversation start, so the texts follow the
    /// current LangIndex. The three replies are wired to Dialogo1, Dialogo2 and Dialogo3, then the
    /// buttons are disabled and re-enabled after cooldownTime. This way no choice can be made until
    /// the line has been up for 2 to 5 seconds.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The method groups are paired with the labels in the same order, first with respuesta1,
        // second with respuesta2, third with respuesta3.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke runs on the decisiones component, so "ActivarBotones" is looked up by name on
        // that object, and renaming it there is not caught by the compiler. For example, an
        // introduction of 60 characters has already set cooldownTime to 4.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            // The talk gesture plays while the body turn started in StartInteraction may still be
            // running.
            HablarAnimacion();
        }
    }
    /// <summary>
    /// First-level branch with the same steps as Introduccion, using dialogo1 and the branch-1
    /// replies. GenerateText is not called again, so it uses the texts loaded when this
    /// conversation started.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf: shows the last line, clears the choices and schedules Liberar after the line's
    /// cooldown, so control returns only once the reading time has passed. It then stores the
    /// closing line and marks the conversation finished. Every other leaf repeats this with its own
    /// texts.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Leaves schedule no ActivarBotones, so after DeshabilitarBotones the buttons stay
        // disabled for the rest of this conversation.
        decisiones.Limpiar();
        // Scheduled on this component, so the delay holds no matter what Limpiar does to
        // decisiones. In case 0, dialogo1x1 is longer than 89 characters, which gives 5 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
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
    /// This leaf has no HablarAnimacion call, so its line plays without a talk gesture even when
    /// animarCuerpo is true.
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
    /// Branch 2, reached from respuesta2. It wires Dialogo2x1 to Dialogo2x3 with their labels in
    /// the same way as Dialogo1.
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
    /// Same steps as Dialogo1x1, ending with final2x1 as the repeat line.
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
    /// Branch 3, reached from respuesta3. It wires Dialogo3x1 to Dialogo3x3 with their labels.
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
    /// Last of the nine leaves. It sets finalDialogo only after scheduling Liberar, which is
    /// harmless because Liberar does not read it.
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
    /// Undoes the setup from StartInteraction and returns control: it clears master.Interactuando,
    /// hides and locks the cursor, re-enables movement and camera, and starts the reverse body and
    /// head blends. During the 2 seconds before PuedeInteractuar runs, Interaction only shows
    /// NoInteraccion.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Both are set to true here, while this class never sets them to false.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Animator.Play looks up a state by name, but this value is a clip name, so the
            // earlier state comes back only when that state is named like its clip.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head weight that GirarCabeza raised at the start.
            StartCoroutine(LiberarCabeza());
        }
        // The string must match the method name below. Invoke resolves it at run time.
        Invoke("PuedeInteractuar", 2f);
    }
    /// <summary>
    /// Reopens the gate that StartInteraction closed.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so i is 1 to 6 and one of the six
    /// cases always runs. Every case does the same thing: it sets Talk to i and schedules
    /// ResetAnimacion after 1.5 seconds. Buttons reopen at least 2 seconds after a line, so the
    /// previous reset has already run before the next gesture is set.
    /// </summary>
    public void HablarAnimacion()
    {
        int i = UnityEngine.Random.Range(1, 7);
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
    void ResetAnimacion()
    {
        // 0 is the only Talk value this class uses for no gesture.
        anim.SetInteger("Talk", 0);
    }
    //Girar la cabeza
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second, so from 1 the fade takes about half a second. The
        // loop stops once the weight is at or below 0.0001, and ends at once if it already is. The
        // solver target set in GirarCabeza stays assigned.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }

    }
    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that slides from the Frente child's position, read
    /// once at the start, to the target's position flattened to this NPC's height. Transform.Find
    /// returns null when Frente is missing, and .position would then throw.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        var i = 0.0f;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // i grows by deltaTime times tiempo. With tiempo 2 at 60 frames per second, each step is
        // about 0.033, so the turn takes about 30 frames. The last LookAt uses the final i below
        // 0.9999, so the NPC ends facing very nearly, but not exactly, at the target.
        while (i < 0.9999)
        {
            gameObject.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the LookAtIK solver at direccion at once, then raises its weight from 0 by deltaTime
    /// times tiempo per frame, which is about half a second with tiempo 2. The weight is written
    /// before i grows, so the last value set is the final i below 0.9999, not 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        var i = 0.0f;
        lookik.solver.target = direccion;
        while (i < 0.9999)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Each frame blends from the current rotation, not from a fixed start, toward rot by a factor
    /// i that grows by 0.5 per second. The turn therefore starts slowly and closes in as i rises,
    /// over about 2 seconds. Quaternion.Lerp clamps its factor to 0..1, and the final factor just
    /// under 1 leaves the rotation very close to rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        var i = 0.0f;

        while (i < 0.9999)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the 34 text fields for the language chosen by lang.LangIndex, one case per index from
    /// 0 to 9. Any other index assigns nothing, so the fields keep their previous values, which are
    /// null before a first successful run. NewDialog would then get null, and SetCooldownTime would
    /// throw on texto.Length.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            /*****************************************************
            *                         ESPAÑOL                    *
            *****************************************************/
            case 0:

                //Opčiones principales
                introduccion = "¿Que pasa muchacha? ¿Sucede algo? Si tienes algun problema dimelo";
                // Several texts in this block are shared. dialogo1x1, dialogo2x1 and dialogo3x1
                // are the same sentence, dialogo1x2 matches dialogo3x2, and final2x3 equals
                // final3x3. Different paths can therefore leave the same finalDialogo even though
                // the tree keeps nine separate fields.
                respuesta1 = "¿Sabes algo de los secuestros?";

                respuesta2 = "¿Por que me proteges?";

                // This label is 19 characters, but labels and final lines never pass through
                // SetCooldownTime. Only introduccion and the dialogo texts set the delays.
                respuesta3 = "Estoy bien, gracias";

                //Opción 1
                dialogo1 = "Claro, gracias a Dios no le ha pasado a ninguno de los familiares, pero he conocido a gente que ha perdido seres queridos gracias a los malditos secuestros";
                respuesta1x1 = "¿Quienes han perdido seres queridos?";

                dialogo1x1 = "La hija de un gran amigo desaparecio, tambien una de mis vecinas, es terrible, no me imagino perdiendo asi a mi novia, quiero romperle la cara al secuestrador...";
                //final
                final1x1 = "Te juro que me entero quien es el secuestrador y lo dejo sin dientes";

                //opcion
                respuesta1x2 = "¿De que crees que se traten los secuestros?";

                dialogo1x2 = "La mayoria son chicas jovenes, de clase baja o clase media-baja, algunas aparecen muertas... Todo indica a que es trata de personas... Pero bueno es solo una teoria";
                //final
                final1x2 = "Es muy posible que estemos ante un caso de trata de personas";
                //opcion
                respuesta1x3 = "¿Por eso intentas protegerme?";

                dialogo1x3 = "Claro, es nuestro deber como hombres proteger a las mujeres, ¿no es asi?, asi que ya sabes, si tienes un problema dime, te ayudare";
                //final
                final1x3 = "Si necesitas algo, es solo cuestion de hablar";

                //Opción2
                dialogo2 = "Con esto de los secuestros, he conocido a muchas personas que han perdido seres queridos, es terrible... Es nuestro deber como hombres proteger a las mujeres";
                respuesta2x1 = "¿Que personas han perdido seres queridos?";
                dialogo2x1 = "La hija de un gran amigo desaparecio, tambien una de mis vecinas, es terrible, no me imagino perdiendo asi a mi novia, quiero romperle la cara al secuestrador...";
                //final
                final2x1 = "Te juro que me entero quien es el secuestrador y lo dejo sin dientes";

                //opcion 2
                respuesta2x2 = "Eso es muy noble, gracias";

                dialogo2x2 = "Gracias, normalmente muchas mujeres cuando escuchan eso se espantan un poco, me alegra que no seas una persona de mente cerrada, asi que ya sabes, si tienes un problema te ayudare";
                //final
                final2x2 = "Si necesitas algo, es solo cuestion de hablar";

                //opcion3
                respuesta2x3 = "Eso suena un poco machista";

                dialogo2x3 = "¿Machista por que? No te estoy obligando a nada, solo estoy ofreciendo mi ayuda, pero bueno, si no necesitas ayuda esta bien";
                //final
                final2x3 = "Ten cuidado muchacha";

                //Opción 3
                dialogo3 = "Ya veo, bueno, de todos modos no deberias esta fuera tan tarde, con esto de los secuestros, es peligroso para jovenes como tu";
                respuesta3x1 = "¿Peligroso por que?";
                dialogo3x1 = "La hija de un gran amigo desaparecio, tambien una de mis vecinas, es terrible, no me imagino perdiendo asi a mi novia, quiero romperle la cara al secuestrador...";
                //final
                final3x1 = "Te juro que me entero quien es el secuestrador y lo dejo sin dientes";

                //opcion
                respuesta3x2 = "¿De que crees que se traten los secuestros?";

                dialogo3x2 = "La mayoria son chicas jovenes, de clase baja o clase media-baja, algunas aparecen muertas... Todo indica a que es trata de personas... Pero bueno es solo una teoria";
                //final
                final3x2 = "Es muy posible que estemos ante un caso de trata de personas";
                //opcion
                respuesta3x3 = "Me puedo defender sola";

                // This line is 67 characters, so SetCooldownTime gives 4 seconds before Liberar.
                // The same line in case 8 is 29 characters and gets only 2.
                dialogo3x3 = "¿Eres una chica dura verdad? jajaja, bueno, que te vaya bien bonita";
                //final
                final3x3 = "Ten cuidado muchacha";

                // C# does not let one case fall through into the next, so every language block
                // ends with break.
                break;

            /*****************************************************
            *                         INGLES                     *
            *****************************************************/
            case 1:

                //Programar dialogos
                introduccion = "What's up girl? Is something wrong? If you have any problem tell me";
                // The English block assigns the fields in the same order as case 0, so the tree
                // shape and the method wiring are unchanged. Only the lengths, and with them the
                // delay bands, differ.
                respuesta1 = "Do you know anything about kidnappings?";

                respuesta2 = "Why do you protect me?";

                respuesta3 = "I'm fine, thanks";

                //Opción 1
                dialogo1 = "Sure, thank God it hasn't happened to any of the relatives, but I have known people who have lost loved ones thanks to the damned kidnappings";
                respuesta1x1 = "Who have lost loved ones?";

                dialogo1x1 = "The daughter of a great friend disappeared, as well as one of my neighbors, it's terrible, I can't imagine losing my girlfriend like that, I want to break the kidnapper's face...";
                //final
                final1x1 = "I swear I find out who the kidnapper is and I'll leave him toothless";

                //opcion
                respuesta1x2 = "What do you think kidnappings are about?";

                dialogo1x2 = "Most of them are young girls, from the lower class or lower-middle class, some are found dead... Everything indicates that it is human trafficking... But hey, it's just a theory";
                //final
                final1x2 = "It is very possible that we are dealing with a case of human trafficking";
                //opcion
                respuesta1x3 = "Is that why you're trying to protect me?";

                dialogo1x3 = "Of course, it is our duty as men to protect women, isn't it? So you know, if you have a problem tell me, I'll help you";
                //final
                final1x3 = "If you need something, it's just a matter of talking";

                //Opción2
                dialogo2 = "With this kidnapping, I have met many people who have lost loved ones, it is terrible... It is our duty as men to protect women";
                respuesta2x1 = "Which people have lost loved ones?";
                dialogo2x1 = "The daughter of a great friend disappeared, as well as one of my neighbors, it's terrible, I can't imagine losing my girlfriend like that, I want to break the kidnapper's face...";
                //final
                final2x1 = "I swear I find out who the kidnapper is and I'll leave him toothless";

                //opcion 2
                respuesta2x2 = "That's very noble, thank you";

                dialogo2x2 = "Thank you, normally many women when they hear that get a little scared, I'm glad you're not a closed-minded person, so you know, if you have a problem I'll help you";
                //final
                final2x2 = "If you need something, it's just a matter of talking";

                //opcion3
                respuesta2x3 = "That sounds a bit sexist";

                dialogo2x3 = "Why macho? I'm not forcing you to do anything, I'm just offering my help, but hey, if you don't need help it's fine";
                //final
                final2x3 = "Be careful girl";

                //Opción 3
                dialogo3 = "I see, well, you shouldn't be out so late anyway, with this kidnapping thing, it's dangerous for young people like you";
                respuesta3x1 = "Dangerous why?";
                dialogo3x1 = "The daughter of a great friend disappeared, as well as one of my neighbors, it's terrible, I can't imagine losing my girlfriend like that, I want to break the kidnapper's face...";
                //final
                final3x1 = "I swear I find out who the kidnapper is and I'll leave him toothless";

                //opcion
                respuesta3x2 = "What do you think kidnappings are about?";

                dialogo3x2 = "Most of them are young girls, from the lower class or lower-middle class, some are found dead... Everything indicates that it is human trafficking... But hey, it's just a theory";
                //final
                final3x2 = "It is very possible that we are dealing with a case of human trafficking";
                //opcion
                respuesta3x3 = "I can defend myself";

                // This line is 57 characters, in the 50 to 89 band, which gives 4 seconds.
                dialogo3x3 = "You're a tough girl right? hahaha, well, good luck pretty";
                //final
                final3x3 = "Be careful girl";

                break;

            /*****************************************************
            *                         PORTUGUES                  *
            *****************************************************/
            case 2:
                //Opčiones principales
                introduccion = "E aí garota? Algo errado? Se você tiver algum problema, me diga";
                // Line-for-line counterpart of case 0. The delays can shift where a line's length
                // crosses 30, 50 or 90.
                respuesta1 = "Você sabe alguma coisa sobre sequestros?";

                respuesta2 = "Por que você me protege?";

                respuesta3 = "Estou bem, obrigado";

                //Opción 1
                dialogo1 = "Claro, graças a Deus não aconteceu com nenhum dos parentes, mas conheço pessoas que perderam entes queridos graças aos malditos sequestros";
                respuesta1x1 = "Quem perdeu entes queridos?";

                dialogo1x1 = "A filha de um grande amigo sumiu, assim como um dos meus vizinhos, é terrível, não imagino perder minha namorada assim, quero quebrar a cara do sequestrador...";
                //final
                final1x1 = "Juro que descubro quem é o sequestrador e vou deixá-lo sem dentes";

                //opcion
                respuesta1x2 = "O que você acha que são os sequestros?";

                dialogo1x2 = "A maioria são meninas, de classe baixa ou classe média baixa, algumas são encontradas mortas... Tudo indica que se trata de tráfico de pessoas... Mas olha, é só uma teoria";
                //final
                final1x2 = "É muito possível que estejamos perante um caso de tráfico humano";
                //opcion
                respuesta1x3 = "É por isso que você está tentando me proteger?";

                dialogo1x3 = "Claro, é nosso dever como homens proteger as mulheres, não é? Então já sabe, se tiver algum problema me diga, eu te ajudo";
                //final
                final1x3 = "Se precisar de algo é só falar";

                //Opción2
                dialogo2 = "Com este sequestro, conheci muitas pessoas que perderam entes queridos, é terrível... É nosso dever como homens proteger as mulheres";
                respuesta2x1 = "Quais pessoas perderam entes queridos?";
                dialogo2x1 = "A filha de um grande amigo sumiu, assim como um dos meus vizinhos, é terrível, não consigo imaginar perder minha namorada assim, quero quebrar a cara do sequestrador...";
                //final
                final2x1 = "Juro que descubro quem é o sequestrador e vou deixá-lo sem dentes";

                //opcion 2
                respuesta2x2 = "Isso é muito nobre, obrigado";

                dialogo2x2 = "Obrigado, normalmente muitas mulheres quando ouvem isso ficam um pouco assustadas, ainda bem que você não é uma pessoa de mente fechada, então sabe, se tiver algum problema eu te ajudo";
                //final
                final2x2 = "Se precisar de algo é só falar";

                //opcion3
                respuesta2x3 = "Isso soa um pouco sexista";

                dialogo2x3 = "Por que macho? Não estou te obrigando a nada, só estou oferecendo minha ajuda, mas ei, se você não precisa de ajuda tudo bem";
                //final
                final2x3 = "Cuidado garota";

                //Opción 3
                dialogo3 = "Entendo, bem, você não deveria sair tão tarde de qualquer maneira, com essa coisa de sequestro, é perigoso para jovens como você";
                respuesta3x1 = "Perigoso por quê?";
                dialogo3x1 = "A filha de um grande amigo sumiu, assim como um dos meus vizinhos, é terrível, não imagino perder minha namorada assim, quero quebrar a cara do sequestrador...";
                //final
                final3x1 = "Juro que descubro quem é o sequestrador e vou deixá-lo sem dentes";

                //opcion
                respuesta3x2 = "O que você acha que são os sequestros?";

                dialogo3x2 = "A maioria são meninas, de classe baixa ou classe média baixa, algumas são encontradas mortas... Tudo indica que se trata de tráfico de pessoas... Mas ei, é só uma teoria";
                //final
                final3x2 = "É muito possível que estejamos perante um caso de tráfico humano";
                //opcion
                respuesta3x3 = "Eu posso me defender";

                dialogo3x3 = "Você é uma garota durona, certo? hahaha, bem, boa sorte linda";
                //final
                final3x3 = "Cuidado garota";
                break;

            /*****************************************************
            *                         ITALIANO                   *
            *****************************************************/
            case 3:
                //Opciones principales
                introduccion = "Che succede ragazza? Qualcosa non va? Se hai qualche problema dimmelo";
                respuesta1 = "Sai qualcosa sui rapimenti?";

                respuesta2 = "Perché mi proteggi?";

                respuesta3 = "Sto bene, grazie";

                //Opción 1
                dialogo1 = "Certo, grazie a Dio non è successo a nessuno dei parenti, ma ho conosciuto persone che hanno perso persone care grazie ai dannati sequestri";
                respuesta1x1 = "Chi ha perso persone care?";

                dialogo1x1 = "È scomparsa la figlia di un grande amico, così come un mio vicino di casa, è terribile, non riesco a immaginare di perdere così la mia ragazza, voglio spaccare la faccia al rapitore...";
                //final
                final1x1 = "Giuro che scopro chi è il rapitore e lo lascerò senza denti";

                //opcion
                respuesta1x2 = "Cosa pensi che riguardino i rapimenti?";

                dialogo1x2 = "La maggior parte sono ragazze giovani, della classe bassa o medio-bassa, alcune vengono trovate morte... Tutto fa pensare che si tratti di tratta di esseri umani... Ma ehi, è solo un'ipotesi";
                //final
                final1x2 = "È molto probabile che si tratti di un caso di tratta di esseri umani";
                //opcion
                respuesta1x3 = "È per questo che stai cercando di proteggermi?";

                dialogo1x3 = "Certo, è nostro dovere di uomini proteggere le donne, no? Quindi sai, se hai un problema dimmelo, ti aiuterò";
                //final
                final1x3 = "Se hai bisogno di qualcosa, è solo questione di parlare";

                //Opción2
                dialogo2 = "Con questo sequestro ho conosciuto tante persone che hanno perso persone care, è terribile... È nostro dovere di uomini proteggere le donne";
                respuesta2x1 = "Quali persone hanno perso i propri cari?";
                dialogo2x1 = "È scomparsa la figlia di un grande amico, così come un mio vicino di casa, è terribile, non riesco a immaginare di perdere così la mia ragazza, voglio spaccare la faccia al rapitore...";
                //final
                final2x1 = "Giuro che scopro chi è il rapitore e lo lascerò senza denti";

                //opcion 2
                respuesta2x2 = "Molto nobile, grazie";

                dialogo2x2 = "Grazie, normalmente molte donne quando lo sentono si spaventano un po', mi fa piacere che tu non sia una persona di mentalità chiusa, quindi sai, se hai un problema ti aiuto io";
                //final
                final2x2 = "Se hai bisogno di qualcosa, è solo questione di parlare";

                //opcion3
                respuesta2x3 = "Suona un po' sessista";

                dialogo2x3 = "Perché macho? Non ti sto costringendo a fare nulla, sto solo offrendo il mio aiuto, ma ehi, se non hai bisogno di aiuto va bene";
                //final
                final2x3 = "Stai attenta ragazza";

                //Opción 3
                dialogo3 = "Capisco, beh, comunque non dovresti uscire così tardi, con questa cosa del rapimento, è pericoloso per i giovani come te";
                respuesta3x1 = "Pericoloso perché?";
                dialogo3x1 = "È scomparsa la figlia di un grande amico, così come un mio vicino di casa, è terribile, non riesco a immaginare di perdere così la mia ragazza, voglio spaccare la faccia al rapitore...";
                //final
                final3x1 = "Giuro che scopro chi è il rapitore e lo lascerò senza denti";

                //opcion
                respuesta3x2 = "Cosa pensi che riguardino i rapimenti?";

                dialogo3x2 = "La maggior parte sono ragazze giovani, della classe bassa o medio-bassa, alcune vengono trovate morte... Tutto fa pensare che si tratti di tratta di esseri umani... Ma ehi, è solo un'ipotesi";
                //final
                final3x2 = "È molto probabile che si tratti di un caso di tratta di esseri umani";
                //opcion
                respuesta3x3 = "posso difendermi";

                dialogo3x3 = "Sei una ragazza tosta vero? hahaha, beh, buona fortuna bella";
                //final
                final3x3 = "Stai attenta ragazza";

                break;

            /*****************************************************
            *                          FRANCES                   *
            *****************************************************/
            case 4:
                //Opciones principales
                introduccion = "Quoi de neuf fille\u00A0? Quelque chose ne va pas\u00A0? Si vous avez un problème, dites-le moi";
                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";

                respuesta2 = "Pourquoi me protégez-vous ?";

                respuesta3 = "Je vais bien, merci";

                //Opción 1
                dialogo1 = "Bien sûr, Dieu merci, cela n'est arrivé à aucun membre de la famille, mais j'ai connu des gens qui ont perdu des êtres chers à cause de ces maudits enlèvements";
                respuesta1x1 = "Qui a perdu des êtres chers ?";

                dialogo1x1 = "La fille d'un grand ami a disparu, ainsi qu'un de mes voisins, c'est terrible, je ne peux pas imaginer perdre ma copine comme ça, j'ai envie de casser la gueule du ravisseur...";
                //final
                final1x1 = "Je jure que je découvre qui est le kidnappeur et que je le laisse édenté";

                //opcion
                respuesta1x2 = "À votre avis, à quoi correspondent les enlèvements\u00A0?";

                dialogo1x2 = "La plupart sont des jeunes filles, issues des classes populaires ou de la petite bourgeoisie, certaines sont retrouvées mortes... Tout indique qu'il s'agit de trafic d'êtres humains... Mais bon, ce n'est qu'une théorie";
                //final
                final1x2 = "Il est très possible que nous ayons affaire à un cas de traite des êtres humains";
                //opcion
                respuesta1x3 = "C'est pour ça que vous essayez de me protéger ?";

                dialogo1x3 = "Bien sûr, c'est notre devoir d'homme de protéger les femmes, n'est-ce pas ? Alors tu sais, si tu as un problème dis le moi, je t'aiderai";
                //final
                final1x3 = "Si vous avez besoin de quelque chose, c'est juste une question de parler";

                //Opción2
                dialogo2 = "Avec cet enlèvement, j'ai rencontré beaucoup de personnes qui ont perdu des êtres chers, c'est terrible... C'est notre devoir d'homme de protéger les femmes";
                respuesta2x1 = "Quelles personnes ont perdu des êtres chers\u00A0?";
                dialogo2x1 = "La fille d'un grand ami a disparu, ainsi qu'un de mes voisins, c'est terrible, je n'imagine pas perdre ma copine comme ça, j'ai envie de casser la gueule du ravisseur...";
                //final
                final2x1 = "Je jure que je découvre qui est le kidnappeur et que je le laisse édenté";

                //opcion 2
                respuesta2x2 = "C'est très noble, merci";

                dialogo2x2 = "Merci, normalement beaucoup de femmes quand elles entendent ça ont un peu peur, je suis contente que tu ne sois pas une personne fermée d'esprit, donc tu sais, si tu as un problème je t'aiderai";
                //final
                final2x2 = "Si vous avez besoin de quelque chose, c'est juste une question de parler";

                //opcion3
                respuesta2x3 = "Cela semble un peu sexiste";

                dialogo2x3 = "Pourquoi macho\u00A0? Je ne t'oblige à rien, je te propose juste mon aide, mais bon, si tu n'as pas besoin d'aide, ça va";
                //final
                final2x3 = "Soyez prudente fille";

                //Opción 3
                dialogo3 = "Je vois, bon, tu ne devrais pas sortir si tard de toute façon, avec ce kidnapping, c'est dangereux pour des jeunes comme toi";
                respuesta3x1 = "Dangereux pourquoi ?";
                dialogo3x1 = "La fille d'un grand ami a disparu, ainsi qu'un de mes voisins, c'est terrible, je n'imagine pas perdre ma copine comme ça, j'ai envie de casser la gueule du ravisseur...";
                //final
                final3x1 = "Je jure que je découvre qui est le kidnappeur et que je le laisse édenté";

                //opcion
                respuesta3x2 = "À votre avis, de quoi parlent les enlèvements\u00A0?";

                dialogo3x2 = "La plupart sont des jeunes filles, issues des classes populaires ou de la petite bourgeoisie, certaines sont retrouvées mortes... Tout indique qu'il s'agit de trafic d'êtres humains... Mais bon, ce n'est qu'une théorie";
                //final
                final3x2 = "Il est fort possible que nous ayons affaire à un cas de traite des êtres humains";
                //opcion
                respuesta3x3 = "Je peux me défendre";

                dialogo3x3 = "Tu es une fille dure, n'est-ce pas\u00A0? hahaha, eh bien, bonne chance ma belle";
                //final
                final3x3 = "Soyez prudente fille";

                break;

            /*****************************************************
            *                         ALEMAN                     *
            *****************************************************/
            case 5:
                //Opciones principales
                introduccion = "Was ist los, Mädchen? Stimmt etwas nicht? Wenn du irgendein Problem hast, sag es mir";
                // German lines often run past 89 characters. dialogo1x1 and dialogo2x2 here both
                // take the 5-second band.
                respuesta1 = "Wissen Sie etwas über Entführungen?";

                respuesta2 = "Warum beschützt du mich?";

                respuesta3 = "Mir geht es gut, danke";

                //Option 1
                dialogo1 = "Sicher, Gott sei Dank ist es keinem der Verwandten passiert, aber ich kenne Leute, die ihre Lieben durch die verdammten Entführungen verloren haben";
                respuesta1x1 = "Wer hat geliebte Menschen verloren?";

                dialogo1x1 = "Die Tochter eines großartigen Freundes ist verschwunden, ebenso wie einer meiner Nachbarn, es ist schrecklich, ich kann mir nicht vorstellen, meine Freundin so zu verlieren, ich möchte dem Entführer das Gesicht brechen...";
                //final
                final1x1 = "Ich schwöre, ich finde heraus, wer der Entführer ist, und ich werde ihn zahnlos zurücklassen";

                //opcion
                respuesta1x2 = "Was denken Sie, worum es bei Entführungen geht?";

                dialogo1x2 = "Die meisten von ihnen sind junge Mädchen, aus der Unterschicht oder der unteren Mittelschicht, einige werden tot aufgefunden... Alles deutet darauf hin, dass es sich um Menschenhandel handelt... Aber hey, es ist nur eine Theorie";
                //final
                final1x2 = "Es ist sehr gut möglich, dass wir es mit einem Fall von Menschenhandel zu tun haben";
                //opcion
                respuesta1x3 = "Versuchen Sie deshalb, mich zu beschützen?";

                dialogo1x3 = "Natürlich ist es unsere Pflicht als Männer, Frauen zu beschützen, oder? Sie wissen also, wenn Sie ein Problem haben, sagen Sie es mir, ich helfe Ihnen";
                //final
                final1x3 = "Wenn Sie etwas brauchen, müssen Sie nur reden";

                //Opción2
                dialogo2 = "Durch diese Entführung habe ich viele Menschen getroffen, die geliebte Menschen verloren haben, es ist schrecklich... Es ist unsere Pflicht als Männer, Frauen zu beschützen";
                respuesta2x1 = "Welche Personen haben geliebte Menschen verloren?";
                dialogo2x1 = "Die Tochter eines großartigen Freundes ist verschwunden, ebenso wie einer meiner Nachbarn, es ist schrecklich, ich kann mir nicht vorstellen, meine Freundin so zu verlieren, ich möchte dem Entführer das Gesicht brechen...";
                //final
                final2x1 = "Ich schwöre, ich finde heraus, wer der Entführer ist, und ich werde ihn zahnlos zurücklassen";

                //opcion 2
                respuesta2x2 = "Das ist sehr edel, danke";

                dialogo2x2 = "Danke, normalerweise bekommen viele Frauen ein wenig Angst, wenn sie das hören. Ich bin froh, dass Sie keine engstirnige Person sind, also wissen Sie, wenn Sie ein Problem haben, helfe ich Ihnen.";
                //final
                final2x2 = "Wenn Sie etwas brauchen, müssen Sie nur reden";

                //opcion3
                respuesta2x3 = "Das klingt ein bisschen sexistisch";

                dialogo2x3 = "Warum Macho? Ich zwinge dich zu nichts, ich biete nur meine Hilfe an, aber hey, wenn du keine Hilfe brauchst, ist es in Ordnung";
                //final
                final2x3 = "Sei vorsichtig, Mädchen";

                //Opción 3
                dialogo3 = "Ich verstehe, nun, du solltest sowieso nicht so spät draußen sein, mit dieser Entführungssache, es ist gefährlich für junge Leute wie dich";
                respuesta3x1 = "Warum gefährlich?";
                dialogo3x1 = "Die Tochter eines großartigen Freundes ist verschwunden, ebenso wie einer meiner Nachbarn, es ist schrecklich, ich kann mir nicht vorstellen, meine Freundin so zu verlieren, ich möchte dem Entführer das Gesicht brechen...";
                //final
                final3x1 = "Ich schwöre, ich finde heraus, wer der Entführer ist, und ich werde ihn zahnlos zurücklassen";

                //opcion
                respuesta3x2 = "Was denken Sie, worum es bei Entführungen geht?";

                dialogo3x2 = "Die meisten von ihnen sind junge Mädchen, aus der Unterschicht oder der unteren Mittelschicht, einige werden tot aufgefunden... Alles deutet darauf hin, dass es sich um Menschenhandel handelt... Aber hey, es ist nur eine Theorie";
                //final
                final3x2 = "Es ist sehr gut möglich, dass wir es mit einem Fall von Menschenhandel zu tun haben";
                //opcion
                respuesta3x3 = "Ich kann mich verteidigen";

                dialogo3x3 = "Du bist ein hartes Mädchen, oder? Hahaha, nun, viel Glück, Hübsche";
                //final
                final3x3 = "Sei vorsichtig, Mädchen";

                break;

            /*****************************************************
            *                          RUSO                      *
            *****************************************************/
            case 6:
                //Opciones principales
                introduccion = "Что случилось, девочка? Что-то не так? Если у тебя возникнут проблемы, скажи мне";
                // Cyrillic letters are single UTF-16 code units, so String.Length counts one per
                // letter, as with Latin text.
                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";

                respuesta2 = "Почему ты меня защищаешь?";

                respuesta3 = "Все в порядке, спасибо";

                //Опция 1
                dialogo1 = "Конечно, слава богу, ни с кем из родственников этого не случилось, но я знаю людей, которые потеряли близких из-за проклятых похищений";
                respuesta1x1 = "Кто потерял близких?";

                dialogo1x1 = "Дочь моего большого друга исчезла, а также один из моих соседей, это ужасно, я не могу представить, что так потеряю свою девушку, я хочу разбить морду похитителю...";
                //final
                final1x1 = "Клянусь, я узнаю, кто похититель, и оставлю его беззубым";

                //opcion
                respuesta1x2 = "Как вы думаете, что такое похищение людей?";

                dialogo1x2 = "Большинство из них молодые девушки, из низшего класса или низшего среднего класса, некоторые найдены мертвыми... Все указывает на то, что это торговля людьми... Но погодите, это всего лишь теория";
                //final
                final1x2 = "Вполне возможно, что мы имеем дело с торговлей людьми";
                //opcion
                respuesta1x3 = "Вы поэтому пытаетесь защитить меня?";

                dialogo1x3 = "Конечно, наш долг, как мужчин, защищать женщин, не так ли? Так что, если у вас возникнут проблемы, скажите мне, я вам помогу";
                //final
                final1x3 = "Если вам что-то нужно, это просто вопрос разговора";

                //Opción2
                dialogo2 = "Во время этого похищения я встретил много людей, которые потеряли близких, это ужасно... Наш долг, как мужчин, защищать женщин";
                respuesta2x1 = "Кто из людей потерял близких?";
                dialogo2x1 = "Дочь большого друга исчезла, а также один из моих соседей, это ужасно, я не могу представить, что так потеряю свою девушку, я хочу разбить морду похитителю...";
                //final
                final2x1 = "Клянусь, я узнаю, кто похититель, и оставлю его беззубым";

                //opcion 2
                respuesta2x2 = "Это очень благородно, спасибо";

                dialogo2x2 = "Спасибо, обычно многие женщины, когда слышат это, немного пугаются, я рад, что вы не зашоренный человек, так что знайте, если у вас возникнут проблемы, я вам помогу";
                //final
                final2x2 = "Если вам что-то нужно, это просто вопрос разговора";

                //opcion3
                respuesta2x3 = "Это звучит немного сексистски";

                dialogo2x3 = "Почему мачо? Я вас ни к чему не принуждаю, я просто предлагаю свою помощь, но если вам не нужна помощь, то ладно";
                //final
                final2x3 = "Будь осторожна, девочка";

                //Option 3
                dialogo3 = "Понятно, вам все равно не следует так поздно гулять, с этим похищением людей, это опасно для таких молодых людей, как вы";
                respuesta3x1 = "Почему опасно?";
                dialogo3x1 = "Дочь моего большого друга исчезла, а также один из моих соседей, это ужасно, я не могу представить, что так потеряю свою девушку, я хочу разбить морду похитителю...";
                //final
                final3x1 = "Клянусь, я узнаю, кто похититель, и оставлю его беззубым";

                //opcion
                respuesta3x2 = "Как вы думаете, что такое похищения людей?";

                dialogo3x2 = "Большинство из них молодые девушки, из низшего класса или низшего среднего класса, некоторые найдены мертвыми... Все указывает на то, что это торговля людьми... Но это всего лишь теория";
                //final
                final3x2 = "Вполне возможно, что мы имеем дело с торговлей людьми";
                //opcion
                respuesta3x3 = "Я могу защитить себя";

                dialogo3x3 = "Ты крутая девчонка, да? хахаха, ну, удачи, красотка";
                //final
                final3x3 = "Будь осторожна, девочка";

                break;

            /*****************************************************
            *                         CHINO                      *
            *****************************************************/
            case 7:

                //Opciones principales
                introduccion = "怎么了姑娘？有什么问题吗？如果你有任何问题告诉我";
                // Each Chinese character and full-width punctuation mark here is one UTF-16 unit.
                // Lines measure far shorter than their translations, so many fall into the lowest
                // bands.
                respuesta1 = "你知道绑架吗？";

                respuesta2 = "你为什么要保护我？";

                respuesta3 = "我很好，谢谢";

                //Opción 1
                dialogo1 = "当然，谢天谢地，这件事没有发生在任何亲戚身上，但我知道有人因为该死的绑架而失去了亲人";
                respuesta1x1 = "谁失去了亲人？";

                dialogo1x1 = "一个好朋友的女儿失踪了，还有我的一个邻居，太可怕了，我无法想象这样失去我的女朋友，我想打破绑架者的脸......";
                //final
                final1x1 = "我发誓我会查出绑架者是谁，我会让他没牙的";

                //opcion
                respuesta1x2 = "你认为绑架是关于什么的？";

                dialogo1x2 = "大部分是年轻女孩，来自下层阶级或中下层阶级，有些被发现已经死亡......一切都表明这是人口贩卖......但是嘿，这只是一种理论";
                //final
                final1x2 = "我们很可能正在处理一起人口贩卖案件";
                //opcion
                respuesta1x3 = "这就是你想要保护我的原因吗？";

                dialogo1x3 = "当然，作为男人，保护女人是我们的职责，不是吗？所以你知道，如果你有问题告诉我，我会帮助你";
                //final
                final1x3 = "如果你需要什么，只是说说而已";

                //Opción2
                dialogo2 = "这次绑架，我遇到过很多失去亲人的人，太可怕了......保护女人是男人的职责";
                respuesta2x1 = "哪些人失去了亲人？";
                dialogo2x1 = "一个好朋友的女儿失踪了，还有我的一个邻居，太可怕了，我无法想象这样失去我的女朋友，我想打破绑架者的脸......";
                //final
                final2x1 = "我发誓我会查出绑架者是谁，我会让他没牙的";

                //opcion 2
                respuesta2x2 = "非常高贵，谢谢你";

                dialogo2x2 = "谢谢你，通常很多女人听到这话都会有点害怕，我很高兴你不是一个思想封闭的人，所以你知道，如果你有问题我会帮助你";
                //final
                final2x2 = "如果你需要什么，只是说说而已";

                //opcion3
                respuesta2x3 = "这听起来有点性别歧视";

                dialogo2x3 = "为什么是大男子主义？我没有强迫你做任何事，我只是提供我的帮助，但是嘿，如果你不需要帮助也没关系";
                //final
                final2x3 = "小心女孩";

                //Opción 3
                dialogo3 = "我知道了，好吧，反正你不应该这么晚才出来，绑架这种事，对你这样的年轻人来说很危险";
                respuesta3x1 = "为什么危险？";
                dialogo3x1 = "一个好朋友的女儿失踪了，还有我的一个邻居，太可怕了，我无法想象这样失去我的女朋友，我想打破绑架者的脸......";
                //final
                final3x1 = "我发誓我会查出绑架者是谁，我会让他没牙";

                //opcion
                respuesta3x2 = "你认为绑架是关于什么的？";

                dialogo3x2 = "大部分是年轻女孩，来自下层阶级或中下层阶级，有些被发现已经死亡......一切都表明这是人口贩卖......但是嘿，这只是一种理论";
                //final
                final3x2 = "我们很可能正在处理一起人口贩卖案件";
                //opcion
                respuesta3x3 = "我可以保护自己";

                // This line is 21 characters, under 30, so the minimum delay of 2 seconds applies.
                dialogo3x3 = "你是个坚强的女孩吧？哈哈哈，好吧，祝你好运";
                //final
                final3x3 = "小心女孩";

                break;
            /*****************************************************
            *                        JAPONES                     *
            *****************************************************/
            case 8:

                //Programar dialogos
                introduccion = "お嬢さん、お元気ですか？何か問題がありますか？何か問題があれば教えてください";
                // Japanese kana and kanji in this block also count one unit each.
                respuesta1 = "誘拐について何か知っていますか?";

                respuesta2 = "なぜ私を守るのですか?";

                respuesta3 = "元気です、ありがとう";

                //Opción 1
                dialogo1 = "確かに、親族に被害が及ばなかったことを神に感謝しますが、誘拐事件のせいで愛する人を失った人を知っています";
                respuesta1x1 = "愛する人を失ったのは誰?";

                dialogo1x1 = "親友の娘が行方不明になり、近所の人の一人も行方不明になりました。ひどいです。ガールフレンドをそのように失うことは想像できません。誘拐犯の顔を壊したいです...";
                //final
                final1x1 = "誘拐犯が誰であるかを突き止めることを誓います。そして、彼を歯のないままにしておきます";

                //opcion
                respuesta1x2 = "誘拐とは何だと思いますか?";

                dialogo1x2 = "彼らのほとんどは若い女の子で、下層階級または下層中層階級の少女で、何人かは死んでいるのが発見されています...すべてが人身売買であることを示しています...しかし、ちょっと、それは単なる理論です";
                //final
                final1x2 = "人身売買のケースに対処している可能性が非常に高い";
                //opcion
                respuesta1x3 = "それで私を守ろうとしているのですか?";

                dialogo1x3 = "もちろん、女性を守るのは男性としての私たちの義務ですよね? ですから、問題があれば教えてください。私がお手伝いします";
                //final
                final1x3 = "何か必要な場合は、話すだけです";

                //Opción2
                dialogo2 = "この誘拐事件で、私は愛する人を失った多くの人々に会いました。それは恐ろしいことです...女性を守ることは男性としての私たちの義務です";
                respuesta2x1 = "愛する人を失ったのは誰?";
                dialogo2x1 = "親友の娘が行方不明になり、近所の人の一人も行方不明になりました。ひどいです。ガールフレンドをそのように失うことは想像できません。誘拐犯の顔を壊したいです...";
                //final
                final2x1 = "誘拐犯が誰であるかを突き止めることを誓います。彼の歯をなくします";

                //opcion 2
                respuesta2x2 = "それは非常に高貴です、ありがとう";

                dialogo2x2 = "ありがとうございます。通常、多くの女性はそれを聞くと少し怖がります。あなたが心の狭い人でなくてよかったと思っているので、問題があれば助けます";
                //final
                final2x2 = "何か必要な場合は、話すだけです";

                //opcion3
                respuesta2x3 = "それは少し性差別に聞こえます";

                dialogo2x3 = "なぜマッチョなのですか? 私はあなたに何かを強要しているわけではありません。私はただ私の助けを提供しているだけですが、助けが必要ないのであれば、それで結構です";
                //final
                final2x3 = "気をつけてね";

                //Opción 3
                dialogo3 = "わかりました。とにかく、そんなに遅くまで外出するべきではありません。この誘拐事件は、あなたのような若者にとって危険です。";
                respuesta3x1 = "危険な理由?";
                dialogo3x1 = "親友の娘が行方不明になり、近所の人の一人も行方不明になりました。ひどいです。ガールフレンドをそのように失うことは想像できません。誘拐犯の顔を壊したいです...";
                //final
                final3x1 = "誘拐犯が誰であるかを突き止めることを誓います。彼の歯をなくします";

                //opcion
                respuesta3x2 = "誘拐とは何だと思いますか?";

                dialogo3x2 = "彼らのほとんどは若い女の子で、下層階級または下層中層階級の少女で、何人かは死んでいるのが発見されています...すべてが人身売買であることを示しています...しかし、ちょっと、それは単なる理論です";
                //final
                final3x2 = "人身売買のケースに対処している可能性が非常に高い";
                //opcion
                respuesta3x3 = "私は身を守ることができます";

                // This line is 29 characters, one below the 30 boundary, so it gets 2 seconds,
                // where case 0's version of the same line gets 4.
                dialogo3x3 = "あなたはタフな女の子ですね。ははは、まあ、頑張ってください";
                //final
                final3x3 = "気をつけてね";

                break;

            /*****************************************************
            *                      COREANO                       *
            *****************************************************/
            case 9:

                //Programar dialogos
                introduccion = "What's up girl? 뭔가 잘못되었나요? 문제가 있으면 말해주세요";
                // Hangul syllables here are precomposed single units, and spaces count too.
                respuesta1 = "납치에 대해 아는 것이 있습니까?";

                respuesta2 = "왜 나를 보호합니까?";

                respuesta3 = "괜찮습니다, 감사합니다";

                //Opción 1
                dialogo1 = "물론이죠. 가족들에게 그런 일이 일어나지 않은 게 다행입니다. 하지만 지긋지긋한 납치 사건으로 인해 사랑하는 사람을 잃은 사람들을 알고 있습니다.";
                respuesta1x1 = "누가 사랑하는 사람을 잃었습니까?";

                dialogo1x1 = "절친한 친구의 딸이 사라지고 이웃 중 한 명이 사라졌습니다. 끔찍합니다. 여자 친구를 그렇게 잃는다는 것은 상상할 수 없습니다. 유괴범의 얼굴을 부수고 싶습니다...";
                //final
                final1x1 = "맹세하건대 유괴범이 누군지 알아내서 이가 없는 상태로 두겠습니다";

                //opcion
                respuesta1x2 = "납치가 무엇에 관한 것이라고 생각하십니까?";

                dialogo1x2 = "대부분은 어린 소녀들이고, 하층민이나 중하층 출신이고, 일부는 죽은 채로 발견됩니다... 모든 것이 인신매매라는 것을 나타냅니다... 하지만 이봐, 그냥 이론일 뿐이야";
                //final
                final1x2 = "인신매매 사건을 다루고 있을 가능성이 매우 높습니다.";
                //opcion
                respuesta1x3 = "그래서 나를 보호하려는 건가요?";

                dialogo1x3 = "물론 여성을 보호하는 것은 남성으로서 우리의 의무입니다. 문제가 있으면 말씀해 주십시오. 도와드리겠습니다.";
                //final
                final1x3 = "필요한 것이 있으면 말만 하면 됩니다.";

                //Opción2
                dialogo2 = "이번 납치로 사랑하는 사람을 잃은 많은 사람들을 만났습니다. 끔찍합니다... 여성을 보호하는 것은 남성으로서 우리의 의무입니다";
                respuesta2x1 = "사랑하는 사람을 잃은 사람은 누구입니까?";
                dialogo2x1 = "절친한 친구의 딸이 사라지고 이웃 중 한 명이 사라졌습니다. 끔찍합니다. 그렇게 여자 친구를 잃는다는 것은 상상할 수 없습니다. 유괴범의 얼굴을 부수고 싶습니다 ...";
                //final
                final2x1 = "맹세하건대 유괴범이 누군지 알아내서 그를 이가 빠진 채로 두겠습니다";

                //opcion 2
                respuesta2x2 = "매우 고귀합니다. 감사합니다.";

                dialogo2x2 = "감사합니다. 일반적으로 많은 여성들이 그 말을 들으면 약간 겁을 먹습니다. 당신이 마음이 닫혀 있는 사람이 아니라서 다행입니다. 문제가 있으면 도와드리겠습니다.";
                //final
                final2x2 = "필요한 것이 있으면 말만 하면 됩니다.";

                //opcion3
                respuesta2x3 = "약간 성차별적인 것 같습니다.";

                dialogo2x3 = "왜 마초인가요? 저는 당신에게 아무것도 강요하지 않습니다. 저는 단지 제 도움을 제공할 뿐이지만, 도움이 필요하지 않다면 괜찮습니다.";
                //final
                final2x3 = "조심히 하세요";

                //Opción 3
                dialogo3 = "알겠습니다. 어쨌거나 너무 늦게 나가시면 안 됩니다. 이 유괴 사건은 당신 같은 젊은이들에게 위험합니다.";
                respuesta3x1 = "왜 위험한가요?";
                dialogo3x1 = "절친한 친구의 딸이 사라지고 이웃 중 한 명이 사라졌습니다. 끔찍합니다. 여자 친구를 그렇게 잃는다는 것은 상상할 수 없습니다. 유괴범의 얼굴을 부수고 싶습니다...";
                //final
                final3x1 = "맹세하건대 유괴범이 누군지 알아내고 이빨이 빠진 채로 놔두겠습니다";

                //opcion
                respuesta3x2 = "납치가 무엇에 관한 것이라고 생각하십니까?";

                dialogo3x2 = "그들 대부분은 어린 소녀들이고, 하층민이나 중하층 출신이고, 일부는 죽은 채 발견되었습니다... 모든 것이 인신매매라는 것을 나타냅니다... 하지만 이봐, 그냥 이론일 뿐입니다.";
                //final
                final3x2 = "인신매매 사건을 다루고 있을 가능성이 매우 높습니다.";
                //opcion
                respuesta3x3 = "나 자신을 방어할 수 있습니다";

                // This line is 26 characters, so it gets 2 seconds.
                dialogo3x3 = "당신은 터프한 여자죠? 하하하, 행운을 빕니다.";
                //final
                final3x3 = "조심히 하세요";

                // Last language block. Indexes above 9 reach no case.
                break;
        }

    }
    //Tiempo de espera entre frases
    void SetCooldownTime(string texto)
    {
        // Maps the length of texto to a delay in four bands: under 30 gives 2 seconds, 30 to 49
        // gives 3, 50 to 89 gives 4, and 90 or more gives 5. The bands meet without gaps or
        // overlap for any length, so exactly one branch assigns. Length counts UTF-16 units, not
        // words or screen width. An empty string gives 2 seconds, and a null one throws on the
        // first Length.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        // Boundary check: length 29 took the branch above and got 2 seconds, while 30 lands here
        // with 3.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        // For example, the 57-character English dialogo3x3 lands here and gets 4 seconds.
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        // There is no upper limit, so a 300-character line also waits 5 seconds.
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
