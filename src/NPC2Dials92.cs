/*
 * Runs one branching conversation between the player and this NPC, with its lines in ten languages
 * chosen by lang.LangIndex. Interaction is polled from outside, and a click while puedeInteractuar
 * is set goes to StartInteraction, which takes over the player and cursor, turns the NPC's body
 * and head, and opens Introduccion. Each node shows a line through dialogScript and hands the next
 * two node methods to decisiones, so the path runs Introduccion, then Dialogo1 or Dialogo2, then
 * one of four leaves. A leaf schedules Liberar, which returns control and re-enables interaction
 * two seconds later; after that, clicks only replay finalDialogo. cooldownTime is shared state, so
 * SetCooldownTime has to run before each Invoke that reads it.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;

/// <summary>
/// Needs an Animator on the same GameObject with an int parameter Talk and a state named Idle1, a
/// child named Frente, and the spine path searched in StartInteraction. A LookAtIK is needed too
/// when animarCabeza is set.
/// </summary>
public class NPC2Dials92 : MonoBehaviour

{
    /// <summary>
    /// Only LangIndex is read, and only when Introduccion runs, so a language change has no effect
    /// on lines already loaded, including the finalDialogo that is replayed later.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: this class sets its flags Interactuando, move.canMove and
    /// mouse.CamActive, uses its ray for the crosshair state, and uses cabezaTalvator as the head
    /// IK target.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// clickOnce is the click trigger, and Interaction checks it only while the NPC is
    /// interactable.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives the two callbacks and labels for each choice point; its ActivarBotones is reached
    /// by name through Invoke, so renaming it there breaks the delayed re-enable.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for Interaction: StartInteraction clears it and PuedeInteractuar sets it again two
    /// seconds after Liberar. Nothing in this class sets it before the first conversation, so it
    /// has to start true from the inspector or another script.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Every leaf sets this, and nothing in this class clears it, so once it is true the NPC only
    /// repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// animarCuerpo gates the body turn, Idle1, the talk gestures and the return of rotation and
    /// clip; animarCabeza gates only the LookAtIK weight fading in and out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo starts, so it holds the pose from before the
    /// turn, which Liberar lerps back to.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on layer 0 when the conversation starts; Liberar passes it to
    /// anim.Play, which looks up a state, so the state must share the clip's name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Copied from the chosen leaf's final line and replayed by Interaction on later clicks.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Reading time in seconds, set by SetCooldownTime from the last line shown; it delays both
    /// ActivarBotones and Liberar.
    /// </summary>
    private float cooldownTime;

  
    /// <summary>
    /// Dialogue tree text filled by GenerateText: respuesta fields are button labels, dialogo
    /// fields are the NPC's lines and final fields are the repeat line. The suffix gives the path,
    /// so respuesta1x2 labels the button that leads to Dialogo1x2, whose line is dialogo1x2.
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

    /// <summary>
    /// lookik is used only in the coroutines gated by animarCabeza, so an NPC with that flag off
    /// can lack a LookAtIK; anim is read on every StartInteraction.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction() //Funcion que se activa con el click derecho del raycast contrario (player), y al activarse comienza a analizar si puede interactuar, si ha finalizado la interacccion, etc.
    {
        // During a conversation, and for two seconds after Liberar, this flag is false and the
        // crosshair shows NoInteraccion.
        if (puedeInteractuar)
        {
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
                    // Replays the stored final line without touching the cursor, player control or
                    // cooldowns.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        } else
        {
            master.ray.NoInteraccion();
        }
       
    }

    public void StartInteraction() //El inicio de la interacción, que activa al player, lo gira, muestra el cursor, y NPC rota hacia el player. Finalmente impide poder volver a interactuar y comienza la introduccion.
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        // Mixamo rig path to the NPC's upper spine, the point the player's body and camera turn
        // to; Find returns null if any name along the path differs.
        Transform objetivo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(objetivo, 2);  //Gira el cuerpo del player
        master.GirarCamara(objetivo, 2);  //Gira la camara del player

        // Saved before GirarCuerpo and anim.Play("Idle1") below change them; moving these lines
        // after those calls would store the conversation pose instead. clipInfo[0] requires a clip
        // playing on layer 0.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The NPC turns toward the player's root, but the head IK tracks cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 replaces the saved clip for the length of the conversation.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        
        // Cleared before Introduccion so that further clicks during the conversation go to
        // NoInteraccion instead of restarting it.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion() // Se ejecuta al inicio de la interaccion elegida, muestra texto de introduccion, habilita las decisiones/respuestas, y a si mismo desactiva temporalmente estos botones.
    {
        // Text is loaded only here, so every later node uses the language chosen at this moment.
        // An index outside 0 to 9 matches no case and leaves the strings as they were, which is
        // null if no earlier call filled them.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads the shared cooldownTime; for example, the
        // English introduction is 102 characters, which gives 5 seconds.
        SetCooldownTime(introduccion);
        // Passes the next two nodes as method groups, so each button calls back into this
        // component; the labels follow in the same order.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Disabled right after the new pair is passed in and re-enabled by name on decisiones
        // after cooldownTime, so the player has that many seconds to read before choosing.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // One random gesture per line shown, and each gesture resets after 1.5 s whatever the
        // line's cooldown.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1() // Igual que la introduccion pero esta vez la respuesta a la introduccion.
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Opens the second level of the first branch; Dialogo2 mirrors this with the 2x nodes.
        decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1x1() // Dialogo final de la interaccion, desactiva los botones, deja un texto final, ademas de habilitar el NPC para volver a interactuar y liberar al player.
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Limpiar is called instead of Nuevas2Decisiones because a leaf offers no further nodes.
        decisiones.Limpiar();

        // Liberar is scheduled with this line's reading time, so the player stays in the
        // conversation until the line has been shown that long.
        Invoke("Liberar", cooldownTime);
        // Unlike the branch nodes, no ActivarBotones is scheduled here.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Both values take effect together, because Interaction cannot reach them until
        // PuedeInteractuar runs two seconds after Liberar.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    public void Dialogo1x2() // Igual que el anterior pero con la otra respuesta.
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();

        // For example, the English dialogo1x2 is 73 characters, which falls in the 50 to 89 range,
        // so control returns after 4 seconds.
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
    /// Second top-level branch, with the same timing and leaf handling as the first but using the
    /// 2x fields.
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
    /// Leaf of the second branch, handled like Dialogo1x1 with the 2x1 text.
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
    /// <summary>
    /// Leaf of the second branch, handled like Dialogo1x2 with the 2x2 text.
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
        interaccionFinalizada = true;
    }
    public void Liberar() // Funcion de liberar al player para terminar con la interaccion
    {
        // Undoes the cursor change made in StartInteraction and hands movement and camera back to
        // the player.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation)); // Se activa la animacion de regresar la rotación anterior.
            anim.Play(originalAnimation); // Regresa la animación anterior para salir de la animación de hablar.
        }
        if (animarCabeza)
        {
            // Fades the head IK weight down from where GirarCabeza left it; the IK target stays
            // assigned.
            StartCoroutine(LiberarCabeza());
        }
        // Once this runs, interaccionFinalizada routes every later click to the final line rather
        // than a new conversation.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar() // Habilita al NPC para poder interactuar nuevamente cuando vuelva a colisionar con el raycast del player.
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion() //Elige una animacion de hablar aleatoriamente.(IMPORTANTE, si se quiere añadir más animaciones esta debe de ser del mismo tipo que los otros)
    {
        // Random.Range with ints excludes the upper bound, so random is 1 to 6. Every case does
        // the same thing, so a seventh talk state needs the bound raised to 8 and a matching case.
        int random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                // Talk selects the gesture in the Animator; 0 is the rest value that
                // ResetAnimacion writes back.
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

    private void ResetAnimacion() //Resetea el animator para quitar la animacion anteriormente impuesta. Animacion propia del NPC.
    {
        anim.SetInteger("Talk", 0);
    }

    private IEnumerator LiberarCabeza()//Funcion de IK, que suaviza la rotación del IK de cabeza
    {
        // Removes 2 units of weight per second, so from just under 1 the head returns to its
        // animation in about half a second; the loop stops on the first frame the weight is 0.0001
        // or less.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo) // Funcion que rota este gameobject (el NPC) hacia el player de manera suave. Y este giro estará en una Coroutine.
    {
        float i = 0f;
        // Frente's position is sampled once, before the NPC turns, so the lerp always starts from
        // the original facing point.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target takes the NPC's own y, so the final look direction is level; during the lerp
        // the point's height blends from Frente's y.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // With tiempo 2, i grows by 2·deltaTime, about 0.033 per frame at 60 fps, so the turn
        // takes roughly 30 frames or half a second. The loop exits before i reaches 1, so the last
        // LookAt point stops one step short of the player.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente,newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Assigns the player's head as the LookAtIK target and ramps the weight from 0 toward 1 at the
    /// same rate as GirarCuerpo. The last weight written is the last i below 0.9999, not exactly 1.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    private IEnumerator RegresarRotacion(Quaternion rot) // Funcion que regresa la rotacion de este gameobject a la guardada cuando el player inicie la conversación.
    {
        float i = 0f;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation rather than the starting one, so the turn
            // eases out and covers most of the distance long before i reaches 1. At 0.5 per second
            // the loop runs for about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText() //Funcion que cambia el lenguaje según el Lang Controller.
    {
        // Each index from 0 to 9 fills all seventeen strings. The two top-level branches carry
        // nearly the same text, so the first choice changes which nodes run while the lines that
        // follow read almost alike.
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Hey, felicitaciones por el trabajo, yo habia entregado mi curriculum en el supermercado, pero no me llamaron";
                respuesta1 = "Muchas gracias";
                respuesta2 = "Lo lamento por ti";

                dialogo1 = "Hey, ¿pero no te da miedo? Trabajas hasta tarde, y con los secuestros de muchachas que estan ocurriendo, es peligroso";
                respuesta1x1 = "¿Que sabes sobre los secuestros?";
                respuesta1x2 = "Estare bien, puedo cuidarme";

                dialogo1x1 = "Una de mis vecinas desaparecio hace 2 meses, la familia fue a la policia, pero no encontraron nada, es horrible";
                final1x1 = "Ten cuidado, es peligroso";

                dialogo1x2 = "Ya veo, buena suerte, la necesitaras. Yo estoy esperando a mi novio para irme a casa";
                final1x2 = "Ten cuidado, es peligroso";


                dialogo2 = "Hey, ¿pero no te da miedo? Trabajas hasta tarde, y con los secuestros de muchachas que estan ocurriendo, es peligroso";
                respuesta2x1 = "¿Que sabes sobre los secuestros?";
                respuesta2x2 = "Estare bien, puedo cuidarme";

                dialogo2x1 = "Una de mis vecinas desaparecio hace 2 meses, la familia fue a la policia, pero no encontraron nada, es horrible";
                final2x1 = "Ten cuidado, es peligroso";

                dialogo2x2 = "Ya veo, buena suerte, la necesitaras. Yo estoy esperando a mi novio para irme a casa";
                final2x2 = "Ten cuidado, es peligroso";
                break;
            case 1: //English
                introduccion = "Hey, congratulations on the job, I had handed in my resume at the supermarket, but they didn't call me";
                respuesta1 = "Thank you very much";
                respuesta2 = "I'm sorry for you";

                dialogo1 = "Hey, but aren't you scared? You work late, and with the kidnappings of girls that are happening, it's dangerous";
                respuesta1x1 = "What do you know about kidnappings?";
                respuesta1x2 = "I'll be fine, I can take care of myself";

                dialogo1x1 = "One of my neighbors disappeared 2 months ago, the family went to the police, but they didn't find anything, it's horrible";
                final1x1 = "Be careful, it's dangerous";

                dialogo1x2 = "I see, good luck, you'll need it. I'm waiting for my boyfriend to go home";
                final1x2 = "Be careful, it's dangerous";

                dialogo2 = "Hey, but aren't you scared? You work late, and with the kidnappings of girls that are happening, it's dangerous";
                respuesta2x1 = "What do you know about kidnappings?";
                respuesta2x2 = "I'll be fine, I can take care of myself";

                dialogo2x1 = "One of my neighbors disappeared 2 months ago, the family went to the police, but they didn't find anything, it's horrible";
                final2x1 = "Be careful, it's dangerous";

                dialogo2x2 = "I see, good luck, you'll need it. I'm waiting for my boyfriend to go home";
                final2x2 = "Be careful, it's dangerous";
                break;
            case 2: //Portuguese
                introduccion = "Ei, parabéns pelo trabalho, entreguei meu currículo no supermercado, mas não me ligaram";
                respuesta1 = "Muito obrigado";
                respuesta2 = "Sinto muito por você";

                dialogo1 = "Ei, mas você não está com medo? Você trabalha até tarde, e com os sequestros de meninas que estão acontecendo, é perigoso";
                respuesta1x1 = "O que você sabe sobre sequestros?";
                respuesta1x2 = "Vou ficar bem, posso me cuidar";

                dialogo1x1 = "Um dos meus vizinhos desapareceu há 2 meses, a família foi à polícia, mas não encontraram nada, é horrível";
                final1x1 = "Cuidado, é perigoso";

                dialogo1x2 = "Entendo, boa sorte, você vai precisar. Estou esperando meu namorado ir para casa";
                final1x2 = "Cuidado, é perigoso";

                dialogo2 = "Ei, mas você não está com medo? Você trabalha até tarde, e com os sequestros de meninas que estão acontecendo, é perigoso";
                respuesta2x1 = "O que você sabe sobre sequestros?";
                respuesta2x2 = "Vou ficar bem, posso me cuidar";

                dialogo2x1 = "Um dos meus vizinhos desapareceu há 2 meses, a família foi à polícia, mas não encontraram nada, é horrível";
                final2x1 = "Cuidado, é perigoso";

                dialogo2x2 = "Entendo, boa sorte, você vai precisar. Estou esperando meu namorado ir para casa";
                final2x2 = "Cuidado, é perigoso";

                break;
            case 3: //Italian
                introduccion = "Ehi, congratulazioni per il lavoro, avevo consegnato il curriculum al supermercato, ma non mi hanno chiamato";
                respuesta1 = "Grazie mille";
                respuesta2 = "Mi dispiace per te";

                dialogo1 = "Ehi, ma non hai paura? Lavori fino a tardi, e con i rapimenti di ragazze che ci sono, è pericoloso";
                respuesta1x1 = "Cosa sai dei rapimenti?";
                respuesta1x2 = "Starò bene, posso prendermi cura di me stesso";

                dialogo1x1 = "Uno dei miei vicini è scomparso 2 mesi fa, la famiglia è andata alla polizia, ma non hanno trovato niente, è orribile";
                final1x1 = "Attento, è pericoloso";

                dialogo1x2 = "Capisco, in bocca al lupo, ne avrai bisogno. Aspetto che il mio ragazzo torni a casa";
                final1x2 = "Stai attento, è pericoloso";

                dialogo2 = "Ehi, ma non hai paura? Lavori fino a tardi, e con i rapimenti di ragazze che ci sono, è pericoloso";
                respuesta2x1 = "Cosa sai dei rapimenti?";
                respuesta2x2 = "Starò bene, posso prendermi cura di me stesso";

                dialogo2x1 = "Uno dei miei vicini è scomparso 2 mesi fa, la famiglia è andata alla polizia, ma non hanno trovato niente, è orribile";
                final2x1 = "Stai attento, è pericoloso";

                dialogo2x2 = "Capisco, in bocca al lupo, ne avrai bisogno. Aspetto che il mio ragazzo torni a casa";
                final2x2 = "Stai attento, è pericoloso";
                break;
            case 4: //French
                introduccion = "Hé, félicitations pour le travail, j'avais remis mon CV au supermarché, mais ils ne m'ont pas appelé";
                respuesta1 = "Merci beaucoup";
                respuesta2 = "Je suis désolé pour toi";

                dialogo1 = "Hé, mais tu n'as pas peur ? Tu travailles tard, et avec les enlèvements de filles qui se produisent, c'est dangereux";
                respuesta1x1 = "Que savez-vous des enlèvements\u00A0?";
                respuesta1x2 = "Ça va aller, je peux prendre soin de moi";

                dialogo1x1 = "Un de mes voisins a disparu il y a 2 mois, la famille est allée voir la police, mais ils n'ont rien trouvé, c'est horrible";
                final1x1 = "Attention, c'est dangereux";

                dialogo1x2 = "Je vois, bonne chance, tu en auras besoin. J'attends que mon copain rentre à la maison";
                final1x2 = "Attention, c'est dangereux";

                dialogo2 = "Hé, mais tu n'as pas peur ? Tu travailles tard, et avec les enlèvements de filles qui se produisent, c'est dangereux";
                respuesta2x1 = "Que savez-vous des enlèvements\u00A0?";
                respuesta2x2 = "Ça va aller, je peux prendre soin de moi";

                dialogo2x1 = "Un de mes voisins a disparu il y a 2 mois, la famille est allée voir la police, mais ils n'ont rien trouvé, c'est horrible";
                final2x1 = "Attention, c'est dangereux";

                dialogo2x2 = "Je vois, bonne chance, tu en auras besoin. J'attends que mon copain rentre à la maison";
                final2x2 = "Attention, c'est dangereux";
                break;
            case 5: //German
                introduccion = "Hey, herzlichen Glückwunsch zu der Stelle, ich hatte meinen Lebenslauf im Supermarkt abgegeben, aber sie haben mich nicht angerufen";
                respuesta1 = "Vielen Dank";
                respuesta2 = "Es tut mir leid für dich";

                dialogo1 = "Hey, aber hast du keine Angst? Du arbeitest lange und angesichts der Entführungen von Mädchen, die passieren, ist es gefährlich";
                respuesta1x1 = "Was wissen Sie über Entführungen?";
                respuesta1x2 = "Mir geht es gut, ich kann auf mich selbst aufpassen";

                dialogo1x1 = "Einer meiner Nachbarn ist vor 2 Monaten verschwunden, die Familie ist zur Polizei gegangen, aber sie haben nichts gefunden, es ist schrecklich";
                final1x1 = "Seien Sie vorsichtig, es ist gefährlich";

                dialogo1x2 = "Ich verstehe, viel Glück, du wirst es brauchen. Ich warte darauf, dass mein Freund nach Hause geht";
                final1x2 = "Sei vorsichtig, es ist gefährlich";

                dialogo2 = "Hey, aber hast du keine Angst? Du arbeitest lange und angesichts der Entführungen von Mädchen, die passieren, ist es gefährlich";
                respuesta2x1 = "Was wissen Sie über Entführungen?";
                respuesta2x2 = "Mir geht es gut, ich kann auf mich selbst aufpassen";

                dialogo2x1 = "Einer meiner Nachbarn ist vor 2 Monaten verschwunden, die Familie ist zur Polizei gegangen, aber sie haben nichts gefunden, es ist schrecklich";
                final2x1 = "Sei vorsichtig, es ist gefährlich";

                dialogo2x2 = "Ich verstehe, viel Glück, du wirst es brauchen. Ich warte darauf, dass mein Freund nach Hause geht";
                final2x2 = "Sei vorsichtig, es ist gefährlich";
                break;
            case 6: //Russian
                introduccion = "Привет, поздравляю с работой, я подал свое резюме в супермаркете, но мне не позвонили";
                respuesta1 = "Большое спасибо";
                respuesta2 = "Мне вас жаль";

                dialogo1 = "Эй, а тебе не страшно? Ты работаешь допоздна, а с похищениями девушек это опасно";
                respuesta1x1 = "Что вы знаете о похищениях людей?";
                respuesta1x2 = "Со мной все будет в порядке, я могу позаботиться о себе";

                dialogo1x1 = "Один из моих соседей пропал 2 месяца назад, семья обратилась в полицию, но ничего не нашли, это ужас";
                final1x1 = "Осторожно, это опасно";

                dialogo1x2 = "Понятно, удачи, она вам понадобится. Я жду, когда мой парень пойдет домой";
                final1x2 = "Осторожно, это опасно";

                dialogo2 = "Эй, а тебе не страшно? Ты работаешь допоздна, а с похищениями девушек это опасно";
                respuesta2x1 = "Что вы знаете о похищениях людей?";
                respuesta2x2 = "Со мной все будет в порядке, я могу позаботиться о себе";

                dialogo2x1 = "Один из моих соседей пропал 2 месяца назад, семья обратилась в полицию, но ничего не нашли, это ужас";
                final2x1 = "Осторожно, это опасно";

                dialogo2x2 = "Понятно, удачи, она вам понадобится. Я жду, когда мой парень пойдет домой";
                final2x2 = "Осторожно, это опасно";
                break;
            case 7: //Mandarin
                introduccion = "嘿，恭喜你找到工作了，我已经在超市交了简历，但是他们没有给我打电话";
                respuesta1 = "非常感谢";
                respuesta2 = "我为你感到抱歉";

                dialogo1 = "嘿，但是你不害怕吗？你工作到很晚，而且绑架女孩的事件正在发生，这很危险";
                respuesta1x1 = "你对绑架了解多少？";
                respuesta1x2 = "我会没事的，我能照顾好自己";

                dialogo1x1 = "我的一个邻居两个月前失踪了，家人报了警，但他们什么也没找到，太可怕了";
                final1x1 = "小心，这很危险";

                dialogo1x2 = "我明白了，祝你好运，你会需要它。我在等我男朋友回家";
                final1x2 = "小心，这很危险";

                dialogo2 = "嘿，但是你不害怕吗？你工作到很晚，而且绑架女孩的事件正在发生，这很危险";
                respuesta2x1 = "你对绑架了解多少？";
                respuesta2x2 = "我会没事的，我能照顾好自己";

                dialogo2x1 = "我的一个邻居两个月前失踪了，家人去报警，但他们什么也没找到，太可怕了";
                final2x1 = "小心，这很危险";

                dialogo2x2 = "我明白了，祝你好运，你会需要它。我在等我男朋友回家";
                final2x2 = "小心，这很危险";
                break;
            case 8: //Japanese
                introduccion = "やあ、就職おめでとうございます。スーパーで履歴書を提出したのに、電話がありませんでした。";
                respuesta1 = "ありがとうございます";
                respuesta2 = "ごめんなさい";

                dialogo1 = "ねえ、でも怖くないですか？あなたは遅くまで仕事をしていますし、女の子の誘拐が起こっているので、それは危険です。";
                respuesta1x1 = "誘拐について何を知っていますか?";
                respuesta1x2 = "大丈夫、自分のことは自分でできるよ";

                dialogo1x1 = "近所の人の一人が 2 か月前に失踪しました。家族が警察に行きましたが、何も見つかりませんでした。ひどいことです。";
                final1x1 = "危険です、気をつけてください";

                dialogo1x2 = "なるほど、頑張ってください。それが必要になります。彼氏の帰りを待っています。";
                final1x2 = "危険です、気をつけてください";

                dialogo2 = "ねえ、でも怖くないですか？あなたは遅くまで仕事をしていますし、女の子の誘拐が起こっているので、それは危険です。";
                respuesta2x1 = "誘拐について何を知っていますか?";
                respuesta2x2 = "大丈夫、自分のことは自分でできるよ";

                dialogo2x1 = "近所の人が 2 か月前に失踪しました。家族が警察に行きましたが、何も見つかりませんでした。ひどいことです。";
                final2x1 = "危険です、気をつけてください";

                dialogo2x2 = "なるほど、頑張ってください。それが必要になります。彼氏の帰りを待っています。";
                final2x2 = "危険です、気をつけてください";
                break;
            case 9: //Korean
                introduccion = "이봐, 입사 축하해. 슈퍼에서 내 이력서를 제출했는데 전화가 안 왔어.";
                respuesta1 = "대단히 감사합니다";
                respuesta2 = "죄송합니다";

                dialogo1 = "야, 근데 무섭지 않니? 야근도 하고, 여고생 납치 사건도 일어나서 위험해";
                respuesta1x1 = "납치에 대해 무엇을 알고 있습니까?";
                respuesta1x2 = "나는 괜찮을거야, 나 자신을 돌볼 수 있어";

                dialogo1x1 = "이웃 중 한 명이 2개월 전에 사라졌습니다. 가족이 경찰서에 갔지만 아무 것도 찾지 못했습니다. 끔찍합니다.";
                final1x1 = "조심해, 위험해";

                dialogo1x2 = "알겠습니다. 필요합니다. 남자친구가 집에 가기를 기다리고 있습니다.";
                final1x2 = "조심해, 위험해";

                dialogo2 = "야, 근데 무섭지 않니? 야근도 하고, 여고생 납치 사건도 일어나서 위험해";
                respuesta2x1 = "납치에 대해 무엇을 알고 있습니까?";
                respuesta2x2 = "나는 괜찮을거야, 나 자신을 돌볼 수 있어";

                dialogo2x1 = "내 이웃 중 한 명이 2달 전에 사라졌습니다. 가족이 경찰에 갔지만 아무 것도 찾지 못했습니다. 끔찍합니다.";
                final2x1 = "조심해, 위험해";

                dialogo2x2 = "알겠습니다. 필요합니다. 남자친구가 집에 가기를 기다리고 있습니다.";
                final2x2 = "조심해, 위험해";
                break;
        }
    }

  
    /// <summary>
    /// Maps the line's length to a whole-second reading time: under 30 characters gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, and 90 or more gives 5. The ranges leave no gap, so every call
    /// assigns a value. Length counts UTF-16 code units, so the Chinese, Japanese and Korean lines,
    /// which are much shorter in characters, get shorter waits than the Latin-script versions.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30) // La longitud del string es menor a 30 caracteres.
        {
            cooldownTime = 2f; // Tiempo de espera: 2 segundos
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3; // Tiempo de espera: 3 segundos
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4; // Tiempo de espera: 4 segundos
        }
        else if (texto.Length > 89) // La longitud del string es mayor a 89 caracteres.
        {
            cooldownTime = 5; // Tiempo de espera: 5 segundos
        }
        
    }
}
