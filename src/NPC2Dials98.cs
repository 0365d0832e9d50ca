/*
 * Runs a branching two-level conversation with one NPC. A click, while interaction is allowed,
 * frees the player's cursor, turns the view and the NPC's body or head toward each other, and
 * shows an introduction with two answer buttons. Each answer leads to a middle line with two more
 * answers, and each of the four endings hides the buttons, stores a closing line and, after a
 * cooldown based on text length, returns control through Liberar. All text sits in private fields
 * that GenerateText refills from lang.LangIndex at every introduction, and later clicks only
 * repeat finalDialogo.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;

public class NPC2Dials98 : MonoBehaviour
{
    /// <summary>
    /// Read only in GenerateText, where its LangIndex chooses which language block fills the text
    /// fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object whose ray, move, mouse, Interactuando flag and cabezaTalvator transform are
    /// used when a conversation starts and ends.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, in Interaction, to decide whether that call starts the conversation
    /// or replays the closing line.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Receives every NPC line, always paired with HEXColor, through NewDialog.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two answer buttons; this script fills them with callbacks and labels, disables
    /// them, then asks them to re-enable after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Gate checked by Interaction; StartInteraction clears it and Liberar sets it again only
    /// through a PuedeInteractuar call delayed by two seconds.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by each of the four ending methods and never cleared in this class, so after one full
    /// conversation a click replays finalDialogo instead of starting over.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true the whole NPC turns toward the player, plays Idle1 and talk animations, and its
    /// rotation and clip are restored on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true the LookAtIK head turn toward master.cabezaTalvator is faded in at the start and
    /// faded out on release.
    /// </summary>
    public bool animarCabeza = false;
    /// <summary>
    /// Captured in StartInteraction before the body turn begins, so RegresarRotacion can ease back
    /// to the pose held before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts; Liberar plays it again by this
    /// name.
    /// </summary>
    [HideInInspector]public string originalAnimation;

    /// <summary>
    /// Looked up in Start from this GameObject and used only by the head coroutines, so it matters
    /// only when animarCabeza is true.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Passed unchanged with each line to dialogScript.NewDialog, both during the talk and when
    /// finalDialogo is replayed.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Filled by whichever ending branch ran; Interaction shows it on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    #region Variables
    /// <summary>
    /// Seconds set by SetCooldownTime from the line just shown and read right away, either as the
    /// button re-enable delay or as the delay before Liberar.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The digits name the path through the talk: respuesta1x2 is the second button label offered
    /// after dialogo1, choosing it shows dialogo1x2, and final1x2 becomes the line replayed
    /// afterwards.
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
    #endregion


    void Start()
    {
        // Both components must sit on this same GameObject; anim is used by StartInteraction,
        // Liberar and the talk animation, lookik by the head coroutines.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Acts on a click only when input.clickOnce is true; otherwise it only sets the crosshair, red
    /// when the NPC can be talked to and the no-interaction state when it cannot.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Before an ending is reached a click runs StartInteraction; afterwards a click only
            // shows the stored closing line, with no buttons, cursor change or turning.
            if (!interaccionFinalizada)
            {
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
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else master.ray.NoInteraccion();
    }


    /// <summary>
    /// Order matters here: the rotation and clip are read before the coroutines and
    /// anim.Play("Idle1") change them, otherwise Liberar would restore the idle pose instead of the
    /// original one.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;                          //Aqui comienza la interaccion
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find walks the named bone path under this NPC and returns null if a name on
        // the path is missing; the spine transform found is what master turns the body and camera
        // toward, with 2 as the second argument.
        master.GirarCuerpo(gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2"), 2);
        master.GirarCamara(gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2"), 2);
        originalRotation = gameObject.transform.rotation;
        // Reads the first clip on layer 0, so a clip must be playing there when the talk starts.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // The target is master's position; GirarCuerpo flattens it to this NPC's height, and
            // with speed 2 the turn runs for about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));  //Aqui solo es una rotación para que el personaje mire hacia la camara cuando se esta interactuando con el NPC
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));  //Aqui solo es una rotación para que el personaje mire hacia la camara cuando se esta interactuando con el NPC
        }
        // Cleared after setup so that further calls to Interaction only set the crosshair until
        // Liberar re-enables talking.
        puedeInteractuar = false;

        Introduccion();
    }

    #region Diálogos personalizados

    /// <summary>
    /// GenerateText runs at each conversation start, so a language change between conversations
    /// takes effect, and every Dialogo method after it relies on the fields filled here.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor); //Enviamos los mensajes al sistema de dialogos
        // This must run before the Invoke below, which reads cooldownTime at call time; for
        // example, a 40-character introduction keeps the buttons disabled for 3 seconds.
        SetCooldownTime(introduccion); //Set del cooldown que tiene el popup hasta poder activarse los botones
        // Dialogo1 and Dialogo2 are passed as callbacks with labels respuesta1 and respuesta2, so
        // the button the player presses calls one of them directly.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2); //Mandas las lineas de diálogo para cada decisión
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        // Invoke by name runs ActivarBotones on the decisiones component after cooldownTime
        // seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime); //Tiempo hasta poder volver a tocarlos para evitar autoclicks y p0pups trancados
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
    }

    /// <summary>
    /// Middle step after the first answer; the same sequence as Introduccion, but the two buttons
    /// lead to the endings Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo1); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2); //Mandas las lineas de diálogo para cada decisión
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        decisiones.Invoke("ActivarBotones", cooldownTime); //Tiempo hasta poder volver a tocarlos para evitar autoclicks y p0pups trancados
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
    }

    /// <summary>
    /// First ending after Dialogo1: the buttons are cleared instead of refilled, and Liberar is
    /// delayed by the cooldown so the line stays readable before the cursor locks and movement
    /// returns.
    /// </summary>
    public void Dialogo1x1() //Esta funcion acaba la conversación
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo1x1); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Devuelve al jugador sus movimientos
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
        // Both fields are written right away, not when Liberar runs, so Interaction switches to
        // replaying this line as soon as the talk is released.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second ending after Dialogo1; identical to Dialogo1x1 except for the line shown and the
    /// closing line stored.
    /// </summary>
    public void Dialogo1x2() //Esta funcion acaba la conversación
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo1x2); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Devuelve al jugador sus movimientos
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle step after the second answer; like Dialogo1, but the buttons lead to the endings
    /// Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo2); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2); //Mandas las lineas de diálogo para cada decisión
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        decisiones.Invoke("ActivarBotones", cooldownTime); //Tiempo hasta poder volver a tocarlos para evitar autoclicks y p0pups trancados
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
    }

    /// <summary>
    /// First ending after Dialogo2, with the same sequence as the other endings and final2x1 stored
    /// as the closing line.
    /// </summary>
    public void Dialogo2x1() //Esta funcion acaba la conversación
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo2x1); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Devuelve al jugador sus movimientos
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second ending after Dialogo2, with the same sequence as the other endings and final2x2
    /// stored as the closing line.
    /// </summary>
    public void Dialogo2x2() //Esta funcion acaba la conversación
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor); //Enviamos los mensajes al sistema de dialogos
        SetCooldownTime(dialogo2x2); //Set del cooldown que tiene el popup hasta poder activarse los botones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime); //Devuelve al jugador sus movimientos
        decisiones.DeshabilitarBotones(); //Se deshabilitan los botones hasta que sean necesarios
        if (animarCuerpo)
        {
            HablarAnimacion(); //Hace que el modelo tenga alguna animación aleatoria de las que tiene
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    #endregion


    /// <summary>
    /// Undoes StartInteraction: the cursor is hidden and locked again and master's movement and
    /// camera flags are set true, then the body and head are returned if they were animated.
    /// </summary>
    public void Liberar() //Funcion para hacer que regrese la camara y el jugador a su estado original
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // Both calls use values captured in StartInteraction; the rotation eases back over
            // about two seconds while the clip switches at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps the click that ended the talk, or one just after it, from
        // starting a new one at once.
        Invoke("PuedeInteractuar", 2);
    }

    #region Funciones de Animación

    /// <summary>
    /// Called only through Invoke from Liberar, two seconds after release.
    /// </summary>
    public void PuedeInteractuar() //Esta funcion se llama luego de liberar para evitar que accidentalmente se vuelva a iniciar la conversación
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // With int arguments, Random.Range excludes the maximum, so idAnimation is 1 to 6; each
        // case does the same thing, for example a roll of 4 sets Talk to 4 and then schedules its
        // reset 1.5 seconds later.
        int idAnimation = Random.Range(1, 7);
        switch (idAnimation)
        {
            case 1:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", idAnimation);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, the value HablarAnimacion never rolls.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    #endregion

    #region Corutinas


    /// <summary>
    /// The weight drops by 2 per second, so from 1 it reaches the 0.0001 stop in about half a
    /// second; this ends the look started by GirarCabeza.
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
    /// The position of the child named Frente is sampled once; each frame the NPC looks at a point
    /// moved from there toward the target, whose height is replaced with the NPC's own so the body
    /// only turns around the vertical axis. With tiempo 2 at 60 frames per second, i grows by about
    /// 0.033 a frame and the loop ends after about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) // Corutina para girar el cuerpo hacia algo
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// The target is set before the loop, then the weight rises from 0 to just under 1 over about
    /// 1/tiempo seconds and stays there after the loop until LiberarCabeza lowers it.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo) // Corutina para girar la cabeza hacia algo
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame blends from the current rotation, not the starting one, with a t that grows by
    /// 0.5 per second, so the turn starts slowly, speeds up and ends after about two seconds with
    /// the rotation essentially equal to rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    /// <summary>
    /// Indices 0 to 9 each select one block of assignments; any other index assigns nothing, so the
    /// fields keep whatever they held before.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Hey, ¿Eres nueva? ¿Estas bien?";
                respuesta1 = "¿Eres el vigilante?";
                respuesta2 = "¿Es seguro el club?";
                dialogo1 = "Asi es, asi que no te preocupes, este club es el lugar mas seguro del barrio, aqui no te pasara nada";
                respuesta1x1 = "¿No has tenido problemas aqui?";
                dialogo1x1 = "Nada mas que algun borracho de vez en cuando causando problemas, no te preocupes, este club esta bajo proteccion";
                final1x1 = "Si tienes algun problema no dudes en decirme";
                respuesta1x2 = "Gracias por tu servicio";
                dialogo1x2 = "Gracias a ti por tu presencia, espero que te diviertas bonita";
                final1x2 = "Si tienes algun problema no dudes en decirme";
                dialogo2 = "No solo es seguro, este club es el lugar mas seguro del barrio, aqui no te pasara nada";
                respuesta2x1 = "¿No has tenido problemas aqui?";
                dialogo2x1 = "Nada mas que algun borracho de vez en cuando causando problemas, no te preocupes, este club esta bajo proteccion";
                final2x1 = "Si tienes algun problema no dudes en decirme";
                respuesta2x2 = "Gracias por tu servicio";
                dialogo2x2 = "Gracias a ti por tu presencia, espero que te diviertas bonita";
                final2x2 = "Si tienes algun problema no dudes en decirme";
                break;
            case 1: //Ingles
                introduccion = "Hey, are you new? Are you okay?";
                respuesta1 = "Are you the watchman?";
                respuesta2 = "Is the club safe?";
                dialogo1 = "That's right, so don't worry, this club is the safest place in the neighborhood, nothing will happen to you here";
                respuesta1x1 = "Have you had no problems here?";
                dialogo1x1 = "Nothing more than some drunk from time to time causing problems, don't worry, this club is under protection";
                final1x1 = "If you have any problem, don't hesitate to tell me";
                respuesta1x2 = "Thank you for your service";
                dialogo1x2 = "Thank you for your presence, I hope you have fun beautiful";
                final1x2 = "If you have any problem, don't hesitate to tell me";
                dialogo2 = "Not only is it safe, this club is the safest place in the neighborhood, nothing will happen to you here";
                respuesta2x1 = "Have you had no problems here?";
                dialogo2x1 = "Nothing more than some drunk from time to time causing problems, don't worry, this club is under protection";
                final2x1 = "If you have any problem, don't hesitate to tell me";
                respuesta2x2 = "Thank you for your service";
                dialogo2x2 = "Thank you for your presence, I hope you have fun beautiful";
                final2x2 = "If you have any problem, don't hesitate to tell me";
                break;
            case 2: //Portugués
                introduccion = "Ei, você é novo? Tudo bem?";
                respuesta1 = "Você é o vigia?";
                respuesta2 = "O clube é seguro?";
                dialogo1 = "Isso mesmo, então não se preocupe, este clube é o lugar mais seguro do bairro, nada vai acontecer com você aqui";
                respuesta1x1 = "Você não teve problemas aqui?";
                dialogo1x1 = "Nada mais do que uma bebedeira de vez em quando causando problemas, não se preocupe, este clube está sob proteção";
                final1x1 = "Se você tiver algum problema, não hesite em me avisar";
                respuesta1x2 = "Obrigado pelo seu serviço";
                dialogo1x2 = "Obrigado pela presença, espero que se divirta linda";
                final1x2 = "Se você tiver algum problema, não hesite em me avisar";
                dialogo2 = "Além de seguro, este clube é o lugar mais seguro do bairro, nada vai acontecer com você aqui";
                respuesta2x1 = "Você não teve problemas aqui?";
                dialogo2x1 = "Nada mais que uma bebedeira de vez em quando causando problemas, não se preocupe, este clube está sob proteção";
                final2x1 = "Se você tiver algum problema, não hesite em me avisar";
                respuesta2x2 = "Obrigado pelo seu serviço";
                dialogo2x2 = "Obrigado pela presença, espero que se divirta linda";
                final2x2 = "Se você tiver algum problema, não hesite em me avisar";
                break;
            case 3: //Italiano
                introduccion = "Ehi, sei nuovo? Stai bene?";
                respuesta1 = "Sei tu il guardiano?";
                respuesta2 = "Il club è sicuro?";
                dialogo1 = "Esatto, quindi non ti preoccupare, questo club è il posto più sicuro del quartiere, qui non ti succederà niente";
                respuesta1x1 = "Non hai avuto problemi qui?";
                dialogo1x1 = "Nient'altro che qualche ubriaco di tanto in tanto che crea problemi, non ti preoccupare, questo club è sotto protezione";
                final1x1 = "Se hai qualche problema, non esitare a dirmelo";
                respuesta1x2 = "Grazie per il tuo servizio";
                dialogo1x2 = "Grazie per la tua presenza, ti auguro buon divertimento";
                final1x2 = "Se hai qualche problema, non esitare a dirmelo";
                dialogo2 = "Non solo è sicuro, questo club è il posto più sicuro del quartiere, qui non ti succederà niente";
                respuesta2x1 = "Non hai avuto problemi qui?";
                dialogo2x1 = "Nient'altro che qualche ubriaco di tanto in tanto che crea problemi, non ti preoccupare, questo club è sotto protezione";
                final2x1 = "Se hai qualche problema, non esitare a dirmelo";
                respuesta2x2 = "Grazie per il tuo servizio";
                dialogo2x2 = "Grazie per la vostra presenza, vi auguro buon divertimento";
                final2x2 = "Se hai qualche problema, non esitare a dirmelo";
                break;
            case 4: //Francés
                introduccion = "Hé, es-tu nouveau\u00A0? Ça va\u00A0?";
                respuesta1 = "Etes-vous le gardien?";
                respuesta2 = "Le club est-il sûr\u00A0?";
                dialogo1 = "C'est vrai, alors ne vous inquiétez pas, ce club est l'endroit le plus sûr du quartier, rien ne vous arrivera ici";
                respuesta1x1 = "Avez-vous eu aucun problème ici\u00A0?";
                dialogo1x1 = "Rien de plus que quelques saouls de temps en temps qui causent des problèmes, ne vous inquiétez pas, ce club est sous protection";
                final1x1 = "Si vous avez un problème, n'hésitez pas à me le dire";
                respuesta1x2 = "Merci pour votre service";
                dialogo1x2 = "Merci pour ta présence, j'espère que tu t'amuses ma belle";
                final1x2 = "Si vous avez un problème, n'hésitez pas à me le dire";
                dialogo2 = "Non seulement c'est sûr, mais ce club est l'endroit le plus sûr du quartier, rien ne vous arrivera ici";
                respuesta2x1 = "Avez-vous eu aucun problème ici\u00A0?";
                dialogo2x1 = "Rien de plus qu'un peu d'ivresse de temps en temps causant des problèmes, ne vous inquiétez pas, ce club est sous protection";
                final2x1 = "Si vous avez un problème, n'hésitez pas à me le dire";
                respuesta2x2 = "Merci pour votre service";
                dialogo2x2 = "Merci pour votre présence, j'espère que vous vous amusez ma belle";
                final2x2 = "Si vous avez un problème, n'hésitez pas à me le dire";
                break;
            case 5: //Alemán
                introduccion = "Hey, bist du neu? Geht es dir gut?";
                respuesta1 = "Sind Sie der Wächter?";
                respuesta2 = "Ist der Club sicher?";
                dialogo1 = "Das stimmt, also mach dir keine Sorgen, dieser Club ist der sicherste Ort in der Nachbarschaft, hier wird dir nichts passieren";
                respuesta1x1 = "Hatten Sie hier keine Probleme?";
                dialogo1x1 = "Nichts weiter als ein bisschen Betrunkener, der von Zeit zu Zeit Probleme verursacht. Keine Sorge, dieser Club steht unter Schutz";
                final1x1 = "Wenn Sie ein Problem haben, zögern Sie nicht, es mir zu sagen";
                respuesta1x2 = "Vielen Dank für Ihren Service";
                dialogo1x2 = "Vielen Dank für Ihre Anwesenheit, ich hoffe, Sie haben Spaß, Schöne";
                final1x2 = "Wenn Sie ein Problem haben, zögern Sie nicht, es mir zu sagen";
                dialogo2 = "Es ist nicht nur sicher, dieser Club ist der sicherste Ort in der Nachbarschaft, hier wird dir nichts passieren";
                respuesta2x1 = "Hatten Sie hier keine Probleme?";
                dialogo2x1 = "Nichts weiter als ein bisschen Betrunkener, der von Zeit zu Zeit Probleme verursacht. Keine Sorge, dieser Club steht unter Schutz";
                final2x1 = "Wenn Sie ein Problem haben, zögern Sie nicht, es mir zu sagen";
                respuesta2x2 = "Vielen Dank für Ihren Service";
                dialogo2x2 = "Vielen Dank für Ihre Anwesenheit, ich hoffe, Sie haben Spaß, Schöne";
                final2x2 = "Wenn Sie ein Problem haben, zögern Sie nicht, es mir zu sagen";
                break;
            case 6: //Ruso
                introduccion = "Привет, ты новенький? Ты в порядке?";
                respuesta1 = "Вы сторож?";
                respuesta2 = "В клубе безопасно?";
                dialogo1 = "Правильно, так что не волнуйтесь, этот клуб - самое безопасное место в округе, здесь с вами ничего не случится";
                respuesta1x1 = "У вас не было проблем?";
                dialogo1x1 = "Ничего кроме какой-то пьянки, время от времени вызывающей проблемы, не беспокойтесь, этот клуб находится под охраной";
                final1x1 = "Если у вас возникнут проблемы, не стесняйтесь, сообщите мне";
                respuesta1x2 = "Спасибо за вашу службу";
                dialogo1x2 = "Спасибо за ваше присутствие, надеюсь, вы хорошо повеселитесь";
                final1x2 = "Если у вас возникнут проблемы, не стесняйтесь сообщить мне";
                dialogo2 = "Этот клуб не только безопасен, этот клуб - самое безопасное место в округе, здесь с вами ничего не случится";
                respuesta2x1 = "У вас не было проблем?";
                dialogo2x1 = "Ничего, кроме пьянки, время от времени вызывающей проблемы, не волнуйтесь, этот клуб находится под охраной";
                final2x1 = "Если у вас возникнут проблемы, не стесняйтесь, сообщите мне";
                respuesta2x2 = "Спасибо за вашу службу";
                dialogo2x2 = "Спасибо за ваше присутствие, надеюсь, вы хорошо повеселитесь";
                final2x2 = "Если у вас возникнут проблемы, не стесняйтесь, сообщите мне";
                break;
            case 7: //Chino
                introduccion = "嘿，你是新来的吗？还好吗？";
                respuesta1 = "你是守望者吗？";
                respuesta2 = "俱乐部安全吗？";
                dialogo1 = "是的，所以不用担心，这个俱乐部是附近最安全的地方，你在这里不会发生任何事情";
                respuesta1x1 = "你在这里没有遇到任何问题吗？";
                dialogo1x1 = "只不过是一些醉酒的人时不时造成一些问题，别担心，这个俱乐部受到保护";
                final1x1 = "如果您有任何问题，请随时告诉我";
                respuesta1x2 = "感谢您的服务";
                dialogo1x2 = "感谢您的光临，希望您玩得开心";
                final1x2 = "如果您有任何问题，请随时告诉我";
                dialogo2 = "不仅安全，这个俱乐部还是附近最安全的地方，你在这里不会发生什么事";
                respuesta2x1 = "你在这里没有遇到任何问题吗？";
                dialogo2x1 = "只不过是一些醉酒的人时不时造成一些问题，别担心，这个俱乐部受到保护";
                final2x1 = "如果您有任何问题，请随时告诉我";
                respuesta2x2 = "感谢您的服务";
                dialogo2x2 = "感谢您的光临，希望您玩得开心";
                final2x2 = "如果您有任何问题，请随时告诉我";
                break;
            case 8: //Japones
                introduccion = "やあ、初めてですか? 大丈夫ですか?";
                respuesta1 = "あなたは監視員ですか?";
                respuesta2 = "クラブは安全ですか?";
                dialogo1 = "そうです、だから心配しないでください、このクラブは近所で最も安全な場所です、ここでは何も起こりません。";
                respuesta1x1 = "ここで問題はありませんでしたか?";
                dialogo1x1 = "酔っぱらいが時々問題を起こすだけです。心配しないでください、このクラブは保護されています";
                final1x1 = "何か問題があれば、遠慮せずに言ってください";
                respuesta1x2 = "ご利用いただきありがとうございます";
                dialogo1x2 = "ご出席いただきありがとうございます。美しく楽しんでいただければ幸いです。";
                final1x2 = "何か問題があれば、遠慮せずに言ってください";
                dialogo2 = "安全であるだけでなく、このクラブは近所で最も安全な場所です。ここでは何も起こりません。";
                respuesta2x1 = "ここで問題はありませんでしたか?";
                dialogo2x1 = "酔っぱらいが時々問題を起こすだけです。心配しないでください。このクラブは保護されています。";
                final2x1 = "何か問題があれば、遠慮せずに言ってください";
                respuesta2x2 = "ご利用いただきありがとうございます";
                dialogo2x2 = "ご出席いただきありがとうございます。美しく楽しんでいただければ幸いです。";
                final2x2 = "何か問題があれば、遠慮せずに言ってください";
                break;
            case 9: //Koreano
                introduccion = "이봐, 처음이야? 괜찮아?";
                respuesta1 = "당신은 파수꾼입니까?";
                respuesta2 = "클럽은 안전한가요?";
                dialogo1 = "맞습니다. 걱정하지 마세요. 이 클럽은 동네에서 가장 안전한 곳입니다. 여기서 아무 일도 일어나지 않을 것입니다.";
                respuesta1x1 = "문제가 없었습니까?";
                dialogo1x1 = "간헐적으로 술에 취해 문제를 일으키는 것은 없습니다. 걱정하지 마세요. 이 클럽은 보호를 받고 있습니다.";
                final1x1 = "문제가 있으면 주저하지 말고 말해주세요";
                respuesta1x2 = "귀하의 서비스에 감사드립니다";
                dialogo1x2 = "와주셔서 감사합니다. 즐거운 시간 보내시기 바랍니다.";
                final1x2 = "문제가 있으면 주저하지 말고 말해주세요";
                dialogo2 = "안전할 뿐만 아니라, 이 클럽은 동네에서 가장 안전한 장소입니다. 여기서 아무 일도 일어나지 않을 것입니다.";
                respuesta2x1 = "문제가 없었습니까?";
                dialogo2x1 = "간헐적으로 술에 취해 문제를 일으키는 것은 없습니다. 걱정하지 마세요. 이 클럽은 보호를 받고 있습니다.";
                final2x1 = "문제가 있으면 주저하지 말고 말해주세요";
                respuesta2x2 = "귀하의 서비스에 감사드립니다";
                dialogo2x2 = "참석해주셔서 감사합니다. 즐거운 시간 되시기 바랍니다.";
                final2x2 = "문제가 있으면 주저하지 말고 말해주세요";
                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4 and 90 or
    /// more gives 5, so a 95-character line waits 5 seconds. Length counts UTF-16 characters, so
    /// the shorter Chinese, Japanese and Korean lines tend to fall into lower bands.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
