/*
 * Runs a branching conversation with a character and then sends the character away. When enabled,
 * it waits a frame and registers Interaction with its NavMeshRutaScript, aimed at the player.
 * Interaction either starts the conversation or, once dias.habloArgentinoD1 is set, repeats a
 * closing line on click. The conversation goes from Introduccion through Dialogo1 and Dialogo2 to
 * one of two endings; each step shows a line, offers two choices and keeps the buttons disabled
 * for a cooldown sized to the line's length. Each ending calls Liberar, which returns control to
 * the player, fades the head IK and walks the character to irseLejosPoint before deactivating it.
 * The shared master.Interactuando flag and puedeInteractuar together keep a second conversation
 * from starting while one is running.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;
using UnityEngine.AI;

/// <summary>
/// Expects a LookAtIK, an Animator and a NavMeshRutaScript on the same GameObject, plus a child
/// named "Frente" and the spine bone path searched in StartInteraction; these lookups return null
/// when the pieces are absent.
/// </summary>
public class ArgentinoDia1Dial : MonoBehaviour
{
    #region VARS
    /// <summary>
    /// LangIndex selects the language in GenerateText; only the values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// The player; its Interactuando flag is shared with other interactions and stays set here for
    /// the whole conversation.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is read in Interaction to trigger the repeated closing line.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Shows the two choice buttons and runs the chosen method; its ActivarBotones is invoked by
    /// name after each line's cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloArgentinoD1, which outlives a single conversation and switches Interaction to its
    /// repeat branch.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination that Irse sends the character to after the conversation.
    /// </summary>
    public Transform irseLejosPoint;
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for Interaction; cleared when a conversation starts and set again by PuedeInteractuar
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the character turns to face the player, switches to Idle1 and plays a random talk
    /// gesture with each line.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the LookAtIK weight is ramped up toward the player's head at the start and back
    /// down in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed with every line to DialogoScript.NewDialog.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds the buttons stay disabled after a line, or the wait before Liberar in an ending;
    /// written by SetCooldownTime.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Localised texts filled by GenerateText: the lines are shown in the order introduccion,
    /// dialogo1, dialogo2, then dialogo2x1 or dialogo2x2, and the respuesta fields are the button
    /// labels.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;
    #endregion
    /// <summary>
    /// Runs on every enable, so a reactivated character registers its interaction again.
    /// </summary>
    private void OnEnable() {
        StartCoroutine(nextFrame());
    }
    /// <summary>
    /// Waiting one frame means that, on the first enable, the registration happens after Start has
    /// fetched the animator and IK components.
    /// </summary>
    IEnumerator nextFrame() {
     yield return null;
     // Hands the player's transform and Interaction, as a callback, to the route script; when it
     // calls back is decided there.
     gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
 }
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Reached through the callback registered in nextFrame. All three guards must pass: this
    /// character is open to interaction, the player is not already in one, and the player's ray has
    /// not found another interactable.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar && !master.Interactuando) //Mirar que el jugador este en posicion
        {
            if(!master.ray.EncontroInteraccion)
            {
                if(!dias.habloArgentinoD1) //Didnt talk to him
                {
                    StartInteraction();
                }
                else //Already talked
                {
                    // After the conversation, the crosshair turns red and each click replays
                    // finalDialogo; no choices are offered again.
                    master.ray.CrosshairRojo();
                    if(input.clickOnce)
                    {
                        dialogScript.NewDialog(finalDialogo, HEXColor);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Locks the player into the conversation and frees the cursor so the choice buttons can be
    /// clicked; Liberar undoes both.
    /// </summary>
    public void StartInteraction()
    {
        //Inicio interaccion
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        //Rotar
        Transform frenteManos = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(frenteManos, 2f);
        master.GirarCamara(frenteManos, 2f);
        //Animation handling
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] animacionActual;
        animacionActual = anim.GetCurrentAnimatorClipInfo(0);
        // Assumes layer 0 is playing at least one clip; an empty array would throw here.
        originalAnimation = animacionActual[0].clip.name;
        if(animarCuerpo)
        {
            // Turns the character toward the player's position, using the character's own height;
            // see GirarCuerpo.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            // master.cabezaTalvator is used as the LookAtIK target for the head.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before Introduccion so Interaction ignores further calls until PuedeInteractuar
        // runs.
        puedeInteractuar = false;
        Introduccion();

        // Sets the route script's Estado to 0 once the conversation is under way.
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }
    /// <summary>
    /// First step of the conversation. GenerateText runs here, so the language is fixed when each
    /// conversation starts and every later step uses the strings it wrote.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime. Example: a 95-character
        // line gives 5 seconds before the buttons reactivate.
        SetCooldownTime(introduccion);
        // Both choices lead to Dialogo1; only the labels differ. The first two arguments are the
        // methods the buttons run and the last two are their labels.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo1, respuesta1, respuesta2);
        // The buttons are shown but disabled until ActivarBotones is invoked by name after the
        // cooldown, which gives the player time to read the line.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        
    }
    /// <summary>
    /// Second step; again both choices continue to Dialogo2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2, Dialogo2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Third step and the only real branch: the first choice runs Dialogo2x1 and the second runs
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Ending: shows the last line and clears the choices. Instead of reactivating buttons, it
    /// invokes Liberar after the cooldown, so the line stays readable before control returns.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored for the repeat branch of Interaction; while dias.habloArgentinoD1 stays set, that
        // branch is the one Interaction takes.
        finalDialogo = final2x1;
        dias.habloArgentinoD1 = true;
    }
    /// <summary>
    /// Same ending as Dialogo2x1, with its own line and closing text.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.habloArgentinoD1 = true;
    }
    /// <summary>
    /// Called by Invoke at the end of either ending. Hands movement and the camera back to the
    /// player and locks the cursor again.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        //movimiento
        master.move.canMove = true;
        //Camara
        master.mouse.CamActive = true;
        //Animator
        if(animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        
        // puedeInteractuar comes back after 2 seconds, so the player can still click for
        // finalDialogo while the character is leaving.
        Invoke("PuedeInteractuar", 2f);

        // Starts the walk away; the object is deactivated at the end of Irse.
        StartCoroutine(Irse());
    }

    /// <summary>
    /// Obstacle avoidance is turned off for the walk away, then the route script is given
    /// irseLejosPoint.
    /// </summary>
    IEnumerator Irse()
    {
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);

        // Random.Range with ints excludes the upper bound, so the wait is a whole number of
        // seconds from 40 to 60.
        int num = Random.Range(40,61);
        yield return new WaitForSeconds(num);

        // Deactivating stops this object's coroutines; enabling it again reruns OnEnable and the
        // registration in nextFrame.
        gameObject.SetActive(false);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Random.Range(1,7) yields 1 to 6, so every case is reachable. Each case sets the Talk
    /// parameter to its number, and ResetAnimacion puts it back to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int numAnim = Random.Range(1,7);
        switch(numAnim)
        {
            case(1):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;
            
            case(2):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;
            
            case(3):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;
            
            case(4):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;
            
            case(5):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;
            
            case(6):
                anim.SetInteger("Talk", numAnim);
                Invoke("ResetAnimacion", 1.5f);
            break;

        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the head IK weight by twice deltaTime per frame; from a weight near 1 this takes
    /// about half a second. The loop ends once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime *2;
            yield return null;
        }
    }
    /// <summary>
    /// Rotates the body by looking at a point that slides from the Frente child's starting position
    /// toward the target. Frente's position is captured once, so the start point doesn't move as
    /// the body turns. num grows by deltaTime times tiempo; with tiempo 2 at 60 frames per second
    /// that is about 0.033 per frame, finishing in roughly half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float num = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The end point takes the character's own height in place of the target's, so the target's
        // height doesn't enter the look direction's end point.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while(num< 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, num));
            num += Time.deltaTime *tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points LookAtIK at the given transform and ramps its weight up from 0 at the same rate as
    /// GirarCuerpo, so the head blends toward the target instead of snapping.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float num = 0;
        
        lookik.solver.target = direccion;
        while(num< 0.9999f)
        {
            lookik.solver.IKPositionWeight = num;
            num += Time.deltaTime *tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float num = 0;
 
        while(num< 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, num);
            num += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #region SISTEMA IDIOMA
    /// <summary>
    /// Fills every conversation string for lang.LangIndex; each case from 0 to 9 assigns the same
    /// thirteen fields. An index outside that range matches no case, and the fields keep their
    /// previous values, which are null before the first call.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
            {
                case(0):  //ESPANIOL
                    //Diciendo introduccion
                    introduccion = "Disculpa, soy Argentino, y estoy buscando a una chica Argentina llamada Matilde, ella desaparecio en este barrio";
                    //Elegir respuestas
                    respuesta1 = "Soy nueva aqui";
                    respuesta2 = "¿Como es Matilde?";
                    //Dice respuesta
                    dialogo1 = "Matilde es mi hermana, es fisicamente parecida a mi, blanca, apreciaria muchisimo cualquier informacion que puedas darme";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Perdon, soy nueva aqui";
                    respuesta1x2 = "Si veo a alguien asi te avisare";
                    //Segunda respuesta concluyente
                    dialogo2 = "Bueno, de nuevo, si escuchas algo sobre ella, por favor, lo agradeceria muchisimo, nuestra familia esta muy preocupada";
                    // Label for the first button in Dialogo2, which runs Dialogo2x1; respuesta2x2
                    // labels the second.
                    respuesta2x1 = "¿Como desaparecio?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Ella estaba haciendo turismo, le gustaba mucho Brasil... Sospechamos que fue secuestrada, pero no sabemos nada...";
                    // final2x1 and final2x2 are the lines Interaction repeats after the matching
                    // ending.
                    final2x1 = "Por favor, cualquier informacion, dime";
                    //3ra respuesta opcional
                    respuesta2x2 = "¿Que estaba haciendo en Terminal 81?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Ella estaba haciendo turismo, le gustaba mucho Brasil... Sospechamos que fue secuestrada, pero no sabemos nada...";
                    final2x2 = "Por favor, cualquier informacion, dime";
                break;
                case(1):  //INGLES
                    //Diciendo introduccion
                    introduccion = "Sorry, I'm Argentine, and I'm looking for an Argentine girl called Matilde, she disappeared in this neighborhood";
                    //Elegir respuestas
                    respuesta1 = "I'm new here";
                    respuesta2 = "How is Matilde?";
                    //Dice respuesta
                    dialogo1 = "Matilde is my sister, she is physically similar to me, white, she would really appreciate any information you can give me";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Sorry, I'm new here";
                    respuesta1x2 = "If I see someone like that I'll let you know";
                    //Segunda respuesta concluyente
                    dialogo2 = "Well, again, if you hear anything about her, please from her, I would really appreciate it, our family is very worried";
                    respuesta2x1 = "How did it disappear?";
                    //3ra respuesta opcional
                    dialogo2x1 = "She was doing tourism, she liked Brazil a lot... We suspect that she was kidnapped, but we don't know anything...";
                    final2x1 = "Please, any information, tell me";
                    //3ra respuesta opcional
                    respuesta2x2 = "What was she doing in Terminal 81?";
                    //3ra respuesta opcional
                    dialogo2x2 = "She was doing tourism, she liked Brazil a lot... We suspect that she was kidnapped, but we don't know anything...";
                    final2x2 = "Please, any information, tell me";
                break;
                    case(2):  //PORTUGUES
                    //Diciendo introduccion
                    introduccion = "Desculpe, sou argentino, e estou procurando uma argentina chamada Matilde, ela desapareceu neste bairro";
                    //Elegir respuestas
                    respuesta1 = "Sou nova aqui";
                    respuesta2 = "Como e Matilde?";
                    //Dice respuesta
                    dialogo1 = "A Matilde é minha irmã, é fisicamente parecida comigo, branca, gostaria muito de qualquer informação que me der";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Desculpe, sou nova aqui";
                    respuesta1x2 = "Se eu vir alguém assim, avisarei";
                    //Segunda respuesta concluyente
                    dialogo2 = "Bem, novamente, se você ouvir alguma coisa sobre ela, por favor dela, eu agradeceria muito, nossa família está muito preocupada";
                    respuesta2x1 = "Como desapareceu?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Ela fazia turismo, gostava muito do Brasil... Desconfiamos que foi sequestrada, mas não sabemos de nada...";
                    final2x1 = "Por favor, qualquer informação, diga-me";
                    //3ra respuesta opcional
                    respuesta2x2 = "O que ela estava fazendo no Terminal 81?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Ela fazia turismo, gostava muito do Brasil... Desconfiamos que foi sequestrada, mas não sabemos de nada...";
                    final2x2 = "Por favor, qualquer informação, me diga";
                break;
                    case(3):  //ITALIANO
                    //Diciendo introduccion
                    introduccion = "Scusa, sono argentino, e cerco una ragazza argentina di nome Matilde, è scomparsa in questo quartiere";
                    //Elegir respuestas
                    respuesta1 = "Sono nuovo qui";
                    respuesta2 = "Come sta Matilde?";
                    //Dice respuesta
                    dialogo1 = "Matilde è mia sorella, è fisicamente simile a me, bianca, apprezzerebbe molto qualsiasi informazione tu possa darmi";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Scusa, sono nuovo qui";
                    respuesta1x2 = "Se vedo qualcuno così te lo faccio sapere";
                    //Segunda respuesta concluyente
                    dialogo2 = "Beh, di nuovo, se senti qualcosa su di lei, ti prego, te ne sarei davvero grato, la nostra famiglia è molto preoccupata";
                    respuesta2x1 = "Come è sparito?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Faceva turismo, le piaceva molto il Brasile... Sospettiamo che sia stata rapita, ma non sappiamo nulla...";
                    final2x1 = "Per favore, qualsiasi informazione, dimmi";
                    //3ra respuesta opcional
                    respuesta2x2 = "Cosa ci faceva al Terminal 81?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Faceva turismo, le piaceva molto il Brasile... Sospettiamo che sia stata rapita, ma non sappiamo niente...";
                    final2x2 = "Per favore, qualsiasi informazione, dimmi";
                break;
                    case(4):  //FRANCES
                    //Diciendo introduccion
                    introduccion = "Désolé, je suis argentin, et je cherche une fille argentine qui s'appelle Matilde, elle a disparu dans ce quartier";
                    //Elegir respuestas
                    respuesta1 = "Je suis nouveau ici";
                    respuesta2 = "Comment va Matilde\u00A0?";
                    //Dice respuesta
                    dialogo1 = "Matilde est ma soeur, elle me ressemble physiquement, blanche, elle apprécierait vraiment toute information que vous pourriez me donner";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Désolé, je suis nouveau ici";
                    respuesta1x2 = "Si je vois quelqu'un comme ça, je vous le ferai savoir";
                    //Segunda respuesta concluyente
                    dialogo2 = "Eh bien, encore une fois, si vous entendez parler d'elle, s'il vous plaît, j'apprécierais vraiment, notre famille est très inquiète";
                    respuesta2x1 = "Comment a-t-il disparu\u00A0?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Elle faisait du tourisme, elle aimait beaucoup le Brésil... On soupçonne qu'elle a été kidnappée, mais on ne sait rien...";
                    final2x1 = "S'il vous plaît, n'importe quelle information, dites-le moi";
                    //3ra respuesta opcional
                    respuesta2x2 = "Que faisait-elle au Terminal 81 ?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Elle faisait du tourisme, elle aimait beaucoup le Brésil... On soupçonne qu'elle a été kidnappée, mais on ne sait rien...";
                    final2x2 = "S'il vous plaît, n'importe quelle information, dites-le moi";
                break;
                    case(5):  //ALEMAN
                    //Diciendo introduccion
                    introduccion = "Tut mir leid, ich bin Argentinierin und suche ein argentinisches Mädchen namens Matilde, sie ist in dieser Nachbarschaft verschwunden";
                    //Elegir respuestas
                    respuesta1 = "Ich bin neu hier";
                    respuesta2 = "Wie geht es Matilde?";
                    //Dice respuesta
                    dialogo1 = "Matilde ist meine Schwester, sie ist mir körperlich ähnlich, weiß, sie würde sich wirklich über jede Information freuen, die Sie mir geben können";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Tut mir leid, ich bin neu hier";
                    respuesta1x2 = "Wenn ich so jemanden sehe, lasse ich es dich wissen";
                    //Segunda respuesta concluyente
                    dialogo2 = "Nun, wenn Sie noch einmal etwas über sie hören, bitte von ihr, ich würde es wirklich schätzen, unsere Familie ist sehr besorgt";
                    respuesta2x1 = "Wie ist es verschwunden?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Sie war im Tourismus tätig, ihr gefiel Brasilien sehr … Wir vermuten, dass sie entführt wurde, aber wir wissen nichts …";
                    final2x1 = "Bitte sagen Sie mir alle Informationen";
                    //3ra respuesta opcional
                    respuesta2x2 = "Was hat sie im Terminal 81 gemacht?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Sie war im Tourismus tätig, ihr gefiel Brasilien sehr... Wir vermuten, dass sie entführt wurde, aber wir wissen nichts...";
                    final2x2 = "Bitte sagen Sie mir alle Informationen";
                break;
                    case(6):  //RUSO
                    //Diciendo introduccion
                    introduccion = "Извините, я аргентинец, и я ищу аргентинскую девушку по имени Матильда, она пропала в этом районе";
                    //Elegir respuestas
                    respuesta1 = "Я здесь новенький";
                    respuesta2 = "Как Матильда?";
                    //Dice respuesta
                    dialogo1 = "Матильда - моя сестра, она физически похожа на меня, белая, она была бы очень признательна за любую информацию, которую вы можете мне сообщить";
                    //Elegir 2da respuesta
                    respuesta1x1 = "Извините, я здесь новенький";
                    respuesta1x2 = "Если я увижу такого человека, я дам вам знать";
                    //Segunda respuesta concluyente
                    dialogo2 = "Ну, еще раз, если что-нибудь о ней услышите, пожалуйста, от нее, буду очень признателен, наша семья очень переживает";
                    respuesta2x1 = "Как оно исчезло?";
                    //3ra respuesta opcional
                    dialogo2x1 = "Она занималась туризмом, ей очень нравилась Бразилия... Мы подозреваем, что ее похитили, но мы ничего не знаем...";
                    final2x1 = "Пожалуйста, сообщите мне любую информацию";
                    //3ra respuesta opcional
                    respuesta2x2 = "Что она делала в Терминале 81?";
                    //3ra respuesta opcional
                    dialogo2x2 = "Она занималась туризмом, ей очень нравилась Бразилия... Мы подозреваем, что ее похитили, но ничего не знаем...";
                    final2x2 = "Пожалуйста, сообщите мне любую информацию";
                break;
                    case(7):  //CHINO
                    //Diciendo introduccion
                    introduccion = "抱歉，我是阿根廷人，我正在寻找一位名叫Matilde的阿根廷女孩，她在这个街区失踪了";
                    //Elegir respuestas
                    respuesta1 = "我是新来的";
                    respuesta2 = "玛蒂尔德怎么样？";
                    //Dice respuesta
                    dialogo1 = "Matilde是我的妹妹，她的身体与我相似，是白人，她非常感谢您能给我的任何信息";
                    //Elegir 2da respuesta
                    respuesta1x1 = "抱歉，我是新来的";
                    respuesta1x2 = "如果我看到这样的人我会让你知道";
                    //Segunda respuesta concluyente
                    dialogo2 = "好吧，再说一次，如果你有任何关于她的消息，请从她那里得知，我真的很感激，我们家人都很担心";
                    respuesta2x1 = "它是怎么消失的？";
                    //3ra respuesta opcional
                    dialogo2x1 = "她正在旅游，她很喜欢巴西...我们怀疑她被绑架了，但我们什么都不知道...";
                    final2x1 = "请告诉我任何信息";
                    //3ra respuesta opcional
                    respuesta2x2 = "她在 81 号航站楼做什么？";
                    //3ra respuesta opcional
                    dialogo2x2 = "她正在旅游，她很喜欢巴西...我们怀疑她被绑架了，但我们什么都不知道...";
                    final2x2 = "请告诉我任何信息";
                break;
                    case(8):  //JAPONES
                    //Diciendo introduccion
                    introduccion = "申し訳ありませんが、私はアルゼンチン人です。マチルデというアルゼンチン人の女の子を探しています。彼女はこの近所で失踪しました。";
                    //Elegir respuestas
                    respuesta1 = "私はここに来たのは初めてです";
                    respuesta2 = "マチルデはどうですか?";
                    //Dice respuesta
                    dialogo1 = "マチルデは私の妹です。彼女は私に身体的に似ていて、白人です。あなたが私に提供してくれる情報は何でも喜んでくれます。";
                    //Elegir 2da respuesta
                    respuesta1x1 = "申し訳ありませんが、私はここに初めて来ました";
                    respuesta1x2 = "そのような人を見かけたら知らせます";
                    //Segunda respuesta concluyente
                    dialogo2 = "それでは、もう一度、彼女について何か聞いたら、彼女からお願いします。本当に感謝します。私たち家族はとても心配しています。";
                    respuesta2x1 = "どうやって消えたのですか?";
                    //3ra respuesta opcional
                    dialogo2x1 = "彼女は観光業をしており、ブラジルがとても好きでした...私たちは彼女が誘拐されたのではないかと疑っていますが、何も知りません...";
                    final2x1 = "何か情報があれば教えてください";
                    //3ra respuesta opcional
                    respuesta2x2 = "彼女はターミナル 81 で何をしていましたか?";
                    //3ra respuesta opcional
                    dialogo2x2 = "彼女は観光業をしており、ブラジルがとても好きでした...私たちは彼女が誘拐されたのではないかと疑っていますが、何も知りません...";
                    final2x2 = "何か情報があれば教えてください";
                break;
                    case(9):  //COREANO
                    //Diciendo introduccion
                    introduccion = "죄송합니다. 저는 아르헨티나인입니다. Matilde라는 아르헨티나 소녀를 찾고 있습니다. 그녀는 이 동네에서 사라졌습니다.";
                    //Elegir respuestas
                    respuesta1 = "여기 처음 왔어요";
                    respuesta2 = "마틸데는 어때?";
                    //Dice respuesta
                    dialogo1 = "Matilde는 내 여동생입니다. 그녀는 신체적으로 나와 비슷합니다. 백인입니다. 정보를 주시면 감사하겠습니다.";
                    //Elegir 2da respuesta
                    respuesta1x1 = "죄송합니다. 처음 왔어요";
                    respuesta1x2 = "그런 사람을 보면 알려줄게";
                    //Segunda respuesta concluyente
                    dialogo2 = "음, 다시 말하지만, 그녀에 대한 소식이 있으면 그녀에게 알려주세요. 정말 감사하겠습니다. 우리 가족은 매우 걱정하고 있습니다.";
                    respuesta2x1 = "어떻게 사라졌나요?";
                    //3ra respuesta opcional
                    dialogo2x1 = "그녀는 관광을 하고 있었고 브라질을 아주 좋아했습니다...우리는 그녀가 납치된 것으로 의심하지만 아무것도 모릅니다...";
                    final2x1 = "어떤 정보라도 알려주세요";
                    //3ra respuesta opcional
                    respuesta2x2 = "그녀는 터미널 81에서 무엇을 하고 있었나요?";
                    //3ra respuesta opcional
                    dialogo2x2 = "그녀는 관광을 하고 있었고 브라질을 아주 좋아했습니다...우리는 그녀가 납치된 것으로 의심하지만 아무것도 모릅니다...";
                    final2x2 = "어떤 정보라도 알려주세요";
                break;
            }
    }
    #endregion
    #region SISTEMA NUEVOS TIEMPOS
    //Determinar cuanto tiempo esperar
    void SetCooldownTime(string texto)
    {
        // Ranges by character count: under 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4,
        // and 90 or more gives 5, so every length gets a value. Example: a 45-character line falls
        // in the second branch and sets 3.
        if(texto.Length < 30)
        {
            cooldownTime = 2;
            return;
        }
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
            return;
        }
        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        if(texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }
    }
    #endregion

}
