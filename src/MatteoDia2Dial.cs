/*
 * Runs a non-player character's one-time, two-level branching conversation with the player, then
 * sends the character away. When the component is enabled it waits one frame and asks the
 * NavMeshRutaScript on the same object to walk to the player and call Interaction. Interaction
 * opens the conversation only if the player is free, this character may interact and the player's
 * ray found nothing else. Introduccion offers two choices leading to Dialogo1 or Dialogo2, each of
 * which offers two more; the four leaf methods store a closing line, set dias.habloMatteoD2 and
 * schedule Liberar after a cooldown that depends on text length. Liberar gives control back to the
 * player, walks the character to irseLejosPoint, deactivates it 40 to 60 seconds later and shows a
 * follow-up line after 3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.AI;

public class MatteoDia2Dial : MonoBehaviour
{
    /// <summary>
    /// LangIndex selects which block of GenerateText fills the dialog strings; indices 0 to 9 have
    /// a block, and any other value leaves every string as it was.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player state read and written here: the Interactuando flag, the interaction ray,
    /// movement and mouse components, the cabezaTalvator head target, and the GirarCuerpo and
    /// GirarCamara turns.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloMatteoD2, which any of the four leaf dialogs sets to true; once it is true,
    /// Interaction never reopens the conversation and only repeats finalDialogo.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination that Irse sends the navigation agent to once the conversation is over.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Both lookik and anim are fetched in Start; nothing reads them earlier, because Interaction
    /// can only be reached after nextFrame has waited a frame.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Cleared by StartInteraction so a second Interaction call cannot restart the talk, and set
    /// again by PuedeInteractuar 2 seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;

    /// <summary>
    /// animarCuerpo gates the body turn, the Idle1 state and the random talk gestures; animarCabeza
    /// gates the look-at IK fade-in at the start and the fade-out in Liberar.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Colour string passed to every NewDialog line spoken by this character; the follow-up line in
    /// DialogoTalvator uses white instead.
    /// </summary>
    public string HEXColor;


    /// <summary>
    /// Saved in StartInteraction before the body turn coroutine starts changing the rotation.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    
    /// <summary>
    /// Name of the first clip playing on animator layer 0 at the moment the conversation starts,
    /// read before Idle1 replaces it.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Closing line chosen by whichever leaf dialog ended the conversation; later clicks during
    /// Interaction show it again.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds to wait before decision buttons come back or Liberar runs; each dialog step
    /// overwrites it through SetCooldownTime just before it is used.
    /// </summary>
    float cooldownTime;


    //Texto

    //Introducción
    string introduccion;
    /// <summary>
    /// Button labels for the two introduction choices, bound in Introduccion to Dialogo1 and
    /// Dialogo2 in that order.
    /// </summary>
    string respuesta1;
    string respuesta2;

    //Dialogo1
    string dialogo1;
    /// <summary>
    /// Button labels bound in Dialogo1 to Dialogo1x1 and Dialogo1x2.
    /// </summary>
    string respuesta1x1;
    string respuesta1x2;

    //Dialogo1x1
    string dialogo1x1;
    /// <summary>
    /// Closing line stored in finalDialogo if the conversation ends through Dialogo1x1; the other
    /// final fields work the same way for their branches.
    /// </summary>
    string final1x1;

    //Dialogo1x2
    string dialogo1x2;
    string final1x2;

    //Dialogo2
    string dialogo2;
    /// <summary>
    /// Button labels bound in Dialogo2 to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    string respuesta2x1;
    string respuesta2x2;

    //Dialogo2x1
    string dialogo2x1;
    string final2x1;

    //Dialogo2x2
    string dialogo2x2;
    string final2x2;

    /// <summary>
    /// Line shown in white 3 seconds after Liberar, refreshed by its own GenerateText call.
    /// </summary>
    string dialogoTalvator;

    /// <summary>
    /// Runs on every enable, so reactivating the object after Irse deactivated it sends the
    /// character to the player again.
    /// </summary>
    void OnEnable() { StartCoroutine(nextFrame()); }

    IEnumerator nextFrame()
    {
        // Resuming after one frame means Start has run on this and on other components enabled in
        // the same frame, so lookik, anim and the route script are set up before the walk begins.
        yield return null;
        // Passes the player's transform as the goal and Interaction as the method to call; the
        // true argument is passed through unchanged to the route script.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Entry point called by the route script; it either starts the conversation or, once it is
    /// over, replays the closing line.
    /// </summary>
    public void Interaction()
    {
        // All three checks must pass: no other conversation running on the player, this character
        // not locked by StartInteraction, and the player's ray not already holding another
        // interaction.
        if (master.Interactuando == false && puedeInteractuar == true && master.ray.EncontroInteraccion == false)
        {
            if (dias.habloMatteoD2 == false)
            {
                StartInteraction();
            }
            else if (dias.habloMatteoD2 == true)
            {
                // After the conversation the crosshair is switched to red, and a click read on the
                // same call repeats finalDialogo; a click on a frame when Interaction is not
                // called is not seen.
                master.ray.CrosshairRojo();
                

                if (input.clickOnce == true)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }

    /// <summary>
    /// Takes control of the player for the conversation, turns the player and, if enabled, this
    /// character toward each other, and opens the first dialog.
    /// </summary>
    public void StartInteraction()
    {
        // Set first so that any further Interaction call fails the guard while the conversation
        // runs.
        master.Interactuando = true;
        // The cursor is unlocked and shown so the player can click the decision buttons.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Looks up the upper spine bone by its full rig path; both player turns aim at it with an
        // argument of 2, and the lookup gives null if the rig has no such path.
        Transform camara = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(camara, 2);
        master.GirarCamara(camara, 2);

        // Captured before GirarCuerpo begins rotating this transform.
        originalRotation = gameObject.transform.rotation;

        // Reads layer 0 before Play replaces the clip; index 0 requires at least one clip to be
        // playing there, or the access throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // With a speed of 2, GirarCuerpo reaches the end of its interpolation after about half
            // a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        
        if (animarCabeza == true)
        {
            // The head targets cabezaTalvator rather than the player root, so the look-at aims at
            // the player's head height.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        
        // Stays false until PuedeInteractuar runs, 2 seconds after Liberar.
        puedeInteractuar = false;
        Introduccion();

        // The route script's Estado is set to 0 only after the first dialog and its buttons are in
        // place.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    /// <summary>
    /// First dialog step: it fills every string for the current language and shows two choices that
    /// unlock once the line has had time to be read.
    /// </summary>
    public void Introduccion()
    {
        // Must run before any string is read; the language is read here once per conversation and
        // again for the follow-up line.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        // Has to come before the Invoke below, which reads cooldownTime; a 45 character line, for
        // example, gives 3 seconds.
        SetCooldownTime(introduccion);
        // The two methods become the button callbacks, in the same order as the two labels.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled now and re-enabled by name on decisiones after the cooldown, so a
        // choice cannot be clicked before the line is shown for its minimum time.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level of branch 1, using the same set, show, disable and re-enable pattern as
    /// Introduccion, with Dialogo1x1 and Dialogo1x2 as the next steps.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree: it clears the choices instead of offering new ones and schedules Liberar
    /// on this component after the cooldown, so the player stays in the conversation while the last
    /// line is shown.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Storing the closing line and setting the day flag here means the next Interaction call
        // takes the replay path instead of restarting the tree.
        finalDialogo = final1x1;
        dias.habloMatteoD2 = true;
    }

    /// <summary>
    /// Leaf for the second choice of branch 1; it differs from Dialogo1x1 only in the line shown
    /// and the closing line stored.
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
        dias.habloMatteoD2 = true;
    }

    /// <summary>
    /// Second level of branch 2, offering Dialogo2x1 and Dialogo2x2 with the same cooldown-gated
    /// buttons.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf for the first choice of branch 2, ending the conversation exactly as Dialogo1x1 does.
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
        dias.habloMatteoD2 = true;
    }

    /// <summary>
    /// Leaf for the second choice of branch 2, ending the conversation exactly as Dialogo1x1 does.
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
        dias.habloMatteoD2 = true;
    }

    /// <summary>
    /// Invoked by name from every leaf; it undoes the player-side setup of StartInteraction and
    /// starts the character's exit, with steps spread out over time.
    /// </summary>
    public void Liberar()
    {
        // Clearing the flag and relocking the cursor lets other interactions start and returns
        // mouse input to the camera.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Player movement and camera control are switched back on here at the end of the
        // conversation.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza == true)
        {
            // Fades the look-at weight to about zero so the head stops following the player while
            // the character walks away.
            StartCoroutine(LiberarCabeza());
        }
         
        // Interaction stays blocked for 2 seconds, and the following one hits the habloMatteoD2
        // replay path rather than the tree.
        Invoke("PuedeInteractuar", 2);
        // The walk and the later deactivation run in parallel with the two delayed calls around
        // it.
        StartCoroutine(Irse());

        // Delayed by 3 seconds so the follow-up line comes after the character has started to
        // leave.
        Invoke("DialogoTalvator", 3);
    }

    /// <summary>
    /// GenerateText refills every string for the current LangIndex, but only dialogoTalvator is
    /// shown, in white rather than HEXColor.
    /// </summary>
    public void DialogoTalvator()
    {
        GenerateText();

        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }
    
    /// <summary>
    /// Walks the character to irseLejosPoint and deactivates it after a random delay; deactivation
    /// also stops every coroutine on this object.
    /// </summary>
    IEnumerator Irse()
    {
        // With avoidance switched off, the agent does not steer around other agents on its way
        // out.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);

        // The integer Random.Range excludes its upper bound, so the wait is a whole number of
        // seconds from 40 to 60.
        int aux = Random.Range(40, 61);

        yield return new WaitForSeconds(aux);

        // Reactivating the object later runs OnEnable again and starts a new approach to the
        // player.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures: the integer Random.Range(1, 7) returns 1 to 6, and each of
    /// those cases writes its number to the Talk parameter and schedules ResetAnimacion 1.5 seconds
    /// later.
    /// </summary>
    public void HablarAnimacion()
    {
        int rand = Random.Range(1, 7);

        switch (rand)
        {
            case 1:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Writes 0 to Talk, ending the gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by twice the frame time each frame, so a weight near 1 reaches the
    /// 0.0001 threshold in about half a second.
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
    /// Turns the body horizontally from where the Frente child point was toward the target. The
    /// target is flattened to this object's height so the character does not tilt. Each frame
    /// LookAt aims at a point interpolated from Frente to the target by i, which grows by tiempo
    /// times the frame time; with tiempo 2 the loop ends after about 0.5 seconds, and its last aim
    /// is just short of the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // Requires a child named Frente; its position is taken once, so the turn starts from the
        // facing at the moment the coroutine begins.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Assigns the IK target at once, then raises the solver weight from 0 by tiempo times the
    /// frame time per frame; with tiempo 2 the head is fully turned after about half a second, and
    /// the last weight written is just under 1.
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
    /// Interpolates from the current rotation, not from a fixed start, so each frame closes part of
    /// the remaining gap; at a rate of 0.5, i passes 0.9999 after about 2 seconds, and the final
    /// step uses a factor near 1, landing almost exactly on rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Fills all eighteen dialog strings for the language chosen by LangIndex; every case block
    /// must assign each field, or that field keeps the text from whichever language was generated
    /// last.
    /// </summary>
    void GenerateText()
    {
         switch (lang.LangIndex)
            {
                case 0:  //*********************************************************************************Español***********************************************************

                    //Introducción
                    introduccion = "Hey, de hace un rato me gustaria hacerte una pregunta.... ¿De que color son tus braguitas?";
                    respuesta1 = "¿Quien eres?";
                    respuesta2 = "Voy a llamar a la policia";

                    //Dialogo1
                    dialogo1 = "Mi nombre es Matteo, y hay algo que debes saber de mi... ¡Me encantan las mujeres de piel morena!";
                    respuesta1x1 = "Que bien";

                    //Dialogo1x1
                    dialogo1x1 = "Ademas de tener piel morena eres fria, ¡Eres pefecta!, En fin, nos volveremos a ver, adios, mi Diosa";
                    final1x1 = "Eres la mejor mujer que he visto";
                    // Fields are grouped by position rather than strictly by heading, which is
                    // harmless because every field is set before any of them is read.
                    respuesta1x2 = "Me estas incomodando, vete";

                    //Dialogo1x2
                    dialogo1x2 = "Tranquila tranquila, solo quiero que sepas que soy tu esclavo, mi Diosa morena, te adoro, Adios";
                    final1x2 = "Te amo demasiado";

                    //Dialogo2
                    dialogo2 = "Hey hey, no hace falta llegar a extremos, es solo que... ¡Tengo un fetiche con mujeres de piel morena!";
                    respuesta2x1 = "¿Por que de piel morena?";

                    //Dialogo2x1
                    dialogo2x1 = "¡Por que me encanta! Me excita solo pensar en piel morena... Pero bueno, no importa, si necesitas algo, soy tu esclavo";
                    final2x1 = "Eres la mejor mujer que he visto";
                    respuesta2x2 = "Me estas incomodando, vete";

                    //Dialogo2x2
                    dialogo2x2 = "Tranquila tranquila, solo quiero que sepas que soy tu esclavo, mi Diosa morena, te adoro, Adios";
                    final2x2 = "Te amo demasiado";

                    // The follow-up line differs per language like the rest, so DialogoTalvator
                    // calls this method again instead of relying on the earlier call.
                    dialogoTalvator = "Que chico mas raro... ¿Deberia decirle al gerente?";
                    break;

                case 1:  //*********************************************************************************English***********************************************************

                    //Introducción
                    introduccion = "Hey, from a while ago I'd like to ask you a question.... What color are your panties?";
                    respuesta1 = "Who are you?";
                    respuesta2 = "I'm going to call the police";

                    //Dialogo1
                    dialogo1 = "My name is Matteo, and there is something you should know about me... I love brown-skinned women!";
                    respuesta1x1 = "Great";

                    //Dialogo1x1
                    dialogo1x1 = "Besides having brown skin, you're cold, you're perfect! Anyway, we'll see each other again, goodbye, my Goddess";
                    final1x1 = "You are the best woman I have ever seen";
                    respuesta1x2 = "You are bothering me, go away";

                    //Dialogo1x2
                    dialogo1x2 = "Calm down, I just want you to know that I am your slave, my brunette Goddess, I adore you, Goodbye";
                    final1x2 = "I love you too much";

                    //Dialogo2
                    dialogo2 = "Hey hey, no need to go to extremes, it's just... I have a fetish for brown-skinned women!";
                    respuesta2x1 = "Why brown skin?";

                    //Dialogo2x1
                    dialogo2x1 = "Because I love it! Just thinking about brown skin turns me on... But hey, it doesn't matter, if you need something, I'm your slave";
                    final2x1 = "You are the best woman I have ever seen";
                    respuesta2x2 = "You are bothering me, go away";

                    //Dialogo2x2
                    dialogo2x2 = "Calm down, I just want you to know that I am your slave, my brunette Goddess, I adore you, Goodbye";
                    final2x2 = "I love you too much";

                    dialogoTalvator = "What a weird boy... Should I tell the manager?";
                    break;

                case 2:  //*********************************************************************************Brasil***********************************************************

                    //Introducción
                    introduccion = "Ei, desde um tempo atrás eu gostaria de fazer uma pergunta.... Qual é a cor da sua calcinha?";
                    respuesta1 = "Quem é você?";
                    respuesta2 = "Vou chamar a polícia";

                    //Dialogo1
                    dialogo1 = "Meu nome é Matteo, e há algo que você deveria saber sobre mim... eu amo mulheres morenas!";
                    respuesta1x1 = "Ótimo";

                    //Dialogo1x1
                    dialogo1x1 = "Além de morena, você é fria, você é perfeita! Enfim, a gente se vê de novo, tchau, minha Deusa";
                    final1x1 = "Você é a melhor mulher que já vi";
                    respuesta1x2 = "Você está me incomodando, vá embora";

                    //Dialogo1x2
                    dialogo1x2 = "Calma, só quero que saiba que sou seu escravo, minha deusa morena, te adoro, adeus";
                    final1x2 = "Eu te amo demais";

                    //Dialogo2
                    dialogo2 = "Ei ei, não precisa ir a extremos, é que... eu tenho fetiche por morena!";
                    respuesta2x1 = "Por que pele morena?";

                    //Dialogo2x1
                    dialogo2x1 = "Porque eu amo! Só de pensar em pele morena me excita... Mas ei, não importa, se você precisar de alguma coisa, eu sou sua escrava";
                    final2x1 = "Você é a melhor mulher que já vi";
                    respuesta2x2 = "Você está me incomodando, vá embora";

                    //Dialogo2x2
                    dialogo2x2 = "Calma, só quero que saiba que sou seu escravo, minha deusa morena, te adoro, adeus";
                    final2x2 = "Eu te amo demais";

                    dialogoTalvator = "Que cara esquisito... Devo avisar o gerente?";
                    break;

                    case 3:  //*********************************************************************************Italian***********************************************************

                    //Introducción
                    introduccion = "Ehi, tempo fa vorrei farti una domanda.... Di che colore sono le tue mutandine?";
                    respuesta1 = "Chi sei?";
                    respuesta2 = "Vado a chiamare la polizia";

                    //Dialogo1
                    dialogo1 = "Mi chiamo Matteo, e c'è qualcosa che dovresti sapere su di me... amo le donne dalla pelle scura!";
                    respuesta1x1 = "Fantastico";

                    //Dialogo1x1
                    dialogo1x1 = "Oltre ad avere la pelle bruna, hai freddo, sei perfetta! Comunque, ci rivedremo, arrivederci, mia Dea";
                    final1x1 = "Sei la donna migliore che abbia mai visto";
                    respuesta1x2 = "Mi stai dando fastidio, vattene";

                    //Dialogo1x2
                    dialogo1x2 = "Calmati, voglio solo che tu sappia che sono la tua schiava, mia bruna Dea, ti adoro, arrivederci";
                    final1x2 = "Ti amo troppo";

                    //Dialogo2
                    dialogo2 = "Ehi ehi, non c'è bisogno di andare agli estremi, è solo che... ho un feticcio per le donne dalla pelle scura!";
                    respuesta2x1 = "Perché pelle marrone?";

                    //Dialogo2x1
                    dialogo2x1 = "Perché mi piace! Il solo pensiero della pelle scura mi eccita... Ma ehi, non importa, se hai bisogno di qualcosa, sono il tuo schiavo";
                    final2x1 = "Sei la donna migliore che abbia mai visto";
                    respuesta2x2 = "Mi stai dando fastidio, vattene";

                    //Dialogo2x2
                    dialogo2x2 = "Calmati, voglio solo che tu sappia che sono la tua schiava, mia bruna Dea, ti adoro, arrivederci";
                    final2x2 = "Ti amo troppo";

                    dialogoTalvator = "Che tipo strano... devo dirlo al direttore?";
                    break;

                    case 4:  //*********************************************************************************France***********************************************************

                    //Introducción
                    introduccion = "Hey, depuis un moment je voudrais te poser une question.... De quelle couleur est ta culotte ?";
                    respuesta1 = "Qui êtes-vous ?";
                    respuesta2 = "Je vais appeler la police";

                    //Dialogo1
                    dialogo1 = "Je m'appelle Matteo, et il y a quelque chose que vous devez savoir sur moi... j'adore les femmes à la peau brune !";
                    respuesta1x1 = "Génial";

                    //Dialogo1x1
                    dialogo1x1 = "En plus d'avoir la peau brune, tu as froid, tu es parfaite ! Bref, on se reverra, au revoir, ma Déesse";
                    final1x1 = "Tu es la meilleure femme que j'aie jamais vue";
                    respuesta1x2 = "Tu me déranges, va-t'en";

                    //Dialogo1x2
                    dialogo1x2 = "Calme-toi, je veux juste que tu saches que je suis ton esclave, ma déesse brune, je t'adore, au revoir";
                    final1x2 = "Je t'aime trop";

                    //Dialogo2
                    dialogo2 = "Hé hé, pas besoin d'aller dans les extrêmes, c'est juste que... j'ai un fétiche pour les femmes à la peau brune !";
                    respuesta2x1 = "Pourquoi la peau brune ?";

                    //Dialogo2x1
                    dialogo2x1 = "Parce que j'adore ça\u00A0! Le simple fait de penser à la peau brune m'excite... Mais bon, peu importe, si vous avez besoin de quelque chose, je suis votre esclave";
                    final2x1 = "Tu es la meilleure femme que j'aie jamais vue";
                    respuesta2x2 = "Tu me déranges, va-t'en";

                    //Dialogo2x2
                    dialogo2x2 = "Calme-toi, je veux juste que tu saches que je suis ton esclave, ma déesse brune, je t'adore, au revoir";
                    final2x2 = "Je t'aime trop";

                    dialogoTalvator = "Quel type bizarre... Dois-je le dire au manager ?";
                    break;

                    case 5:  //*********************************************************************************German***********************************************************

                    //Introducción
                    introduccion = "Hey, vor einiger Zeit möchte ich dir eine Frage stellen … Welche Farbe hat dein Höschen?";
                    respuesta1 = "Wer bist du?";
                    respuesta2 = "Ich werde die Polizei rufen";

                    //Dialogo1
                    dialogo1 = "Mein Name ist Matteo und es gibt etwas, das du über mich wissen solltest … Ich liebe braunhäutige Frauen!";
                    respuesta1x1 = "Großartig";

                    //Dialogo1x1
                    dialogo1x1 = "Abgesehen davon, dass du braune Haut hast, ist dir kalt, du bist perfekt! Wie auch immer, wir sehen uns wieder, auf Wiedersehen, meine Göttin";
                    final1x1 = "Du bist die beste Frau, die ich je gesehen habe";
                    respuesta1x2 = "Du störst mich, geh weg";

                    //Dialogo1x2
                    dialogo1x2 = "Beruhige dich, ich möchte nur, dass du weißt, dass ich dein Sklave bin, meine brünette Göttin, ich verehre dich, Auf Wiedersehen";
                    final1x2 = "Ich liebe dich zu sehr";

                    //Dialogo2
                    dialogo2 = "Hey, es ist nicht nötig, ins Extreme zu gehen, es ist nur... ich habe einen Fetisch für braunhäutige Frauen!";
                    respuesta2x1 = "Warum braune Haut?";

                    //Dialogo2x1
                    dialogo2x1 = "Weil ich es liebe! Allein der Gedanke an braune Haut macht mich an... Aber hey, egal, wenn du etwas brauchst, ich bin dein Sklave";
                    final2x1 = "Du bist die beste Frau, die ich je gesehen habe";
                    respuesta2x2 = "Du störst mich, geh weg";

                    //Dialogo2x2
                    dialogo2x2 = "Beruhige dich, ich möchte nur, dass du weißt, dass ich dein Sklave bin, meine brünette Göttin, ich verehre dich, Auf Wiedersehen";
                    final2x2 = "Ich liebe dich zu sehr";

                    dialogoTalvator = "Was für ein komischer Kerl... Soll ich es dem Manager sagen?";
                    break;

                    case 6:  //*********************************************************************************Russian***********************************************************

                    //Introducción
                    introduccion = "Эй, недавно я хотел бы задать вам вопрос.... Какого цвета ваши трусики?";
                    respuesta1 = "Кто ты?";
                    respuesta2 = "Я вызову полицию";

                    //Dialogo1
                    dialogo1 = "Меня зовут Маттео, и вам следует кое-что обо мне знать... Я люблю темнокожих женщин!";
                    respuesta1x1 = "Отлично";

                    //Dialogo1x1
                    dialogo1x1 = "Помимо того, что у тебя смуглая кожа, ты холодная, ты идеальна! В любом случае, мы еще увидимся, до свидания, моя Богиня";
                    final1x1 = "Ты лучшая женщина, которую я когда-либо видел";
                    respuesta1x2 = "Ты мне мешаешь, уходи";

                    //Dialogo1x2
                    dialogo1x2 = "Успокойтесь, я просто хочу, чтобы вы знали, что я ваша рабыня, моя темноволосая Богиня, я обожаю вас, до свидания";
                    final1x2 = "Я слишком сильно тебя люблю";

                    //Dialogo2
                    dialogo2 = "Эй-эй, не надо впадать в крайности, просто... у меня фетиш на темнокожих женщин!";
                    respuesta2x1 = "Почему коричневая кожа?";

                    //Dialogo2x1
                    dialogo2x1 = "Потому что мне это нравится! Меня возбуждает одна только мысль о смуглой коже... Но эй, это не имеет значения, если тебе что-то нужно, я твой раб";
                    final2x1 = "Ты лучшая женщина, которую я когда-либо видел";
                    respuesta2x2 = "Ты мне мешаешь, уходи";

                    //Dialogo2x2
                    dialogo2x2 = "Успокойтесь, я просто хочу, чтобы вы знали, что я ваша рабыня, моя темноволосая Богиня, я обожаю вас, до свидания";
                    final2x2 = "Я слишком тебя люблю";

                    dialogoTalvator = "Что за странный парень... Мне сказать менеджеру?";
                    break;

                    case 7:  //*********************************************************************************Chinese***********************************************************

                    //Introducción
                    introduccion = "嘿，刚才我想问你一个问题......你的内裤是什么颜色的？";
                    respuesta1 = "你是谁？";
                    respuesta2 = "我要报警";

                    //Dialogo1
                    dialogo1 = "我叫 Matteo，关于我，你应该知道一些事......我喜欢棕色皮肤的女人！";
                    respuesta1x1 = "很好";

                    //Dialogo1x1
                    dialogo1x1 = "除了棕色皮肤，你还很冷，你很完美！总之，我们会再见的，再见，我的女神";
                    final1x1 = "你是我见过的最好的女人";
                    respuesta1x2 = "你打扰我了，走开";

                    //Dialogo1x2
                    dialogo1x2 = "冷静点，我只是想让你知道我是你的奴隶，我的黑发女神，我崇拜你，再见";
                    final1x2 = "我太爱你了";

                    //Dialogo2
                    dialogo2 = "嘿嘿，不用走极端，只是……我对棕色皮肤的女人有一种迷恋！";
                    respuesta2x1 = "为什么皮肤是棕色的？";

                    //Dialogo2x1
                    dialogo2x1 = "因为我喜欢它！一想到棕色皮肤就让我兴奋……但是，嘿，没关系，如果你需要什么，我就是你的奴隶";
                    final2x1 = "你是我见过的最好的女人";
                    respuesta2x2 = "你打扰我了，走开";

                    //Dialogo2x2
                    dialogo2x2 = "冷静点，我只是想让你知道我是你的奴隶，我的黑发女神，我崇拜你，再见";
                    final2x2 = "我太爱你了";

                    dialogoTalvator = "真是个奇怪的家伙……我应该告诉经理吗？";
                    break;

                    case 8:  //**********************************************************************************Japanese***********************************************************

                    //Introducción
                    introduccion = "ねぇ、さっきから聞きたいんだけど…パンツの色は何色？";
                    respuesta1 = "あなたは誰ですか?";
                    respuesta2 = "警察に電話します";

                    //Dialogo1
                    dialogo1 = "私の名前はマッテオです。私について知っておいていただきたいことがあります...私は褐色の肌の女性が大好きです!";
                    respuesta1x1 = "素晴らしい";

                    //Dialogo1x1
                    dialogo1x1 = "肌が褐色であることを除けば、あなたは冷たいですし、完璧です! とにかく、また会いましょう、さようなら、私の女神";
                    final1x1 = "あなたは私が今まで見た中で最高の女性です。";
                    respuesta1x2 = "迷惑です、離れてください";

                    //Dialogo1x2
                    dialogo1x2 = "落ち着いて、私はあなたの奴隷であることを知っておいてほしいのですが、私のブルネットの女神、私はあなたを崇拝しています、さようなら";
                    final1x2 = "愛しすぎます";

                    //Dialogo2
                    dialogo2 = "おいおい、極端なことをする必要はありません。ただ...私は褐色の肌の女性にフェチがあるのです!";
                    respuesta2x1 = "なぜ肌が茶色いのですか?";

                    //Dialogo2x1
                    dialogo2x1 = "大好きだから! 褐色の肌のことを考えるだけで興奮する...でも、それは問題じゃない、もし何か必要なら、私はあなたの奴隷だよ";
                    final2x1 = "あなたは私が今まで見た中で最高の女性です。";
                    respuesta2x2 = "迷惑です、離れてください";

                    //Dialogo2x2
                    dialogo2x2 = "落ち着いて、私はあなたの奴隷であることを知っておいてほしいのですが、私のブルネットの女神、私はあなたを崇拝しています、さようなら";
                    final2x2 = "愛しすぎます";

                    dialogoTalvator = "なんて変な人なんだろう…マネージャーに言ったほうがいい？";
                    break;

                    case 9:   //************************************************************************************Korean**********************************************************

                    //Introducción
                    introduccion = "저기, 아까부터 묻고 싶은 게 있는데....팬티 색깔이 뭐에요?";
                    respuesta1 = "당신은 누구입니까?";
                    respuesta2 = "경찰을 부를게요";

                    //Dialogo1
                    dialogo1 = "제 이름은 Matteo이고 저에 대해 알아야 할 사항이 있습니다... 저는 갈색 피부의 여성을 사랑합니다!";
                    respuesta1x1 = "훌륭함";

                    //Dialogo1x1
                    dialogo1x1 = "피부가 갈색인 것 빼고는 차갑고 완벽해요! 어쨌든 다시 만나요 안녕 나의 여신님";
                    final1x1 = "당신은 내가 본 최고의 여성입니다";
                    respuesta1x2 = "당신이 나를 귀찮게 하는군요, 저리 가세요";

                    //Dialogo1x2
                    dialogo1x2 = "진정하세요. 저는 당신의 노예이자 갈색 머리 여신이라는 사실을 알아주셨으면 합니다. 당신을 사랑합니다. 안녕히 계세요";
                    final1x2 = "너무 사랑해요";

                    //Dialogo2
                    dialogo2 = "이봐, 극단적으로 갈 필요는 없어, 그냥... 난 갈색 피부의 여자에 대한 페티쉬가 있어!";
                    respuesta2x1 = "왜 피부가 갈색인가요?";

                    //Dialogo2x1
                    dialogo2x1 = "좋아하기 때문이죠! 갈색 피부를 생각하는 것만으로도 흥분됩니다... 하지만 상관없습니다. 필요한 것이 있으면 저는 노예입니다.";
                    final2x1 = "당신은 내가 본 최고의 여성입니다";
                    respuesta2x2 = "당신은 나를 귀찮게 합니다, 저리 가세요";

                    //Dialogo2x2
                    dialogo2x2 = "진정하세요. 저는 당신의 노예이자 갈색 머리 여신이라는 사실을 알아주셨으면 합니다. 당신을 사랑합니다. 안녕히 계세요";
                    final2x2 = "너무 사랑해요";

                    dialogoTalvator = "이상한 녀석이군... 매니저에게 말해야 하나?";
                    break;


            // Indices outside 0 to 9 leave every string unchanged.
            default:
                break; 
            }
    }

    /// <summary>
    /// Maps the text's Length, counted in UTF-16 characters, to a reading delay: under 30 gives 2
    /// seconds, 30 to 49 gives 3, 50 to 89 gives 4 and 90 or more gives 5; for example, 45
    /// characters gives 3 and 120 gives 5. Scripts that use fewer characters for the same sentence
    /// therefore get shorter delays.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2.0f;
        }
        else if (texto.Length >= 30 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
        }
        else if (texto.Length >= 50 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
        }
        else if (texto.Length >= 90)
        {
            cooldownTime = 5.0f;
        }
    }
}
