/*
 * Runs a branching conversation with one NPC in Unity and hands control back to the player when it
 * ends. When the NPC can be interacted with, a click starts it. StartInteraction frees the cursor,
 * turns the NPC's body and head toward the player, and opens Introduccion. Introduccion offers two
 * answers, each answer leads to a second prompt with two more answers, and each of the four final
 * answers ends the conversation. Every step fills cooldownTime from its text length, and that
 * delay decides when buttons turn on or when Liberar runs. Liberar undoes the cursor, rotation,
 * animation and head changes, and after two more seconds interaction is allowed again, but from
 * then on a click only repeats the stored closing line.
 */
using RootMotion.FinalIK;
using System.Collections;
using TMPro;
using UnityEngine;

public class NPC2Dials51 : MonoBehaviour
{
    //Controladores
    public LangController lang;
    /// <summary>
    /// Source of the ray whose crosshair state is set on every Interaction call, and of the body,
    /// camera, movement and mouse switches used while talking.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Its clickOnce flag is the only click test here, so each interaction step depends on it.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line the NPC says, always with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two answer buttons; this script wires them, disables them and has them turned on
    /// after a delay.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    // Automatico
    private LookAtIK lookik;
    /// <summary>
    /// Cached in Start; read in StartInteraction to remember the running clip, so Start must have
    /// run before the first interaction.
    /// </summary>
    private Animator anim;

    // Ajustable
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four final dialog steps; after that, clicks only show finalDialogo again
    /// and the tree never restarts.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns the body turn, the idle and talk animations, and the restore in Liberar on or off
    /// together.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns the LookAtIK head turn on or off, and its release in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call as the colour for this NPC's lines.
    /// </summary>
    public string HEXColor;

    //Secreto
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on layer 0 when the conversation began; Liberar plays it by that name
    /// to restore the earlier pose.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Left null until a final dialog step picks one of the four closing lines for the current
    /// language.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime just before each Invoke reads it, so the order of those two calls
    /// in every step matters.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Filled only by GenerateText. A respuesta field is a button label, a dialogo field is the
    /// NPC's reply to it, and a final field is the closing line kept for clicks after the end.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2; // Dialogos

    // Start is called before the first frame update
    void Start()
    {
        // Needed by the head coroutines; only used when animarCabeza is set.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call refreshes the crosshair. The red crosshair shows while interaction is allowed and
    /// NoInteraccion shows otherwise, including during a conversation, because StartInteraction
    /// clears puedeInteractuar.
    /// </summary>
    public void Interaction() //PRIMERO
    {
        if (puedeInteractuar)
        {
            // Before the tree is finished a click starts it; after that a click only repeats the
            // closing line, with no turning and no cursor change.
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
        else
        {
            master.ray.NoInteraccion();
            
        }
    }

    /// <summary>
    /// The order matters: the cursor is freed first so the answer buttons can be clicked, the pose
    /// is saved before any animation change, and puedeInteractuar is cleared before the dialog
    /// opens.
    /// </summary>
    public void StartInteraction() //SEGUNDO
    {
        master.Interactuando = true;
        //Deshabilito mouse
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Deshabilito cam
        Transform headpos = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(headpos, 2);
        master.GirarCamara(headpos, 2);

        //Guardo la rotacion inicial y animacion actual
        originalRotation = this.gameObject.transform.rotation;
        // Throws if layer 0 has no clip playing, because element 0 is read without a check.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        // Animaciones auto
        if (animarCuerpo)
        {
            // Turns toward the player's root transform, while the head in the branch below follows
            // master.cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2)); //Gira el cuerpo
            anim.Play("Idle1"); //Activa animacion idle
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2)); //Gira la cabeza interpolada
        }

        // Keeps Interaction on its no-interaction branch for the whole conversation, so a second
        // click can't restart it; PuedeInteractuar sets it back after Liberar.
        puedeInteractuar = false;
        //Inicio el dialogo
        Introduccion();
    }

    /// <summary>
    /// Rebuilds every string from the current language each time a conversation starts, so a
    /// language change shows up on the next talk.
    /// </summary>
    public void Introduccion() //TERCERO
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // For example a 45-character line gives 3 s, so both buttons stay off for 3 s.
        SetCooldownTime(introduccion);
        // Each answer button calls the middle step for its branch; the labels come from respuesta1
        // and respuesta2.
        decisiones.Nuevas2Decisiones(() => Dialogo1(), () => Dialogo2(), respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke is called on the decisiones component, so the delayed ActivarBotones runs there,
        // not on this NPC.
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of the first branch; it rewires the same two buttons to that branch's two final
    /// steps.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(() => Dialogo1x1(), () => Dialogo1x2(), respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Final step: it clears the buttons, gives the text its reading time, then calls Liberar. The
    /// closing line and the finished flag are set at once, so a click before Liberar runs already
    /// finds interaccionFinalizada set, but puedeInteractuar is still false.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Here Invoke runs on this script, so Liberar fires once cooldownTime seconds have passed;
        // cooldownTime must be set first.
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same shape as Dialogo1x1, but it stores the other closing line of the first branch.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle step of the second branch; it works like Dialogo1 but leads to Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(() => Dialogo2x1(), () => Dialogo2x2(), respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke(nameof(decisiones.ActivarBotones), cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Final step of the second branch; it works like Dialogo1x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Final step of the second branch; it works like Dialogo1x1 but stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke(nameof(Liberar), cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }


    /// <summary>
    /// Undoes StartInteraction once a final line has had its reading time: it locks and hides the
    /// cursor, turns movement and the camera back on, and restores body and head when their flags
    /// are set.
    /// </summary>
    public void Liberar() //LIBERAR ACTORES
    {
        master.Interactuando = false;

        //Habilito mouse
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true; //Habilito movimiento
        master.mouse.CamActive = true; //Habilito camara

        if (animarCuerpo)
        {
            //Regreso cuerpos a nomal
            StartCoroutine(RegresarRotacion(originalRotation)); //Rota al NPC a su posicion original
            anim.Play(originalAnimation); //Resetea la animacion
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza()); //Vuelve a liberar la cabeza
        }

        // Adds a 2 s gap after release, so the same click sequence can't start something new at
        // once.
        Invoke(nameof(PuedeInteractuar), 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds leaves out the upper bound, so the value is 1 to 6. Every case
    /// does the same thing: for example 4 sets Talk to 4 and schedules it back to 0 after 1.5 s.
    /// </summary>
    public void HablarAnimacion()
    {
        int numeroAleatorio = Random.Range(1, 7);
        switch (numeroAleatorio)
        {
            case 1:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", numeroAleatorio);
                Invoke(nameof(ResetAnimacion), 1.5f);
                break;
        }
    }

    /// <summary>
    /// Puts the Talk parameter back to 0 so the animator can leave the talk state.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is at most 0.0001. Starting from about 1
    /// this takes about 0.5 s; the last step can leave it slightly below zero.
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
    /// Moves the look point from the child "Frente", read once at the start, toward the target. The
    /// target keeps the NPC's own height so the turn stays level. With tiempo 2, _i goes up by 2
    /// per second, so the turn takes about 0.5 s, and the loop ends just before _i reaches 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float _i = 0;

        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (_i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, _i));
            _i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the look-at target first, then raises the weight from 0 at tiempo per second. With 2
    /// this takes about 0.5 s, and the final weight is the last value of _i below 0.9999, not
    /// exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float _i = 0;

        lookik.solver.target = direccion;

        while (_i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = _i;
            _i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame it blends from the current rotation, not from the starting one, with a growing
    /// factor, so it slows down as it ends. _i grows by 0.5 per second, so the loop runs for about
    /// 2 s; at _i 0.5 one frame covers half of the angle still left.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float _i = 0;

        while (_i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, _i);
            _i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// LangIndex values 0 to 9 each set all the conversation strings. Any other value matches no
    /// case, so the fields keep their earlier values and stay null if none was ever set;
    /// SetCooldownTime would then fail when it reads Length on null.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Each language case follows the same layout: first the intro and its two answers,
            // then branch 1, then branch 2.
            case 0: //ESPANOL
                introduccion = "Dios santo, bebe, tienes un culo gordo que me encanta, podria cogerte toda la noche";
                respuesta1 = "Llamare a la policia"; respuesta2 = "Estas borracho, idiota";
                // Si toca respuestas 1
                dialogo1 = "Por Dios, relajate un poco, ese cabron esta secuestrando mujeres, ¿pero quieres llamar a la policia por que te hice un cumplido?";
                respuesta1x1 = "¿Quien esta secuestrando?"; dialogo1x1 = "Ah, ¿primero me amenazas con la policia y ahora me haces preguntas? He conocido prostitutas mas educadas que tu"; final1x1 = "Si no vas a dejarme darte unas nalgadas, pierdete de mi vista";
                respuesta1x2 = "Callate, pendejo"; dialogo1x2 = "¿Cuando fue la ultima vez que recibiste un buen chorro de esperma, perrita? De seguro por eso andas malhumorada..."; final1x2 = "Si no vas a dejarme darte unas nalgadas, pierdete de mi vista";
                // Si toca respuestas 2
                dialogo2 = "¿Por que me insultas? Solo te estaba haciendo un cumplido, Esto pasa cuando las mujeres no reciben esperma por mucho tiempo";
                respuesta2x1 = "Eso fue machista"; dialogo2x1 = "Ah si todas ustedes les encanta hablar de machismo y patriarcado, hasta que las pongo en la cama en 4"; final2x1 = "¿Quieres que te de una buena cogida?";
                respuesta2x2 = "Eres basura humana"; dialogo2x2 = "¿Cuando fue la ultima vez que recibiste un buen chorro de esperma, perrita? De seguro por eso andas malhumorada..."; final2x2 = "Si no vas a dejarme darte unas nalgadas, pierdete de mi vista";
                break;
            case 1: //INGLES
                introduccion = "My God, baby, you have a fat ass that I love, I could fuck you all night";
                respuesta1 = "I'll call the police"; respuesta2 = "You're drunk, idiot";
                // Si toca respuestas 1
                dialogo1 = "For God's sake, relax a bit, that bastard is kidnapping women, but do you want to call the police because I paid you a compliment?";
                respuesta1x1 = "Who is kidnapping?"; dialogo1x1 = "Ah, first you threaten me with the police and now you ask me questions? I've met more educated prostitutes than you"; final1x1 = "If you're not going to let me spank you, get out of my sight";
                respuesta1x2 = "Shut up, asshole"; dialogo1x2 = "When was the last time you got a good spurt of sperm, bitch? That's probably why you're in a bad mood..."; final1x2 = "If you're not going to let me spank you, get out of my sight";
                // Si toca respuestas 2
                dialogo2 = "Why are you insulting me? I was just paying you a compliment. This happens when women don't receive sperm for a long time";
                respuesta2x1 = "That was sexist"; dialogo2x1 = "Ah yes, all of you love to talk about sexism and patriarchy, until I put you to bed in 4"; final2x1 = "Do you want me to fuck you?";
                respuesta2x2 = "You are human garbage"; dialogo2x2 = "When was the last time you got a good spurt of sperm, little bitch? That's probably why you're in a bad mood..."; final2x2 = "If you're not going to let me spank you, get out of my sight";
                break;
            case 2: // PORTUGUÊS
                introduccion = "Meu Deus, amor, você tem uma bunda gorda que eu amo, eu poderia te pegar a noite toda";
                respuesta1 = "Vou chamar a polícia"; respuesta2 = "Você está bêbado, idiota";
                // Si toca respuestas 1
                dialogo1 = "Pelo amor de Deus, relaxa um pouco, aquele safado tá sequestrando mulher, mas quer chamar a polícia porque te fiz um elogio?";
                respuesta1x1 = "Quem está sequestrando?"; dialogo1x1 = "Ah, primeiro você me ameaça com a polícia e agora me faz perguntas? Já conheci prostitutas mais educadas que você"; final1x1 = "Se você não vai me deixar bater em você, saia da minha frente";
                respuesta1x2 = "Cale a boca, idiota"; dialogo1x2 = "Quando foi a última vez que você teve um bom jato de esperma, cadela? Deve ser por isso que você está de mau humor..."; final1x2 = "Se você não vai me deixar bater em você, saia da minha frente";
                // Si toca respuestas 2
                dialogo2 = "Por que você está me insultando? Eu só estava te fazendo um elogio. Isso acontece quando as mulheres não recebem esperma por muito tempo";
                respuesta2x1 = "Isso foi machista"; dialogo2x1 = "Ah sim, todos vocês adoram falar sobre machismo e patriarcado, até eu colocar vocês na cama em 4"; final2x1 = "Você quer que eu te foda?";
                respuesta2x2 = "Você é um lixo humano"; dialogo2x2 = "Quando foi a última vez que você teve um bom jato de esperma, cadela? Deve ser por isso que você está de mau humor..."; final2x2 = "Se você não vai me deixar bater em você, saia da minha frente";
                break;
            case 3: // ITALIANO
                introduccion = "Mio Dio, piccola, hai un culo grasso che adoro, potrei fotterti tutta la notte";
                respuesta1 = "Chiamo la polizia"; respuesta2 = "Sei ubriaco, idiota";
                // Si toca respuestas 1
                dialogo1 = "Per carità, rilassati un po', quel bastardo sequestra le donne, ma vuoi chiamare la polizia perché ti ho fatto un complimento?";
                respuesta1x1 = "Chi sta rapindo?"; dialogo1x1 = "Ah, prima mi minacci con la polizia e ora mi fai domande? Ho conosciuto prostitute più istruite di te"; final1x1 = "Se non hai intenzione di farti sculacciare, allontanati dalla mia vista";
                respuesta1x2 = "Zitto, stronzo"; dialogo1x2 = "Quand'è stata l'ultima volta che hai avuto un bel getto di sperma, puttana? Probabilmente è per questo che sei di cattivo umore..."; final1x2 = "Se non hai intenzione di farti sculacciare, allontanati dalla mia vista";
                // Si toca respuestas 2
                dialogo2 = "Perché mi insulti? Ti stavo solo facendo un complimento. Succede quando le donne non ricevono sperma per molto tempo";
                respuesta2x1 = "Quello era sessista"; dialogo2x1 = "Ah sì, a tutti voi piace parlare di sessismo e patriarcato, finché non vi metto a letto in 4"; final2x1 = "Vuoi che ti scopi?";
                respuesta2x2 = "Sei spazzatura umana"; dialogo2x2 = "Quand'è stata l'ultima volta che hai avuto un bel getto di sperma, puttanella? Sarà per questo che sei di cattivo umore..."; final2x2 = "Se non hai intenzione di farti sculacciare, allontanati dalla mia vista";
                break;
            case 4: // FRANCES
                introduccion = "Mon Dieu, bébé, tu as un gros cul que j'adore, je pourrais te baiser toute la nuit";
                respuesta1 = "Je vais appeler la police"; respuesta2 = "Tu es ivre, idiot";
                // Si toca respuestas 1
                dialogo1 = "Pour l'amour de Dieu, détendez-vous un peu, ce bâtard kidnappe des femmes, mais voulez-vous appeler la police parce que je vous ai fait un compliment\u00A0?";
                respuesta1x1 = "Qui kidnappe\u00A0?"; dialogo1x1 = "Ah, d'abord tu me menaces avec la police et maintenant tu me poses des questions ? J'ai rencontré des prostituées plus instruites que toi"; final1x1 = "Si tu ne me laisses pas te fesser, hors de ma vue";
                respuesta1x2 = "Tais-toi, connard"; dialogo1x2 = "Quand as-tu reçu une bonne giclée de sperme pour la dernière fois, salope\u00A0? C'est probablement pour ça que tu es de mauvaise humeur..."; final1x2 = "Si tu ne me laisses pas te fesser, hors de ma vue";
                // Si toca respuestas 2
                dialogo2 = "Pourquoi m'insultes-tu ? Je te faisais juste un compliment. Cela arrive quand les femmes ne reçoivent pas de sperme depuis longtemps";
                respuesta2x1 = "C'était sexiste"; dialogo2x1 = "Ah oui, vous adorez tous parler de sexisme et de patriarcat, jusqu'à ce que je vous couche au 4"; final2x1 = "Tu veux que je te baise ?";
                respuesta2x2 = "Vous êtes des ordures humaines"; dialogo2x2 = "Quand as-tu reçu une bonne giclée de sperme pour la dernière fois, petite salope\u00A0? C'est probablement pour ça que tu es de mauvaise humeur..."; final2x2 = "Si tu ne me laisses pas te fesser, hors de ma vue";
                break;
            case 5: // ALEMAN
                introduccion = "Mein Gott, Baby, du hast einen fetten Arsch, den ich liebe, ich könnte dich die ganze Nacht ficken";
                respuesta1 = "Ich rufe die Polizei"; respuesta2 = "Du bist betrunken, Idiot";
                // Si toca respuestas 1
                dialogo1 = "Um Himmels Willen, entspann dich ein bisschen, dieser Bastard entführt Frauen, aber willst du die Polizei rufen, weil ich dir ein Kompliment gemacht habe?";
                respuesta1x1 = "Wer entführt?"; dialogo1x1 = "Ah, zuerst drohst du mir mit der Polizei und jetzt stellst du mir Fragen? Ich habe gebildetere Prostituierte getroffen als du"; final1x1 = "Wenn du dich nicht von mir verprügeln lässt, geh mir aus den Augen";
                respuesta1x2 = "Halt die Klappe, Arschloch"; dialogo1x2 = "Wann hast du das letzte Mal ordentlich Sperma abbekommen, Schlampe? Wahrscheinlich hast du deswegen schlechte Laune..."; final1x2 = "Wenn du dich nicht von mir verprügeln lässt, geh mir aus den Augen";
                // Si toca respuestas 2
                dialogo2 = "Warum beleidigen Sie mich? Ich habe Ihnen nur ein Kompliment gemacht. Das passiert, wenn Frauen lange Zeit kein Sperma bekommen";
                respuesta2x1 = "Das war sexistisch"; dialogo2x1 = "Ah ja, ihr redet alle gerne über Sexismus und Patriarchat, bis ich euch in 4 ins Bett bringe"; final2x1 = "Soll ich dich ficken?";
                respuesta2x2 = "Du bist menschlicher Müll"; dialogo2x2 = "Wann hast du das letzte Mal ordentlich Sperma abbekommen, kleine Schlampe? Wahrscheinlich hast du deswegen schlechte Laune..."; final2x2 = "Wenn du dich nicht von mir verprügeln lässt, geh mir aus den Augen";
                break;
            // The Cyrillic texts are counted in UTF-16 code units, like the other languages, when
            // the reading time is chosen.
            case 6: // ruso
                introduccion = "Боже мой, детка, у тебя толстая задница, которую я люблю, я мог бы трахать тебя всю ночь";
                respuesta1 = "Я вызову полицию"; respuesta2 = "Ты пьян, идиот";
                // Si toca respuestas 1
                dialogo1 = "Ради бога, расслабься, этот ублюдок похищает женщин, но ты не хочешь позвонить в полицию, потому что я сделал тебе комплимент?";
                respuesta1x1 = "Кто похищает?"; dialogo1x1 = "А, сначала ты угрожаешь мне полицией, а теперь задаешь мне вопросы? Я встречал более образованных проституток, чем ты"; final1x1 = "Если ты не позволишь мне отшлепать тебя, убирайся с глаз моих";
                respuesta1x2 = "Заткнись, мудак"; dialogo1x2 = "Когда ты в последний раз получала хорошую порцию спермы, сука? Наверное, поэтому у тебя плохое настроение..."; final1x2 = "Если ты не позволишь мне отшлепать тебя, убирайся с глаз моих";
                // Si toca respuestas 2
                dialogo2 = "Почему ты меня оскорбляешь? Я просто делал тебе комплимент. Такое бывает, когда женщина долго не получает сперму";
                respuesta2x1 = "Это сексизм"; dialogo2x1 = "Ах да, вы все любите говорить о сексизме и патриархате, пока я не уложу вас спать в 4"; final2x1 = "Хочешь, чтобы я тебя трахнул?";
                respuesta2x2 = "Ты мусор"; dialogo2x2 = "Когда ты в последний раз получала хорошую порцию спермы, сучка? Наверное, поэтому у тебя плохое настроение..."; final2x2 = "Если ты не позволишь мне отшлепать тебя, убирайся с глаз моих";
                break;
            // CJK lines are short in code units, so these cases often get shorter reading times
            // than the same lines in European languages.
            case 7: //chino
                introduccion = "我的上帝，宝贝，你有一个我爱的肥屁股，我可以操你一整晚";
                respuesta1 = "我会报警"; respuesta2 = "你喝醉了，白痴";
                // Si toca respuestas 1
                dialogo1 = "看在上帝的份上，放松一点，那个混蛋在绑架女人，但是你想报警是因为我给你点赞了吗？";
                respuesta1x1 = "谁在绑架？"; dialogo1x1 = "啊，你先是用警察威胁我，现在你问我问题？我遇到的受过教育的妓女比你还多"; final1x1 = "如果你不想让我打你，就离开我的视线";
                respuesta1x2 = "闭嘴，混蛋"; dialogo1x2 = "你最后一次射精是什么时候，婊子？这可能就是你心情不好的原因......"; final1x2 = "如果你不想让我打你，就滚出我的视线";
                // Si toca respuestas 2
                dialogo2 = "你为什么侮辱我？我只是在恭维你。这种情况发生在女性很长时间没有收到精子时";
                respuesta2x1 = "那是性别歧视"; dialogo2x1 = "啊是的，你们都喜欢谈论性别歧视和父权制，直到我在 4 时让你上床睡觉"; final2x1 = "你想让我操你吗？";
                respuesta2x2 = "你是人类垃圾"; dialogo2x2 = "你最后一次射精是什么时候，小婊子？这可能就是你心情不好的原因......"; final2x2 = "如果你不想让我打你，就滚出我的视线";
                break;
            case 8: // japonés
                introduccion = "なんてこった、ベイビー、あなたは私が愛する太ったお尻を持っています。私はあなたを一晩中ファックすることができました";
                respuesta1 = "警察に電話します"; respuesta2 = "酔っ払ってるな、ばか";
                // Si toca respuestas 1
                dialogo1 = "念のため、少しリラックスしてください。あの野郎は女性を誘拐していますが、私が褒め言葉を言ったので警察に電話しますか?";
                respuesta1x1 = "誰が誘拐したの?"; dialogo1x1 = "ああ、最初に私を警察に脅したのに、今度は私に質問しますか?私はあなたよりも教育を受けた売春婦に会ったことがあります"; final1x1 = "お尻を叩かせたくないなら、私の視界から消えてください";
                respuesta1x2 = "黙れ、ろくでなし"; dialogo1x2 = "あなたが最後に精液を大量に噴出したのはいつですか、雌犬？それがおそらくあなたの機嫌が悪い理由です..."; final1x2 = "お尻を叩かせたくないなら、私の視界から消えてください";
                // Si toca respuestas 2
                dialogo2 = "なぜあなたは私を侮辱しているのですか? 私はただ褒め言葉を言っただけです。これは、女性が長時間精子を受け取らなかった場合に起こります";
                respuesta2x1 = "それは性差別的でした"; dialogo2x1 = "ああ、そうです。私が 4 で寝かせるまで、皆さんは性差別や家父長制について話すのが大好きです"; final2x1 = "あなたと性交したいですか?";
                respuesta2x2 = "あなたは人間のゴミです"; dialogo2x2 = "あなたが最後に精液を大量に噴出したのはいつですか、この雌犬? それがおそらくあなたの機嫌が悪い理由です..."; final2x2 = "お尻を叩かせたくないなら、私の視界から消えてください";
                break;
            case 9: //coreano
                introduccion = "맙소사, 자기야, 넌 내가 사랑하는 뚱뚱한 엉덩이를 가졌어, 밤새도록 너랑 섹스할 수 있어";
                respuesta1 = "경찰을 부를게요"; respuesta2 = "술에 취했구나, 멍청아";
                // Si toca respuestas 1
                dialogo1 = "제발 좀 진정해 저 새끼가 여자를 납치하고 있는데 내가 칭찬해줘서 경찰에 신고할래?";
                respuesta1x1 = "누가 납치하고 있습니까?"; dialogo1x1 = "아, 처음에는 경찰로 위협하고 지금은 나에게 질문을 하느냐? 나는 당신보다 교육받은 매춘부를 더 많이 만났다"; final1x1 = "내가 널 때리지 않으려면 내 앞에서 꺼져";
                respuesta1x2 = "닥쳐, 개자식아"; dialogo1x2 = "마지막으로 정자를 잘 뿜어낸 게 언제야, 개년아? 그래서 기분이 안 좋은지..."; final1x2 = "내가 널 때리지 않으려면 내 앞에서 꺼져";
                // Si toca respuestas 2
                dialogo2 = "왜 저한테 욕을 하세요? 그냥 칭찬을 드린 것 뿐입니다. 여성이 오랫동안 정자를 받지 않으면 이런 일이 발생합니다.";
                respuesta2x1 = "성차별주의자였습니다"; dialogo2x1 = "아 네, 제가 4시에 잠자리에 들 때까지 여러분 모두 성차별과 가부장제에 대해 이야기하는 것을 좋아합니다"; final2x1 = "내가 박길 원해?";
                respuesta2x2 = "당신은 인간 쓰레기입니다"; dialogo2x2 = "마지막으로 정자를 잘 뿜어낸 게 언제야, 이년아? 그래서 기분이 안 좋은지..."; final2x2 = "내가 널 때리지 않으려면 내 앞에서 꺼져";
                break;
        }
    }

    /// <summary>
    /// Picks the reading time in seconds from the text length: under 30 gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. For example, 95 gives 5. The four ranges don't
    /// overlap and together cover every length, so exactly one assignment runs.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
