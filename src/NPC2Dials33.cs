/*
 * Runs a two-level branching conversation for one NPC: the player clicks it, the NPC turns toward
 * them, and an opening line offers two answers, each of which leads to two more, giving four
 * endings. Interaction decides what a click does, based on puedeInteractuar and
 * interaccionFinalizada. StartInteraction records the NPC's rotation and animation, then
 * Introduccion fills the localized lines through GenerateText and hands the next-step methods to
 * the decision buttons as callbacks. The length of each spoken line sets cooldownTime, which
 * delays either the buttons or, at an ending, the call to Liberar that gives control back and
 * restores the NPC's pose. Once an ending is reached, later clicks only repeat that branch's
 * closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// The conversation is spread across separate calls from buttons and Invoke, so its progress is
/// kept in fields rather than passed along: the flags, the captured pose, cooldownTime and the
/// current language's lines.
/// </summary>
public class NPC2Dials33 : MonoBehaviour
{
    //Data Base
    public LangController lang;
    //Managers
    public MasterPlayer master;
    /// <summary>
    /// Read for its clickOnce flag each time Interaction runs.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line the NPC says, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Decision buttons: each non-final step sets up two choices with their callbacks, and each
    /// ending clears them.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Used only by the head coroutines, to aim at the player and later fade the look-at weight
    /// back to zero.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Cleared when a conversation starts and set again two seconds after Liberar, so the NPC can't
    /// be re-triggered mid-talk. While false, Interaction only calls NoInteraccion.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Once true it stays true, so the branching tree plays only once and later clicks show
    /// finalDialogo instead.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables turning the body, the Idle1 and talk animations, and restoring the rotation and
    /// animation afterwards.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK fade-in toward the player and the fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body turns, so that Liberar can rotate back to it.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing when the talk began. Liberar passes it to anim.Play, which expects
    /// a state name, so the restore only works when the state has the same name as its clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by the chosen ending to that branch's final line. It is what a click shows after the
    /// conversation is over.
    /// </summary>
    [HideInInspector]public string finalDialogo;
    /// <summary>
    /// Seconds to wait before the next step. Each step sets it with SetCooldownTime before
    /// scheduling the delayed call, so the order of those two lines matters.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The fields from here down are refilled by GenerateText for the current language. Names with
    /// x1/x2 follow the branch path, so respuesta2x1 is the first answer offered after dialogo2.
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
        // Both components must be on this same GameObject. lookik is null-checked nowhere, so
        // animarCabeza needs a LookAtIK here.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Decides what one call does. When puedeInteractuar is false, only NoInteraccion runs.
    /// Otherwise the crosshair turns red, and a click either starts the tree or, once it has
    /// finished, repeats the final line.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                // clickOnce gates both branches, so a single red-crosshair hover does nothing
                // until the player clicks.
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();

                if (input.clickOnce == true)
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
    /// Sets up the talk. It takes over the player's view, records the NPC's current pose, starts
    /// the turning coroutines and then speaks the introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        // Frees the cursor so the decision buttons can be clicked. Liberar locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Transform.Find returns null if this bone path is absent from the rig. The player turns
        // toward the upper spine rather than the root.
        Transform centro = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(centro, 2);
        master.GirarCamara(centro, 2);
        // Captured before GirarCuerpo starts rotating the NPC. Otherwise Liberar would restore a
        // rotation that already faces the player.
        originalRotation = this.gameObject.transform.rotation;
        // Reads the base layer only. Index 0 assumes at least one clip is playing there.
        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 replaces the current animation while talking. The original is replayed by name
            // in Liberar.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before Introduccion so that further clicks during the talk only call
        // NoInteraccion.
        puedeInteractuar = false;
        Introduccion();
    }
    //Conversacion------------------------------------------------------------------------------------
    public void Introduccion()
    {
        // Must run before the first NewDialog, since every string it uses is filled here for
        // lang.LangIndex.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Example: the Chinese introduction is 34 characters, so cooldownTime becomes 3 and the
        // buttons unlock after 3 seconds.
        SetCooldownTime(introduccion);
        // Passes the next steps as callbacks: choosing respuesta1 runs Dialogo1, and choosing
        // respuesta2 runs Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled until the delayed ActivarBotones on decisiones runs, so the player
        // can't answer while the line is still being shown.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Only one talk gesture plays per line, chosen at random.
        if (animarCuerpo)
            HablarAnimacion();
    }
    /// <summary>
    /// Middle step of the first branch. It has the same shape as Introduccion but offers the two
    /// answers that lead to the first branch's endings.
    /// </summary>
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
    /// <summary>
    /// Ending step. Instead of offering answers, it clears the buttons, schedules Liberar after the
    /// line's cooldown, and stores the closing line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Control returns only after the line has had its reading time, for example 5 seconds for
        // an English line of 90 or more characters.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final1x1;
        // From here on, Interaction shows final1x1 on click and never restarts the tree.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending step. Same sequence as Dialogo1x1, but the stored closing line is final1x2.
    /// </summary>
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle step of the second branch. Its two answers lead to Dialogo2x1 and Dialogo2x2.
    /// </summary>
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
    /// <summary>
    /// Ending step of the second branch. It stores final2x1 as the line to repeat.
    /// </summary>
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Ending step of the second branch. It stores final2x2 as the line to repeat.
    /// </summary>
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Undoes StartInteraction: the cursor is relocked, movement and camera come back, and the NPC
    /// returns to its recorded rotation and animation.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Replays by the clip name saved in StartInteraction. The rotation coroutine and this
            // call start together.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps the same click from starting a new interaction straight away.
        // After that, Interaction answers with finalDialogo because interaccionFinalizada is
        // already true.
        Invoke("PuedeInteractuar", 2);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    //Animaciones
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes the maximum, so num is 1 to 6 and every value
        // hits one of the cases below.
        int num = Random.Range(1, 7);

        switch (num)
        {
            case 1:
                // Every case sets Talk to the drawn number and schedules ResetAnimacion 1.5
                // seconds later. The Animator presumably picks a gesture by this value.
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", num);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", 4);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", 5);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Sets Talk back to 0, the value the cases never use, ending the gesture chosen in
    /// HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the look-at weight by 2 per second until it reaches about zero. Starting from roughly
    /// 1, the head lets go in about half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    //Rotaciones
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
       // The start point is sampled once. Looking at it first keeps the NPC's current facing, so
       // the turn starts without a jump.
       Vector3 frente = gameObject.transform.Find("Frente").position;
       // Uses the NPC's own height with the target's x and z, so the NPC turns toward the player
       // at its own height rather than tilting up or down.
       Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops once i reaches 0.9999, so the last LookAt uses a value just under 1 and
        // ends very close to the target point.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the look-at target, then ramps its weight from 0 toward 1 over 1/tiempo seconds, which
    /// is 0.5 s for the tiempo = 2 used here.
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
    /// Blends from the current rotation toward rot every frame, with i rising at 0.5 per second
    /// over about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            // Because the start of the blend is the current rotation rather than a fixed one, each
            // frame closes a growing share of what remains. The motion therefore eases in, and
            // most of the turn happens well before i nears 1.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all 17 conversation strings for lang.LangIndex. Cases 0 to 9 hold the same tree in
    /// Spanish, English, Portuguese, Italian, French, German, Russian, Chinese, Japanese and
    /// Korean.
    /// </summary>
    private void GenerateText()
    {
        // An index outside 0 to 9 matches no case, so the strings keep their earlier values, which
        // are null before any matching call.
        switch (lang.LangIndex)
        {
            case 0:
                {
                    introduccion = "Hola chica del supermercado, ¿Eres nueva aqui verdad? Este negocio sirve comida muy buena, los dueños vienen de China";
                    respuesta1 = "¿Vienen de China?";
                    respuesta2 = "¿Que me recomiendas?";
                    dialogo1 = "Asi es, son inmigrantes, esta es una de las cosas que me gusta mucho de Terminal 81, hay mucha diversidad etnica";
                    respuesta1x1 = "¿Por que vinieron a Brasil?";
                    dialogo1x1 = "Pues no lo se, ¿Necesitan una razon para venir? Los extranjeros son libres de venir a nuestro pais";
                    final1x1 = "Terminal 81 es muy diverso";
                    respuesta1x2 = "¿Hay algo que no te guste?";
                    dialogo1x2 = "Pregunta dificil, diria tal vez el Crimen, en todo el pais hay Crimen pero desearia que aqui fuera un poco mas seguro...";
                    final1x2 = "Si no fuera por el crimen, Terminal 81 seria un gran barrio";
                    dialogo2 = "Pues no lo se depende de tus gustos, ¿Has comido comida asiatica antes?";
                    respuesta2x1 = "Si, he comido";
                    dialogo2x1 = "En ese caso podrias intentar comer una comida Coreana, son platos bien condimentados y deliciosos";
                    final2x1 = "Los platos coreanos son lo mejor";
                    respuesta2x2 = "No, no he comido";
                    dialogo2x2 = "Deberias intentar con alguna comida China suave, no son tan codimentadas asi que estan muy bien";
                    final2x2 = "Los platos Chinos son muy buenos";
                }
                break;
            case 1:
                {
                    introduccion = "Hello girl from the supermarket, you are new here right? This business serves very good food, the owners come from China";
                    respuesta1 = "Do they come from China?";
                    respuesta2 = "What do you recommend?";
                    dialogo1 = "That's right, they are immigrants, this is one of the things I really like about Terminal 81, there is a lot of ethnic diversity";
                    respuesta1x1 = "Why did they come to Brazil?";
                    dialogo1x1 = "Well, I don't know, do you need a reason to come? Foreigners are free to come to our country";
                    final1x1 = "Terminal 81 is very diverse";
                    respuesta1x2 = "Is there something you don't like?";
                    dialogo1x2 = "Difficult question, I would say maybe Crime, there is Crime throughout the country but I wish it was a little safer here...";
                    final1x2 = "If it weren't for the crime, Terminal 81 would be a great neighborhood";
                    dialogo2 = "Well, I don't know, it depends on your tastes, have you eaten Asian food before?";
                    respuesta2x1 = "Yes, I have eaten";
                    dialogo2x1 = "In that case you could try to eat Korean food, they are well seasoned and delicious dishes";
                    final2x1 = "Korean dishes are the best";
                    respuesta2x2 = "No, I haven't eaten";
                    dialogo2x2 = "You should try some mild Chinese food, they are not that spicy so they are very good";
                    final2x2 = "Chinese dishes are very good";
                }
                break;
            case 2:
                {
                    introduccion = "Olá menina do supermercado, você é nova aqui né? Este negócio serve comida muito boa, os donos vêm da China";
                    respuesta1 = "Eles vêm da China?";
                    respuesta2 = "O que você recomenda?";
                    dialogo1 = "Isso mesmo, eles são imigrantes, isso é uma das coisas que eu mais gosto no Terminal 81, tem muita diversidade étnica";
                    respuesta1x1 = "Por que eles vieram para o Brasil?";
                    dialogo1x1 = "Bem, eu não sei, você precisa de um motivo para vir? Os estrangeiros são livres para vir ao nosso país";
                    final1x1 = "Terminal 81 é muito diverso";
                    respuesta1x2 = "Existe algo que você não gosta?";
                    dialogo1x2 = "Pergunta difícil, eu diria que talvez Crime, existe Crime em todo o país mas gostaria que aqui fosse um pouco mais seguro...";
                    final1x2 = "Se não fosse o crime, o Terminal 81 seria um ótimo bairro";
                    dialogo2 = "Bem, não sei, depende do seu gosto, você já comeu comida asiática antes?";
                    respuesta2x1 = "Sim, eu comi";
                    dialogo2x1 = "Nesse caso você pode tentar comer comida coreana, são pratos bem temperados e deliciosos";
                    final2x1 = "Pratos coreanos são os melhores";
                    respuesta2x2 = "Não, eu não comi";
                    dialogo2x2 = "Você deveria experimentar um pouco de comida chinesa leve, eles não são tão picantes, então eles são muito bons";
                    final2x2 = "Os pratos chineses são muito bons";
                }
                break;
            case 3:
                {
                    introduccion = "Ciao ragazza del supermercato, sei nuova qui vero? Questa attività serve cibo molto buono, i proprietari vengono dalla Cina";
                    respuesta1 = "Vengono dalla Cina?";
                    respuesta2 = "Cosa mi consigli?";
                    dialogo1 = "Esatto, sono immigrati, questa è una delle cose che mi piacciono molto del Terminal 81, c'è molta diversità etnica";
                    respuesta1x1 = "Perché sono venuti in Brasile?";
                    dialogo1x1 = "Beh, non lo so, ti serve un motivo per venire? Gli stranieri sono liberi di venire nel nostro paese";
                    final1x1 = "Il terminale 81 è molto vario";
                    respuesta1x2 = "C'è qualcosa che non ti piace?";
                    dialogo1x2 = "Domanda difficile, direi forse Criminalità, c'è Criminalità in tutto il paese ma vorrei che qui fosse un po' più sicuro...";
                    final1x2 = "Se non fosse per il crimine, il Terminal 81 sarebbe un bel quartiere";
                    dialogo2 = "Beh, non lo so, dipende dai tuoi gusti, hai già mangiato cibo asiatico?";
                    respuesta2x1 = "Sì, ho mangiato";
                    dialogo2x1 = "In tal caso potresti provare a mangiare cibo coreano, sono piatti ben conditi e deliziosi";
                    final2x1 = "I piatti coreani sono i migliori";
                    respuesta2x2 = "No, non ho mangiato";
                    dialogo2x2 = "Dovresti provare del cibo cinese delicato, non sono così piccanti quindi sono molto buoni";
                    final2x2 = "I piatti cinesi sono molto buoni";
                }
                break;
            case 4:
                {
                    introduccion = "Bonjour la fille du supermarché, tu es nouvelle ici, n'est-ce pas\u00A0? Ce commerce sert de la très bonne nourriture, les propriétaires viennent de Chine";
                    respuesta1 = "Vont-ils de Chine\u00A0?";
                    respuesta2 = "Que recommandez-vous ?";
                    dialogo1 = "C'est vrai, ce sont des immigrés, c'est une des choses que j'aime beaucoup dans le Terminal 81, il y a beaucoup de diversité ethnique";
                    respuesta1x1 = "Pourquoi sont-ils venus au Brésil\u00A0?";
                    dialogo1x1 = "Eh bien, je ne sais pas, avez-vous besoin d'une raison pour venir ? Les étrangers sont libres de venir dans notre pays";
                    final1x1 = "Le terminal 81 est très diversifié";
                    respuesta1x2 = "Y a-t-il quelque chose que vous n'aimez pas\u00A0?";
                    dialogo1x2 = "Question difficile, je dirais peut-être Crime, il y a Crime dans tout le pays mais j'aimerais que ce soit un peu plus sûr ici...";
                    final1x2 = "S'il n'y avait pas le crime, le Terminal 81 serait un super quartier";
                    dialogo2 = "Eh bien, je ne sais pas, ça dépend de tes goûts, as-tu déjà mangé de la nourriture asiatique ?";
                    respuesta2x1 = "Oui, j'ai mangé";
                    dialogo2x1 = "Dans ce cas, vous pouvez essayer de manger de la nourriture coréenne, ce sont des plats bien assaisonnés et délicieux";
                    final2x1 = "Les plats coréens sont les meilleurs";
                    respuesta2x2 = "Non, je n'ai pas mangé";
                    dialogo2x2 = "Vous devriez essayer des plats chinois doux, ils ne sont pas si épicés donc ils sont très bons";
                    final2x2 = "Les plats chinois sont très bons";
                }
                break;
            case 5:
                {
                    introduccion = "Hallo Mädchen aus dem Supermarkt, du bist neu hier oder? Dieses Geschäft serviert sehr gutes Essen, die Besitzer kommen aus China";
                    respuesta1 = "Kommen sie aus China?";
                    respuesta2 = "Was empfehlen Sie?";
                    dialogo1 = "Das stimmt, sie sind Immigranten, das ist eines der Dinge, die ich am Terminal 81 wirklich mag, es gibt eine Menge ethnischer Vielfalt";
                    respuesta1x1 = "Warum sind sie nach Brasilien gekommen?";
                    dialogo1x1 = "Nun, ich weiß nicht, brauchen Sie einen Grund, um zu kommen? Ausländern steht es frei, in unser Land zu kommen";
                    final1x1 = "Terminal 81 ist sehr vielfältig";
                    respuesta1x2 = "Gibt es etwas, das Ihnen nicht gefällt?";
                    dialogo1x2 = "Schwierige Frage, ich würde sagen vielleicht Kriminalität, es gibt Kriminalität im ganzen Land, aber ich wünschte, es wäre hier etwas sicherer...";
                    final1x2 = "Wenn das Verbrechen nicht wäre, wäre Terminal 81 eine großartige Nachbarschaft";
                    dialogo2 = "Nun, ich weiß nicht, es hängt von Ihrem Geschmack ab, haben Sie schon mal asiatisch gegessen?";
                    respuesta2x1 = "Ja, ich habe gegessen";
                    dialogo2x1 = "In diesem Fall könnten Sie versuchen, koreanisches Essen zu essen, es sind gut gewürzte und köstliche Gerichte";
                    final2x1 = "Koreanische Gerichte sind die besten";
                    respuesta2x2 = "Nein, ich habe nichts gegessen";
                    dialogo2x2 = "Du solltest etwas mildes chinesisches Essen probieren, es ist nicht so scharf, also sehr gut";
                    final2x2 = "Chinesische Gerichte sind sehr gut";
                }
                break;
            case 6:
                {
                    introduccion = "Здравствуйте, девушка из супермаркета, вы здесь новенькая, верно? В этом магазине подают очень вкусную еду, владельцы приехали из Китая";
                    respuesta1 = "Они из Китая?";
                    respuesta2 = "Что посоветуете?";
                    dialogo1 = "Верно, они иммигранты, это одна из вещей, которые мне очень нравятся в Терминале 81, там много этнического разнообразия";
                    respuesta1x1 = "Почему они приехали в Бразилию?";
                    dialogo1x1 = "Ну не знаю, зачем приезжать? Иностранцы могут свободно приезжать в нашу страну";
                    final1x1 = "Терминал 81 очень разнообразен";
                    respuesta1x2 = "Вам что-то не нравится?";
                    dialogo1x2 = "Сложный вопрос, я бы сказал, может Преступность, Преступность есть по всей стране, но я бы хотел, чтобы здесь было немного безопаснее...";
                    final1x2 = "Если бы не преступление, Терминал 81 был бы отличным районом";
                    dialogo2 = "Ну, я не знаю, это зависит от ваших вкусов, вы раньше ели азиатскую еду?";
                    respuesta2x1 = "Да, я поел";
                    dialogo2x1 = "В таком случае вы можете попробовать корейскую еду, это хорошо приправленные и вкусные блюда";
                    final2x1 = "Корейские блюда самые лучшие";
                    respuesta2x2 = "Нет, я не ел";
                    dialogo2x2 = "Вам стоит попробовать легкую китайскую еду, она не такая острая, поэтому очень вкусная";
                    final2x2 = "Китайские блюда очень вкусные";
                }
                break;
            case 7:
                {
                    introduccion = "你好超市的女孩，你是新来的吧？这家公司提供非常好的食物，老板来自中国";
                    respuesta1 = "他们来自中国吗？";
                    respuesta2 = "你有什么建议？";
                    dialogo1 = "没错，他们是移民，这是我真正喜欢 81 号航站楼的地方之一，那里有很多种族多样性";
                    respuesta1x1 = "他们为什么来巴西？";
                    dialogo1x1 = "嗯，我不知道，你来这里需要理由吗？外国人来我们国家是自由的";
                    final1x1 = "81 号航站楼非常多样化";
                    respuesta1x2 = "有什么你不喜欢的吗？";
                    dialogo1x2 = "很难回答的问题，我想说也许是犯罪，全国各地都有犯罪，但我希望这里更安全一点......";
                    final1x2 = "如果不是因为犯罪，81 号航站楼将是一个很棒的社区";
                    dialogo2 = "嗯，我不知道，这取决于你的口味，你以前吃过亚洲食物吗？";
                    respuesta2x1 = "是的，我吃过了";
                    dialogo2x1 = "那样的话你可以尝试吃韩国菜，它们味道鲜美";
                    final2x1 = "韩国菜最好吃";
                    respuesta2x2 = "没有，我还没吃";
                    dialogo2x2 = "你应该尝尝清淡的中国菜，它们不那么辣所以很好吃";
                    final2x2 = "中国菜很好吃";
                }
                break;
            case 8:
                {
                    introduccion = "スーパーマーケットの女の子、こんにちは。あなたはここに来たばかりですよね? この店はとてもおいしい料理を提供しています。オーナーは中国出身です";
                    respuesta1 = "彼らは中国から来たのですか?";
                    respuesta2 = "何をお勧めしますか?";
                    dialogo1 = "そうです、彼らは移民です。これは、私がターミナル 81 で本当に気に入っている点の 1 つです。多くの民族の多様性があります";
                    respuesta1x1 = "彼らはなぜブラジルに来たのですか?";
                    dialogo1x1 = "わかりません。来る理由が必要ですか? 外国人は自由に我が国に来ることができます";
                    final1x1 = "ターミナル 81 は非常に多様です";
                    respuesta1x2 = "嫌いなものはありますか?";
                    dialogo1x2 = "難しい質問です。おそらく犯罪だと思います。全国に犯罪がありますが、ここがもう少し安全だといいのですが...";
                    final1x2 = "犯罪がなければ、ターミナル 81 は素晴らしい地区だったでしょう";
                    dialogo2 = "まあ、あなたの好みにもよりますが、わかりません。アジア料理を食べたことはありますか?";
                    respuesta2x1 = "はい、食べました";
                    dialogo2x1 = "その場合、韓国料理を食べてみてください。よく味付けされたおいしい料理です";
                    final2x1 = "韓国料理は最高です";
                    respuesta2x2 = "いいえ、食べていません";
                    dialogo2x2 = "マイルドな中華料理を試してみてください。それほど辛くないのでとても美味しいです";
                    final2x2 = "中華料理はとても美味しいです";
                }
                break;
            case 9:
                {
                    introduccion = "슈퍼마켓에서 온 아가씨, 여기 처음 오셨죠? 이 가게는 아주 좋은 음식을 제공합니다. 주인은 중국에서 왔습니다.";
                    respuesta1 = "중국에서 왔나요?";
                    respuesta2 = "무엇을 추천하시겠습니까?";
                    dialogo1 = "맞습니다. 그들은 이민자입니다. 이것은 제가 Terminal 81에 대해 정말 좋아하는 것 중 하나입니다. 많은 인종적 다양성이 있습니다.";
                    respuesta1x1 = "그들은 왜 브라질에 왔습니까?";
                    dialogo1x1 = "글쎄요, 왜 오실 필요가 있으신가요? 외국인은 우리나라에 오셔도 무방합니다";
                    final1x1 = "터미널 81은 매우 다양합니다.";
                    respuesta1x2 = "마음에 들지 않는 것이 있습니까?";
                    dialogo1x2 = "어려운 질문입니다. 아마도 범죄라고 말하고 싶습니다. 전국적으로 범죄가 있지만 이곳이 조금 더 안전했으면 좋겠습니다...";
                    final1x2 = "범죄가 없었다면 터미널 81은 훌륭한 동네였을 것입니다.";
                    dialogo2 = "글쎄요, 취향에 따라 다르겠지만 아시아 음식을 먹어본 적이 있나요?";
                    respuesta2x1 = "예, 먹었습니다";
                    dialogo2x1 = "그러면 한식을 드셔보셔도 좋을 것 같습니다. 양념이 잘 배고 맛있는 음식입니다.";
                    final2x1 = "한식이 최고";
                    respuesta2x2 = "아니요, 안먹었어요";
                    dialogo2x2 = "순한 중국 음식을 드셔야 합니다. 그다지 맵지 않아서 아주 좋습니다.";
                    final2x2 = "중국 요리는 아주 맛있습니다";
                }
                break;

        }
    }

    /// <summary>
    /// Maps a line's string length to a wait time in seconds: under 30 gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. Length counts UTF-16 characters, so the compact
    /// Chinese, Japanese and Korean lines usually get shorter waits than the same line in a
    /// European language.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // The four ranges cover every length of zero or more without overlap, so exactly one
        // branch assigns cooldownTime. For example, a 26-character line gives 2 seconds.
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
