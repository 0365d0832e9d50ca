/*
 * Runs one non-player character's branching conversation. When the player aims at the character
 * and clicks, the character stops walking, turns its body and head toward the player, and plays a
 * fixed two-level tree of lines picked with three choice buttons. Interaction is the entry point.
 * StartInteraction freezes the agent and frees the cursor, Introduccion loads the text for the
 * current language, Dialogo1 to Dialogo3 each offer three more choices, and the nine leaf methods
 * end the talk by scheduling Liberar. The length of the line on screen sets cooldownTime, which
 * delays both the buttons and the release. After a leaf, later clicks only repeat a closing line.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.InputSystem;
using TMPro;
using RootMotion.FinalIK;

/// <summary>
/// Needs an Animator and a NavMeshAgent on the same GameObject. It also needs a child named Frente
/// and the mixamorig spine path, both looked up by name while the game runs.
/// </summary>
public class NPC3Dials1 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case of GenerateText fills the text fields at the start of each
    /// conversation.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object. Its ray, move, mouse, Interactuando and cabezaTalvator members are used
    /// here, and it is asked to turn the player's body and camera toward this character when a talk
    /// starts.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only its clickOnce flag is read, in Interaction, to decide whether a click starts a
    /// conversation or repeats the closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line this character says, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice-button controller. NuevasDecisiones gives it three callbacks and three labels.
    /// DeshabilitarBotones and Limpiar are called directly, and ActivarBotones is scheduled by name
    /// through Invoke.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start. Only the head coroutines GirarCabeza and LiberarCabeza use it, and they
    /// start only when animarCabeza is set.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Fetched in Start. StartInteraction reads layer 0's clip from it even when animarCuerpo is
    /// off, so the Animator is needed in every case.
    /// </summary>
    Animator anim;

    /// <summary>
    /// puedeInteractuar gates Interaction: it is cleared when a conversation starts and set again
    /// two seconds after Liberar. interaccionfinalizada becomes true at any leaf, and nothing in
    /// this class sets it back, so later clicks only repeat finaldialogo. animarCuerpo controls the
    /// body turn and the talk gestures, and animarCabeza controls the head look-at.
    /// </summary>
    public bool puedeInteractuar, interaccionfinalizada, animarCuerpo, animarCabeza;
    /// <summary>
    /// Colour string passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    
    /// <summary>
    /// Runtime state, hidden from the Inspector. StartInteraction saves it before the body starts
    /// turning, and Liberar turns the character back to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began. Liberar plays it again so the
    /// character goes back to its earlier activity.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf the player reached, to the matching final text. Interaction shows it
    /// on every later click.
    /// </summary>
    [HideInInspector]
    public string finaldialogo;

    /// <summary>
    /// Seconds the current line stays before the next step. SetCooldownTime writes it, and the
    /// Invoke calls read it right after, so each step must call SetCooldownTime before it schedules
    /// anything.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Conversation text, filled by GenerateText. In a suffix NxM, N is the first choice (1 to 3)
    /// and M the second. respuesta fields are button labels, dialogo fields are the character's
    /// replies, and final fields are the line repeated after the talk ends. introduccion opens the
    /// talk.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, respuesta3, dialogo1, respuesta1x1, respuesta1x2, respuesta1x3, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo1x3, final1x3, dialogo2, respuesta2x1, respuesta2x2, respuesta2x3, dialogo2x1, final2x1, dialogo2x2, final2x2, dialogo2x3, final2x3, dialogo3, respuesta3x1, respuesta3x2, respuesta3x3, dialogo3x1, final3x1, dialogo3x2, final3x2, dialogo3x3, final3x3;

    // Start is called before the first frame update
    void Start()
    {
        // Both come from this GameObject itself, not its children, and are cached once because
        // every conversation uses them.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles the player aiming at this character. While interaction is allowed, it shows the red
    /// crosshair and, on a click, either starts the full conversation or, once the talk has
    /// finished, shows the closing line again. While interaction is blocked, which includes the
    /// whole running conversation, it tells the ray there is nothing to interact with.
    /// </summary>
    public void Interaction(){
        if(puedeInteractuar){
            if(!interaccionfinalizada){
                master.ray.CrosshairRojo();
                // A click counts only in a call where clickOnce is already true, so the crosshair
                // must be on the character at the moment of the click.
                if(input.clickOnce){
                    StartInteraction();
                }
            }else{
                master.ray.CrosshairRojo();
                if(input.clickOnce){
                    // This path only shows the line. It leaves the agent running, the cursor
                    // locked and puedeInteractuar true, so each further click shows the line
                    // again.
                    dialogScript.NewDialog(finaldialogo,HEXColor);
                }
            }
        }else{
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Freezes the character and the player and opens the talk. Order matters here: the rotation
    /// and clip are recorded before GirarCuerpo and Idle1 change them, and puedeInteractuar is
    /// cleared before Introduccion so Interaction takes no new click for the rest of the talk.
    /// </summary>
    public void StartInteraction ()
    {

        // Setting isStopped and zeroing velocity together halts the agent at once instead of
        // letting it slow to a stop. Liberar only clears isStopped, so the agent later resumes the
        // path it had.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is shown and unlocked so the player can click the choice buttons. Liberar
        // hides and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find follows this exact child path from the character root. A rig without
        // these bone names gives null, and that null is what gets passed to the player's turn
        // calls.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2); 
        master.GirarCamara(direccion, 2);
        // Captured before StartCoroutine because a coroutine runs up to its first yield inside
        // StartCoroutine. By the time GirarCuerpo's StartCoroutine returns, its first LookAt has
        // already rotated the character.
        originalRotation = gameObject.transform.rotation;
        // Index 0 assumes a clip is playing on layer 0. An empty array throws
        // IndexOutOfRangeException here, before the character's own turn starts but after the
        // agent has stopped.
        AnimatorClipInfo[] animinfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animinfo[0].clip.name;
        if(animarCuerpo){
            // Speed 2 makes the turn take about half a second. The idle clip replaces the current
            // one for the length of the talk.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if(animarCabeza){
            // The head targets the player's cabezaTalvator transform, and the IK weight fades in
            // over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        puedeInteractuar=false;
        // The first line starts only after all the state above is in place.
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. The text is regenerated on every conversation, so a language change
    /// between talks takes effect on the next one. The three buttons lead to Dialogo1, Dialogo2 and
    /// Dialogo3.
    /// </summary>
    public void Introduccion(){
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads the value this call writes.
        SetCooldownTime(introduccion);
        // Callbacks and labels are paired by position: the button labelled respuesta1 runs
        // Dialogo1, and so on.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        // The buttons stay disabled until ActivarBotones runs on the decisiones component,
        // scheduled through MonoBehaviour.Invoke. The player therefore cannot choose before the
        // line has been on screen for its cooldown. Example: a 60-character introduction gives 4
        // seconds.
        decisiones.DeshabilitarBotones();
        // Invoke takes the method name as a string, which the compiler does not check, so renaming
        // ActivarBotones would break this only at run time.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Each spoken line gets a random gesture when body animation is on.
        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First branch, reached from respuesta1. It offers Dialogo1x1 to Dialogo1x3 with the same
    /// disable-then-enable delay as Introduccion.
    /// </summary>
    public void Dialogo1(){
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of branch 1. A leaf clears the buttons instead of offering new ones and schedules
    /// Liberar on this component after the reply's cooldown, so the player regains control only
    /// after the reply has been shown.
    /// </summary>
    public void Dialogo1x1(){
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Limpiar and DeshabilitarBotones together leave the buttons empty and disabled, and no
        // ActivarBotones is scheduled at a leaf.
        decisiones.Limpiar();
        // This Invoke runs on this component, while the one in the branch methods runs on
        // decisiones.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        // Set at the leaf rather than in Liberar, so the closing line is already chosen by the
        // time puedeInteractuar returns.
        finaldialogo = final1x1;
        // From here on Interaction takes the repeat path, so this conversation tree is not offered
        // again through Interaction.
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 1x2. It follows the same ending steps, and its closing line is final1x2.
    /// </summary>
    public void Dialogo1x2(){
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final1x2;
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 1x3. It follows the same ending steps, with final1x3 as the closing line.
    /// </summary>
    public void Dialogo1x3(){
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finaldialogo = final1x3;
        interaccionfinalizada=true;
    }

    /// <summary>
    /// Second branch, reached from respuesta2. It offers Dialogo2x1 to Dialogo2x3 on the same
    /// timing.
    /// </summary>
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf 2x1, with final2x1 as the closing line. Timing example: a 95-character reply gives 5 s
    /// until Liberar, and puedeInteractuar returns 2 s after that, 7 s in all.
    /// </summary>
    public void Dialogo2x1(){
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final2x1;
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 2x2. It follows the same ending steps, and its closing line is final2x2.
    /// </summary>
    public void Dialogo2x2(){
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final2x2;
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 2x3. It follows the same ending steps, and its closing line is final2x3.
    /// </summary>
    public void Dialogo2x3(){
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final2x3;
        interaccionfinalizada=true;
    }

    /// <summary>
    /// Third branch, reached from respuesta3. It offers Dialogo3x1 to Dialogo3x3 on the same
    /// timing.
    /// </summary>
    public void Dialogo3(){
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf 3x1. It follows the same ending steps, and its closing line is final3x1.
    /// </summary>
    public void Dialogo3x1(){
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final3x1;
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 3x2. It follows the same ending steps, and its closing line is final3x2.
    /// </summary>
    public void Dialogo3x2(){
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final3x2;
        interaccionfinalizada=true;
    }
    /// <summary>
    /// Leaf 3x3. It follows the same ending steps, and its closing line is final3x3.
    /// </summary>
    public void Dialogo3x3(){
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finaldialogo = final3x3;
        interaccionfinalizada=true;
    }

    /// <summary>
    /// Undoes StartInteraction when the last reply's cooldown ends. Control and camera go back to
    /// the player, the character turns back, plays its earlier clip again and resumes its path.
    /// Interaction becomes possible again only two seconds later, not at once.
    /// </summary>
    public void Liberar ()
    {
        // Clears the player flag that StartInteraction set.
        master.Interactuando=false;
        // Hides and locks the cursor again for first-person control.
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Gives movement and mouse look back to the player.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo){
            // The turn back takes about two seconds (rate 0.5), while the original clip starts at
            // once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza){
            // Fades the look-at out so the head returns to its animated pose.
            StartCoroutine(LiberarCabeza());
        }
        // Called by name, like every Invoke in this class. Until PuedeInteractuar runs,
        // Interaction keeps reporting no interaction.
        Invoke("PuedeInteractuar", 2f);
        // Resumes the NavMeshAgent path that StartInteraction stopped.
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. Because interaccionfinalizada is already true by
    /// then, the next click repeats finaldialogo.
    /// </summary>
    public void PuedeInteractuar(){
        puedeInteractuar=true;
    }
    /// <summary>
    /// Sets the Animator's Talk integer to a random gesture number and clears it after 1.5 s.
    /// </summary>
    public void HablarAnimacion(){
        // The int overload of Random.Range excludes the upper bound, so animtalk is 1 to 6
        // inclusive.
        int animtalk = UnityEngine.Random.Range(1,7);
        // Each matching case writes the same value it switched on, so the cases differ only in the
        // number the Animator receives.
        switch(animtalk){
            case 0:
                break;
            case 1:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animtalk);
                Invoke("ResetAnimacion",1.5f);
                break;
        }
    }

    /// <summary>
    /// Returns Talk to 0. HablarAnimacion never writes 0, so 0 works as the resting value.
    /// </summary>
    void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the look-at weight out at 2 per second, so a weight near 1 reaches zero in about half
    /// a second. The target set by GirarCabeza stays assigned.
    /// </summary>
    IEnumerator LiberarCabeza(){
        // Stops once the weight is at or below 0.0001 rather than waiting for an exact zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime*2;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the character toward direccion. Each frame it looks at a point sliding from the Frente
    /// child's position, read once at the start, to the target's position lowered to this
    /// character's height, so the final facing is level. i grows by tiempo per second: with tiempo
    /// 2 at 60 fps it adds about 0.033 per frame and ends after roughly 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo){
        float i = 0.0f;
        // Throws NullReferenceException if there is no child named Frente.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f){
            // The last LookAt uses the last i below 0.9999, so the facing ends just short of the
            // exact target point.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Assigns the look-at target first, then raises the IK weight from 0 at tiempo per second. The
    /// last weight written is the last i below 0.9999. With steps of about 0.033, as in the
    /// GirarCuerpo example, it ends near 0.97 rather than exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo){
        float i = 0.0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f){
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Eases the rotation back toward rot. Each frame it lerps from the current rotation, not the
    /// starting one, by a growing fraction i, so the turn starts slowly and then closes the gap
    /// quickly. i rises by 0.5 per second, so the loop runs about two seconds, and the remaining
    /// gap is tiny long before it ends.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot){
        float i = 0.0f;
        while (i < 0.9999f){
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the current language. Introduccion calls it at the start of each
    /// conversation, before any line is shown or measured.
    /// </summary>
    private void GenerateText(){
        // An index outside 0 to 9 matches no case and leaves the fields as they were. Before any
        // successful call they are null, and SetCooldownTime would then throw on texto.Length.
        switch(lang.LangIndex){
            // Index 0 holds the Spanish text. The cases are parallel, so a field skipped in one
            // case would keep the text of the language loaded before it.
            case 0:
                introduccion = "Hey muchacha, ten cuidado andando en la calle tan tarde, han habido muchos crimenes hacia mujeres jovenes ultimamente";
                respuesta1 = "¿Sabes alguna cosa sobre los crimenes?";
                respuesta2 = "Gracias por la preocupacion, estare bien";
                respuesta3 = "No te preocupes, me puedo defender sola";
                dialogo1 = "Pues no mucho realmente, solo lo que dicen en las noticias, muchas mujeres desaparecen, algunas aparecen despues asesinadas y violadas, es horrible...";
                respuesta1x1 = "¿Conoces a alguna mujer que haya desaparecido?";
                dialogo1x1 = "No, por suerte no le ha pasado a nadie que conozca, solo he escuchado de terceros... Bueno, debo irme, ten cuidado muchacha!";
                final1x1 = "Ten cuidado alla afuera, evita las calles y callejones solitarios o muy oscuros";
                respuesta1x2 = "¿Has escuchado algo sobre el asesino?";
                dialogo1x2 = "Realmente no se sabe casi nada del asesinado, el cabron es inteligente, planifica los crimenes de forma muy minuciosa... En fin, ten cuidado";
                final1x2 = "Ten cuidado alla afuera, evita las calles y callejones solitarios o muy oscuros";
                respuesta1x3 = "Estare bien, se defenderme";
                dialogo1x3 = "¿Eres una chica fuerte no es asi? Muy bien, confio en que podras cuidarte, pero es bueno tomar medidas de prevencion igual ¿no?, Ten cuidado";
                final1x3 = "Mucho cuidado señorita fuerte, si ves algo, no dudes en pedir ayuda";
                dialogo2 = "Muy bien, pero igual toma algunas medidas de prevencion, por lo visto se trata de alguien peligroso";
                respuesta2x1 = "¿Sabes algo del asesino?";
                dialogo2x1 = "Muy poco, pero con certeza se trata de alguien muy fuerte e inteligente, por muy fuerte que seas, debes tener mucho cuidado...";
                final2x1 = "Ten cuidado muchacha, si ves algo raro no dudes en pedir ayuda en alguno de los negocios";
                respuesta2x2 = "¿Que medidas de prevencion?";
                dialogo2x2 = "Pues por ejemplo, evita andar por calles y callejones solitarios o muy oscuros, son el escenario perfecto para esos crimenes...";
                final2x2 = "Ten cuidado alla afuera, evita las calles y callejones solitarios o muy oscuros";
                respuesta2x3 = "No te preocupes por mi, estare bien";
                dialogo2x3 = "Muy bien, confio en ti, pero cualquier cosa no dudes en pedir ayuda";
                final2x3 = "Mucho cuidado señorita fuerte, si ves algo, no dudes en pedir ayuda";
                dialogo3 = "Ya veo, ¿eres una chica ruda no? Muy bien, de todos modos tomar algunas medidas de prevencion no esta mal ¿no?";
                respuesta3x1 = "¿Que medidas de prevencion?";
                dialogo3x1 = "Pues por ejemplo, evita andar por calles y callejones solitarios o muy oscuros, son el escenario perfecto para esos crimenes...";
                final3x1 = "Ten cuidado alla afuera, evita las calles y callejones solitarios o muy oscuros";
                respuesta3x2 = "¿Donde puedo encontrar mas informacion de los crimenes?";
                dialogo3x2 = "Pues es algo muy popular ultimamente, puedes preguntarle a casi cualquier persona que veas, cualquier persona puede saber algo...";
                final3x2 = "Puedes encontrar mas informacion preguntando a las personas de por aqui";
                respuesta3x3 = "No te preocupes por mi, estare bien";
                dialogo3x3 = "Muy bien, confio en ti, pero cualquier cosa no dudes en pedir ayuda";
                final3x3 = "Mucho cuidado señorita fuerte, si ves algo, no dudes en pedir ayuda";
                break;
            // Index 1 holds the English text, with the same field layout as case 0.
            case 1:
                introduccion = "Hey girl, be careful walking on the street so late, there have been many crimes towards young women lately";
                respuesta1 = "Do you know anything about crimes?";
                respuesta2 = "Thank you for the concern, I will be fine";
                respuesta3 = "Don't worry, I can defend myself";
                dialogo1 = "Well, not really, only what they say in the news, many women disappear, some appear then murdered and raped, it is horrible...";
                respuesta1x1 = "Do you know a woman who has disappeared?";
                dialogo1x1 = "No, luckily it has not happened to anyone who knows, I have only heard from third parties ... well, I must go, be careful girl!";
                final1x1 = "Be careful outside, avoid lonely or very dark streets and alleys";
                respuesta1x2 = "Have you heard anything about the murderer?";
                dialogo1x2 = "almost nothing is known about the murdered, the bastard is intelligent, plan the crimes in a very thorough way ... Anyway, be careful";
                final1x2 = "Be careful outside, avoid lonely or very dark streets and alleys";
                respuesta1x3 = "I'll be fine, defend me";
                dialogo1x3 = "Are you a strong girl, it's not like that? Very well, confine that you can take care of yourself, but it is good to take prevention measures, right? Be careful";
                final1x3 = "Be careful missing, if you see something, do not hesitate to ask for help";
                dialogo2 = "very well, but it takes some prevention measures, apparently it is someone dangerous";
                respuesta2x1 = "Do you know anything about the murderer?";
                dialogo2x1 = "very little, but with certainty it is someone very strong and intelligent, however strong you are, you must be very careful ...";
                final2x1 = "Be careful girl, if you see something weird do not hesitate to ask for help in any of the business";
                respuesta2x2 = "What prevention measures?";
                dialogo2x2 = "because for example, avoid walking through lonely or very dark streets and alleys, they are the perfect scenario for those crimes ...";
                final2x2 = "Be careful outside, avoid lonely or very dark streets and alleys";
                respuesta2x3 = "Don't worry about me, I'll be fine";
                dialogo2x3 = "very good, I trust you, but anything do not hesitate to ask for help";
                final2x3 = "Be careful lady strong, if you see something, do not hesitate to ask for help";
                dialogo3 = "I see, are you a rough girl, right? Very well, anyway taking some prevention measures is not bad? ";
                respuesta3x1 = "What prevention measures?";
                dialogo3x1 = "because for example, avoid walking through lonely or very dark streets and alleys, they are the perfect scenario for those crimes ...";
                final3x1 = "Be careful outside, avoid lonely or very dark streets and alleys";
                respuesta3x2 = "Where can I find more information about crimes?";
                dialogo3x2 = "because it is very popular lately, you can ask almost anyone you see, anyone can know something ...";
                final3x2 = "You can find more information by asking people here";
                respuesta3x3 = "Don't worry about me, I'll be fine";
                dialogo3x3 = "very good, I trust you, but anything do not hesitate to ask for help";
                final3x3 = "Very careful lady strong, if you see something, do not hesitate to ask for help";
                break;
            // Index 2 holds the Portuguese text.
            case 2:
                introduccion = "Ei, garota, tenha cuidado para caminhar na rua tão tarde, tem havido muitos crimes para as mulheres jovens ultimamente";
                respuesta1 = "Você sabe alguma coisa sobre crimes?";
                respuesta2 = "Obrigado pela preocupação, eu ficarei bem";
                respuesta3 = "Não se preocupe, eu posso me defender";
                dialogo1 = "Bem, na verdade não, apenas o que eles dizem nas notícias, muitas mulheres desaparecem, algumas parecem assassinadas e estupradas, é horrível ...";
                respuesta1x1 = "Você conhece uma mulher que desapareceu?";
                dialogo1x1 = "Não, felizmente não aconteceu, eu só ouvi de terceiros ... bem, devo ir, tenha cuidado, garota!";
                final1x1 = "tenha cuidado lá fora, evite ruas e becos solitários ou muito escuros";
                respuesta1x2 = "Você ouviu alguma coisa sobre o assassino? ";
                dialogo1x2 = "Quase nada se sabe sobre os assassinados, o bastardo é inteligente, planeje os crimes de uma maneira muito completa... de qualquer maneira, tenha cuidado";
                final1x2 = "tenha cuidado lá fora, evite ruas e becos solitários ou muito escuros";
                respuesta1x3 = "eu vou ficar bem, posso me defender";
                dialogo1x3 = "Você é uma garota forte, não é assim? Muito bem, confine que você possa cuidar de si mesmo, mas é bom tomar medidas de prevenção, certo? Tenha cuidado";
                final1x3 = "tenha cuidado, se você vir algo, não hesite em pedir ajuda";
                dialogo2 = "Muito bem, mas são necessárias algumas medidas de prevenção, aparentemente é alguém perigoso";
                respuesta2x1 = "Você sabe alguma coisa sobre o assassino? ";
                dialogo2x1 = "Muito pouco, mas com certeza é alguém muito inteligente, por mais forte que seja, você deve ter muito cuidado...";
                final2x1 = "Tenha cuidado, se você vê algo estranho, não hesite em pedir ajuda em nenhum dos negócios";
                respuesta2x2 = "Que medidas de prevenção?";
                dialogo2x2 = "Por exemplo, evite caminhar por ruas e becos solitários ou muito escuros, eles são o cenário perfeito para esses crimes ...";
                final2x2 = "Tenha cuidado lá fora, evite ruas e becos solitários ou muito escuros";
                respuesta2x3 = "Não se preocupe comigo, eu ficarei bem";
                dialogo2x3 = "Muito bom, eu confio em você, mas qualquer coisa não hesite em pedir ajuda";
                final2x3 = "Tenha cuidado à senhora forte, se você vir algo, não hesite em pedir ajuda";
                dialogo3 = "Entendo, você é uma garota forte, certo? Muito bem, de qualquer maneira, tomar algumas medidas de prevenção não é ruim?";
                respuesta3x1 = "Que medidas de prevenção?";
                dialogo3x1 = "Por exemplo, evite caminhar por ruas solitárias ou muito escuras e becos, eles são o cenário perfeito para esses crimes ...";
                final3x1 = "tenha cuidado lá fora, evite ruas e becos solitários ou muito escuros";
                respuesta3x2 = "Onde posso encontrar mais informações sobre crimes? ";
                dialogo3x2 = "Por ser muito popular ultimamente, você pode perguntar a quase qualquer um que você vê, qualquer um pode saber de algo...";
                final3x2 = "Você pode encontrar mais informações perguntando às pessoas aqui";
                respuesta3x3 = "Não se preocupe comigo, eu ficarei bem";
                dialogo3x3 = "Muito bom, eu confio em você, mas qualquer coisa não hesite em pedir ajuda";
                final3x3 = "muito cuidado, se você vir alguma coisa, não hesite em pedir ajuda";
                break;
            // Index 3 holds the Italian text.
            case 3:
                introduccion = "Hey ragazza, fai attenzione a camminare per strada così tardi, ci sono stati molti crimini verso le giovani donne ultimamente";
                respuesta1 = "Sai qualcosa sui crimini?";
                respuesta2 = "Grazie per la preoccupazione, starò bene";
                respuesta3 = "Non preoccuparti, posso difendermi";
                dialogo1 = "Beh, non proprio, solo quello che dicono nelle notizie, molte donne scompaiono, alcune sembrano poi assassinate e violentate, è orribile...";
                respuesta1x1 = "Conosci una donna che è scomparsa?";
                dialogo1x1 = "No, per fortuna non è successo a nessuno che lo sappia, ho sentito solo da terzi ... beh, devo andare, fare attenzione alla ragazza!";
                final1x1 = "Fai attenzione fuori, evita strade e vicoli solitari o molto scuri";
                respuesta1x2 = "Hai sentito qualcosa sull'assassino?";
                dialogo1x2 = "Quasi nulla si sa per l'omicidio, il bastardo è intelligente, pianifica i crimini in un modo molto accurato ... comunque, fai attenzione";
                final1x2 = "Fai attenzione fuori, evita strade e vicoli solitari o molto scuri";
                respuesta1x3 = "Starò bene, difendermi";
                dialogo1x3 = "Sei una ragazza forte, non è così? Molto bene, limita che puoi prenderti cura di te stesso, ma è bene prendere misure di prevenzione, giusto? Stai attento";
                final1x3 = "Stai attento mancante, se vedi qualcosa, non esitare a chiedere aiuto";
                dialogo2 = "Molto bene, ma richiede alcune misure di prevenzione, apparentemente è qualcuno pericoloso";
                respuesta2x1 = "Sai qualcosa sull'assassino?";
                dialogo2x1 = "Molto poco, ma con certezza è qualcuno molto forte e intelligente, per quanto tu sia forte, devi stare molto attento...";
                final2x1 = "Fai attenzione alla ragazza, se vedi qualcosa di strano non esitare a chiedere aiuto in nessuno degli affari";
                respuesta2x2 = "Quali misure di prevenzione?";
                dialogo2x2 = "Perché, ad esempio, evitare di camminare per strade e vicoli solitari o molto buie, sono lo scenario perfetto per quei crimini ...";
                final2x2 = "Fai attenzione fuori, evita strade e vicoli solitari o molto buie";
                respuesta2x3 = "Non preoccuparti per me, starò bene";
                dialogo2x3 = "Molto bene, mi fido di te, ma qualsiasi cosa non esita a chiedere aiuto";
                final2x3 = "Fai attenzione a Lady Strong, se vedi qualcosa, non esitare a chiedere aiuto";
                dialogo3 = "Vedo, sei una ragazza ruvida, giusto? Molto bene, comunque prendere alcune misure di prevenzione non è male?";
                respuesta3x1 = "Quali misure di prevenzione?";
                dialogo3x1 = "Perché, ad esempio, evitare di camminare per strade e vicoli solitari o molto buie, sono lo scenario perfetto per quei crimini ...";
                final3x1 = "Fai attenzione fuori, evita strade e vicoli solitari o molto buie";
                respuesta3x2 = "Dove posso trovare maggiori informazioni sui crimini ? ";
                dialogo3x2 = "Perché ultimamente è molto popolare, puoi chiedere a quasi chiunque tu veda, chiunque può sapere qualcosa ...";
                final3x2 = "Puoi trovare maggiori informazioni chiedendo alle persone qui";
                respuesta3x3 = "Non preoccuparti per me, starò bene";
                dialogo3x3 = "Molto bene, mi fido di te, ma qualsiasi cosa non esita a chiedere aiuto";
                final3x3 = "Molto attento Lady Strong, se vedi qualcosa, non esitare a chiedere aiuto";
                break;
            // Index 4 holds the French text.
            case 4:
                introduccion = "Hey Girl, soyez prudent en marchant dans la rue si tard, il y a eu de nombreux crimes envers les jeunes femmes ces derniers temps";
                respuesta1 = "Savez - vous quelque chose sur les crimes ? ";
                respuesta2 = "Merci pour la préoccupation, je vais bien";
                respuesta3 = "Ne t'inquiète pas, je peux me défendre";
                dialogo1 = "Eh bien, pas vraiment, seulement ce qu'ils disent dans les nouvelles, de nombreuses femmes disparaissent, certaines semblent alors assassinées et violées, c'est horrible ...";
                respuesta1x1 = "Connaissez - vous une femme qui a disparu ? ";
                dialogo1x1 = "Non, heureusement, cela n'est arrivé à personne qui sait, je n'ai entendu que de tiers... eh bien, je dois y aller, soyez prudent fille!";
                final1x1 = "soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta1x2 = "Avez - vous entendu parler du meurtrier?";
                dialogo1x2 = "Presque rien n'est connu sur le meurtre, le salaud est intelligent, planifie les crimes d'une manière très approfondie ... de toute façon, soyez prudent";
                final1x2 = "Soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta1x3 = "Je vais bien, défendez - moi";
                dialogo1x3 = "Êtes - vous une fille forte, ce n'est pas comme ça? Très bien, confie que vous pouvez prendre soin de vous, mais il est bon de prendre des mesures de prévention, non? Soyez prudent";
                final1x3 = "Soyez prudent, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";
                dialogo2 = "très bien, mais il faut des mesures de prévention, apparemment c'est quelqu'un de dangereux";
                respuesta2x1 = "Savez - vous quelque chose sur le meurtrier ? ";
                dialogo2x1 = "Très peu, mais avec certitude, c'est quelqu'un de très fort et intelligent, aussi fort que vous soyez, vous devez être très prudent ...";
                final2x1 = "Soyez prudent, si vous voyez quelque chose de bizarre, n'hésitez pas à demander de l'aide dans l'une des affaires";
                respuesta2x2 = "Quelles mesures de prévention?";
                dialogo2x2 = "Par exemple, évitez de marcher dans des rues et des ruelles solitaires ou très sombres, ils sont le scénario parfait pour ces crimes...";
                final2x2 = "Soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta2x3 = "Ne vous inquiétez pas pour moi, je vais bien";
                dialogo2x3 = "Très bien, je vous fais confiance, mais tout n'hésite pas à demander de l'aide";
                final2x3 = "Soyez prudent dame forte, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";
                dialogo3 = "Je vois, êtes-vous une fille difficile, non? Très bien, de toute façon, prendre des mesures de prévention n'est pas mauvaise?";
                respuesta3x1 = "Quelles mesures de prévention?";
                dialogo3x1 = "Par exemple, évitez de marcher dans des rues et des ruelles solitaires ou très sombres, ils sont le scénario parfait pour ces crimes...";
                final3x1 = "soyez prudent à l'extérieur, évitez les rues et les ruelles solitaires ou très sombres";
                respuesta3x2 = "où puis-je trouver plus d'informations sur les crimes?";
                dialogo3x2 = "Parce qu'il est très populaire ces derniers temps, vous pouvez demander à presque tous ceux que vous voyez, n'importe qui peut savoir quelque chose ...";
                final3x2 = "Vous pouvez trouver plus d'informations en demandant aux gens ici";
                respuesta3x3 = "Ne vous inquiétez pas pour moi, je vais bien";
                dialogo3x3 = "Très bien, je vous fais confiance, mais tout n'hésite pas à demander de l'aide";
                final3x3 = "La dame très prudente forte, si vous voyez quelque chose, n'hésitez pas à demander de l'aide";
                break;
            // Index 5 holds the German text. Its dialogo1x3 is much shorter than in the other
            // languages, so it gets a shorter cooldown.
            case 5:
                introduccion = "Hey Mädchen, sei so spät auf der Straße zu gehen, dass es in letzter Zeit viele Verbrechen gegenüber jungen Frauen gab.";
                respuesta1 = "Weißt du etwas über Verbrechen ? ";
                respuesta2 = "Danke für die Sorge, es wird mir gut gehen";
                respuesta3 = "Mach dir keine Sorgen, ich kann mich verteidigen";
                dialogo1 = "Nun, nicht wirklich, nur das, was sie in den Nachrichten sagen, viele Frauen verschwinden, einige erscheinen dann ermordet und vergewaltigt, es ist schrecklich ...";
                respuesta1x1 = "Kennst du eine Frau, die verschwunden ist?";
                dialogo1x1 = "Nein, zum Glück ist es niemandem passiert, der weiß, ich habe nur von Dritten gehört ... nun, ich muss gehen, vorsichtiges Mädchen sein!";
                final1x1 = "Seien Sie draußen vorsichtig, vermeiden Sie einsame oder sehr dunkle Straßen und Gassen";
                respuesta1x2 = "Hast du etwas über den Mörder gehört ? ";
                dialogo1x2 = "Fast nichts ist über die Ermordeten bekannt, der Bastard ist intelligent, plane die Verbrechen auf sehr gründliche Weise ... Wie auch immer, sei vorsichtig";
                final1x2 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta1x3 = "Mir geht es gut, verteidige mich";
                dialogo1x3 = "Bist du ein starkes Mädchen, es ist nicht so?";
                final1x3 = "Seien Sie vorsichtig vermisst. Wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";
                dialogo2 = "Sehr gut, aber es erfordert einige Präventionsmaßnahmen, anscheinend ist es jemand gefährlich";
                respuesta2x1 = "Weißt du etwas über den Mörder?";
                dialogo2x1 = "Sehr wenig, aber mit Sicherheit ist es jemand sehr stark und intelligent, so stark Sie auch, Sie müssen sehr vorsichtig sein ...";
                final2x1 = "Seien Sie vorsichtiges Mädchen, wenn Sie etwas Seltsames sehen, zögern Sie nicht, um Hilfe im Geschäft zu bitten.";
                respuesta2x2 = "Welche Prävention misst ? ";
                dialogo2x2 = "Weil zum Beispiel vermeiden, durch einsame oder sehr dunkle Straßen und Gassen zu gehen, sind sie das perfekte Szenario für diese Verbrechen ...";
                final2x2 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta2x3 = "Mach dir keine Sorgen um mich, es wird mir gut gehen";
                dialogo2x3 = "Sehr gut, ich vertraue dir, aber alles zögere nicht, um Hilfe zu bitten";
                final2x3 = "Seien Sie vorsichtiger Dame stark, wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";
                dialogo3 = "Ich sehe, bist du ein hartes Mädchen, oder? Sehr gut, sowieso ist einige Präventionsmaßnahmen nicht schlecht ? ";
                respuesta3x1 = "Welche Prävention misst ? ";
                dialogo3x1 = "Weil zum Beispiel vermeiden, durch einsame oder sehr dunkle Straßen und Gassen zu gehen, sind sie das perfekte Szenario für diese Verbrechen ...";
                final3x1 = "Sei draußen vorsichtig, vermeide einsame oder sehr dunkle Straßen und Gassen";
                respuesta3x2 = "Wo finde ich weitere Informationen über Verbrechen ? ";
                dialogo3x2 = "Weil es in letzter Zeit sehr beliebt ist, können Sie fast jeden fragen, den Sie sehen, jeder kann etwas wissen ...";
                final3x2 = "Sie können weitere Informationen finden, indem Sie hier die Leute fragen";
                respuesta3x3 = "Mach dir keine Sorgen um mich, es geht mir gut";
                dialogo3x3 = "Sehr gut, ich vertraue dir, aber alles zögere nicht, um Hilfe zu bitten";
                final3x3 = "Sehr vorsichtiger Lady Strong, wenn Sie etwas sehen, zögern Sie nicht, um Hilfe zu bitten";
                break;
            // Index 6 holds the Russian text.
            case 6:
                introduccion = "Эй, девочка, будь осторожен, прогуливаясь по улице так поздно, в последнее время было много преступлений по отношению к молодым женщинам";
                respuesta1 = "Вы знаете что - нибудь о преступлениях?";
                respuesta2 = "Спасибо за беспокойство, я буду в порядке";
                respuesta3 = "Не волнуйтесь, я могу защитить себя";
                dialogo1 = "Ну, не совсем, только то, что они говорят в новостях, многие женщины исчезают, некоторые появляются, затем убиты и изнасилованы, это ужасно ...";
                respuesta1x1 = "Вы знаете женщину, которая исчезла?";
                dialogo1x1 = "Нет, к счастью, это не случилось ни с кем, кто знает, я слышал только от третьих лиц... ну, я должен пойти, будь осторожен с девушкой!";
                final1x1 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta1x2 = "Вы слышали что - нибудь о убийце?";
                dialogo1x2 = "Почти ничего не известно об убитых, ублюдок умный, спланируйте преступления очень тщательно ... во всяком случае, будьте осторожны";
                final1x2 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta1x3 = "Я буду в порядке, защитить меня";
                dialogo1x3 = "Вы сильная девушка, это не так?";
                final1x3 = "Будьте осторожны, если вы что -то видите, не стесняйтесь просить о помощи";
                dialogo2 = "Очень хорошо, но это требует некоторых мер по профилактике, очевидно, это кто - то опасный";
                respuesta2x1 = "Вы знаете что - нибудь о убийце?";
                dialogo2x1 = "Очень мало, но с уверенностью это кто -то очень сильный и умный, каким бы сильным вы ни были, вы должны быть очень осторожны...";
                final2x1 = "Будь осторожен, девочка, если вы видите что - то странное, не стесняйтесь просить о помощи в любом бизнесе";
                respuesta2x2 = "Какие меры профилактики ? ";
                dialogo2x2 = "Потому что, например, избегайте ходить по одиноким или очень темным улицам и переулкам, они являются идеальным сценарием для этих преступлений...";
                final2x2 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta2x3 = "Не беспокойся обо мне, все будет в порядке";
                dialogo2x3 = "Очень хорошо, я доверяю вам, но все, без колебаний просить о помощи";
                final2x3 = "Будьте осторожны, дама сильна, если вы что - то видите, не стесняйтесь просить о помощи";
                dialogo3 = "Понятно, вы грубая девушка, верно? Очень хорошо, в любом случае принимать некоторые меры по профилактике неплохо ?";
                respuesta3x1 = "Какие меры по профилактике?";
                dialogo3x1 = "Потому что, например, избегайте ходить по одиноким или очень темным улицам и переулкам, они являются идеальным сценарием для этих преступлений...";
                final3x1 = "Будьте осторожны на улице, избегайте одиноких или очень темных улиц и переулков";
                respuesta3x2 = "где я могу найти больше информации о преступлениях?";
                dialogo3x2 = "Поскольку в последнее время он очень популярен, вы можете спросить почти всех, кого видите, любой может что -то знать...";
                final3x2 = "Вы можете найти больше информации, спросив людей здесь";
                respuesta3x3 = "Не беспокойтесь обо мне, все будет в порядке";
                dialogo3x3 = "Очень хорошо, я доверяю вам, но все, без колебаний просить о помощи";
                final3x3 = "Очень осторожная женщина сильна, если вы что -то видите, не стесняйтесь просить о помощи";
                break;
            // Index 7 holds the Chinese text. Cooldowns count UTF-16 code units, so these lines,
            // short in characters, mostly get 2 or 3 seconds where the English ones get 4 or 5.
            case 7:
                introduccion = "嘿，女孩，请小心在街上行走这么晚，最近有很多罪行对年轻女性有很多罪行";
                respuesta1 = "您对犯罪有什么了解吗？";
                respuesta2 = "谢谢您的担忧，我会没事的";
                respuesta3 = "不用担心，我可以捍卫自己";
                dialogo1 = "嗯，不是真的，只有他们在新闻中说的话，许多妇女消失了，有些妇女似乎被谋杀和强奸，这太可怕了……";
                respuesta1x1 = "您知道一个失踪的女人吗？";
                dialogo1x1 = "不，幸运的是，任何认识的人都没有发生过，我只从第三方那里听到……好吧，我必须走，小心的女孩！";
                final1x1 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta1x2 = "您听说过有关凶手的消息吗？";
                dialogo1x2 = "关于被谋杀的人几乎一无所知，混蛋是聪明的，以非常彻底的方式计划犯罪……无论如何，要小心";
                final1x2 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta1x3 = "我会没事的，捍卫我";
                dialogo1x3 = "你是一个坚强的女孩吗，不是那样的？很好，局限于您可以照顾好自己，但是采取预防措施是一件好事，对吗？要小心";
                final1x3 = "请小心失踪，如果您看到某事，请不要犹豫寻求帮助";
                dialogo2 = "很好，但是要采取一些预防措施，显然这是一个危险的人";
                respuesta2x1 = "您对凶手有什么了解吗？";
                dialogo2x1 = "很少，但是可以肯定的是，它是一个非常强大而聪明的人，无论您是多么强壮，您必须非常小心...";
                final2x1 = "要小心的女孩，如果您看到一些怪异的东西，请毫不犹豫地在任何业务中寻求帮助";
                respuesta2x2 = "什么预防措施？";
                dialogo2x2 = "例如，避免穿过孤独或非常黑暗的街道和小巷，它们是这些犯罪的完美场景……";
                final2x2 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta2x3 = "不用担心我，我会没事的";
                dialogo2x3 = "很好，我相信你，但是任何事情都毫不犹豫地寻求帮助";
                final2x3 = "请小心女士坚强，如果您看到某事，请随时寻求帮助";
                dialogo3 = "我知道，你是一个粗糙的女孩，对吗？很好，无论如何采取一些预防措施还不错吗？";
                respuesta3x1 = "什么预防措施？";
                dialogo3x1 = "例如，避免穿过孤独或非常黑暗的街道和小巷，它们是这些犯罪的理想场景……";
                final3x1 = "在外面小心，避免孤独或非常黑暗的街道和小巷";
                respuesta3x2 = "我在哪里可以找到有关犯罪的更多信息？";
                dialogo3x2 = "因为最近非常受欢迎，所以您可以问几乎所有人看到的人，任何人都可以知道...";
                final3x2 = "您可以通过在这里询问人们来找到更多信息";
                respuesta3x3 = "不用担心我，我会没事的";
                dialogo3x3 = "很好，我相信你，但是任何事情都毫不犹豫地寻求帮助";
                final3x3 = "非常小心的女士坚强，如果您看到什么，请不要犹豫寻求帮助";
                break;
            // Index 8 holds the Japanese text, which is also short in code units and measured the
            // same way.
            case 8:
                introduccion = "ちょっと女の子、路上を歩いて遅く歩いて、最近若い女性に対して多くの犯罪がありました。";
                respuesta1 = "犯罪について何か知っていますか？";
                respuesta2 = "懸念してくれてありがとう、私は大丈夫だろう。";
                respuesta3 = "心配しないでください、私は自分自身を守ることができます";
                dialogo1 = "まあ、実際には、彼らがニュースで言っていることだけではなく、多くの女性が姿を消し、何人かは姿を消してレイプされた、それは恐ろしい...";
                respuesta1x1 = "あなたは姿を消した女性を知っていますか？";
                dialogo1x1 = "いいえ、幸運なことに、それは知っている人には起こりませんでした、私は第三者からしか聞いたことがありません...まあ、私は行かなければなりません、注意しなければなりません！";
                final1x1 = "屋外で注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta1x2 = "殺人者について何か聞いたことがありますか？";
                dialogo1x2 = "殺害されたことについてほとんど何も知られていない、ろくでなしは知的で、非常に徹底的な方法で犯罪を計画している...とにかく、注意してください";
                final1x2 = "屋外に注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta1x3 = "私は元気になります、私を守る";
                dialogo1x3 = "あなたは強い女の子ですか、それはそうではありませんか？あまりうまくいきません。";
                final1x3 = "何かを見た場合は、心から尋ねることをためらわないでください。";
                dialogo2 = "非常にうまくいきますが、いくつかの予防措置が必要です。どうやら危険な人\u200B\u200Bです。";
                respuesta2x1 = "殺人者について何か知っていますか？";
                dialogo2x1 = "非常に少ないが、確実にそれは非常に強くて知的な人であり、あなたが非常に強くても、あなたは非常に注意しなければならない...";
                final2x1 = "奇妙なことを見た場合は注意してください。ビジネスの助けを求めることをheしないでください。";
                respuesta2x2 = "どのような予防措置？";
                dialogo2x2 = "たとえば、孤独または非常に暗い通りや路地を歩くのは避けないため、それらはそれらの犯罪の完璧なシナリオです...";
                final2x2 = "屋外で注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta2x3 = "私のことを心配しないでください、私は大丈夫です";
                dialogo2x3 = "非常に良い、私はあなたを信頼していますが、何も助けを求めることをためらいません。";
                final2x3 = "あなたが何かを見たら、助けを求めることをheしないでください。";
                dialogo3 = "わかりました、あなたはラフな女の子ですか？そうですか？";
                respuesta3x1 = "どのような予防措置？";
                dialogo3x1 = "たとえば、孤独な通りや非常に暗い通りや路地を歩くのは避けないため、それらはそれらの犯罪の完璧なシナリオです...";
                final3x1 = "屋外に注意して、孤独または非常に暗い通りや路地を避けてください。";
                respuesta3x2 = "犯罪に関する詳細情報をどこで見つけることができますか？";
                dialogo3x2 = "最近非常に人気があるので、あなたが見るほとんど誰でも、誰でも何かを知ることができる...";
                final3x2 = "ここで人々に尋ねることで詳細情報を見つけることができます";
                respuesta3x3 = "私のことを心配しないでください、私は大丈夫です";
                dialogo3x3 = "非常に良い、私はあなたを信頼していますが、何も助けを求めることをためらいません。";
                final3x3 = "非常に慎重な女性は、何かを見れば、助けを求めることをheしないでください。";
                break;
            // Index 9 holds the Korean text, the last index GenerateText handles.
            case 9:
                introduccion = "이봐 소녀, 너무 늦게 길거리를 걷는 데주의를 기울여서 요즘 젊은 여성들에게 많은 범죄가있었습니다.";
                respuesta1 = "범죄에 대해 아는 것이 있습니까 ? ";
                respuesta2 = "걱정 해주셔서 감사합니다.괜찮을 것입니다.";
                respuesta3 = "걱정하지 마십시오. 나는 내 자신을 방어 할 수 있습니다.";
                dialogo1 = "글쎄요, 실제로, 그들이 뉴스에서 말하는 것만, 많은 여성들이 사라지고, 일부는 살해 당하고 강간 당하고, 끔찍합니다 ...";
                respuesta1x1 = "당신은 사라진 여성을 알고 있습니까 ? ";
                dialogo1x1 = "아니요, 운 좋게도 아는 사람에게는 일어나지 않았습니다. 제 3 자로부터 들었습니다 ... 글쎄, 나는 가야합니다.";
                final1x1 = "외부에서 조심하고 외로움을 피하거나 매우 어두운 거리와 골목을 피하십시오";
                respuesta1x2 = "살인자에 대해 들어 본 적이 있습니까?";
                dialogo1x2 = "살해 된 사람들에 대해 알려진 것은 거의없고, 놈은 지능적이며, 매우 철저한 방식으로 범죄를 계획합니다 ... 어쨌든 조심하십시오";
                final1x2 = "외부에서 조심하고 외로움이나 매우 어두운 거리와 골목을 피하십시오";
                respuesta1x3 = "나는 괜찮을 것입니다.";
                dialogo1x3 = "당신은 강한 소녀입니까, 그렇지 않습니까? 아주 잘, 당신이 스스로 돌볼 수 있다고 제한하십시오.그러나 예방 조치를 취하는 것이 좋습니다.";
                final1x3 = "조심해야합니다.무언가가 보이면 주저하지 말고 도움을 요청하십시오.";
                dialogo2 = "매우 잘하지만 약간의 예방 조치가 필요합니다. 분명히 위험한 사람입니다.";
                respuesta2x1 = "살인자에 대해 아는 것이 있습니까 ? ";
                dialogo2x1 = "아주 적지 만 확실하게 그것은 매우 강력하고 지능적이지만, 당신이 강해지면 매우 조심해야합니다...";
                final2x1 = "조심스러운 소녀가 되십시오.만약 당신이 이상한 것을 보면 주저하지 말고 사업에 도움을 요청하는 것을 주저하지 마십시오.";
                respuesta2x2 = "어떤 예방 조치 ? ";
                dialogo2x2 = "예를 들어, 외로움이나 매우 어두운 거리와 골목을 걷는 것을 피하기 때문에 그 범죄에 대한 완벽한 시나리오입니다...";
                final2x2 = "외부에서 조심하고 외로움이나 매우 어두운 거리와 골목을 피하십시오";
                respuesta2x3 = "나에 대해 걱정하지 마세요, 나는 괜찮을 것입니다";
                dialogo2x3 = "매우 좋아, 나는 당신을 믿지만 도움을 요청하는 것을 망설이지 않는 것은 무엇이든";
                final2x3 = "조심해야합니다.강한 여인을 조심하십시오.무언가가 보이면 주저하지 말고 도움을 요청하십시오.";
                dialogo3 = "나는 당신이 거친 소녀입니까? 맞습니다.어쨌든 예방 조치를 취하는 것은 나쁘지 않습니까 ? ";
                respuesta3x1 = "어떤 예방 조치 ? ";
                dialogo3x1 = "예를 들어, 외로움이나 매우 어두운 거리와 골목을 걷는 것을 피하기 때문에 그들은 그 범죄에 대한 완벽한 시나리오입니다 ...";
                final3x1 = "외부에서 조심하고 외로움을 피하거나 매우 어두운 거리와 골목을 피하십시오";
                respuesta3x2 = "범죄에 대한 자세한 정보는 어디에서 찾을 수 있습니까?";
                dialogo3x2 = "최근에 매우 인기가 있기 때문에 거의 누구나 물어볼 수 있습니다. 누구나 무언가를 알 수 있습니다...";
                final3x2 = "여기에 사람들에게 물어 보면 더 많은 정보를 찾을 수 있습니다";
                respuesta3x3 = "나에 대해 걱정하지 마세요, 나는 괜찮을 것입니다";
                dialogo3x3 = "매우 좋아, 나는 당신을 믿지만 도움을 요청하는 것을 망설이지 않는 것은 무엇이든";
                final3x3 = "매우 조심스럽게 여신, 당신이 무언가를 본다면 주저하지 말고 도움을 요청하는 것을 주저하지 마십시오.";
                break;
        }
    }

    /// <summary>
    /// Maps line length in UTF-16 code units to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 and up gives 5. The ranges meet without gaps, so every length gets a
    /// value. Examples: 29 gives 2 s, 30 gives 3 s, 89 gives 4 s, 120 gives 5 s.
    /// </summary>
    private void SetCooldownTime(string texto){
        // The earlier branches already rule out shorter lengths, so each lower-bound test is
        // always true when reached. texto must not be null.
        if(texto.Length < 30){ cooldownTime = 2f; }else if(texto.Length > 29 && texto.Length < 50){ cooldownTime = 3f; }else if(texto.Length > 49 && texto.Length < 90){ cooldownTime = 4f; }else if(texto.Length> 89){ cooldownTime = 5f; }
    }
}
