/*
 * Runs one branching conversation with a non-player character. When Interaction sees a click, the
 * character can turn its body and head toward the player, and the player then picks through two
 * levels of two-choice answers. GenerateText rebuilds every line's text from lang.LangIndex and
 * dias.MurioMaria each time a conversation starts. Each line's length sets cooldownTime, which
 * delays re-enabling the choice buttons and, after the last line, the call to Liberar. Any of the
 * four final choices stores a closing line in finalDialogo and sets dias.habloParkD4, after which
 * a click only shows that closing line again. Liberar gives cursor, movement and camera back to
 * the player, undoes the turn and animation, and re-allows interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// The GameObject needs an Animator and a LookAtIK, fetched in Start, plus a child named Frente and
/// the spine bone path searched in StartInteraction. The six public script references are never
/// assigned in this class, so they must be set before Interaction runs.
/// </summary>
public class ParkDia4Dial : MonoBehaviour
{
    //Scripts
    public LangController lang;
    /// <summary>
    /// The player object: it supplies the crosshair (ray), the Interactuando flag, body and camera
    /// turning, the movement and mouse-look switches, and cabezaTalvator, which becomes the head IK
    /// target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only inside Interaction.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line this class shows, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Builds the two choice buttons and binds them to this class's branch methods; its
    /// ActivarBotones is called by name through Invoke, so renaming that method would silently stop
    /// the buttons from re-enabling.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared state: habloParkD4 records that a leaf of this conversation finished, and MurioMaria
    /// selects which second branch GenerateText writes.
    /// </summary>
    public DiasControllers dias;

    //Private GameObjects
    private LookAtIK lookik;
    /// <summary>
    /// Both this and lookik are fetched in Start and then used by the coroutines and
    /// HablarAnimacion without null checks, so a missing component fails at the first use, not in
    /// Start.
    /// </summary>
    private Animator anim;

    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar, so the conversation cannot be restarted while it is running or while
    /// the character is turning back.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Enables the body turn, the Idle1 animation, the random talk gestures, and restoring the
    /// saved rotation and animation on Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables fading the LookAtIK weight toward the player's head at the start and back toward
    /// zero on Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line to NewDialog.
    /// </summary>
    public string HEXColor;

    //Hiden
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// originalRotation above and originalAnimation here are captured in StartInteraction and read
    /// back in Liberar, so Liberar restores correct values only after a StartInteraction on this
    /// object.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Set only by the four leaf methods. While it is still empty, Interaction fills it with
    /// final1x1 before showing it.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    //Dialogs
    private float cooldownTime;
    /// <summary>
    /// Naming scheme for the text fields below: respuesta fields are button labels, dialogo fields
    /// are the character's replies, and final fields are closing lines. The 1 or 2 digits trace the
    /// path of choices, so dialogo2x1 follows choosing respuesta2, then respuesta2x1. GenerateText
    /// is the only method that assigns them.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;

    // Start is called before the first frame update
    void Start()
    {
        // Cached once; Start runs before the first frame, so Interaction cannot reach these fields
        // before they are set unless it is called during scene setup.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Picks one of three outcomes. If interaction is blocked, it shows the no-interaction
    /// crosshair. If the conversation has not finished yet, a click starts the full tree. If it has
    /// finished, a click only shows the stored closing line. The red crosshair is set on every call
    /// while interaction is allowed, click or not.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // habloParkD4 lives on the shared DiasControllers, so any leaf that set it moves this
            // branch to the closing-line path.
            if (!dias.habloParkD4)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Only the first conversation goes through StartInteraction, which blocks
                    // further interaction until Liberar.
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // An empty finalDialogo means no leaf of this conversation ran on this object,
                    // although habloParkD4 is already set. In that case the closing line falls
                    // back to final1x1, after GenerateText has filled it.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // This path neither clears puedeInteractuar nor locks the player, so each
                    // later click shows the closing line again immediately.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Reached while a conversation runs or during the two-second wait after Liberar.
            master.ray.NoInteraccion();
        }
    }

    //Primera conversacion
    public void StartInteraction()
    {
        // Set before anything else so the player side can treat the player as busy while the
        // turning and dialogue begin; Liberar clears it.
        master.Interactuando = true;

        //Mouse
        Cursor.visible = true;
        // The cursor is freed so the choice buttons can be clicked; Liberar locks and hides it
        // again.
        Cursor.lockState = CursorLockMode.None;

        //Girar camara y personaje
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Both the player's body and camera turn toward this spine bone with speed argument 2.
        // Transform.Find returns null if the bone path does not match the rig.
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);

        //Guardar rotacion original
        originalRotation = gameObject.transform.rotation;
        //Guardar animacion original y animar
        AnimatorClipInfo[] clipinfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip on layer 0, so an animation must be playing there; with no clip the
        // array is empty and indexing it throws before the conversation starts.
        originalAnimation = clipinfo[0].clip.name;

        if (animarCuerpo)
        {
            // The coroutine turns this character toward the player's position, and Idle1 replaces
            // the saved animation until Liberar plays it again.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head follows master.cabezaTalvator through LookAtIK, ramping in over about half
            // a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        //No interactuar mientras se inicia la conversacion
        puedeInteractuar = false;

        //Empezar conversacion
        Introduccion();

    }

    /// <summary>
    /// First node of the tree. Text is regenerated here, so a language change or a change to
    /// dias.MurioMaria made before this call is picked up. SetCooldownTime must run before the
    /// Invoke because Invoke reads cooldownTime. For example, a 35-character line gives 3 seconds
    /// of disabled buttons.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The first two arguments are the methods each button calls, and the last two are their
        // labels, so choosing respuesta1 runs Dialogo1.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke on the decisiones component calls ActivarBotones after cooldownTime
        // seconds, giving the player time to read before choosing.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            // The talk gesture resets after 1.5 seconds, which is shorter than the smallest
            // cooldown of 2 seconds, so it has ended before the next choice can be clicked.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first opening choice: it shows dialogo1 and offers the two leaves
    /// Dialogo1x1 and Dialogo1x2, in the same order of steps as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

    /// <summary>
    /// Leaf: no new choices are built. Limpiar removes the buttons, and Liberar is scheduled after
    /// this line's cooldown, so the player can read the last line before control returns.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Scheduled by name on this component. During the wait the cursor stays free, but the
        // buttons are already cleared and disabled.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stores the closing line that Interaction shows on every later click.
        finalDialogo = final1x1;

        // Once set, every later Interaction click goes to the closing-line path instead of
        // restarting the tree.
        dias.habloParkD4 = true;
    }
    /// <summary>
    /// Same steps as Dialogo1x1 with the second reply and closing line; Liberar is still scheduled
    /// from this line's own length.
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

        dias.habloParkD4 = true;
    }

    /// <summary>
    /// Second-level node for the second opening choice. Its text and its two leaves change with
    /// dias.MurioMaria, as chosen in GenerateText when the conversation started.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf under the second opening choice. It ends the conversation like Dialogo1x1 but stores
    /// final2x1.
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

        dias.habloParkD4 = true;
    }
    /// <summary>
    /// Last of the four leaves. All four leave the same shared state: finalDialogo set, habloParkD4
    /// true, and Liberar pending.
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

        dias.habloParkD4 = true;
    }
    
    //Termina la conversacion
    public void Liberar()
    {
        // Undoes StartInteraction: the player is no longer marked busy, the cursor is hidden and
        // locked again, and movement and mouse-look are re-enabled.
        master.Interactuando = false;

        //Mouse
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        //Mover al personaje
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // Starts the rotation blend back and plays the saved clip by name at once, so the
            // animation switches before the body has finished turning.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK weight toward zero; solver.target is left pointing at the player's
            // head.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay covers most of the head fade, so the crosshair stays in its
        // no-interaction state while the character settles.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called only through Invoke by name from Liberar; renaming it would leave the conversation
    /// permanently blocked.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so number is 1 to 6. Each case
    /// writes that value to the Talk parameter and schedules ResetAnimacion after 1.5 seconds. For
    /// example, a roll of 4 sets Talk to 4, then back to 0 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int number = UnityEngine.Random.Range(1, 7);

        switch (number)
        {
            case 1:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", number);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                return;
        }
    }

    /// <summary>
    /// Writes 0 to Talk, which ends the talk gesture that HablarAnimacion started.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    //Liberar cabeza de Love Bot
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second until it is at or below 0.0001. Starting from about 1,
        // that takes about half a second. The last step can leave the value slightly below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    //Girar cuerpo de Love Bot
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // The turn runs as elapsedTime climbs from 0 at tiempo units per second. With tiempo 2 it
        // lasts about half a second, roughly 30 frames at 60 frames per second.
        float elapsedTime = 0;
        // Sampled once, so the start point of the blend is the Frente child's position before any
        // turning happens.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target keeps this character's own height, so LookAt only turns the character around
        // the vertical axis instead of tilting it toward the player's head or feet.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (elapsedTime < .9999f)
        {
            // Each frame looks at a point moved from Frente toward the player. The loop exits once
            // elapsedTime reaches 0.9999, so the last look point is close to, but not exactly at,
            // the player's position.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, elapsedTime));
            elapsedTime += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    //Girar cabeza de Love Bot
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        // Assigns the IK target first, then raises the weight from 0 toward 1 at the same rate as
        // the body turn; after the loop the weight keeps its last value, just under 1.
        float elapsedTime = 0;
        lookik.solver.target = direccion;
        while (elapsedTime < .9999f)
        {
            lookik.solver.IKPositionWeight = elapsedTime;
            elapsedTime += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame blends from the current rotation, not from a fixed start, with a t that grows at
    /// 0.5 per second. The turn therefore eases in and lasts about two seconds, while the body and
    /// head coroutines take about half a second.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float elapsedTime = 0;
        while (elapsedTime < .9999f)
        {
            // With t near 1 in the final frames the rotation is already almost rot, so stopping at
            // 0.9999 leaves only a negligible difference.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, elapsedTime);
            elapsedTime += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Assigns every text field for the current language, then picks the second-branch text from
    /// dias.MurioMaria. Each of the ten cases fills the same set of fields, so switching language
    /// changes wording but not the structure of the tree. An index outside 0 to 9 assigns nothing
    /// and leaves the previous values, or null before the first call, and SetCooldownTime would
    /// then fail reading Length on null.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Spanish texts
            case 0:
                //Introduccion
                introduccion = "Hey, ¿Que tal? ¿Todo esta bien?";

                //R1
                respuesta1 = "¿Que estas haciendo?";

                //D1
                dialogo1 = "No es nada, solamente estaba pasando por aqui... Oye, ¿Que sabes sobre Henrique y Daniel?";

                // respuesta1x1 and respuesta1x2 label the two buttons built in Dialogo1.
                respuesta1x1 = "Son mi jefe y mi compañero";

                // A compile-time concatenation; the line is still a single string for NewDialog
                // and its length counts for the cooldown.
                dialogo1x1 = "Ya veo... No quiero lanzar acusaciones ni asustarte, pero, " +
                             "ten cuidado con ellos. Cuidate mucho";

                // Closing line used by the Dialogo1x1 leaf and as the fallback in Interaction when
                // finalDialogo is empty.
                final1x1 = "Ten cuidado Talvator";

                //x 2
                respuesta1x2 = "No los conozco lo suficiente";

                // Copies the value just assigned above, so both first-branch leaves show the same
                // reply, and this line must stay below dialogo1x1.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Ten cuidado con Daniel y Henrique";

                // With the flag false, the second branch offers much the same questions and
                // replies as the first. With it true, the second opening choice and all its
                // follow-ups switch to the other topic. Both sides assign the same seven fields.
                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Todo esta bien";

                    //D2
                    dialogo2 = "Ya veo... Oye, ¿Que sabes sobre Henrique y Daniel?";


                    // respuesta2x1 and respuesta2x2 label the two buttons built in Dialogo2.
                    respuesta2x1 = "Son mi jefe y mi compañero";

                    dialogo2x1 = "Ya veo... No quiero lanzar acusaciones ni asustarte, " +
                                 "pero, ten cuidado con ellos. Cuidate mucho";

                    final2x1 = "Ten cuidado con Daniel y Henrique";

                    //x 2;
                    respuesta2x2 = "No los conozco lo suficiente";

                    dialogo2x2 = "Ya veo... No quiero lanzar acusaciones ni asustarte, " +
                                 "pero, ten cuidado con ellos. Cuidate mucho";

                    final2x2 = "Ten cuidado con Daniel y Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Ayer fue asesinada una mujer";

                    //D2
                    dialogo2 = "Maria Marques, una prostituta, ya lo sabia... ¿Eras amiga de ella?";

                    // These labels replace the ones from the other side of the condition, so
                    // Dialogo2 shows different button text depending on the flag.
                    respuesta2x1 = "Era una conocida";

                    dialogo2x1 = "Ya veo, lo lamento mucho... No creo que eso tenga conexion directa con " +
                                 "las desapariciones, pero te avisare si me entero de algo";

                    final2x1 = "Ten cuidado Talvator";

                    //x 2;
                    respuesta2x2 = "No, para nada";

                    dialogo2x2 = "No creo que la muerte de Maria tenga conexion directa con " +
                                 "las desapariciones, pero te avisare si me entero de algo";

                    final2x2 = "Ten cuidado Talvator";
                }
                // Ends the Spanish case; every other case repeats this field layout in another
                // language.
                break;

            // English texts
            case 1:
                //Introduccion
                introduccion = "Hey, what's up? Is everything okay?";

                //R1
                respuesta1 = "What are you doing?";

                //D1
                dialogo1 = "It's nothing, I was just passing by... Hey, what do you know about Henrique and Daniel?";

                respuesta1x1 = "They are my boss and my partner";

                dialogo1x1 = "I see... I don't want to make accusations or scare you, but be careful with them. Take care of yourself";

                final1x1 = "Be careful Talvator";

                //x 2
                respuesta1x2 = "I don't know them well enough";

                // Same copy as in the Spanish case; it must come after dialogo1x1 is set in this
                // case, or it would pick up the previous language's text.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Be careful with Daniel and Henrique";

                // Same flag test as in every other case. The flag is read only when GenerateText
                // runs, so a later change shows up at the next Introduccion or closing-line
                // fallback.
                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Everything is fine";

                    //D2
                    dialogo2 = "I see... Hey, what do you know about Henrique and Daniel?";


                    respuesta2x1 = "They are my boss and my partner";

                    dialogo2x1 = "I see... I don't want to make accusations or scare you, but be careful with them. Take care of yourself";

                    final2x1 = "Be careful with Daniel and Henrique";

                    //x 2;
                    respuesta2x2 = "I don't know them well enough";

                    dialogo2x2 = "I see... I don't want to make accusations or scare you, but be careful with them. Take care of yourself";

                    final2x2 = "Be careful with Daniel and Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Yesterday a woman was murdered";

                    //D2
                    dialogo2 = "Maria Marques, a prostitute, I already knew... Were you friends with her?";

                    respuesta2x1 = "she was an acquaintance";

                    dialogo2x1 = "I see, I'm really sorry... I don't think that has a direct connection to the disappearances, but I'll let you know if I find out anything";

                    final2x1 = "Be careful Talvator";

                    //x 2;
                    respuesta2x2 = "No, not at all";

                    dialogo2x2 = "I don't think Maria's death has a direct connection to the disappearances, but I'll let you know if I find out anything";

                    final2x2 = "Be careful Talvator";
                }
                // Ends the English case.
                break;

            //Portuguese texts
            case 2:
                //Introduccion
                introduccion = "Ei, tudo bem? Está tudo bem?";

                //R1
                respuesta1 = "O que você está fazendo?";

                //D1
                dialogo1 = "Não é nada, só estava passando... Ei, o que você sabe sobre o Henrique e o Daniel?";

                respuesta1x1 = "Eles são meu chefe e meu parceiro";

                dialogo1x1 = "Entendo... não quero fazer acusações ou assustar você, mas tome cuidado com elas. Cuide-se";

                final1x1 = "Cuidado Talvator";

                //x 2
                respuesta1x2 = "Não os conheço bem o suficiente";

                // Copies dialogo1x1 assigned just above for this language.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Cuidado com Daniel e Henrique";

                // The Portuguese second branch follows the same split on the flag.
                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Está tudo bem";

                    //D2
                    dialogo2 = "Entendo... Ei, o que você sabe sobre Henrique e Daniel?";


                    respuesta2x1 = "Eles são meu chefe e meu parceiro";

                    dialogo2x1 = "Entendo... não quero fazer acusações ou assustar você, mas tome cuidado com elas. Cuide-se";

                    final2x1 = "Cuidado com Daniel e Henrique";

                    //x 2;
                    respuesta2x2 = "Não os conheço bem o suficiente";

                    dialogo2x2 = "Entendo... não quero fazer acusações ou assustar você, mas tome cuidado com elas. Cuide-se";

                    final2x2 = "Cuidado com Daniel e Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Ontem uma mulher foi assassinada";

                    //D2
                    dialogo2 = "Maria Marques, prostituta, eu já conhecia... Você era amiga dela?";

                    respuesta2x1 = "ela era uma conhecida";

                    dialogo2x1 = "Entendo, sinto muito... não acho que isso tenha relação direta com os desaparecimentos, mas avisarei se descobrir alguma coisa";

                    final2x1 = "Cuidado Talvator";

                    //x 2;
                    respuesta2x2 = "Não, de jeito nenhum";

                    dialogo2x2 = "Não acho que a morte de Maria tenha relação direta com os desaparecimentos, mas avisarei se souber de algo";

                    final2x2 = "Cuidado Talvator";
                }
                // Ends the Portuguese case.
                break;

            //Italian texts
            case 3:
                //Introduccion
                introduccion = "Ehi, come va? Va tutto bene?";

                //R1
                respuesta1 = "Cosa stai facendo?";

                //D1
                dialogo1 = "Non è niente, ero solo di passaggio... Ehi, cosa sai di Henrique e Daniel?";

                respuesta1x1 = "Sono il mio capo e il mio partner";

                dialogo1x1 = "Capisco... non voglio fare accuse o spaventarti, ma stai attento con loro. Abbi cura di te";

                final1x1 = "Stai attenta Talvator";

                //x 2
                respuesta1x2 = "Non li conosco abbastanza bene";

                // Copies dialogo1x1 of this case.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Stai attento con Daniel e Henrique";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Va tutto bene";

                    //D2
                    dialogo2 = "Capisco... Ehi, cosa sai di Henrique e Daniel?";


                    respuesta2x1 = "Sono il mio capo e il mio partner";

                    dialogo2x1 = "Capisco... non voglio fare accuse o spaventarti, ma stai attento con loro. Abbi cura di te";

                    final2x1 = "Stai attento con Daniel e Henrique";

                    //x 2;
                    respuesta2x2 = "Non li conosco abbastanza bene";

                    // This reply is written separately from dialogo2x1, so the two second-branch
                    // replies can differ slightly in this language.
                    dialogo2x2 = "Capisco... non voglio fare accuse o spaventarti, ma stai attento. Abbi cura di te";

                    final2x2 = "Stai attento con Daniel e Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Ieri una donna è stata uccisa";

                    //D2
                    dialogo2 = "Maria Marques, una prostituta, già conoscevo... Eri amico di lei?";

                    respuesta2x1 = "era una conoscente";

                    dialogo2x1 = "Capisco, mi dispiace davvero... non credo che abbia un collegamento diretto " +
                        "con le sparizioni, ma ti farò sapere se scopro qualcosa";

                    final2x1 = "Stai attenta Talvator";

                    //x 2;
                    respuesta2x2 = "No, per niente";

                    dialogo2x2 = "Non credo che la morte di Maria abbia un collegamento diretto con " +
                        "le sparizioni, ma ti farò sapere se scopro qualcosa";

                    final2x2 = "Stai attenta Talvator";
                }
                // Ends the Italian case.
                break;

            //French texts
            case 4:
                //Introduccion
                introduccion = "Hé, quoi de neuf\u00A0? Est-ce que tout va bien\u00A0?";

                //R1
                respuesta1 = "Qu'est-ce que tu fais ?";

                //D1
                dialogo1 = "Ce n'est rien, je passais juste par là... Hey, qu'est-ce que tu sais sur Henrique et Daniel ?";

                respuesta1x1 = "Ils sont mon patron et mon partenaire";

                dialogo1x1 = "Je vois... Je ne veux pas porter d'accusations ni vous effrayer, mais soyez prudent avec eux. Prenez soin de vous";

                final1x1 = "Soyez prudent Talvator";

                //x 2
                respuesta1x2 = "Je ne les connais pas assez";

                // Unlike the other cases, this case assigns its own literal here instead of
                // copying dialogo1x1, so editing one of the two French replies does not change the
                // other.
                dialogo1x2 = "Je vois... Je ne veux pas porter d'accusations ou vous effrayer, mais soyez prudent avec eux. Prenez soin de vous";

                final1x2 = "Soyez prudent avec Daniel et Henrique";

                // The French second branch follows the same split on the flag.
                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Tout va bien";

                    //D2
                    dialogo2 = "Je vois... Hé, qu'est-ce que tu sais sur Henrique et Daniel ?";


                    respuesta2x1 = "Ils sont mon patron et mon partenaire";

                    dialogo2x1 = "Je vois... Je ne veux pas porter d'accusations ni vous effrayer, mais soyez prudent avec eux. Prenez soin de vous";

                    final2x1 = "Soyez prudent avec Daniel et Henrique";

                    //x 2;
                    respuesta2x2 = "Je ne les connais pas assez";

                    dialogo2x2 = "Je vois... Je ne veux pas porter d'accusations ni vous effrayer, mais soyez prudent avec eux. Prenez soin de vous";

                    final2x2 = "Soyez prudent avec Daniel et Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Hier une femme a été assassinée";

                    //D2
                    dialogo2 = "Maria Marques, une prostituée, je la connaissais déjà... Tu étais amie avec elle ?";

                    respuesta2x1 = "c'était une connaissance";

                    dialogo2x1 = "Je vois, je suis vraiment désolé... Je ne pense pas que cela ait un lien direct avec les disparitions, mais je vous ferai savoir si je découvre quelque chose";

                    final2x1 = "Soyez prudent Talvator";

                    //x 2;
                    respuesta2x2 = "Non, pas du tout";

                    dialogo2x2 = "Je ne pense pas que la mort de Maria ait un lien direct avec les disparitions, mais je vous tiendrai au courant si j'apprends quelque chose";

                    final2x2 = "Soyez prudent Talvator";
                }
                // Ends the French case.
                break;

            // German texts
            case 5:
                //Introduccion
                introduccion = "Hey, was geht? Ist alles in Ordnung?";

                //R1
                respuesta1 = "Was machst du?";

                //D1
                dialogo1 = "Es ist nichts, ich bin nur vorbeigekommen... Hey, was weißt du über Henrique und Daniel?";

                respuesta1x1 = "Sie sind mein Chef und mein Partner";

                dialogo1x1 = "Ich verstehe... Ich möchte keine Anschuldigungen erheben oder Ihnen Angst machen, aber seien Sie vorsichtig damit. Passen Sie auf sich auf";

                final1x1 = "Sei vorsichtig, Talvator";

                //x 2
                respuesta1x2 = "Ich kenne sie nicht gut genug";

                // Copies dialogo1x1 of this case.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Sei vorsichtig mit Daniel und Henrique";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Alles ist in Ordnung";

                    //D2
                    dialogo2 = "Ich verstehe... Hey, was weißt du über Henrique und Daniel?";


                    respuesta2x1 = "Sie sind mein Chef und mein Partner";

                    dialogo2x1 = "Ich verstehe... Ich möchte keine Anschuldigungen erheben oder Ihnen Angst machen, aber seien Sie vorsichtig damit. Passen Sie auf sich auf";

                    final2x1 = "Sei vorsichtig mit Daniel und Henrique";

                    //x 2;
                    respuesta2x2 = "Ich kenne sie nicht gut genug";

                    dialogo2x2 = "Ich verstehe... Ich möchte keine Anschuldigungen erheben oder Ihnen Angst machen, aber seien Sie vorsichtig damit. Passen Sie auf sich auf";

                    final2x2 = "Sei vorsichtig mit Daniel und Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "Gestern wurde eine Frau ermordet";

                    //D2
                    dialogo2 = "Maria Marques, eine Prostituierte, das wusste ich bereits... Waren Sie mit ihr befreundet?";

                    respuesta2x1 = "sie war eine Bekannte";

                    dialogo2x1 = "Ich verstehe, es tut mir wirklich leid ... Ich glaube nicht, dass das einen direkten Zusammenhang mit dem Verschwinden hat, aber ich werde Sie wissen lassen, wenn ich etwas herausfinde";

                    final2x1 = "Sei vorsichtig, Talvator";

                    //x 2;
                    respuesta2x2 = "Nein, überhaupt nicht";

                    dialogo2x2 = "Ich glaube nicht, dass Marias Tod einen direkten Zusammenhang mit dem Verschwinden hat, aber ich werde Sie wissen lassen, wenn ich etwas herausfinde";

                    final2x2 = "Sei vorsichtig, Talvator";
                }
                // Ends the German case.
                break;

            // Russian texts
            case 6:
                //Introduccion
                introduccion = "Привет, как дела? Все в порядке?";

                //R1
                respuesta1 = "Что ты делаешь?";

                //D1
                dialogo1 = "Ничего, я просто проходил мимо... Эй, что ты знаешь об Энрике и Даниэле?";

                respuesta1x1 = "Они мой босс и мой партнер";

                dialogo1x1 = "Понятно... Я не хочу вас обвинять или пугать, но будьте осторожны с ними. Берегите себя";

                final1x1 = "Будь осторожна, Лорена";

                //x 2
                respuesta1x2 = "Я недостаточно хорошо их знаю";

                // Copies dialogo1x1 of this case.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Будьте осторожны с Даниэлем и Энрике";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "Все в порядке";

                    //D2
                    dialogo2 = "Понятно... Эй, что ты знаешь об Энрике и Даниэле?";


                    respuesta2x1 = "Они мой босс и мой партнер";

                    dialogo2x1 = "Понятно... Я не хочу вас обвинять или пугать, но будьте осторожны с ними. Берегите себя";

                    final2x1 = "Будьте осторожны с Даниэлем и Энрике";

                    //x 2;
                    respuesta2x2 = "Я недостаточно хорошо их знаю";

                    dialogo2x2 = "Понятно... Я не хочу вас обвинять или пугать, но будьте осторожны с ними. Берегите себя";

                    final2x2 = "Будьте осторожны с Даниэлем и Энрике";
                }
                else
                {
                    //R2
                    respuesta2 = "Вчера была убита женщина";

                    //D2
                    dialogo2 = "Мария Маркес, проститутка, я уже знал... Вы с ней дружили?";

                    respuesta2x1 = "она была знакомой";

                    dialogo2x1 = "Понятно, мне очень жаль... Я не думаю, что это имеет прямое отношение к исчезновениям, но я дам вам знать, если что-нибудь узнаю";

                    final2x1 = "Будь осторожна, Лорена";

                    //x 2;
                    respuesta2x2 = "Нет, совсем нет";

                    dialogo2x2 = "Я не думаю, что смерть Марии имеет прямое отношение к исчезновениям, но я дам вам знать, если что-нибудь узнаю";

                    final2x2 = "Будь осторожна, Лорена";
                }
                // Ends the Russian case.
                break;

            // Chinesse texts
            case 7:
                //Introduccion
                introduccion = "嘿，怎么了？一切都好吗？";

                //R1
                respuesta1 = "你在做什么？";

                //D1
                dialogo1 = "没什么，我只是路过...嘿，你对 Henrique 和 Daniel 了解多少？";

                respuesta1x1 = "他们是我的老板和合伙人";

                dialogo1x1 = "我明白了......我不想指责或吓唬你，但要小心对待他们。照顾好自己";

                final1x1 = "小心洛雷娜";

                //x 2
                respuesta1x2 = "我不太了解他们";

                // Copies dialogo1x1 of this case. Character counts here are UTF-16 units, so these
                // lines give shorter cooldowns than Latin-script lines of similar meaning.
                dialogo1x2 = dialogo1x1;

                final1x2 = "小心 Daniel 和 Henrique";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "一切都很好";

                    //D2
                    dialogo2 = "我明白了...嘿，你对 Henrique 和 Daniel 了解多少？";


                    respuesta2x1 = "他们是我的老板和合伙人";

                    dialogo2x1 = "我明白了......我不想指责或吓唬你，但要小心对待他们。照顾好自己";

                    final2x1 = "小心 Daniel 和 Henrique";

                    //x 2;
                    respuesta2x2 = "我不太了解他们";

                    dialogo2x2 = "我明白了......我不想指责或吓唬你，但要小心对待他们。照顾好自己";

                    final2x2 = "小心 Daniel 和 Henrique";
                }
                else
                {
                    //R2
                    respuesta2 = "昨天一名妇女被谋杀";

                    //D2
                    dialogo2 = "Maria Marques，一个妓女，我已经知道了……你和她是朋友吗？";

                    respuesta2x1 = "她是熟人";

                    dialogo2x1 = "我明白了，我真的很抱歉......我不认为这与失踪有直接联系，但如果我发现任何事情，我会告诉你的";

                    final2x1 = "小心洛雷娜";

                    //x 2;
                    respuesta2x2 = "不，一点也不";

                    dialogo2x2 = "我不认为玛丽亚的死与失踪有直接联系，但如果我发现任何事情，我会告诉你的";

                    final2x2 = "小心洛雷娜";
                }
                // Ends the Chinese case.
                break;

            // Japanese texts
            case 8:
                //Introduccion
                introduccion = "やあ、どうしたの? 大丈夫?";

                //R1
                respuesta1 = "何をしているのですか?";

                //D1
                dialogo1 = "何でもないです、ただ通り過ぎただけです...ねえ、ヘンリケとダニエルについて何を知っていますか?";

                respuesta1x1 = "彼らは私の上司でありパートナーです";

                dialogo1x1 = "なるほど…非難したり怖がらせたりするつもりはありませんが、気をつけてください。気をつけてください。";

                final1x1 = "ロレーナに注意してください";

                //x 2
                respuesta1x2 = "私は彼らのことを十分に知りません";

                // Copies dialogo1x1 of this case.
                dialogo1x2 = dialogo1x1;

                final1x2 = "ダニエルとエンリケには注意してください";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "すべて問題ありません";

                    //D2
                    dialogo2 = "そうですか...ねえ、ヘンリケとダニエルについて何を知っていますか?";


                    respuesta2x1 = "彼らは私の上司でありパートナーです";

                    dialogo2x1 = "なるほど…非難したり怖がらせたりするつもりはありませんが、気をつけてください。気をつけてください。";

                    final2x1 = "ダニエルとエンリケには注意してください";

                    //x 2;
                    respuesta2x2 = "私は彼らのことを十分に知りません";

                    dialogo2x2 = "なるほど…非難したり怖がらせたりするつもりはありませんが、気をつけてください。気をつけてください。";

                    final2x2 = "ダニエルとエンリケには注意してください";
                }
                else
                {
                    //R2
                    respuesta2 = "昨日、女性が殺害されました";

                    //D2
                    dialogo2 = "マリア・マルケス、売春婦、私はすでに知っていました...あなたは彼女と友達でしたか?";

                    respuesta2x1 = "彼女は知人でした";

                    dialogo2x1 = "そうですか、本当に申し訳ありません...失踪事件と直接の関係はないと思いますが、何かわかったらお知らせします。";

                    final2x1 = "ロレーナに注意してください";

                    //x 2;
                    respuesta2x2 = "いいえ、まったくありません";

                    dialogo2x2 = "マリアの死が失踪事件と直接関係があるとは思いませんが、何かわかったらお知らせします";

                    final2x2 = "ロレーナに注意してください";
                }
                // Ends the Japanese case.
                break;

            // Korean texts
            case 9:
                //Introduccion
                introduccion = "이봐, 무슨 일이야? 다 괜찮아?";

                //R1
                respuesta1 = "무엇을 하고 계십니까?";

                //D1
                dialogo1 = "아무것도 아니야, 그냥 지나가고 있었어... Henrique와 Daniel에 대해 뭘 알아?";

                respuesta1x1 = "그들은 내 상사이자 파트너입니다.";

                dialogo1x1 = "그렇군요... 비난하거나 겁주고 싶지는 않지만 조심하세요. 몸 조심하세요";

                final1x1 = "로레나 조심하세요";

                //x 2
                respuesta1x2 = "잘 알지 못합니다";

                // Copies dialogo1x1 of this case.
                dialogo1x2 = dialogo1x1;

                final1x2 = "Daniel과 Henrique를 조심하세요";

                if (!dias.MurioMaria)
                {
                    //R2
                    respuesta2 = "모든 것이 정상입니다";

                    //D2
                    dialogo2 = "알겠습니다... Henrique와 Daniel에 대해 무엇을 알고 있습니까?";


                    respuesta2x1 = "그들은 내 상사이자 파트너입니다.";

                    dialogo2x1 = "그렇군요... 비난하거나 겁주고 싶지는 않지만 조심하세요. 몸 조심하세요";

                    final2x1 = "Daniel과 Henrique를 조심하세요";

                    //x 2;
                    respuesta2x2 = "잘 알지 못합니다";

                    dialogo2x2 = "그렇군요... 비난하거나 겁주고 싶지는 않지만 조심하세요. 몸 조심하세요";

                    final2x2 = "Daniel과 Henrique를 조심하세요";
                }
                else
                {
                    //R2
                    respuesta2 = "어제 한 여성이 살해당했습니다.";

                    //D2
                    dialogo2 = "Maria Marques, 매춘부, 나는 이미 알고 있었습니다... 그녀와 친구였습니까?";

                    respuesta2x1 = "그녀는 지인이었습니다";

                    dialogo2x1 = "그렇군요, 정말 죄송합니다...실종과 직접적인 관련은 없는 것 같지만, 뭔가 알게 되면 알려드리겠습니다.";

                    final2x1 = "로레나 조심하세요";

                    //x 2;
                    respuesta2x2 = "아니오, 전혀 아닙니다";

                    dialogo2x2 = "나는 마리아의 죽음이 실종과 직접적인 관련이 있다고 생각하지 않습니다. 하지만 뭔가를 알게 되면 알려드리겠습니다.";

                    final2x2 = "로레나 조심하세요";
                }
                // Ends the Korean case, the last index handled; there is no default branch, so
                // other indexes fall through without assigning anything.
                break;
        }
    }

    /// <summary>
    /// Maps the length of the shown text to a reading delay in whole seconds. The four ranges are
    /// below 30, 30 to 49, 50 to 89, and 90 or more, so every non-null string sets a value. For
    /// example, 25 characters give 2 seconds and 60 give 4. texto must not be null.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            // Shortest delay, and still longer than the 1.5-second talk gesture reset.
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            // For example, a 40-character line lands here.
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // For example, a 75-character line lands here.
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            // Upper cap; a line of any length from 90 characters up waits 5 seconds.
            cooldownTime = 5;
        }
    }
}
