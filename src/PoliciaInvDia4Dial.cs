/*
 * Runs a one-time conversation between this character and the player. In NextFrame it passes the
 * player's transform and Interaction to the route component, and Interaction opens a branching
 * two-step dialogue whose strings GenerateText fills for the current language and a story flag.
 * Each step shows a line through dialogScript, sizes a 2 to 5 second cooldown from the line's
 * length, and registers the next steps on decision buttons that stay disabled until the cooldown
 * ends. The closing steps record the visit in dias and schedule Liberar, which returns control to
 * the player, sends this object to irseLejosPoint and deactivates it and Policia2 40 to 60 seconds
 * later.
 */
using System.Collections;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Needs LookAtIK, Animator and NavMeshRutaScript on the same GameObject, plus a child named Frente
/// and the mixamorig spine path used in StartInteraction. No method checks the Inspector references
/// for null, so every field used by a method must be assigned.
/// </summary>
public class PoliciaInvDia4Dial : MonoBehaviour
{
    /// <summary>
    /// Second GameObject that Irse switches off at the end, after zeroing the Estado of its
    /// NavMeshRutaScript. If that component is missing, the GetComponent result is null and the
    /// access throws.
    /// </summary>
    public GameObject Policia2;
    /// <summary>
    /// Its LangIndex selects the case in GenerateText, and only the values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object. Its transform is both the route target and the body-turn target. Its
    /// Interactuando flag, ray, move, mouse, GirarCuerpo and GirarCamara lock the player in during
    /// the conversation and release them afterwards.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, and only to replay finalDialogo after the visit.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-choice button panel. Each step registers two callbacks with their labels, disables the
    /// buttons, and calls ActivarBotones on this component by name after cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared day state. vioSecuestradorD3 chooses which script GenerateText loads. The closing
    /// steps set policiaVisitoD4, after which Interaction no longer restarts the conversation.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Route component on this GameObject. Its Estado is set to 0 when the talk starts and again
    /// before deactivation, and Irse turns off its agent's obstacle avoidance.
    /// </summary>
    private NavMeshRutaScript navruta;
    /// <summary>
    /// Destination given to navruta when this object walks off after the conversation.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Head look-at solver. GirarCabeza and LiberarCabeza drive its target and IKPositionWeight.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Read once for the current clip name. Afterwards it is driven through the integer parameter
    /// Talk and the state Idle1.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate checked first in Interaction. StartInteraction clears it so a running conversation is
    /// not started again, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the body turns toward the player, switches to Idle1 and plays a random talk
    /// gesture on every line.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the look-at weight rises toward the player's head at the start and falls again in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Color string passed unchanged with every line to NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// StartInteraction captures these two values before the body turn and the Idle1 switch change
    /// them.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Line replayed on later clicks once the conversation has ended. It is copied from final2x1 or
    /// final2x2 depending on the last choice, and stays null until then.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    
    /// <summary>
    /// Seconds, from 2 to 5, that SetCooldownTime computes for the line just shown. It is the delay
    /// before the buttons reactivate or before Liberar runs. It starts at 0.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Opening line and the labels of its two choices. GenerateText fills these, and Introduccion
    /// calls it before any of them is read.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    
    /// <summary>
    /// First branch: its line and the labels of its two choices.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;

    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;

    /// <summary>
    /// Second branch: its line and the labels of its two choices.
    /// </summary>
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    /// <summary>
    /// Closing line for each answer in the second branch, plus the farewell each one leaves in
    /// finalDialogo.
    /// </summary>
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;
    // Start is called before the first frame update
    void Start()
    {
        // The three components are fetched once from this same GameObject, and later methods use
        // them without null checks, so each must be present.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
        navruta = this.gameObject.GetComponent<NavMeshRutaScript>();
        // The route call is deferred by a frame rather than made inside Start.
        StartCoroutine(NextFrame());
    }

    /// <summary>
    /// Yields once so the route request runs on the next frame, after the Start calls of the first
    /// frame have run. It then passes the player's transform, the Interaction method and true to
    /// navruta.
    /// </summary>
    IEnumerator NextFrame()
    {
        yield return null;
        navruta.IrObjetivoLlamarMetodo(master.gameObject.transform,Interaction,true);
    }

    /// <summary>
    /// Entry point given to the route component, with three outcomes. If the gate is open and no
    /// visit is recorded, the conversation starts. If the gate is open after the visit, the
    /// crosshair turns red and a click that frame repeats finalDialogo. If the gate is closed,
    /// NoInteraccion is called on the player's ray.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!dias.policiaVisitoD4)
            {
                StartInteraction();
            }

            else
            {
                // After the visit the crosshair still turns red, but a click only replays the
                // farewell line and never brings back the choices.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }
    /// <summary>
    /// Locks the player into the conversation and starts it. Order matters here: the rotation and
    /// clip are saved before GirarCuerpo and Idle1 change them. puedeInteractuar is cleared before
    /// Introduccion, so a further call to Interaction falls into its NoInteraccion branch.
    /// </summary>
    public void StartInteraction()
    {
        // Interactuando and the visible, unlocked cursor let the player click the decision
        // buttons, and Liberar reverses all three.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find takes a slash-separated path below this object and returns null if the
        // rig lacks it. The Spine2 bone found here is the point the player's body and camera turn
        // toward, with the argument 2.
        var target = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target,2);
        master.GirarCamara(target,2);
        originalRotation = this.gameObject.transform.rotation;
        // Indexing element 0 needs at least one clip playing on layer 0; an empty array throws
        // IndexOutOfRangeException here.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // With rate 2, GirarCuerpo finishes in about half a second, since its interpolation
            // parameter grows by 2 per second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head turns toward the player's cabezaTalvator transform at the same rate of 2.
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2));
        }

        puedeInteractuar = false;
        Introduccion();
        // The route component's Estado is set to 0 once the conversation is under way, and Irse
        // sets it to 0 again.
        navruta.Estado = 0;
    }

    /// <summary>
    /// First step of the conversation. GenerateText must run first because every string field is
    /// null until it does. It also reads the language and vioSecuestradorD3 at this moment, so
    /// later changes to either do not affect the running conversation.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The cooldown is computed from this line before the Invoke below reads it. If the two
        // were swapped, the previous value would be used, which is 0 in the first conversation.
        SetCooldownTime(introduccion);
        // Registers the two follow-up steps with their labels. The buttons are then disabled and
        // reactivated by name after the cooldown, so the player cannot answer until the line has
        // been shown for 2 to 5 seconds.
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo2,respuesta1,respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
           // A random talk gesture accompanies each line, but only when the body is animated.
           HablarAnimacion();
        }
    }

    /// <summary>
    /// Shows the first branch's line and offers the next pair of choices, labelled respuesta1x1 and
    /// respuesta1x2. It uses the same compute, disable and delayed-reactivate sequence as
    /// Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2,Dialogo2,respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
           HablarAnimacion();
        }
    }
    
    /// <summary>
    /// Second-branch step. Its two choices lead to the closing steps Dialogo2x1 and Dialogo2x2,
    /// labelled respuesta2x1 and respuesta2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
           HablarAnimacion();
        }
    }

    /// <summary>
    /// Closing step. It clears the buttons instead of registering new ones and schedules Liberar
    /// after the cooldown, so the closing line stays on screen before the player regains control.
    /// For example, a line of 120 characters gives 5 seconds.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        // No ActivarBotones call is scheduled after Limpiar and DeshabilitarBotones, so the panel
        // stays inactive.
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
           HablarAnimacion();
        }
        // The farewell for later clicks and the visit flag are set now, not when Liberar runs.
        // puedeInteractuar is still false, so Interaction stays in its NoInteraccion branch until
        // two seconds after Liberar.
        finalDialogo = final2x1;
        dias.policiaVisitoD4 = true;
    }
    /// <summary>
    /// Same closing sequence as Dialogo2x1. It differs only in the line shown and in storing
    /// final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
           HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.policiaVisitoD4 = true;
    }

    /// <summary>
    /// Invoked by name once the closing line's cooldown ends. It clears Interactuando, hides and
    /// locks the cursor, restores player movement and the camera, and eases the head off. It then
    /// reopens interaction after 2 seconds and starts the walk away.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Two seconds later the gate reopens. Because policiaVisitoD4 is already true, a click
        // then only replays finalDialogo.
        Invoke("PuedeInteractuar",2);

        StartCoroutine(Irse());
    }

    /// <summary>
    /// Walks this object to irseLejosPoint. After a random wait it resets both route states and
    /// deactivates Policia2 and then this GameObject.
    /// </summary>
    IEnumerator Irse()
    {
        // With NoObstacleAvoidance the agent performs no avoidance steering on its way to the new
        // destination.
        navruta.nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        navruta.IrObjetivo(irseLejosPoint);
        // With int arguments, Random.Range excludes the maximum, so the wait is a whole number of
        // seconds from 40 to 60.
        int tiempo = Random.Range(40, 61);
        yield return new WaitForSeconds(tiempo);
        
        // Deactivating this GameObject also stops this coroutine, so that call has to be the last
        // step.
        Policia2.GetComponent<NavMeshRutaScript>().Estado = 0;
        Policia2.SetActive(false);
        navruta.Estado = 0;
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar. The method name string there must match this name
    /// exactly.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Picks a talk gesture. The int overload of Random.Range returns 1 to 6. Whichever case
    /// matches writes that number to the Animator's Talk parameter and schedules ResetAnimacion 1.5
    /// seconds later. For example, a roll of 4 sets Talk to 4, then back to 0.
    /// </summary>
    public void HablarAnimacion()
    {
        int talk = Random.Range(1, 7);
        switch (talk)
        {
            case 1:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion",1.5f);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Writing 0 to Talk ends the gesture. It is called only through Invoke by name.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);    
    }
    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from a weight near 1 it passes the 0.0001
    /// threshold in roughly half a second. It yields once per frame.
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
    /// Turns the body toward direccion by calling LookAt on a point that moves from the Frente
    /// child toward the target. The target is flattened to this object's height so the body only
    /// yaws. For example, rate 2 at 60 frames per second advances i by about 0.033 a frame, taking
    /// about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente is read once before the loop because it rotates with the body as LookAt turns it;
        // sampling it each frame would shift the start point.
        Vector3 frente  = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,this.gameObject.transform.position.y,direccion.transform.position.z);
        // The loop ends once i reaches 0.9999, so the last LookAt uses the value from the step
        // before.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the look-at solver at direccion and raises its weight from 0 by rate times deltaTime
    /// per frame, so rate 2 gets close to full weight in about half a second. The last weight
    /// written is below 1 by at most one step.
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
    /// Eases this object's rotation toward rot. Each frame it lerps from the current rotation, not
    /// the starting one, by a factor that grows by 0.5 per second. The turn therefore speeds up as
    /// it goes and the loop ends after about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp( this.gameObject.transform.rotation ,rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every conversation string for the current LangIndex, with two scripts per language
    /// chosen by dias.vioSecuestradorD3. A LangIndex outside 0 to 9 matches no case and leaves the
    /// fields as they were, which is null before the first match. In that case SetCooldownTime
    /// would throw on texto.Length.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Index 0 holds the Spanish text.
            case 0:
                // The first script is used when vioSecuestradorD3 is true and the second
                // otherwise; every language case repeats this split.
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Buenas noches, ¿Eres Talvator? Estamos investigando el asesinato de Maria Marques, por favor cuentamos todo lo que sabes";
                    respuesta1 = "Ella estaba en la iglesia abandonada";
                    respuesta2 = "No se mucho... Un hombre me golpeo";

                    dialogo1 =
                        "Viste al asesino, ¿Cierto? ¿Recuerdas algunas de sus caracteristicas? Su ropa, altura, color de piel, cualquier cosa";
                    respuesta1x1 = "Tenia una mascara metalica y un sobretodo";
                    respuesta1x2 = "Era un hombre blanco y alto";
                    dialogo2 =
                        "Perfecto, volviendo al tema de Maria, ¿La conocias? ¿Sabes de alguna cosa que podria hacer que otras personas quisieran matarla?";
                    respuesta2x1 = "Ella era una prostituta";
                    dialogo2x1 =
                        "Por supuesto, muchas gracias por las respuesta, es probable que luego seas visitada por otros oficiales, buenas noches";
                    final2x1 = "Buenas noches señorita";
                    respuesta2x2 = "No la conocia mucho la verdad";
                    dialogo2x2 =
                        "Por supuesto, muchas gracias por las respuesta, es probable que luego seas visitada por otros oficiales, buenas noches";
                    final2x2 = "Buenas noches señorita";
                }
                else
                {
                    // Second script, used when vioSecuestradorD3 is false.
                    introduccion =
                        "Buenas noches, Estamos investigando el asesinato de Maria Marques, una mujer que fue asesinada ayer en la iglesia abandonada";
                    respuesta1 = "¿Ella fue asesinada?";
                    respuesta2 = "No se de que estan hablando";
                    dialogo1 =
                        "Algunas personas te vieron hablando con ella antes, ¿Segura que no la conocias? ¿Sabes alguna cosa sobre ella?";
                    respuesta1x1 = "Solo hable con ella aveces";
                    respuesta1x2 = "No la conocia de nada";
                    dialogo2 =
                        "¿Cual fue su impresion sobre la señorita Maria? ¿Conoce alguna razon por la que alguien quisiera matarla?";
                    respuesta2x1 = "No lo se, ella era una prostituta";
                    dialogo2x1 =
                        "Por supuesto, muchas gracias por las respuesta, es probable que luego seas visitada por otros oficiales, buenas noches";
                    final2x1 = "Buenas noches señorita";
                    respuesta2x2 = "No la conocia, no era su amiga";
                    dialogo2x2 =
                        "Por supuesto, muchas gracias por las respuesta, es probable que luego seas visitada por otros oficiales, buenas noches";
                    final2x2 = "Buenas noches señorita";
                }

                break;
            // Index 1 holds the English text.
            case 1:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Good evening, are you Talvator? We are investigating the murder of Maria Marques, please tell us everything you know";
                    respuesta1 = "She was in the abandoned church";
                    respuesta2 = "I don't know much... A man hit me";

                    dialogo1 =
                        "You saw the killer, right? Do you remember some of his features? His clothes, height, skin color, anything";
                    respuesta1x1 = "he had a metal mask and an coat";
                    respuesta1x2 = "he was a tall white man";
                    dialogo2 =
                        "Perfect, going back to Maria, did you know her? Do you know of anything that could make other people want to kill her?";
                    respuesta2x1 = "She was a prostitute";
                    dialogo2x1 =
                        "Of course, thank you very much for the answers, it is likely that you will be visited by other officers later, good evening";
                    final2x1 = "Good evening miss";
                    respuesta2x2 = "I didn't really know her very well";
                    dialogo2x2 =
                        "Of course, thank you very much for the answers, it is likely that you will be visited by other officers later, good evening";
                    final2x2 = "Good evening miss";
                }
                else
                {
                    introduccion =
                        "Good evening, We are investigating the murder of Maria Marques, a woman who was murdered yesterday in the abandoned church";
                    respuesta1 = "She was killed?";
                    respuesta2 = "I don't know what you're talking about";
                    dialogo1 =
                        "Some people saw you talking to her before, are you sure you didn't know her? Do you know anything about her?";
                    respuesta1x1 = "I just talk to her sometimes";
                    respuesta1x2 = "I didn't know her at all";
                    dialogo2 =
                        "What was your impression of Miss Maria? Do you know of any reason why someone would want to kill her?";
                    respuesta2x1 = "I don't know, she was a prostitute";
                    dialogo2x1 =
                        "Of course, thank you very much for the answers, it is likely that you will be visited by other officers later, good evening";
                    final2x1 = "Good evening miss";
                    respuesta2x2 = "I didn't know her, i wasn't her friend";
                    dialogo2x2 =
                        "Of course, thank you very much for the answers, it is likely that you will be visited by other officers later, good evening";
                    final2x2 = "Good evening miss";
                }

                break;
            // Index 2 holds the Portuguese text.
            case 2:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Boa noite, você é Talvator? Estamos investigando o assassinato de Maria Marques, conte-nos tudo o que você sabe";
                    respuesta1 = "Ela estava na igreja abandonada";
                    respuesta2 = "Não sei muito... Um homem me bateu";

                    dialogo1 =
                        "Você viu o assassino, certo? Você se lembra de algumas características dele? Suas roupas, altura, cor da pele, qualquer coisa";
                    respuesta1x1 = "ele tinha uma máscara de metal e um casaco";
                    respuesta1x2 = "ele era um homem branco alto";
                    dialogo2 =
                        "Perfeito, voltando a Maria, você a conhecia? Você sabe de algo que possa fazer outras pessoas quererem matá-la?";
                    respuesta2x1 = "Ela era uma prostituta";
                    dialogo2x1 =
                        "Claro, muito obrigado pelas respostas, é provável que você seja visitado por outros oficiais mais tarde, boa noite";
                    final2x1 = "Boa noite senhorita";
                    respuesta2x2 = "Eu realmente não a conhecia muito bem";
                    dialogo2x2 =
                        "Claro, muito obrigado pelas respostas, é provável que você seja visitado por outros oficiais mais tarde, boa noite";
                    final2x2 = "Boa noite senhorita";
                }
                else
                {
                    introduccion =
                        "Boa noite, Estamos investigando o assassinato de Maria Marques, uma mulher que foi assassinada ontem na igreja abandonada";
                    respuesta1 = "Ela foi morta?";
                    respuesta2 = "Não sei do que você está falando";
                    dialogo1 =
                        "Algumas pessoas viram você conversando com ela antes, você tem certeza que não a conhecia? Você sabe alguma coisa sobre ela?";
                    respuesta1x1 = "Eu só falo com ela às vezes";
                    respuesta1x2 = "Eu não a conhecia";
                    dialogo2 =
                        "Qual foi a sua impressão sobre a Srta. Maria? Você conhece algum motivo para alguém querer matá-la?";
                    respuesta2x1 = "Não sei, ela era prostituta";
                    dialogo2x1 =
                        "Claro, muito obrigado pelas respostas, é provável que você seja visitado por outros oficiais mais tarde, boa noite";
                    final2x1 = "Boa noite senhorita";
                    respuesta2x2 = "Não a conhecia, não era amiga dela";
                    dialogo2x2 =
                        "Claro, muito obrigado pelas respostas, é provável que você seja visitado por outros oficiais mais tarde, boa noite";
                    final2x2 = "Boa noite senhorita";
                }

                break;
            // Index 3 holds the Italian text.
            case 3:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Buonasera, sei Talvator? Stiamo indagando sull'omicidio di Maria Marques, per favore dicci tutto quello che sai";
                    respuesta1 = "Era nella chiesa abbandonata";
                    respuesta2 = "Non ne so molto... Un uomo mi ha colpito";

                    dialogo1 =
                        "Hai visto l'assassino, vero? Ricordi i suoi lineamenti? I vestiti, l'altezza, il colore della pelle, qualsiasi cosa";
                    respuesta1x1 = "aveva una maschera di metallo e un cappotto";
                    respuesta1x2 = "era un uomo bianco alto";
                    dialogo2 =
                        "Perfetto, tornando a Maria, la conoscevi? Sai qualcosa che potrebbe far venire voglia di ucciderla?";
                    respuesta2x1 = "Era una prostituta";
                    dialogo2x1 =
                        "Certo, grazie mille per le risposte, è probabile che più tardi verrai visitato da altri agenti, buonasera";
                    final2x1 = "Buonasera signorina";
                    respuesta2x2 = "Non la conoscevo molto bene";
                    dialogo2x2 =
                        "Certo, grazie mille per le risposte, è probabile che più tardi verrai visitato da altri agenti, buonasera";
                    final2x2 = "Buonasera signorina";
                }
                else
                {
                    introduccion =
                        "Buona sera, stiamo indagando sull'omicidio di Maria Marques, una donna assassinata ieri nella chiesa abbandonata";
                    respuesta1 = "È stata uccisa?";
                    respuesta2 = "Non so di cosa stai parlando";
                    dialogo1 =
                        "Alcune persone ti hanno già visto parlare con lei, sei sicuro di non conoscerla? Sai qualcosa di lei?";
                    respuesta1x1 = "Le parlo solo qualche volta";
                    respuesta1x2 = "Non la conoscevo affatto";
                    dialogo2 =
                        "Qual è stata la tua impressione della signorina Maria? Conosci qualche motivo per cui qualcuno vorrebbe ucciderla?";
                    respuesta2x1 = "Non lo so, era una prostituta";
                    dialogo2x1 =
                        "Certo, grazie mille per le risposte, è probabile che più tardi verrai visitato da altri agenti, buonasera";
                    final2x1 = "Buonasera signorina";
                    respuesta2x2 = "Non la conoscevo, non ero suo amico";
                    dialogo2x2 =
                        "Certo, grazie mille per le risposte, è probabile che più tardi verrai visitato da altri agenti, buonasera";
                    final2x2 = "Buonasera signorina";
                }

                break;
            case 4:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Bonsoir, êtes-vous Talvator\u00A0? Nous enquêtons sur le meurtre de Maria Marques, s'il vous plaît dites-nous tout ce que vous savez";
                    respuesta1 = "Elle était dans l'église abandonnée";
                    respuesta2 = "Je ne sais pas grand-chose... Un homme m'a frappé";

                    dialogo1 =
                        "Vous avez vu le tueur, n'est-ce pas\u00A0? Vous souvenez-vous de certaines de ses caractéristiques\u00A0? Ses vêtements, sa taille, sa couleur de peau, n'importe quoi";
                    respuesta1x1 = "il avait un masque en métal et un manteau";
                    respuesta1x2 = "c'était un grand homme blanc";
                    dialogo2 =
                        "Parfait, pour en revenir à Maria, la connaissiez-vous\u00A0? Connaissez-vous quelque chose qui pourrait donner envie à d'autres personnes de la tuer\u00A0?";
                    respuesta2x1 = "C'était une prostituée";
                    dialogo2x1 =
                        "Bien sûr, merci beaucoup pour les réponses, il est probable que vous receviez la visite d'autres officiers plus tard, bonsoir";
                    final2x1 = "Bonsoir mademoiselle";
                    respuesta2x2 = "Je ne la connaissais pas vraiment très bien";
                    dialogo2x2 =
                        "Bien sûr, merci beaucoup pour les réponses, il est probable que vous receviez la visite d'autres officiers plus tard, bonsoir";
                    final2x2 = "Bonsoir mademoiselle";
                }
                else
                {
                    introduccion =
                        "Bonsoir, Nous enquêtons sur le meurtre de Maria Marques, une femme qui a été assassinée hier dans l'église abandonnée";
                    respuesta1 = "Elle a été tuée\u00A0?";
                    respuesta2 = "Je ne sais pas de quoi vous parlez";
                    dialogo1 =
                        "Certaines personnes vous ont déjà vu lui parler, êtes-vous sûr de ne pas la connaître\u00A0? Savez-vous quelque chose à son sujet\u00A0?";
                    respuesta1x1 = "Je lui parle juste parfois";
                    respuesta1x2 = "Je ne la connaissais pas du tout";
                    dialogo2 =
                        "Quelle impression avez-vous de Miss Maria\u00A0? Connaissez-vous une raison pour laquelle quelqu'un voudrait la tuer\u00A0?";
                    respuesta2x1 = "Je ne sais pas, c'était une prostituée";
                    dialogo2x1 =
                        "Bien sûr, merci beaucoup pour les réponses, il est probable que vous receviez la visite d'autres officiers plus tard, bonsoir";
                    final2x1 = "Bonsoir mademoiselle";
                    respuesta2x2 = "Je ne la connaissais pas, je n'étais pas son amie";
                    dialogo2x2 =
                        "Bien sûr, merci beaucoup pour les réponses, il est probable que vous receviez la visite d'autres officiers plus tard, bonsoir";
                    final2x2 = "Bonsoir mademoiselle";
                }

                break;
            // Index 5 holds the German text.
            case 5:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Guten Abend, sind Sie Talvator? Wir untersuchen den Mord an Maria Marques, bitte erzählen Sie uns alles, was Sie wissen";
                    respuesta1 = "Sie war in der verlassenen Kirche";
                    respuesta2 = "Ich weiß nicht viel... Ein Mann hat mich geschlagen";

                    dialogo1 =
                        "Du hast den Mörder gesehen, richtig? Erinnerst du dich an einige seiner Gesichtszüge? Seine Kleidung, Größe, Hautfarbe, irgendetwas";
                    respuesta1x1 = "er hatte eine Metallmaske und einen Mantel";
                    respuesta1x2 = "er war ein großer weißer Mann";
                    dialogo2 =
                        "Perfekt, zurück zu Maria, kannten Sie sie? Wissen Sie etwas, das andere Menschen dazu bringen könnte, sie töten zu wollen?";
                    respuesta2x1 = "Sie war eine Prostituierte";
                    dialogo2x1 =
                        "Natürlich vielen Dank für die Antworten, es ist wahrscheinlich, dass Sie später von anderen Beamten besucht werden, guten Abend";
                    final2x1 = "Guten Abend, Frau";
                    respuesta2x2 = "Ich kannte sie nicht wirklich gut";
                    dialogo2x2 =
                        "Natürlich vielen Dank für die Antworten, es ist wahrscheinlich, dass Sie später von anderen Beamten besucht werden, guten Abend";
                    final2x2 = "Guten Abend, Frau";
                }
                else
                {
                    introduccion =
                        "Guten Abend, wir untersuchen den Mord an Maria Marques, einer Frau, die gestern in der verlassenen Kirche ermordet wurde";
                    respuesta1 = "Sie wurde getötet?";
                    respuesta2 = "Ich weiß nicht, wovon du sprichst";
                    dialogo1 =
                        "Einige Leute haben gesehen, wie Sie schon einmal mit ihr gesprochen haben. Sind Sie sicher, dass Sie sie nicht gekannt haben? Wissen Sie etwas über sie?";
                    respuesta1x1 = "Ich rede nur manchmal mit ihr";
                    respuesta1x2 = "Ich kannte sie überhaupt nicht";
                    dialogo2 =
                        "Was war Ihr Eindruck von Miss Maria? Kennen Sie einen Grund, warum jemand sie töten möchte?";
                    respuesta2x1 = "Ich weiß nicht, sie war eine Prostituierte";
                    dialogo2x1 =
                        "Natürlich vielen Dank für die Antworten, es ist wahrscheinlich, dass Sie später von anderen Beamten besucht werden, guten Abend";
                    final2x1 = "Guten Abend, Frau";
                    respuesta2x2 = "Ich kannte sie nicht, ich war nicht ihre Freundin";
                    dialogo2x2 =
                        "Natürlich vielen Dank für die Antworten, es ist wahrscheinlich, dass Sie später von anderen Beamten besucht werden, guten Abend";
                    final2x2 = "Guten Abend, Frau";
                }

                break;
            // Index 6 holds the Russian text.
            case 6:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "Добрый вечер, вы Лорена? Мы расследуем убийство Марии Маркес, пожалуйста, расскажите нам все, что вам известно";
                    respuesta1 = "Она была в заброшенной церкви";
                    respuesta2 = "Я мало что знаю... Меня ударил мужчина";
                    dialogo1 =
                        "Вы видели убийцу, верно? Вы помните некоторые его черты? Его одежду, рост, цвет кожи, что угодно";
                    respuesta1x1 = "у него была металлическая маска и плащ";
                    respuesta1x2 = "он был высоким белым мужчиной";
                    dialogo2 =
                        "Отлично, возвращаясь к Марии, ты знал ее? Ты знаешь что-нибудь, что могло бы вызвать у других людей желание ее убить?";
                    respuesta2x1 = "Она была проституткой";
                    dialogo2x1 =
                        "Конечно, большое спасибо за ответы, возможно, позже к вам придут другие офицеры, добрый вечер";
                    final2x1 = "Добрый вечер, мисс";
                    respuesta2x2 = "Я не очень хорошо ее знал";
                    dialogo2x2 =
                        "Конечно, большое спасибо за ответы, возможно, позже к вам придут другие офицеры, добрый вечер";
                    final2x2 = "Добрый вечер, мисс";
                }
                else
                {
                    introduccion =
                        "Добрый вечер, мы расследуем убийство Марии Маркес, женщины, убитой вчера в заброшенной церкви";
                    respuesta1 = "Ее убили?";
                    respuesta2 = "Я не понимаю, о чем вы говорите";
                    dialogo1 =
                        "Некоторые люди видели, как вы разговаривали с ней раньше, вы уверены, что не знали ее? Вы знаете что-нибудь о ней?";
                    respuesta1x1 = "Я просто иногда разговариваю с ней";
                    respuesta1x2 = "Я ее совсем не знал";
                    dialogo2 =
                        "Какое впечатление произвела на вас мисс Мария? Знаете ли вы какую-нибудь причину, по которой кто-то хотел бы ее убить?";
                    respuesta2x1 = "Я не знаю, она была проституткой";
                    dialogo2x1 =
                        "Конечно, большое спасибо за ответы, возможно, позже к вам придут другие офицеры, добрый вечер";
                    final2x1 = "Добрый вечер, мисс";
                    respuesta2x2 = "Я не знал ее, я не был ее другом";
                    dialogo2x2 =
                        "Конечно, большое спасибо за ответы, вполне вероятно, что позже к вам придут другие офицеры, добрый вечер";
                    final2x2 = "Добрый вечер, мисс";
                }

                break;
            // Index 7 holds the Chinese text. SetCooldownTime counts characters, so these shorter
            // strings usually get a shorter cooldown than the same line in a Latin-script case.
            case 7:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "晚上好，你是 Talvator 吗？我们正在调查 Maria Marques 的谋杀案，请告诉我们你所知道的一切";
                    respuesta1 = "她在废弃的教堂里";
                    respuesta2 = "我知道的不多......一个男人打了我";

                    dialogo1 =
                        "你看到凶手了，对吧？你还记得他的一些特征吗？他的衣服、身高、肤色等等";
                    respuesta1x1 = "他有一个金属面具和一件外套";
                    respuesta1x2 = "他是个高个子白人";
                    dialogo2 =
                        "完美，回到玛丽亚，你认识她吗？你知道什么能让其他人想杀了她吗？";
                    respuesta2x1 = "她是个妓女";
                    dialogo2x1 =
                        "当然，非常感谢您的回答，稍后可能会有其他官员拜访您，晚上好";
                    final2x1 = "晚上好小姐";
                    respuesta2x2 = "我真的不太了解她";
                    dialogo2x2 =
                        "当然，非常感谢您的回答，稍后可能会有其他官员拜访您，晚上好";
                    final2x2 = "晚上好小姐";
                }
                else
                {
                    introduccion =
                        "晚上好，我们正在调查 Maria Marques 的谋杀案，一名妇女昨天在废弃的教堂被谋杀";
                    respuesta1 = "她被杀了？";
                    respuesta2 = "我不知道你在说什么";
                    dialogo1 =
                        "之前有人看到你和她说话，你确定你不认识她吗？你知道她的事吗？";
                    respuesta1x1 = "我有时只是和她说话";
                    respuesta1x2 = "我根本不认识她";
                    dialogo2 =
                        "你对玛丽亚小姐的印象如何？你知道有人想要杀她的原因吗？";
                    respuesta2x1 = "我不知道，她是个妓女";
                    dialogo2x1 =
                        "当然，非常感谢您的回答，稍后可能会有其他官员拜访您，晚上好";
                    final2x1 = "晚上好小姐";
                    respuesta2x2 = "我不认识她，我不是她的朋友";
                    dialogo2x2 =
                        "当然，非常感谢您的回答，稍后可能会有其他官员拜访您，晚上好";
                    final2x2 = "晚上好小姐";
                }

                break;
            // Index 8 holds the Japanese text.
            case 8:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "こんばんは、あなたはロレーナですか？ 私たちはマリア・マルケス殺害事件を捜査中です。知っていることをすべて教えてください。";
                    respuesta1 = "彼女は放棄された教会にいました";
                    respuesta2 = "よくわかりません...男が私を殴りました";

                    dialogo1 =
                        "あなたは殺人者を見ましたよね？彼の特徴をいくつか覚えていますか？彼の服装、身長、肌の色、何でも";
                    respuesta1x1 = "彼は金属マスクとコートを着ていました";
                    respuesta1x2 = "彼は背の高い白人男性でした";
                    dialogo2 =
                        "完璧です。マリアの話に戻りますが、彼女を知っていましたか? 他の人が彼女を殺したくなるような何かを知っていますか?";
                    respuesta2x1 = "彼女は売春婦でした";
                    dialogo2x1 =
                        "もちろん、ご回答ありがとうございます。後で他の警察官が訪問することになると思いますが、こんばんは。";
                    final2x1 = "こんばんは、ミス";
                    respuesta2x2 = "私は彼女のことをあまりよく知りませんでした";
                    dialogo2x2 =
                        "もちろん、ご回答いただきありがとうございます。後で他の警察官が訪問することになると思いますが、こんばんは。";
                    final2x2 = "こんばんは、お嬢様";
                }
                else
                {
                    introduccion =
                        "こんばんは。昨日廃墟となった教会で殺害された女性、マリア・マルケスの殺人事件を捜査しています。";
                    respuesta1 = "彼女は殺されましたか?";
                    respuesta2 = "何を言っているのか分かりません";
                    dialogo1 =
                        "あなたが彼女と話しているのを見た人もいますが、本当に彼女のことを知らなかったのですか?彼女について何か知っていますか?";
                    respuesta1x1 = "私は時々彼女と話すだけです";
                    respuesta1x2 = "彼女のことをまったく知りませんでした";
                    dialogo2 =
                        "マリア先生の印象はどうでしたか?誰かが彼女を殺したいと思う理由を何か知っていますか?";
                    respuesta2x1 = "知りません、彼女は売春婦でした";
                    dialogo2x1 =
                        "もちろん、ご回答ありがとうございます。後で他の警察官が訪問することになると思いますが、こんばんは。";
                    final2x1 = "こんばんは、ミス";
                    respuesta2x2 = "私は彼女のことを知りませんでした、私は彼女の友達ではありませんでした";
                    dialogo2x2 =
                        "もちろん、ご回答いただきありがとうございます。後で他の警察官が訪問することになると思いますが、こんばんは。";
                    final2x2 = "こんばんは、お嬢様";
                }

                break;
            // Index 9 holds the Korean text, the last index with any strings.
            case 9:
                if (dias.vioSecuestradorD3)
                {
                    introduccion =
                        "안녕하세요, Lorena입니까? 우리는 Maria Marques의 살인 사건을 조사하고 있습니다. 아는 모든 것을 알려주십시오.";
                    respuesta1 = "그녀는 버려진 교회에 있었습니다";
                    respuesta2 = "잘 모르겠습니다... 사람이 저를 때렸습니다";

                    dialogo1 =
                        "살인자를 보셨죠? 그의 특징을 기억하시나요? 옷, 키, 피부색, 아무거나";
                    respuesta1x1 = "그는 금속 마스크와 코트를 가지고 있었습니다.";
                    respuesta1x2 = "그는 키가 큰 백인이었습니다";
                    dialogo2 =
                        "완벽합니다. Maria에게 돌아가서 그녀를 아시나요? 다른 사람들이 그녀를 죽이고 싶어하게 만들 수 있는 것을 알고 있습니까?";
                    respuesta2x1 = "그녀는 매춘부였습니다";
                    dialogo2x1 =
                        "물론 답변 감사합니다. 나중에 다른 직원이 방문할 것 같습니다. 좋은 저녁입니다.";
                    final2x1 = "안녕히 주무세요";
                    respuesta2x2 = "나는 그녀를 잘 알지 못했습니다";
                    dialogo2x2 =
                        "물론 답변 감사합니다. 나중에 다른 직원이 방문할 것 같습니다. 좋은 저녁입니다.";
                    final2x2 = "안녕히 주무세요";
                }
                else
                {
                    introduccion =
                        "안녕하세요, 우리는 버려진 교회에서 어제 살해된 마리아 마르케스의 살인 사건을 조사하고 있습니다";
                    respuesta1 = "그녀는 살해당했습니까?";
                    respuesta2 = "무슨 말을 하는지 모르겠습니다";
                    dialogo1 =
                        "어떤 사람들은 당신이 전에 그녀와 대화하는 것을 보았습니다. 당신이 그녀를 몰랐던 것이 확실합니까? 그녀에 대해 아는 것이 있습니까?";
                    respuesta1x1 = "가끔 대화만 해요";
                    respuesta1x2 = "나는 그녀를 전혀 몰랐습니다";
                    dialogo2 =
                        "Miss Maria에 대한 인상은 어땠습니까? 누가 그녀를 죽이려고 하는 이유가 무엇인지 아십니까?";
                    respuesta2x1 = "모르겠어요, 그녀는 매춘부였습니다";
                    dialogo2x1 =
                        "물론 답변 감사합니다. 나중에 다른 직원이 방문할 것 같습니다. 좋은 저녁입니다.";
                    final2x1 = "안녕히 주무세요";
                    respuesta2x2 = "나는 그녀를 몰랐다, 나는 그녀의 친구가 아니었다";
                    dialogo2x2 =
                        "물론 답변 감사합니다. 나중에 다른 직원이 방문할 것 같습니다. 좋은 저녁입니다.";
                    final2x2 = "안녕히 주무세요";
                }

                break;
        }
    }

    /// <summary>
    /// Maps a line's Length, counted in UTF-16 characters, to seconds: under 30 gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, and 90 or more gives 5. For example, a 45-character line gives 3
    /// seconds and a 118-character line gives 5. Together the ranges cover every length, so exactly
    /// one branch runs.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Each else-if lower bound repeats what the previous branch already excluded, so the first
        // matching range wins.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
