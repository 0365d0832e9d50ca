/*
 * Runs a one-time branching conversation with a non-player character in Unity, then answers later
 * clicks with a single remembered closing line. A click through Interaction calls
 * StartInteraction, which frees the cursor, turns the player and this character toward each other
 * and calls Introduccion. Introduccion builds every localized line with GenerateText and offers
 * two choices, Dialogo1 and Dialogo2. Each of these offers two more choices that end in one of
 * four terminal methods. A terminal method stores its closing line in finalDialogo, sets
 * dias.conocioPark and schedules Liberar, which hands control back to the player and reopens
 * interaction two seconds later. The delay before the buttons appear, or before Liberar runs,
 * comes from SetCooldownTime, which sizes it by the length of the line just shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ParkDia2Dial2 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the case in GenerateText; values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// The player side: it supplies the crosshair feedback, the Interactuando flag, the turning
    /// helpers, movement and camera switches, and the head transform the look-at targets.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Gets the two labels and two callbacks for each choice step, and is told when to hide or
    /// clear its buttons and, by delayed Invoke, when to enable them.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Its conocioPark flag routes Interaction to the repeat branch once any terminal dialog has
    /// run.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Fetched in Start; GirarCabeza raises its weight toward the player's head and LiberarCabeza
    /// fades it back out.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Seconds set by SetCooldownTime from the most recent line, and read right after by the
    /// delayed Invoke calls, so it must be set first.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// Filled only by GenerateText: introduccion, dialogo and final strings are shown through
    /// NewDialog, and respuesta strings become choice button labels.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2;
    private string dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    /// <summary>
    /// Gates Interaction; StartInteraction clears it for the length of a conversation and
    /// PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the character turns toward the player, plays talk gestures and is turned back and
    /// re-animated in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the LookAtIK weight is raised toward the player's head and faded out again in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed with every line to NewDialog as the text color.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo starts turning the body, so RegresarRotacion
    /// can return to the pose from before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip on layer 0 before the talk; Liberar passes it to anim.Play, which looks up
    /// a state by that name, so the restore depends on the state being named like its clip.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// The closing line repeated on later clicks; a terminal dialog sets it to the closing string
    /// of the branch the player took.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    #region  START   
    /// <summary>
    /// Caches components from the same GameObject; StartInteraction and the coroutines rely on
    /// them, so they are null until Start has run.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }
    #endregion

    #region Interaction
    /// <summary>
    /// Decides what the current click does: it starts the full conversation before the first
    /// meeting, only repeats the stored closing line afterwards, and shows the no-interaction
    /// cursor while interaction is closed.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // The first-meeting branch; it turns into the repeat branch only once a terminal
            // dialog sets conocioPark.
            if (!dias.conocioPark)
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
                    // Falls back to the first branch's closing line when none was stored in this
                    // instance; final1x1 itself is set only by GenerateText.
                    if (finalDialogo=="")
                    {
                        finalDialogo = final1x1;
                    }
                    // The repeat branch shows one line only; it does not set Interactuando, free
                    // the cursor or clear puedeInteractuar.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
            
        }
        else
        {

            master.ray.NoInteraccion();
        }
    }
    #endregion

    #region StartInteraction
    /// <summary>
    /// Enters conversation mode: it frees the cursor, turns both characters, saves the pose to
    /// restore later, starts the optional body and head turns, closes further interaction and opens
    /// the dialog.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The path is looked up under this character's hierarchy; the upper-spine transform is the
        // point the player body and camera turn toward, with 2 passed to both turning helpers.
        Transform pechito = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pechito, 2);
        master.GirarCamara(pechito, 2);
        // Must be read before the GirarCuerpo coroutine starts, because StartCoroutine runs its
        // first step right away and that step already rotates the transform.
        originalRotation = this.gameObject.transform.rotation;
        // Read before anim.Play("Idle1") replaces the state. Index 0 assumes a clip is playing on
        // layer 0; with none the array is empty and the index throws.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;


        if (animarCuerpo)
        {
            // With speed 2 the turn takes about half a second (1 / 2 s) and ends facing the
            // player's position.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared so that clicks during the conversation fall into the NoInteraccion branch
        // instead of restarting it.
        puedeInteractuar = false;
        Introduccion();
    }
    #endregion
    #region Introduccion
    /// <summary>
    /// First step of the conversation. GenerateText must run before anything reads the strings, and
    /// since it runs on every start, a language change takes effect on the next conversation.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
      

        dialogScript.NewDialog(introduccion, HEXColor);

        // The buttons are built disabled and switched on by a delayed call after the cooldown. For
        // example, an introduction of more than 89 characters gives 5 seconds before the player
        // can choose.
        SetCooldownTime(introduccion);
        // The first callback goes with the first label and the second with the second, so the
        // order of these four arguments decides which choice leads where.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);



        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    #endregion

    #region Dialogos
    /// <summary>
    /// Middle step of the first branch; it uses the same pattern as Introduccion, and its two
    /// choices lead to the terminal Dialogo1x1 and Dialogo1x2.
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
    /// Terminal step: it clears the choices, schedules Liberar once the line has had its cooldown,
    /// and records the branch's closing line and the met flag.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);


        // Runs after Limpiar, so any button state left after clearing is also disabled while the
        // last line is read.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Set at once, while Liberar is still pending, but Interaction stays closed because
        // puedeInteractuar is false until two seconds after Liberar.
        dias.conocioPark = true;
    }
    /// <summary>
    /// The same terminal pattern as Dialogo1x1, with its own line and closing string.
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
        dias.conocioPark = true;
    }


    /// <summary>
    /// Middle step of the second branch; its choices lead to Dialogo2x1 and Dialogo2x2.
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
    /// Terminal step of the second branch; it stores final2x1 and sets the met flag like the other
    /// endings.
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
        dias.conocioPark = true;
    }
    /// <summary>
    /// The same terminal pattern as Dialogo2x1, storing final2x2.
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
        dias.conocioPark = true;
    }
    #endregion
    /// <summary>
    /// Reverses StartInteraction: it locks and hides the cursor, gives movement and camera back to
    /// the player, and starts the optional body and head restoration.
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
            // RegresarRotacion eases back to the pose saved in StartInteraction, while anim.Play
            // switches straight back to the saved state.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Keeps Interaction in its no-interaction branch for two more seconds after control
        // returns.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Picks a random talk gesture: Range with int arguments excludes the upper bound, so the value
    /// is 1 to 6. Each case writes that number to the Talk parameter and schedules a reset to 0
    /// after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = UnityEngine.Random.Range(1, 7);
        switch (random)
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
    /// <summary>
    /// Sets Talk back to 0, which every case of HablarAnimacion relies on to end its gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the look-at weight out at 2 per second, so a full weight of about 1 takes about half a
    /// second; the solver target is left as it was.
    /// </summary>
    IEnumerator LiberarCabeza()
    {



        // Loops until the weight is at most 0.0001; the last subtraction can take it slightly
        // below zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {

            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;

        }
    }
    /// <summary>
    /// Turns the body by aiming LookAt at a point moving from the child "Frente" toward the player.
    /// For example, at i = 0.5 it aims at the midpoint. The speed tiempo = 2 finishes in about 0.5
    /// s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Read once, so the start point does not move as the body turns; a missing child named
        // "Frente" makes Find return null and this line throw.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The player's height is replaced with this character's, so LookAt only turns around the
        // vertical axis and does not tilt the body.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // i stops just under 1, so the last aim point sits a frame's step short of the player.
        while (i < 0.9999f)
        {


            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }


    }

    /// <summary>
    /// Points the look-at solver at the given transform and raises its weight from 0 by tiempo per
    /// second; with 2 it takes about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {


        float i = 0.0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {


            // The weight is set before i grows, so the final weight is the last value below
            // 0.9999, not exactly 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Eases the rotation back over about two seconds, since i grows by 0.5 per second. Each frame
    /// lerps from the current rotation rather than a fixed start, so the turn moves fast at first
    /// and then slows as it nears the target.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {


        float i = 0.0f;
        while (i < 0.9999f)
        {



            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Assigns all seventeen strings for the current language, with one case per index from 0 to 9.
    /// An index outside that range matches no case and leaves every string at its last value, null
    /// if never set, and SetCooldownTime would then throw on the null introduction.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {

            case 0:
                introduccion = "Hola, creo que nos hemos visto antes, mi nombre es Park Sungwoon, y soy un corresponsal de uno" +
                    " de los diarios mas grandes de la Republica de Corea";
                respuesta1 = "Mi nombre es Talvator";
                respuesta2 = "¿Que necesitas conmigo?";
                dialogo1 = "Mucho gusto Talvator. Estoy aqui investigando una supuesta red de trafico de personas entre este barrio y mi pais";
                respuesta1x1 = "¿Que has descubierto?";
                dialogo1x1 = "No mucho realmente, de eso queria hablar, quiero pedirte que si te enteras de algo, " +
                    "por favor, dimelo, te estare muy agradecido...";
                final1x1 = "Otra cosa, el Kimchi de aqui es terrible, esos Chinos solo saben imitar";
                respuesta1x2 = "No se nada de eso";
                dialogo1x2 = "Lo que queria decir era que, si te enteras de algo, " +
                    "por favor, dimelo, agradeceria cualquier informacion sobre el tema...";
                final1x2 = "Otra cosa, el Kimchi de aqui es terrible, esos Chinos solo saben imitar";
                //Dialogo 2
                dialogo2 = "Estoy aqui investigando una supuesta red de trafico de personas entre este barrio y mi pais";
                respuesta2x1 = "¿Que has descubierto?";
                dialogo2x1 = "No mucho realmente, de eso queria hablar, quiero pedirte que si te enteras de algo, " +
                        "por favor, dimelo, te estare muy agradecido...";
                final2x1 = "Otra cosa, el Kimchi de aqui es terrible, esos Chinos solo saben imitar";
                respuesta2x2 = "No se nada de eso";
                dialogo2x2 = "Lo que queria decir era que, si te enteras de algo, " +
                    "por favor, dimelo, agradeceria cualquier informacion sobre el tema...";
                final2x2 = "Otra cosa, el Kimchi de aqui es terrible, esos Chinos solo saben imitar";
                break;


            case 1:
                introduccion = "Hello, I think we've met before, my name is Park Sungwoon, and I'm a correspondent for one " +
                    "of the biggest newspapers in the Republic of Korea";
                respuesta1 = "My name is Talvator";
                respuesta2 = "What do you need with me?";
                dialogo1 = "Nice to meet you, Talvator. I'm here investigating a supposed human trafficking network between this neighborhood and my country";
                respuesta1x1 = "What have you discovered?";
                dialogo1x1 = "Not much really, that's what I wanted to talk about, I want to ask you if you find out something, please tell me, I'll be very grateful...";
                final1x1 = "Another thing, the Kimchi here is terrible, those Chinese only know how to imitate";
                respuesta1x2 = "I don't know anything about that";
                dialogo1x2 = "What I wanted to say was that, if you find out something, " +
                    "please tell me, I would appreciate any information on the subject...";
                final1x2 = "Another thing, the Kimchi here is terrible, those Chinese only know how to imitate";
                //Dialogo 2
                dialogo2 = "I am here investigating a supposed human trafficking network between this neighborhood and my country";
                respuesta2x1 = "What have you discovered?";
                dialogo2x1 = "Not much really, that's what I wanted to talk about, I want to ask you if you find out something, please tell me, I'll be very grateful...";
                final2x1 = "Another thing, the Kimchi here is terrible, those Chinese only know how to imitate";
                respuesta2x2 = "I don't know anything about that";
                dialogo2x2 = "What I wanted to say was that if you find out something, please tell me, " +
                    "I would appreciate any information on the subject...";

                final2x2 = "Another thing, the Kimchi here is terrible, those Chinese only know how to imitate";
                break;


            case 2:
                introduccion = "Olá, acho que já nos conhecemos, meu nome é Park Sungwoon e sou correspondente de um " +
                    "dos maiores jornais da República da Coreia";
                respuesta1 = "Meu nome é Talvator";
                respuesta2 = "O que você precisa de mim?";
                dialogo1 = "Prazer em conhecê-la, Talvator. Estou aqui investigando uma suposta " +
                    "rede de tráfico de pessoas entre este bairro e meu país";
                respuesta1x1 = "O que você descobriu?";
                dialogo1x1 = "Não muito mesmo, é sobre isso que eu queria falar, " +
                    "quero te perguntar se você descobrir algo, por favor me diga, ficarei muito grato...";
                final1x1 = "Outra coisa, o Kimchi aqui é péssimo, esses chineses só sabem imitar";
                respuesta1x2 = "Não sei nada sobre isso";
                dialogo1x2 = "O que eu queria dizer é que, se você descobrir algo, por favor me diga, eu agradeceria qualquer informação sobre o assunto...";
                final1x2 = "Outra coisa, o Kimchi aqui é péssimo, esses chineses só sabem imitar";

                dialogo2 = "Estou aqui investigando uma suposta rede de tráfico humano entre este bairro e meu país";
                respuesta2x1 = "O que você descobriu?";
                dialogo2x1 = "Não muito mesmo, é sobre isso que eu queria falar, quero te perguntar se você descobrir algo, por favor me diga, ficarei muito grato...";
                final2x1 = "Outra coisa, o Kimchi aqui é péssimo, esses chineses só sabem imitar";
                respuesta2x2 = "Não sei nada sobre isso";
                dialogo2x2 = "O que eu queria dizer é que se você descobrir algo, por favor me diga, eu agradeceria qualquer informação sobre o assunto...";
                final2x2 = "Outra coisa, o Kimchi aqui é péssimo, esses chineses só sabem imitar";
                break;


            case 3:
                introduccion = "Ciao, credo che ci siamo già conosciuti, mi chiamo Park Sungwoon, e sono un corrispondente per uno dei maggiori giornali della Repubblica di Corea";
                respuesta1 = "Mi chiamo Talvator";
                respuesta2 = "Di cosa hai bisogno con me?";
                dialogo1 = "Piacere di conoscerti, Talvator. Sono qui per indagare su una presunta rete di traffico di esseri umani tra questo quartiere e il mio paese";
                respuesta1x1 = "Cosa hai scoperto?";
                dialogo1x1 = "Non molto in realtà, è di questo che volevo parlare, voglio chiederti se scopri qualcosa, per favore dimmelo, te ne sarò molto grato...";
                final1x1 = "Un'altra cosa, il Kimchi qui è terribile, quei cinesi sanno solo imitare";
                respuesta1x2 = "Non ne so niente";
                dialogo1x2 = "Quello che volevo dire era che, se scopri qualcosa, per favore dimmelo, apprezzerei qualsiasi informazione sull'argomento...";
                final1x2 = "Un'altra cosa, il Kimchi qui è terribile, quei cinesi sanno solo imitare";
                dialogo2 = "Sono qui per indagare su una presunta rete di tratta di esseri umani tra questo quartiere e il mio paese";
                respuesta2x1 = "Cosa hai scoperto?";
                dialogo2x1 = "Non molto in realtà, è di questo che volevo parlare, voglio chiederti se scopri qualcosa, per favore dimmelo, te ne sarò molto grato...";
                final2x1 = "Un'altra cosa, il Kimchi qui è terribile, quei cinesi sanno solo imitare";
                respuesta2x2 = "Non ne so niente";
                dialogo2x2 = "Quello che volevo dire era che se scopri qualcosa, per favore dimmelo, apprezzerei qualsiasi informazione sull'argomento...";
                final2x2 = "Un'altra cosa, il Kimchi qui è terribile, quei cinesi sanno solo imitare";
                break;


            case 4:
                introduccion = "Bonjour, je pense que nous nous sommes déjà rencontrés, je m'appelle Park Sungwoon et je suis correspondant pour l'un des plus grands journaux de la République de Corée";
                respuesta1 = "Je m'appelle Talvator";
                respuesta2 = "De quoi avez-vous besoin avec moi\u00A0?";
                dialogo1 = "Ravi de vous rencontrer, Talvator. Je suis ici pour enquêter sur un supposé réseau de trafic d'êtres humains entre ce quartier et mon pays";
                respuesta1x1 = "Qu'avez-vous découvert ?";
                dialogo1x1 = "Pas grand-chose vraiment, c'est de ça que je voulais parler, je veux te demander si tu découvres quelque chose, s'il te plait dis moi, je serai très reconnaissant...";
                final1x1 = "Encore une chose, le Kimchi ici est terrible, ces chinois ne savent qu'imiter";
                respuesta1x2 = "Je n'en sais rien";
                dialogo1x2 = "Ce que je voulais dire, c'est que si vous découvrez quelque chose, dites-le moi, j'apprécierais toute information sur le sujet...";
                final1x2 = "Encore une chose, le Kimchi ici est terrible, ces chinois ne savent qu'imiter";
                dialogo2 = "Je suis ici en train d'enquêter sur un supposé réseau de trafic d'êtres humains entre ce quartier et mon pays";
                respuesta2x1 = "Qu'avez-vous découvert ?";
                dialogo2x1 = "Pas vraiment grand-chose, c'est de cela que je voulais parler, je veux vous demander si vous découvrez quelque chose, s'il vous plaît dites-le moi, je vous en serai très reconnaissant...";
                final2x1 = "Encore une chose, le Kimchi ici est terrible, ces chinois ne savent qu'imiter";
                respuesta2x2 = "Je n'en sais rien";
                dialogo2x2 = "Ce que je voulais dire, c'est que si vous découvrez quelque chose, dites-le moi, j'apprécierais toute information sur le sujet...";
                final2x2 = "Encore une chose, le Kimchi ici est terrible, ces chinois ne savent qu'imiter";
                break;


            case 5:
                introduccion = "Hallo, ich glaube, wir haben uns schon einmal getroffen. Mein Name ist Park Sungwoon und ich bin Korrespondent für eine der größten Zeitungen in der Republik Korea";
                respuesta1 = "Mein Name ist Talvator";
                respuesta2 = "Was brauchst du von mir?";
                dialogo1 = "Freut mich, Sie kennenzulernen, Talvator. Ich bin hier, um ein angebliches Menschenhandelsnetzwerk zwischen dieser Nachbarschaft und meinem Land zu untersuchen";
                respuesta1x1 = "Was hast du entdeckt?";
                dialogo1x1 = "Eigentlich nicht viel, darüber wollte ich reden. Ich möchte Sie fragen, ob Sie etwas herausfinden. Bitte sagen Sie es mir, ich wäre Ihnen sehr dankbar...";
                final1x1 = "Noch etwas, das Kimchi hier ist schrecklich, diese Chinesen wissen nur, wie man es nachahmt";
                respuesta1x2 = "Davon weiß ich nichts";
                dialogo1x2 = "Was ich sagen wollte, war, wenn Sie etwas herausfinden, sagen Sie es mir bitte. Ich würde mich über jede Information zu diesem Thema freuen ...";
                final1x2 = "Noch etwas, das Kimchi hier ist schrecklich, diese Chinesen wissen nur, wie man es nachahmt";
                dialogo2 = "Ich untersuche hier ein angebliches Menschenhandelsnetzwerk zwischen dieser Nachbarschaft und meinem Land";
                respuesta2x1 = "Was hast du entdeckt?";
                dialogo2x1 = "Eigentlich nicht viel, darüber wollte ich reden. Ich möchte Sie fragen, ob Sie etwas herausfinden. Bitte sagen Sie es mir, ich wäre Ihnen sehr dankbar...";
                final2x1 = "Noch etwas, das Kimchi hier ist schrecklich, diese Chinesen wissen nur, wie man es nachahmt";
                respuesta2x2 = "Davon weiß ich nichts";
                dialogo2x2 = "Was ich sagen wollte, war, wenn Sie etwas herausfinden, sagen Sie es mir bitte. Ich würde mich über jede Information zu diesem Thema freuen ...";
                final2x2 = "Noch etwas, das Kimchi hier ist schrecklich, diese Chinesen wissen nur, wie man es nachahmt";
                break;


            case 6:
                introduccion = "Здравствуйте, я думаю, мы уже встречались раньше, меня зовут Пак Сонун, и я корреспондент одной из крупнейших газет в Республике Корея";
                respuesta1 = "Меня зовут Лорена";
                respuesta2 = "Что тебе нужно от меня?";
                dialogo1 = "Приятно познакомиться, Лорена. Я здесь расследую предполагаемую сеть торговли людьми между этим районом и моей страной";
                respuesta1x1 = "Что вы обнаружили?";
                dialogo1x1 = "На самом деле не так много, я об этом и хотел поговорить, я хочу спросить вас, если вы что-то узнаете, пожалуйста, скажите мне, я буду очень благодарен...";
                final1x1 = "Другое дело, кимчи здесь ужасны, эти китайцы умеют только имитировать";
                respuesta1x2 = "Я ничего об этом не знаю";
                dialogo1x2 = "Я хотел сказать, что если вы что-то узнаете, пожалуйста, сообщите мне, я был бы признателен за любую информацию по этому вопросу...";
                final1x2 = "Другое дело, кимчи здесь ужасны, эти китайцы умеют только имитировать";

                dialogo2 = "Я расследую предполагаемую сеть торговли людьми между этим районом и моей страной";
                respuesta2x1 = "Что вы обнаружили?";
                dialogo2x1 = "На самом деле не так много, я об этом и хотел поговорить, я хочу спросить вас, если вы что-то узнаете, пожалуйста, скажите мне, я буду очень благодарен...";
                final2x1 = "Другое дело, кимчи здесь ужасны, эти китайцы умеют только имитировать";
                respuesta2x2 = "Я ничего об этом не знаю";
                dialogo2x2 = "Я хотел сказать, что если вы что-то узнаете, пожалуйста, сообщите мне, я был бы признателен за любую информацию по этому вопросу...";
                final2x2 = "Другое дело, кимчи здесь ужасны, эти китайцы умеют только имитировать";
                break;


            case 7:
                introduccion = "你好，我想我们以前见过面，我叫朴成云，是韩国最大报纸之一的记者";
                respuesta1 = "我叫洛雷娜";
                respuesta2 = "你需要我做什么？";
                dialogo1 = "很高兴见到你，Talvator。我来这里是为了调查这个社区和我的国家之间所谓的人口贩卖网络";
                respuesta1x1 = "你发现了什么？";
                dialogo1x1 = "其实不多，这就是我想说的，我想问你，如果你发现了什么，请告诉我，我将非常感激......";
                final1x1 = "还有一点，这里的泡菜很烂，那些中国人只会模仿";
                respuesta1x2 = "我对此一无所知";
                dialogo1x2 = "我想说的是，如果你发现了什么，请告诉我，我将不胜感激任何关于这个主题的信息......";
                final1x2 = "还有一点，这里的泡菜很烂，那些中国人只会模仿";

                dialogo2 = "我在这里调查这个社区和我的国家之间所谓的人口贩运网络";
                respuesta2x1 = "你发现了什么？";
                dialogo2x1 = "其实不多，这就是我想说的，我想问你，如果你发现了什么，请告诉我，我将非常感激......";
                final2x1 = "还有一点，这里的泡菜很烂，那些中国人只会模仿";
                respuesta2x2 = "我对此一无所知";
                dialogo2x2 = "我想说的是，如果你发现了什么，请告诉我，我将不胜感激任何关于这个主题的信息......";
                final2x2 = "还有一点，这里的泡菜很烂，那些中国人只会模仿";
                break;
            case 8:
                introduccion = "こんにちは、以前にお会いしたことがあるかと思いますが、私の名前はパク・ソンウンです。韓国最大の新聞社の特派員です。";
                respuesta1 = "私の名前はロレーナです";
                respuesta2 = "私に何が必要ですか?";
                dialogo1 = "初めまして、ロレーナ。私はここで、この近所と私の国との間の人身売買ネットワークと思われるものを調査しています。";
                respuesta1x1 = "何を発見しましたか?";
                dialogo1x1 = "あまり大したことはありません。それが私が話したかったことです。何かわかったら教えてください。とても感謝します...";
                final1x1 = "もう一つ、ここのキムチはひどいです、中国人は真似する方法しか知りません。";
                respuesta1x2 = "それについては何も知りません";
                dialogo1x2 = "私が言いたかったのは、何かわかったら教えてください。この件に関する情報があれば幸いです...";
                final1x2 = "もう一つ、ここのキムチはひどいです、中国人は真似する方法しか知りません。";
                dialogo2 = "私はここで、この近所と私の国との間の人身売買ネットワークと思われるものを調査しています";
                respuesta2x1 = "何を発見しましたか?";
                dialogo2x1 = "あまり大したことではありません。それが私が話したかったことです。何かわかったら教えていただきたいのですが、とても感謝します...";
                final2x1 = "もう一つ、ここのキムチはひどいです、中国人は真似する方法しか知りません。";
                respuesta2x2 = "それについては何も知りません";
                dialogo2x2 = "私が言いたかったのは、何かわかったら教えてください。この件に関する情報があれば幸いです...";
                final2x2 = "もう一つ、ここのキムチはひどいです、中国人は真似する方法しか知りません。";
                break;
            case 9:
                introduccion = "안녕하세요, 우리가 전에 만난 적이 있는 것 같습니다. 제 이름은 박성운이고, 저는 대한민국에서 가장 큰 신문 중 하나의 특파원입니다.";
                respuesta1 = "내 이름은 로레나입니다";
                respuesta2 = "무엇이 필요합니까?";
                dialogo1 = "만나서 반가워요, Talvator. 저는 여기 이 동네와 우리나라 사이에 추정되는 인신매매 네트워크를 조사하고 있습니다.";
                respuesta1x1 = "무엇을 발견했습니까?";
                dialogo1x1 = "별거 없습니다. 제가 이야기하고 싶었던 것입니다. 뭔가를 찾으면 물어보고 싶습니다. 알려주세요. 매우 감사하겠습니다...";
                final1x1 = "또 한가지, 여기 김치는 형편없다. 중국인들은 흉내낼 줄만 안다.";
                respuesta1x2 = "나는 그것에 대해 아무것도 모른다";
                dialogo1x2 = "내가 말하고 싶었던 것은 당신이 무언가를 발견하면 나에게 말해주세요. 주제에 대한 정보를 주시면 감사하겠습니다...";
                final1x2 = "또 한가지, 여기 김치는 형편없다. 중국인들은 흉내낼 줄만 안다";
                dialogo2 = "나는 여기에서 이 동네와 우리 나라 사이에 추정되는 인신매매 네트워크를 조사하고 있습니다";
                respuesta2x1 = "무엇을 발견했습니까?";
                dialogo2x1 = "별거 없습니다. 제가 이야기하고 싶었던 것입니다. 뭔가를 찾으면 물어보고 싶습니다. 알려주세요. 매우 감사하겠습니다...";
                final2x1 = "또 한가지, 여기 김치는 형편없다. 중국인들은 흉내낼 줄만 안다.";
                respuesta2x2 = "나는 그것에 대해 아무것도 모른다";
                dialogo2x2 = "내가 말하고 싶은 것은 당신이 무언가를 발견하면 저에게 말해주세요. 주제에 대한 정보를 주시면 감사하겠습니다...";
                final2x2 = "또 한가지, 여기 김치는 형편없다. 중국인들은 흉내낼 줄만 안다";
                break;
        }
    }
    /// <summary>
    /// Maps the length of a line to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. For example, 29 characters gives 2 s and 50 gives 4 s.
    /// Length counts UTF-16 units, so a line written in fewer characters, as in the Chinese,
    /// Japanese or Korean text, gets a shorter delay for the same content.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // A null line throws here, because Length is read without a check.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
