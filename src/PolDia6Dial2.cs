using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class PolDia6Dial2 : MonoBehaviour
{
    #region variables
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Controla si la persona puede ser interactuada
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Controla si ya se finier la interacción con la persona y no puede volver a interactuar
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Controla si el cuerpo de la persona girara hacia el jugador
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Controla si la cabeza de la persona rotará hacia
    /// el jugador cuando se le acerque
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    ///  El color en hexadecimal del texto que muestra la persona hablando
    /// </summary>
    public string HEXColor;
    #region soloLectura
    /// <summary>
    /// La rotacion original de la persona
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// La animación original de la persona
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// El dialogo final de la persona, es el dialogo que contiene 
    /// indicaciones para seguir durante el juego
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    #endregion
    #endregion
    #region textoControl
    /// <summary>
    /// Te dice cuanto dura el tiempo de espera generado
    /// para mostrar la decision siguiente o el dialogo final
    /// </summary>
    float cooldownTime;

    string introduccion;
    string respuesta1;
    string respuesta2;

    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;

    string dialogo1x1;
    string final1x1;

    string dialogo1x2;
    string final1x2;

    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;

    string dialogo2x1;
    string final2x1;

    string dialogo2x2;
    string final2x2;

    #endregion

    void Start()
    {
        // Cached in Start, so the IK and animation coroutines assume this object carries both a
        // LookAtIK and an Animator.
        lookik = transform.gameObject.GetComponent<LookAtIK>();
        anim = transform.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Se llama en el script INPUTMANAGER
    /// Controla si la persona se le puede interactuar, cuando la
    /// interaccion ya fue finalizada y cambia el crosshair rojo
    /// cuando la persona esta disponible para interactuar
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Condicion para cuando no ha terminado la interaccion
            if (!interaccionFinalizada)
            {
                // Shown every frame Interaction is called while the character is available,
                // whether or not the interview has already ended.
                master.ray.CrosshairRojo();
                // Condicion para cuando se da click izquierdo,
                // se inicia la iteraccion con la persona
                if (input.clickOnce)
                    StartInteraction();
            }
            // Condicion para cuando ya termina la interaccion.
            // Si se le vuelve a dar click, mostrara el dialogo final
            else
            { 
                master.ray.CrosshairRojo();
                // After the interview only the stored closing line is repeated; the tree is not
                // restarted.
                if (input.clickOnce)
                    dialogScript.NewDialog(finalDialogo, HEXColor);
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Metodo de inicio de la interacción con la persona
    /// </summary>
    public void StartInteraction()
    {
        // La interacción del jugador con la persona se activa
        master.Interactuando = true;

        // The cursor is freed so the decision buttons can be clicked; Liberar locks and hides it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Bone path of the rig; Find returns null if the hierarchy is named differently, and that
        // null is passed to both master calls.
        var newGiro = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
            master.GirarCuerpo(newGiro, 2f);

        master.GirarCamara(newGiro, 2f);

        // La rotacion de la persona se almacena en la variable
        originalRotation = gameObject.transform.rotation;

        //Variable para almacenar la animacion original
        var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Takes the first clip on layer 0; if no clip is playing on that layer the array is empty
        // and this throws. It must be read before Play("Idle1") below replaces the state, or
        // Liberar would restore Idle1.
        originalAnimation = clipInfo[0].clip.name;



        // Toda animación de cuerpo o cabeza, tiene
        // condiciones para que se activen a travez de las variables
        if (animarCuerpo)
        {
            // With tiempo 2, t climbs 2 per second, so the turn completes in about 0.5 s.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Head weight ramps up over about 0.5 s (rate 2 per second).
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }



        // Se desactiva la opcion para que no puedan ser interactuados
        puedeInteractuar = false;

        // metodo para generar la interacción con la persona
        Introduccion();
    }

    #region INTERACCION
    public void Introduccion()
    {
        // Texts are rebuilt from lang.LangIndex each time the interview starts, so a language
        // change before starting is honoured.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // Se activan los botones de decisión
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Runs after Nuevas2Decisiones so the freshly assigned buttons stay disabled while the
        // officer's line is on screen.
        decisiones.DeshabilitarBotones();
        // Invoked on the decisiones component by method name, so ActivarBotones runs there after
        // cooldownTime seconds. Renaming that method silently breaks the call.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Animación momentanea de la persona hablando
        if (animarCuerpo)
            HablarAnimacion();
    }

    // Cada una de las decisiones genera un dialogo nuevo
    // y la respuesta

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Las decisions y los botones se limpian
        // para ser liberados
        decisiones.Limpiar();
        // Liberar is invoked by name on this component once the closing line's cooldown has
        // elapsed, so the player regains control only after the line had time to be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();

        // Al final la interacción, se dara un dialogo final
        // con indicaciones del siguiente lugar a visitar
        finalDialogo = final1x1;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final1x2;
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();
    }
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final2x1;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final2x2;
    }

    /// <summary>
    /// Conforme se termina el dialogo con las decisiones, todo regresa
    /// al estado inicial, el cursor se oculta y se bloquea para que el jugador pueda
    /// controlar el juego, las animaciones de la persona
    /// regresan a la animación original, y la rotación de igual forma
    /// </summary>
    public void Liberar()
    {
        // Las siguientes dos lineas son para ocultar el cursor y bloquearlo
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // restaurar la animacion original y la rotacion
        if (animarCuerpo)
        {
            // Played together with restoring the original animation state captured in
            // StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        // regresar la cabeza
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Se desactiva la opcion de intarección
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Metodo llamado cuando se abandona el cono de vision, se
    /// reinicia la interacción y causa que se reactive la interacción
    /// </summary>
    public void PuedeInteractuar()
    {
        // Re-enables interaction; combined with interaccionFinalizada it decides whether a click
        // restarts the tree or repeats the closing line.
        puedeInteractuar = true;
      
    }

    /// <summary>
    /// Metodo de animación simple de hablar
    /// </summary>
    public void HablarAnimacion()
    {
        // Integer Random.Range excludes its maximum, so rnd is 1 to 6, matching the six cases; 0
        // is reserved for the not-talking state set by ResetAnimacion.
        var rnd = Random.Range(1, 7);

        switch(rnd)
        {
            case 1:
                anim.SetInteger("Talk", rnd);
                // After 1.5 s the Talk parameter returns to 0, regardless of how long the dialogue
                // line is.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;

        }
    }

    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    #endregion

    #region sistemaGeneralMovimiento



    /// <summary>
    /// Metodo para liberar el seguimiento de la cabeza
    /// </summary>
    /// <returns></returns>
    IEnumerator LiberarCabeza()
    {
       // Weight drops 2 per second, so a full weight of 1 fades in about 0.5 s. The loop stops
       // once it is at or below 0.0001, so the last step may leave it slightly negative.
       while (lookik.solver.IKPositionWeight > 0.0001f)
       {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
       }
    }

    /// <summary>
    /// Metodo para orientar el cuerpo a otro lugar
    /// </summary>
    /// <param name="direccion">Se toma la posición del Transform para orientar la persona hacia esa posición</param>
    /// <param name="tiempo">El tiempo que tomara el girar el cuerpo</param>
    /// <returns></returns>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        // Requires a child named Frente; the lerp starts at that point so the first LookAt keeps
        // the current facing and the turn is gradual.
        var frente = transform.gameObject.transform.Find("Frente").position;
        // The target's height is replaced by this character's own height so LookAt only yaws and
        // never tilts the body up or down.
        var newdireccion = new Vector3(direccion.transform.position.x, transform.gameObject.transform.position.y, direccion.transform.position.z);

        // t starts at 0 and grows by Time.deltaTime * tiempo, so the turn lasts about 1 / tiempo
        // seconds; the final frame stops just short of t = 1.
        while(t < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Metodo para orientar la cabeza hacia otro lugar
    /// </summary>
    /// <param name="direccion">El Transform que la cabeza seguira</param>
    /// <param name="tiempo">El tiempo que tomara el girar la cabeza</param>
    /// <returns></returns>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;

        // The LookAt target is set before the weight rises, so the head blends toward the new
        // target rather than an old one.
        lookik.solver.target = direccion;

        while(t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Metodo para regresar la rotación original de la persona
    /// </summary>
    /// <param name="rot">La rotación original</param>
    /// <returns></returns>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;

        while (t < 0.9999f)
        {
            // Lerps from the current rotation, not a fixed start, so each frame closes part of the
            // remaining gap and the motion eases out. At 0.5 per second the loop runs about 2 s.
            transform.gameObject.transform.rotation =  Quaternion.Lerp(transform.gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion
    /// <summary>
    /// Metodo para generar el texto segun el lenguaje seleccionado
    /// </summary>
    void GenerateText()
    {
        // Indices 0 to 9 are covered; any other value matches no case and every text field keeps
        // its previous value (null before the first call).
        switch (lang.LangIndex)
        {
            // ESPAÑOL
            case 0:
                introduccion = "Una cosa importante, ¿Fuiste atacada por un hombre? ¿Estas segura que ese hombre fue el asesino de Daniel?";

                respuesta1 = "¿Quien mas podria ser?";
                respuesta2 = "No estoy segura";

                dialogo1 = "Perfecto, ¿Ese hombre no tenia el aspecto de algun conocido? ¿No te recuerda a nadie?";
                respuesta1x1 = "Me recuerda a muchas personas";
                dialogo1x1 = "Muy bien, una vez terminemos el interrogatorio necesitaremos que nos de nombres y apellidos";
                respuesta1x2 = "No, no lo he visto antes";
                dialogo1x2 = "Ya veo, si recuerda de algo, no dude en decirnos, es de suma importancia";

                // Branch 2 repeats the same lines as branch 1, so both first answers lead to
                // identical follow-ups; only finalDialogo differs per leaf.
                dialogo2 = "Perfecto, ¿Ese hombre no tenia el aspecto de algun conocido? ¿No te recuerda a nadie?";
                respuesta2x1 = "Me recuerda a muchas personas";
                dialogo2x1 = "Muy bien, una vez terminemos el interrogatorio necesitaremos que nos de nombres y apellidos";
                respuesta2x2 = "No, no lo he visto antes";
                dialogo2x2 = "Ya veo, si recuerda de algo, no dude en decirnos, es de suma importancia";
                break;
            // ENGLISH
            case 1:
                introduccion = "One important thing, were you attacked by a man? Are you sure that man was Daniel's murderer?";

                respuesta1 = "Who else could it be?";
                respuesta2 = "I'm not sure";

                dialogo1 = "Perfect, didn't that man look like someone you know? Doesn't he remind you of anyone?";
                respuesta1x1 = "Reminds me of many people";
                dialogo1x1 = "Okay, once we finish the interrogation we will need you to give us your first and last names";
                respuesta1x2 = "No, I haven't seen it before";
                dialogo1x2 = "I see, if you remember something, don't hesitate to tell us, it's very important";

                dialogo2 = "Perfect, didn't that man look like someone you know? Doesn't he remind you of anyone?";
                respuesta2x1 = "Reminds me of many people";
                dialogo2x1 = "Okay, once we finish the interrogation we'll need you to give us your first and last names";
                respuesta2x2 = "No, I haven't seen it before";
                dialogo2x2 = "I see, if you remember something, don't hesitate to tell us, it's very important";
                break;

            //PORTUGUES
            case 2:
                introduccion = "Uma coisa importante, você foi atacado por um homem? Tem certeza de que aquele homem era o assassino de Daniel?";
                respuesta1 = "Quem mais poderia ser?";
                respuesta2 = "Não tenho certeza";

                dialogo1 = "Perfeito, aquele homem não parecia alguém que você conhece? Ele não te lembra ninguém?";
                respuesta1x1 = "Lembra-me muitas pessoas";
                dialogo1x1 = "Ok, assim que terminarmos o interrogatório vamos precisar que você nos dê seu nome e sobrenome";
                respuesta1x2 = "Não, nunca vi";
                dialogo1x2 = "Entendo, se você se lembrar de algo, não hesite em nos dizer, é muito importante";

                dialogo2 = "Perfeito, aquele homem não se parecia com alguém que você conhece? Ele não te lembra ninguém?";
                respuesta2x1 = "Lembra-me muitas pessoas";
                dialogo2x1 = "Ok, assim que terminarmos o interrogatório vamos precisar que você nos dê seu nome e sobrenome";
                respuesta2x2 = "Não, nunca vi";
                dialogo2x2 = "Entendo, se você se lembrar de algo, não hesite em nos dizer, é muito importante";

                break;

            // ITALIANO
            case 3:
                introduccion = "Una cosa importante, sei stato aggredito da un uomo? Sei sicuro che quell'uomo sia stato l'assassino di Daniele?";
                respuesta1 = "Chi altri potrebbe essere?";
                respuesta2 = "Non sono sicuro";

                dialogo1 = "Perfetto, quell'uomo non assomigliava a qualcuno che conosci? Non ti ricorda nessuno?";
                respuesta1x1 = "Mi ricorda molte persone";
                dialogo1x1 = "Va bene, una volta terminato l'interrogatorio avremo bisogno che tu ci dia il tuo nome e cognome";
                respuesta1x2 = "No, non l'ho mai visto prima";
                dialogo1x2 = "Ho capito, se ricordi qualcosa non esitare a dircelo, è molto importante";

                dialogo2 = "Perfetto, quell'uomo non assomigliava a qualcuno che conosci? Non ti ricorda nessuno?";
                respuesta2x1 = "Mi ricorda molte persone";
                dialogo2x1 = "Va bene, una volta terminato l'interrogatorio avremo bisogno che tu ci dia il tuo nome e cognome";
                respuesta2x2 = "No, non l'ho mai visto prima";
                dialogo2x2 = "Ho capito, se ricordi qualcosa non esitare a dircelo, è molto importante";
                break;

            //FRANCES
            case 4:
                introduccion = "Une chose importante, avez-vous été attaqué par un homme\u00A0? Êtes-vous sûr que cet homme était le meurtrier de Daniel\u00A0?";
                respuesta1 = "Qui d'autre cela pourrait-il être\u00A0?";
                respuesta2 = "Je ne suis pas sûr";

                dialogo1 = "Parfait, cet homme ne ressemblait-il pas à quelqu'un que vous connaissez\u00A0? Il ne vous rappelle personne\u00A0?";
                respuesta1x1 = "Me rappelle beaucoup de gens";
                dialogo1x1 = "D'accord, une fois l'interrogatoire terminé, nous aurons besoin que vous nous donniez vos nom et prénom";
                respuesta1x2 = "Non, je ne l'ai jamais vu";
                dialogo1x2 = "Je vois, si tu te souviens de quelque chose, n'hésite pas à nous le dire, c'est très important";

                dialogo2 = "Parfait, cet homme ne ressemblait-il pas à quelqu'un que vous connaissez\u00A0? Il ne vous rappelle personne\u00A0?";
                respuesta2x1 = "Me rappelle beaucoup de gens";
                dialogo2x1 = "D'accord, une fois l'interrogatoire terminé, nous aurons besoin que vous nous donniez vos nom et prénom";
                respuesta2x2 = "Non, je ne l'ai jamais vu";
                dialogo2x2 = "Je vois, si tu te souviens de quelque chose, n'hésite pas à nous le dire, c'est très important";
                break;

            //ALEMAN
            case 5:
                introduccion = "Eine wichtige Sache: Wurden Sie von einem Mann angegriffen? Sind Sie sicher, dass dieser Mann Daniels Mörder war?";

                respuesta1 = "Wer könnte es sonst sein?";
                respuesta2 = "Ich bin nicht sicher";

                dialogo1 = "Perfekt, sah dieser Mann nicht wie jemand aus, den Sie kennen? Erinnert er Sie nicht an irgendjemanden?";
                respuesta1x1 = "Erinnert mich an viele Menschen";
                dialogo1x1 = "Okay, sobald wir das Verhör beendet haben, müssen Sie uns Ihren Vor- und Nachnamen nennen";
                respuesta1x2 = "Nein, ich habe es noch nie gesehen";
                dialogo1x2 = "Ich verstehe, wenn Sie sich an etwas erinnern, zögern Sie nicht, es uns zu sagen, es ist sehr wichtig";

                dialogo2 = "Perfekt, sah dieser Mann nicht wie jemand aus, den Sie kennen? Erinnert er Sie nicht an irgendjemanden?";
                respuesta2x1 = "Erinnert mich an viele Menschen";
                dialogo2x1 = "Okay, sobald wir das Verhör beendet haben, müssen Sie uns Ihren Vor- und Nachnamen nennen";
                respuesta2x2 = "Nein, ich habe es noch nie gesehen";
                dialogo2x2 = "Ich verstehe, wenn Sie sich an etwas erinnern, zögern Sie nicht, es uns zu sagen, es ist sehr wichtig";
                break;

            //RUSO
            case 6:
                introduccion = "Одна важная вещь: на вас напал мужчина? Вы уверены, что этот мужчина был убийцей Даниэля?";

                respuesta1 = "Кто еще это может быть?";
                respuesta2 = "Я не уверен";

                dialogo1 = "Отлично, разве этот мужчина не был похож на кого-то из ваших знакомых? Он вам никого не напоминает?";
                respuesta1x1 = "Напоминает мне многих людей";
                dialogo1x1 = "Хорошо, когда мы закончим допрос, нам нужно, чтобы вы назвали нам свои имя и фамилию";
                respuesta1x2 = "Нет, я этого раньше не видел";
                dialogo1x2 = "Понятно, если вы что-то помните, не стесняйтесь, расскажите нам, это очень важно";

                dialogo2 = "Отлично, разве этот мужчина не был похож на кого-то из ваших знакомых? Он вам никого не напоминает?";
                respuesta2x1 = "Напоминает мне многих людей";
                dialogo2x1 = "Хорошо, когда мы закончим допрос, нам нужно, чтобы вы назвали нам свои имя и фамилию";
                respuesta2x2 = "Нет, я этого раньше не видел";
                dialogo2x2 = "Вижу, если вы что-то помните, не стесняйтесь, расскажите нам, это очень важно";
                break;


            //Chino
            case 7:
                introduccion = "一件重要的事，你被男人袭击了吗？你确定那个男人是丹尼尔的凶手吗？";

                respuesta1 = "还有谁呢？";
                respuesta2 = "我不确定";

                dialogo1 = "完美，那个男人看起来不像你认识的人吗？他不让你想起任何人吗？";
                respuesta1x1 = "让我想起很多人";
                dialogo1x1 = "好的，一旦我们完成审讯，我们需要你告诉我们你的名字和姓氏";
                respuesta1x2 = "没有，我以前没见过";
                dialogo1x2 = "我明白了，如果你记得什么，不要犹豫，告诉我们，这很重要";

                dialogo2 = "完美，那个男人看起来不像你认识的人吗？他不让你想起任何人吗？";
                respuesta2x1 = "让我想起很多人";
                dialogo2x1 = "好的，一旦我们完成审讯，我们需要你告诉我们你的名字和姓氏";
                respuesta2x2 = "没有，我以前没见过";
                dialogo2x2 = "我明白了，如果你记得什么，不要犹豫，告诉我们，这很重要";

                break;

            //Japonés
            case 8:
                introduccion = "重要なことが 1 つあります。あなたは男に襲われましたか? その男がダニエルを殺した犯人だと確信していますか?";

                respuesta1 = "他に誰がいるでしょうか?";
                respuesta2 = "よくわかりません";

                dialogo1 = "完璧です、その男性はあなたの知っている誰かに似ていませんでしたか?彼はあなたに誰かを思い出させませんか?";
                respuesta1x1 = "多くの人のことを思い出します";
                dialogo1x1 = "わかりました、尋問が終わったら、姓名を教えていただく必要があります。";
                respuesta1x2 = "いいえ、これまで見たことがありません";
                dialogo1x2 = "なるほど、何か思い出したら、ためらわずに教えてください。それはとても重要なことです。";

                dialogo2 = "完璧です、その男性はあなたの知っている誰かに似ていませんでしたか?彼はあなたに誰かを思い出させませんか?";
                respuesta2x1 = "多くの人のことを思い出します";
                dialogo2x1 = "わかりました、尋問が終わったら、姓名を教えていただく必要があります。";
                respuesta2x2 = "いいえ、これまで見たことがありません";
                dialogo2x2 = "なるほど、何か思い出したら、遠慮せずに教えてください。それはとても重要なことです。";
                break;


            //Coreano
            case 9:
                introduccion = "중요한 한 가지, 당신은 남자에게 공격을 받았습니까? 그 남자가 다니엘의 살인자라고 확신합니까?";

                respuesta1 = "또 누구일까요?";
                respuesta2 = "잘 모르겠습니다";

                dialogo1 = "완벽해, 그 남자는 당신이 아는 사람처럼 보이지 않았나요? 누군가 생각나게 하지 않나요?";
                respuesta1x1 = "많은 사람들이 생각납니다";
                dialogo1x1 = "알겠습니다. 심문이 끝나면 이름과 성을 알려주셔야 합니다.";
                respuesta1x2 = "아니요, 본 적이 없습니다.";
                dialogo1x2 = "알겠습니다. 기억나는 것이 있으면 주저하지 말고 알려주십시오. 매우 중요합니다.";

                dialogo2 = "완벽해, 그 남자는 당신이 아는 사람처럼 보이지 않았나요? 누군가 생각나게 하지 않나요?";
                respuesta2x1 = "많은 사람들을 생각나게 합니다.";
                dialogo2x1 = "알겠습니다. 심문이 끝나면 이름과 성을 알려주셔야 합니다.";
                respuesta2x2 = "아니요, 본 적이 없습니다.";
                dialogo2x2 = "알겠습니다. 기억나는 것이 있으면 주저하지 말고 알려주십시오. 매우 중요합니다.";
                break;
        }
    }

    /// <summary>
    /// En este metodo se activa un cooldown dependiendo de la cantidad de caracteres 
    /// en el texto del dialogo. Esto sirve para saber cuando mostrar la siguiente decision
    /// o el dialogo final
    /// </summary>
    /// <param name="texto">El texto del dialogo</param>
    void SetCooldownTime(string texto)
    {

        // Thresholds by character count: 0–29 gives 2 s, 30–49 gives 3, 50–89 gives 4, 90 or more
        // gives 5. For example, a 29-character line waits 2 s and a 30-character one 3 s. An empty
        // string gets 2 s; a null string throws on Length.
        if (texto.Length < 30)
            cooldownTime = 2;
        if (texto.Length > 29 && texto.Length < 50)
            cooldownTime = 3;
        if (texto.Length > 49 && texto.Length < 90)
            cooldownTime = 4;
        if (texto.Length > 89)
            cooldownTime = 5;
    }
}
