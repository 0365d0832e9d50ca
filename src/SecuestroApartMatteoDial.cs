/*
 * Runs a branching, translated conversation with a non-player character and then a scripted chase
 * of the player. Interaction gates clicks on two flags, and StartInteraction turns both characters
 * toward each other and opens an intro with two choices. Each choice leads to two more, and each
 * of those four endings schedules Liberar after a reading delay. Liberar gives movement and camera
 * back to the player, restores the character's pose, and starts a coroutine that sends every
 * object in Cabrones after the player until one comes within one unit. GenerateText must run
 * before any line is shown, because every dialogue string is filled there from the current
 * language index.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Expects its GameObject to carry an Animator, a LookAtIK, a child named Frente, the spine bone
/// path used in StartInteraction, and the AudioSources played when the chase begins; its parent is
/// the object switched off at the end.
/// </summary>
public class SecuestroApartMatteoDial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the two callbacks and the two labels for each pair of choices, and is told when its
    /// buttons may be pressed.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Each entry needs an Animator and a NavMeshAgent; the agent is switched on for the chase and
    /// off again once it ends.
    /// </summary>
    public GameObject [] Cabrones;

    private LookAtIK lookik;
    private Animator anim;

    public LogrosController logros;

    /// <summary>
    /// Cleared in StartInteraction and set again by PuedeInteractuar two seconds after Liberar;
    /// while false, Interaction only shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four ending branches; from then on a click only repeats finalDialogo
    /// instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When set, the body turns toward the player and plays talk gestures, and Liberar later
    /// restores the saved rotation and animation.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Snapshots taken in StartInteraction and restored in Liberar when animarCuerpo is set.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds derived by SetCooldownTime from the last line shown; it is the delay for re-enabling
    /// buttons or calling Liberar, so it must be set before the Invoke that reads it.
    /// </summary>
    private float cooldownTime;

    //Idiomas
    private string introduccion;
    /// <summary>
    /// Naming follows the tree: respuestaN is the Nth option after the intro, dialogoN the reply to
    /// it, respuestaNxM the Mth option after dialogoN, dialogoNxM the reply to that, and finalNxM
    /// the line repeated on later clicks once that branch has ended.
    /// </summary>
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
        // Cached once here, so Start must have run before StartInteraction uses them.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if(puedeInteractuar)
        {
            if(interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
            
                // Starting here clears puedeInteractuar, so further clicks fall to the
                // NoInteraccion path until the conversation is released.
                if(input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();

                if(input.clickOnce == true)
                {
                    // After the conversation has ended, every click re-shows the closing line
                    // stored by the chosen branch.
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

        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Hace que el player mire al personaje
        Transform originalLookAt = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // Body and camera both turn toward the same spine bone with rate 2f.
        master.GirarCuerpo(originalLookAt, 2f);
        master.GirarCamara(originalLookAt, 2f);

        //Guarda data inicial
        originalRotation = gameObject.transform.rotation;

        //Guardar animacion actual
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Assumes layer 0 is playing at least one clip; an empty array would throw here. The name
        // is later passed to anim.Play, which takes a state name, so restoring only works when the
        // state shares the clip's name.
        originalAnimation = clipInfo[0].clip.name;


        if(animarCuerpo == true)
        {
            // Idle1 replaces the current animation until Liberar plays the saved one back.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Texts are filled here, so the language in effect when the conversation starts is used
        // for the whole tree; finalDialogo keeps that language too.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled for the cooldown and are re-enabled by name on decisiones, so that
        // component must have a method called ActivarBotones.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo == true) HablarAnimacion();
    }

    /// <summary>
    /// Reached from the first intro option; repeats the Introduccion steps one level down, offering
    /// Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo == true) HablarAnimacion();
    }

    /// <summary>
    /// Ending branch: options are cleared and buttons kept disabled, Liberar fires after this
    /// line's cooldown, and the closing line is stored for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true) HablarAnimacion();

        // interaccionFinalizada is set at once, but puedeInteractuar stays false until two seconds
        // after Liberar, so the closing line cannot be requested during the delay.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, using this branch's lines.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true) HablarAnimacion();

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Reached from the second intro option; offers Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo == true) HablarAnimacion();
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, using this branch's lines.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true) HablarAnimacion();

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, using this branch's lines.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo == true) HablarAnimacion();

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Called only through Invoke from the four ending branches, once the last line's cooldown has
    /// passed.
    /// </summary>
    public void Liberar()
    {

        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Undoes the control handoff from StartInteraction, so the player can move while the chase
        // below begins.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo == true)
        {
            // The rotation eases back while the saved animation restarts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Two seconds pass before the character reacts to clicks again.
        Invoke("PuedeInteractuar", 2f);
        StartCoroutine(ComenzarSecuestro());

        // Runs on every ending branch, so achievement entry 3 is reported however the conversation
        // went.
        logros.NuevoLogro(3);
    }

    IEnumerator ComenzarSecuestro()
    {
        //Sonidos
        AudioSource [] sfxs = gameObject.GetComponents<AudioSource>();
        // Every AudioSource on this object starts together when the chase begins.
        foreach(var item in sfxs)
        {
            item.Play();
        }

        //Caminar Cabrones hacia destino
        foreach(GameObject item in Cabrones)
        {
            item.GetComponent<Animator>().Play("Walk3");
            item.GetComponent<Animator>().SetInteger("Walk", 3);
            // Agents are enabled only now; SetDestination below needs an active agent.
            item.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = true;
        }

        // indice works as a flag: the loop runs while it is below 1 and is set to 2 to stop.
        int indice = 0;
        while(indice < 1)
        {
            foreach(GameObject item in Cabrones)
            {
                // Distance is measured before the destination update, and the destination is
                // refreshed each frame, so the agents follow a player who keeps moving.
                float distanciaPunto = Vector3.Distance(master.gameObject.transform.position, item.transform.position);
                item.GetComponent<UnityEngine.AI.NavMeshAgent>().SetDestination(master.gameObject.transform.position);

                // The flag is only checked after the whole pass and the frame's yield, so if
                // several objects are within range in one pass, Aturdido(false) runs once for each
                // of them. With an empty Cabrones nothing sets the flag and the loop keeps
                // yielding every frame.
                if(distanciaPunto < 1f)
                {
                    master.gameObject.GetComponent<PlayerHealth>().Aturdido(false);
                    indice = 2;
                }
            }
            yield return null;
        }

        foreach(GameObject item in Cabrones)
        {
            // Agents are switched off so they stop steering once the player is reached.
            item.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled = false;
        }
        yield return new WaitForSeconds(.5f);

        // After half a second the parent is deactivated, which takes this character and anything
        // else under that parent out of the scene.
        gameObject.transform.parent.gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so the result is 1 to 6. Every case does
        // the same thing: Talk is set to that number and reset to 0 after 1.5 seconds.
        int random = Random.Range(1,7);

        switch(random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion()
    {
        // Returns the Talk parameter to 0, ending the gesture chosen by HablarAnimacion.
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Weight falls by 2 per second, so from 1 it reaches the threshold in about half a second,
        // and the loop stops once it is at or below 0.0001.
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float timeFraction = 0f;
        // Read once as the start of the look path, so the turn sweeps from this point toward the
        // player.
        Vector3 frente = gameObject.transform.Find("Frente").position; 
        // The player's position is flattened to this object's own height and read only once, so
        // later player movement is not followed during the turn.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);   

        // tiempo is a rate, not a duration: with 2f the fraction grows by two per second and the
        // turn takes about half a second, adding about 0.033 per frame at 60 fps.
        while(timeFraction < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, timeFraction));

            timeFraction += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float timeFraction = 0f;
        // Assigning the target first means the weight ramp below blends the head toward it from no
        // influence.
        lookik.solver.target = direccion;
        
        while(timeFraction < 0.9999f)
        {
            // Weight follows the fraction and stays at its last value, just under 1, when the loop
            // exits.
            lookik.solver.IKPositionWeight = timeFraction;
            timeFraction += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float timeFraction = 0f;

        while(timeFraction < 0.9999f)
        {
            // Each frame lerps from the current rotation, not the start, so the rotation closes in
            // faster than the fraction alone suggests; at fraction 0.5, half of the remaining
            // angle is covered that frame. With rate 0.5 the loop lasts about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, timeFraction);
            timeFraction += Time.deltaTime * .5f;

            yield return null;
        }
    }

    private void GenerateText()
    {
        // Indexes 0 to 9 each fill every dialogue field. Any other value assigns nothing, so the
        // fields keep earlier values, or stay null on a first run, and SetCooldownTime would then
        // throw on texto.Length.
        switch(lang.LangIndex)
        {
            case 0: //Español
                introduccion = "¡Hola Talvator! ¿Todo listo? Nosotros estamos listos, ¿Te gustaria llevar algo para comer?";
                respuesta1 = "Cualquier cosa estara bien";
                respuesta2 = "¿Nos tardaremos mucho?";

                dialogo1 = "Vamos, no seas timida, tenemos Sushi, y Kimchi, aunque tardaran 1 mes para estar listos";
                respuesta1x1 = "¿1 Mes?";
                respuesta1x2 = "¿Y algo para comer ahora?";

                dialogo1x1 = "Asi es, por que ahora mismo te tenemos a ti para comerte";
                final1x1 = "Buen viaje!";

                dialogo1x2 = "¿Ahora? Ahora mismo te tenemos a ti para comerte";
                final1x2 = "Buen viaje!";

                dialogo2 = "¡Asi es! No seas timida, tenemos Sushi, y Kimchi, aunque tardaran 1 mes para estar listos";
                respuesta2x1 = "¿1 Mes?";
                respuesta2x2 = "¿Y algo para comer ahora?";

                dialogo2x1 = "Asi es, por que ahora mismo te tenemos a ti para comerte";
                final2x1 = "Buen viaje!";

                dialogo2x2 = "¿Ahora? Ahora mismo te tenemos a ti para comerte";
                final2x2 = "Buen viaje!";
            break;

            case 1: //English
                introduccion = "Hello Talvator! Everything ready? We are ready, would you like to bring something to eat?";
                respuesta1 = "Anything will be fine";
                respuesta2 = "Will it take us long?";

                dialogo1 = "Come on, don't be shy, we have Sushi, and Kimchi, although they will take 1 month to be ready";
                respuesta1x1 = "1 Month?";
                respuesta1x2 = "And something to eat now?";

                dialogo1x1 = "That's right, because right now we can eat you";
                final1x1 = "Have a good trip!";

                dialogo1x2 = "Now? Right now we can eat you";
                final1x2 = "Have a good trip!";

                dialogo2 = "That's right! Don't be shy, we have Sushi, and Kimchi, although they will take 1 month to be ready";
                respuesta2x1 = "1 Month?";
                respuesta2x2 = "And something to eat now?";

                dialogo2x1 = "That's right, because right now we can eat you";
                final2x1 = "Have a good trip!";

                dialogo2x2 = "Now? Right now we can eat you";
                final2x2 = "Have a good trip!";
            break;

            case 2: //Portugues
                introduccion = "Olá Talvator! Tudo pronto? Estamos prontos, gostaria de trazer algo para comer?";
                respuesta1 = "Tudo ficará bem";
                respuesta2 = "Vai demorar muito?";

                dialogo1 = "Vamos, não se acanhe, temos Sushi, e Kimchi, embora demorem 1 mês a ficar prontos";
                respuesta1x1 = "1 Mês?";
                respuesta1x2 = "E algo para comer agora?";

                dialogo1x1 = "Isso mesmo, porque agora podemos comer você";
                final1x1 = "Boa viagem!";

                dialogo1x2 = "Agora? Agora podemos comer você";
                final1x2 = "Boa viagem!";

                dialogo2 = "Isso mesmo! Não se acanhe, temos Sushi e Kimchi, embora demorem 1 mês para ficar pronto";   
                respuesta2x1 = "1 Mês?";
                respuesta2x2 = "E algo para comer agora?";

                dialogo2x1 = "Isso mesmo, porque agora podemos comer você";
                final2x1 = "Boa viagem!";

                dialogo2x2 = "Agora? Agora podemos comer você";
                final2x2 = "Boa viagem!";
            break;

            case 3: //Italiano
                introduccion = "Ciao Talvator! Tutto pronto? Noi siamo pronti, vuoi portare qualcosa da mangiare?";
                respuesta1 = "Andrà tutto bene";
                respuesta2 = "Ci vorrà molto tempo?";

                dialogo1 = "Dai, non essere timido, abbiamo Sushi, e Kimchi, anche se ci vorranno 1 mese per essere pronti";
                respuesta1x1 = "1 mese?";
                respuesta1x2 = "E adesso qualcosa da mangiare?";

                dialogo1x1 = "Esatto, perché in questo momento possiamo mangiarti";
                final1x1 = "Buon viaggio!";

                dialogo1x2 = "Adesso? Adesso possiamo mangiarti";
                final1x2 = "Buon viaggio!";

                dialogo2 = "Esatto! Non essere timido, abbiamo Sushi e Kimchi, anche se ci vorrà 1 mese per essere pronti";
                respuesta2x1 = "1 mese?";
                respuesta2x2 = "E adesso qualcosa da mangiare?";

                dialogo2x1 = "Esatto, perché in questo momento possiamo mangiarti";
                final2x1 = "Buon viaggio!";

                dialogo2x2 = "Adesso? Adesso possiamo mangiarti";
                final2x2 = "Buon viaggio!";
            break;

            case 4: //Francés
                introduccion = "Bonjour Talvator ! Tout est prêt ? Nous sommes prêts, voudriez-vous apporter quelque chose à manger ?";
                respuesta1 = "Tout ira bien";
                respuesta2 = "Cela nous prendra-t-il longtemps\u00A0?";

                dialogo1 = "Allez, ne soyez pas timide, nous avons Sushi, et Kimchi, bien qu'ils mettent 1 mois pour être prêts";
                respuesta1x1 = "1 Mois?";
                respuesta1x2 = "Et quelque chose à manger maintenant\u00A0?";

                dialogo1x1 = "C'est vrai, parce que maintenant on peut te manger";
                final1x1 = "Bon voyage\u00A0!";

                dialogo1x2 = "Maintenant\u00A0? En ce moment, nous pouvons te manger";
                final1x2 = "Bon voyage\u00A0!";

                dialogo2 = "C'est vrai\u00A0! Ne soyez pas timide, nous avons des sushis et des kimchi, bien qu'ils mettent 1\u00A0mois à être prêts";
                respuesta2x1 = "1 Mois?";
                respuesta2x2 = "Et quelque chose à manger maintenant\u00A0?";

                dialogo2x1 = "C'est vrai, parce que maintenant on peut te manger";
                final2x1 = "Bon voyage\u00A0!";

                dialogo2x2 = "Maintenant\u00A0? En ce moment, nous pouvons te manger";
                final2x2 = "Bon voyage\u00A0!";
            break;

            case 5: //Alemán
                introduccion = "Hallo Talvator! Alles bereit? Wir sind bereit, möchtest du etwas zu Essen mitbringen?";
                respuesta1 = "Alles wird gut";
                respuesta2 = "Wird es lange dauern?";

                dialogo1 = "Komm schon, sei nicht schüchtern, wir haben Sushi und Kimchi, obwohl es einen Monat dauern wird, bis sie fertig sind";
                respuesta1x1 = "1 Monat?";
                respuesta1x2 = "Und jetzt etwas zu essen?";

                dialogo1x1 = "Das stimmt, denn jetzt können wir dich fressen";
                final1x1 = "Gute Reise!";

                dialogo1x2 = "Jetzt? Jetzt können wir dich essen";
                final1x2 = "Gute Reise!";

                dialogo2 = "Das stimmt! Seien Sie nicht schüchtern, wir haben Sushi und Kimchi, obwohl es einen Monat dauern wird, bis sie fertig sind";
                respuesta2x1 = "1 Monat?";
                respuesta2x2 = "Und jetzt etwas zu essen?";

                dialogo2x1 = "Das stimmt, denn jetzt können wir dich fressen";
                final2x1 = "Gute Reise!";

                dialogo2x2 = "Jetzt? Jetzt können wir dich essen";
                final2x2 = "Gute Reise!";
            break;

            case 6: //Ruso
                introduccion = "Здравствуйте, Лорена! Все готово? Мы готовы, не хотите ли принести что-нибудь поесть?";
                respuesta1 = "Все будет хорошо";
                respuesta2 = "Нам нужно много времени?";

                dialogo1 = "Давай, не стесняйся, у нас есть суши и кимчи, хотя они будут готовы 1 месяц";
                respuesta1x1 = "1 месяц?";
                respuesta1x2 = "А сейчас что-нибудь поесть?";

                dialogo1x1 = "Правильно, потому что прямо сейчас мы можем съесть вас";
                final1x1 = "Удачной поездки!";

                dialogo1x2 = "Сейчас? Прямо сейчас мы можем тебя съесть";
                final1x2 = "Удачной поездки!";

                dialogo2 = "Правильно! Не стесняйтесь, у нас есть суши и кимчи, хотя они будут готовиться 1 месяц";
                respuesta2x1 = "1 месяц?";
                respuesta2x2 = "А сейчас что-нибудь поесть?";

                dialogo2x1 = "Правильно, потому что сейчас мы можем тебя съесть";
                final2x1 = "Удачной поездки!";

                dialogo2x2 = "Сейчас? Прямо сейчас мы можем тебя съесть";
                final2x2 = "Удачной поездки!";
            break;

            case 7: //Chino
                introduccion = "你好 Talvator！一切准备好了吗？我们准备好了，你想带点吃的吗？";
                respuesta1 = "一切都会好的";
                respuesta2 = "我们会花很长时间吗？";

                dialogo1 = "来吧，别害羞，我们有寿司和泡菜，虽然它们需要 1 个月才能准备好";
                respuesta1x1 = "1 个月？";
                respuesta1x2 = "现在吃点什么？";

                dialogo1x1 = "没错，因为现在我们可以吃掉你";
                final1x1 = "旅途愉快！";

                dialogo1x2 = "现在？现在我们可以吃了你";
                final1x2 = "旅途愉快！";

                dialogo2 = "没错！别害羞，我们有寿司和泡菜，虽然它们需要 1 个月才能准备好";
                respuesta2x1 = "1 个月？";
                respuesta2x2 = "现在吃点什么？";

                dialogo2x1 = "没错，因为现在我们可以吃掉你";
                final2x1 = "旅途愉快！";

                dialogo2x2 = "现在？现在我们可以吃了你";
                final2x2 = "旅途愉快！";
            break;
            case 8: //Japones
                introduccion = "こんにちは、ロレーナ! 準備は万端ですか? 準備は完了しました。何か食べるものを持ってきませんか?";
                respuesta1 = "何でもいいです";
                respuesta2 = "時間がかかりますか?";

                dialogo1 = "さあ、恥ずかしがらないでください。お寿司とキムチはありますが、準備が整うまでに 1 か月かかります。";
                respuesta1x1 = "1ヶ月?";
                respuesta1x2 = "それで、今何か食べるものはありますか？";

                dialogo1x1 = "そうです、今ならあなたを食べられるからです";
                final1x1 = "良い旅を！";

                dialogo1x2 = "今？今ならあなたを食べられます";
                final1x2 = "良い旅を！";

                dialogo2 = "そうです! 恥ずかしがらないでください。お寿司とキムチはありますが、準備が整うまでに 1 か月かかります。";
                respuesta2x1 = "1ヶ月?";
                respuesta2x2 = "それで、今何か食べるものはありますか？";

                dialogo2x1 = "そうです、今ならあなたを食べられるからです";
                final2x1 = "良い旅を！";

                dialogo2x2 = "今？今ならあなたを食べられます";
                final2x2 = "良い旅を！";
            break;
            case 9: //Coreano
                introduccion = "안녕하세요 Talvator! 다 준비되었나요? 준비가 되었습니다. 먹을 것을 가져오시겠습니까?";
                respuesta1 = "무엇이든 괜찮을 것입니다";
                respuesta2 = "시간이 오래 걸리나요?";

                dialogo1 = "부끄러워하지 마세요. 스시와 김치가 있습니다. 준비하는 데 1개월이 걸리더라도";
                respuesta1x1 = "1개월?";
                respuesta1x2 = "지금 뭐 먹을까?";

                dialogo1x1 = "맞습니다. 바로 지금 우리가 당신을 먹을 수 있기 때문입니다.";
                final1x1 = "좋은 여행 되세요!";

                dialogo1x2 = "지금? 지금 우리는 당신을 먹을 수 있습니다";
                final1x2 = "좋은 여행 되세요!";

                dialogo2 = "맞습니다! 부끄러워하지 마세요. 스시와 김치가 있습니다. 준비하는 데 1개월이 걸리긴 하지만";
                respuesta2x1 = "1개월?";
                respuesta2x2 = "그럼 지금 뭐 먹을까?";

                dialogo2x1 = "맞습니다. 바로 지금 우리가 당신을 먹을 수 있기 때문입니다.";
                final2x1 = "좋은 여행 되세요!";

                dialogo2x2 = "지금? 지금 우리는 당신을 먹을 수 있습니다";
                final2x2 = "좋은 여행 되세요!";
            break;
        }
    }

    /// <summary>
    /// Length counts UTF-16 characters, so the same line can fall into a different band in each
    /// language. Under 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives
    /// 5; for example, "Have a good trip!" has 17 characters and gets 2 seconds.
    /// </summary>
    private void SetCooldownTime (string texto)
    {
        //Calcula el tiempo en base a la longitud del texto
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
        else
        {
            cooldownTime = 5f;
        }
    }
}
