/*
 * Runs a character's beer-fetching side quest, with dialogue in ten languages. Each call to
 * Interaction rebuilds the localized lines and branches on misiones.mision3State: state 0 opens
 * the dialogue tree, state 1 waits until one of four inventory slots holds a qualifying beer, and
 * state 2 only repeats a closing line. StartInteraction puts the player into conversation and
 * turns the character's body and head toward the player with coroutines. It also records the
 * character's rotation and clip so that Liberar can restore them. Dialogue nodes chain through
 * callbacks passed to the decision buttons, and each node sizes its button delay with
 * SetCooldownTime. The last node of every branch invokes Liberar, which hands control back and
 * re-enables interaction 2 s later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;

public class TraerBebidaDial : MonoBehaviour
{
    /// <summary>
    /// Scene references set in the Inspector. No code in this class assigns them, so each one must
    /// be set before Interaction first runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public UIDineroScript dinero;
    public LogrosMisionesScript misiones;
    public LogrosController logros;

    /// <summary>
    /// Beer prop held by the character. It stays hidden until DialogoBebidaTraida activates it, and
    /// nothing here hides it again.
    /// </summary>
    public GameObject CervezaProp;

    /// <summary>
    /// Both are fetched in Start from this same GameObject, so the character needs a LookAtIK and
    /// an Animator component alongside this script.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again 2 s
    /// after Liberar, so a conversation can't be reopened while one is running or while the body
    /// turns back.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo turns on the body turn, the Idle1 and talk animations, and the later restore of
    /// rotation and clip. animarCabeza turns on the LookAtIK head turn.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning starts, and read back in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    // Textos
    private float cooldownTime;
    /// <summary>
    /// Filled by GenerateText. A respuesta field is a button label for the player and a dialogo
    /// field is the character's reply. Each x suffix marks a step deeper in the branch, so
    /// respuesta1x1 leads to dialogo1x1.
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
    /// Shown in state 1 when no slot holds a qualifying beer.
    /// </summary>
    private string estareEsperando;

    /// <summary>
    /// graciasBebida is said once, on delivery. graciasBebida2 answers every visit after that, in
    /// state 2.
    /// </summary>
    private string graciasBebida;
    private string graciasBebida2;

    // Start is called before the first frame update
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // When the gate is closed, the crosshair switches to its no-interaction look instead of
        // red.
        if (puedeInteractuar == true)
        {
            // Rebuilt on every call, so a language change applies at the very next interaction.
            GenerateText();
            // 0 means the quest has not been accepted, 1 means it was accepted and the character
            // is waiting for a beer, and 2 means the beer was delivered.
            switch (misiones.mision3State)
            {
                case 0:
                    // The red crosshair is set whenever this is called, but the conversation
                    // starts only when the click input is true.
                    master.ray.CrosshairRojo();                  
                    if (input.clickOnce == true)
                    {
                        StartInteraction();
                    }
                    break;
                case 1:
                    master.ray.CrosshairRojo();
                    if (input.clickOnce == true)
                    {
                        // Without a qualifying beer, only a reminder line is shown.
                        // StartInteraction is skipped, so the player isn't locked in and
                        // puedeInteractuar stays true.
                        if (cerveza() == null)
                        {
                            dialogScript.NewDialog(estareEsperando, HEXColor);
                        }
                        else
                        {
                            StartInteraction();
                        }
                    }
                    break;
                case 2:
                    master.ray.CrosshairRojo();
                    if (input.clickOnce == true)
                    {
                        // A single line with no lock-in or animation. The quest stays in state 2.
                        dialogScript.NewDialog(graciasBebida2, HEXColor);
                    }
                    break;
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Scans slots 1 to 4 in order and returns the first qualifying item, or null if none
    /// qualifies. A matching slot is evaluated twice, once to test it and once to return it. With
    /// qualifying beers in slots 2 and 4, slot 2 is returned.
    /// </summary>
    public GameObject cerveza()
    {
        if (cerSlot1() != null)
        {
            return cerSlot1();
        }
        else if (cerSlot2() != null)
        {
            return cerSlot2();
        }
        else if (cerSlot3() != null)
        {
            return cerSlot3();
        }
        else if (cerSlot4() != null)
        {
            return cerSlot4();
        }
        return null;
    }
    /// <summary>
    /// An item qualifies only when it is tagged "Cervezas" and its BebidaScript.Embriaguez lies
    /// strictly between 0.18 and 0.22. For example, 0.2 passes, but 0.18 exactly and 0.25 both
    /// fail. Items carrying that tag are expected to have a BebidaScript.
    /// </summary>
    public GameObject cerSlot1()
    {
        if (master.inv.Slot1 != null)
        {
            if (master.inv.Slot1.tag == "Cervezas")
            {
                BebidaScript beb = master.inv.Slot1.GetComponent<BebidaScript>();
                if (beb.Embriaguez > 0.18f && beb.Embriaguez < 0.22f)
                {
                    return master.inv.Slot1;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Same rule as cerSlot1, applied to Slot2.
    /// </summary>
    public GameObject cerSlot2()
    {
        if (master.inv.Slot2 != null)
        {
            if (master.inv.Slot2.tag == "Cervezas")
            {
                BebidaScript beb = master.inv.Slot2.GetComponent<BebidaScript>();
                if (beb.Embriaguez > 0.18f && beb.Embriaguez < 0.22f)
                {
                    return master.inv.Slot2;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Same rule as cerSlot1, applied to Slot3.
    /// </summary>
    public GameObject cerSlot3()
    {
        if (master.inv.Slot3 != null)
        {
            if (master.inv.Slot3.tag == "Cervezas")
            {
                BebidaScript beb = master.inv.Slot3.GetComponent<BebidaScript>();
                if (beb.Embriaguez > 0.18f && beb.Embriaguez < 0.22f)
                {
                    return master.inv.Slot3;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Same rule as cerSlot1, applied to Slot4.
    /// </summary>
    public GameObject cerSlot4()
    {
        if (master.inv.Slot4 != null)
        {
            if (master.inv.Slot4.tag == "Cervezas")
            {
                BebidaScript beb = master.inv.Slot4.GetComponent<BebidaScript>();
                if (beb.Embriaguez > 0.18f && beb.Embriaguez < 0.22f)
                {
                    return master.inv.Slot4;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        else
        {
            return null;
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        // Frees the cursor so the decision buttons can be clicked. Liberar locks and hides it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The character's rig must contain this exact bone path, because the player's body and
        // camera are aimed at that Spine2 bone.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion.transform, 2f);
        master.GirarCamara(direccion.transform, 2f);

        // Must be recorded before GirarCuerpo starts rotating the character, or Liberar would
        // return it to an already turned pose.
        originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);

        // Reads the first clip on layer 0, so a clip must be playing there when the conversation
        // starts. Liberar replays this clip by name.
        originalAnimation = currentClipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // The turn toward the player's position runs over several frames, while Idle1 replaces
            // the current clip straight away.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before any dialogue is shown, so further clicks reach the crosshair branch only.
        puedeInteractuar = false;
        // Empiezo el Dialogo
        if (cerveza() == null && misiones.mision3State != 2)
        {
            // With no qualifying beer and the quest not yet finished, the tree starts from the
            // beginning. When a qualifying beer is held, the conversation skips straight to the
            // delivery.
            Introduccion();
        }
        else
        {
            DialogoBebidaTraida();
        }
    }

    public void Introduccion()
    {
        // Refreshes the texts again, since this node may be reached without going through
        // Interaction.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Has to run before the Invoke below, because that call reads cooldownTime. For example, a
        // 42-character line enables the buttons after 3 s.
        SetCooldownTime(introduccion);
        // Binds the Dialogo1 and Dialogo2 methods as the button callbacks, labelled with
        // respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    public void DialogoBebidaTraida()
    {
        dialogScript.NewDialog(graciasBebida, HEXColor);
        SetCooldownTime(graciasBebida);
        decisiones.Limpiar();
        // Releases the player after a fixed 1 s, not after the text-based delay.
        Invoke("Liberar", 1f);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Bebiendo is played directly, taking over from the Animator state that the Talk value
        // from HablarAnimacion would select.
        anim.Play("Bebiendo");
        CervezaProp.SetActive(true);
        // Runs the same slot scan again, so the item consumed is the first qualifying slot found.
        cerveza().GetComponent<ObjetoScript>().Consumido();

        logros.NuevoLogro(23);
        dinero.NuevoDinero(25);
        // Moving to state 2 sends later calls of Interaction to the closing line only, so the
        // reward above can't be given twice.
        misiones.mision3State = 2;
        SetMision();
    }

    /// <summary>
    /// Middle node of the tree. It binds Dialogo1x1 (accept) and Dialogo1x2 (decline) as the next
    /// choices.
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
    /// Accept branch. It is the only path that sets state 1, which arms the beer check in
    /// Interaction.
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
        misiones.mision3State = 1;
        SetMision();
    }
    /// <summary>
    /// Decline branch. The state stays at 0, so the next visit replays the introduction.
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
    }
    /// <summary>
    /// Early refusal from the first node. Like Dialogo1x2, it leaves the state at 0 and ends the
    /// conversation after the text delay.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Undoes StartInteraction: cursor lock, player movement and camera control all return to the
    /// player.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // The rotation eases back over roughly 2 s, while the recorded clip resumes at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Waits 2 s before reopening interaction, which covers part of the turn back.
        Invoke("PuedeInteractuar", 2f);
    }

    public void SetMision()
    {
        switch (misiones.mision3State)
        {
            case 0:
                break;
            case 1:
                break;
            case 2:
                break;
        }
    }

    /// <summary>
    /// Called by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the maximum, so random is 1 to 6, one value per Talk
    /// state. Every case does the same thing, with the Talk value selecting the clip in the
    /// Animator.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1, 7);
            switch (random)
            {
                case 1:
                    anim.SetInteger("Talk", random);
                    // Sets Talk back to 0 after 1.5 s. If this method is called again within that
                    // time, the earlier pending reset still fires and can cut the newer talk clip
                    // short.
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
    /// 0 is the Talk value that means the character is not talking.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head-IK weight by 2 per second, so going from 1 to 0 takes about 0.5 s. The last
    /// frame can leave the weight slightly below zero. The solver target is left as it was.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Needs a child named "Frente". Its position is captured once, so the interpolation starts
        // from where the character faced when the turn began.
        Vector3 frente = gameObject.transform.Find("Frente").transform.position;
        // Uses the character's own height for the target, so LookAt only turns the character
        // around the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // i grows by tiempo per second, so with tiempo 2 the turn finishes in about 0.5 s.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK at the given transform and ramps its weight from 0 toward 1 at tiempo
    /// per second. The last value written is just under 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not from a fixed start, so the motion
            // eases out. t rises 0.5 per second and ends near 1, which leaves the character very
            // close to rot.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    
    private void GenerateText()
    {
        // Valid language indices are 0 to 9. Any other value leaves the strings from the previous
        // call, or null before the first one. Every case assigns the same set of fields.
        switch(lang.LangIndex)
        {
            case 0:

                introduccion = "¡Hey mocosa! Tengo mucha sed, por favor, ayudame";

                respuesta1 = "¿Por que no bebes agua?";
                respuesta2 = "No tengo tiempo";

                dialogo1 = "¿Agua? ¿Te parezco un pajaro? Soy un hombre, necesito cerveza, traeme una cerveza grande por favor, ¡te pagare!";

                respuesta1x1 = "Esta bien, espera un momento";
                
                dialogo1x1 = "¡Por fin! Por favor compra una cerveza grande en el club o donde sea, traemela, te dare algo de dinero";

                respuesta1x2 = "Ahora no";

                dialogo1x2 = "¡Oh vamos no te vayas! ¡Ayudame a conseguir algo para beber!";
                
                dialogo2 = "¡Oh vamos no te vayas! ¡Ayudame a conseguir algo para beber!";

                graciasBebida = "¡Por fin! ¡Mi cuerpo necesita cerveza para funcionar! Toma esto, ahora dejame en paz";
                graciasBebida2 = "Ya te di dinero, ¿No?, Ahora dejame en paz";
                estareEsperando = "Vamos ¿Que esperas? Traeme una cerveza grande, la mas grande que haya";
                break;

            case 1:

                introduccion = "Hey brat! I'm very thirsty, please help me";

                respuesta1 = "Why don't you drink water?";
                respuesta2 = "I don't have time";

                dialogo1 = "Water? Do I look like a bird to you? I'm a man, I need beer, bring me a big beer please, I'll pay you!";

                respuesta1x1 = "Okay, wait a minute";

                dialogo1x1 = "Finally! Please buy a big beer at the club or wherever, bring it to me, I'll give you some money";

                respuesta1x2 = "Not now";

                dialogo1x2 = "Oh come on don't go! Help me get something to drink!";

                dialogo2 = "Oh come on don't go! Help me get something to drink!";

                graciasBebida = "Finally! My body needs beer to function! Take this, now leave me alone";
                
                graciasBebida2 = "I already gave you money, right? Now leave me alone";

                estareEsperando = "Come on, what are you waiting for? Bring me a big beer, the biggest there is";

                break;

            case 2:

                introduccion = "Ei pirralha! Estou com muita sede, por favor me ajude";

                respuesta1 = "Por que você não bebe água?";
                respuesta2 = "Não tenho tempo";

                dialogo1 = "Água? Eu pareço um pássaro para você? Sou um homem, preciso de cerveja, traga-me uma cerveja grande por favor, eu te pago!";

                respuesta1x1 = "Ok, espere um minuto";

                dialogo1x1 = "Finalmente! Por favor, compre uma cerveja grande no clube ou onde quer que seja, traga para mim, eu te dou algum dinheiro";

                respuesta1x2 = "Agora não";

                dialogo1x2 = "Ah vamos, não vá! Me ajude a pegar alguma coisa para beber!";

                dialogo2 = "Ah vamos, não vá! Me ajude a pegar alguma coisa para beber!";

                graciasBebida = "Finalmente! Meu corpo precisa de cerveja para funcionar! Pegue isso, agora me deixe em paz";

                graciasBebida2 = "Já te dei dinheiro, certo? Agora me deixa em paz";

                estareEsperando = "Venha, o que você está esperando? Traga-me uma cerveja grande, a maior que há";

                break;

            case 3:

                introduccion = "Ehi marmocchio! Ho molta sete, per favore aiutami";

                respuesta1 = "Perché non bevi acqua?";
                respuesta2 = "Non ho tempo";

                dialogo1 = "Acqua? Ti sembro un uccello? Sono un uomo, ho bisogno di birra, portami una birra grande per favore, ti pago!";

                respuesta1x1 = "Va bene, aspetta un minuto";

                dialogo1x1 = "Finalmente! Per favore, compra una birra grande in discoteca o dovunque, portamela, ti darò dei soldi";

                respuesta1x2 = "Non ora";

                dialogo1x2 = "Oh dai non andare! Aiutami a prendere qualcosa da bere!";

                dialogo2 = "Oh dai non andare! Aiutami a prendere qualcosa da bere!";

                graciasBebida = "Finalmente! Il mio corpo ha bisogno di birra per funzionare! Prendi questo, ora lasciami in pace";

                graciasBebida2 = "Ti ho già dato dei soldi, vero? Ora lasciami in pace";

                estareEsperando = "Dai, che aspetti? Portami una birra grande, la più grande che c'è"; 

                break;

            case 4:

                // The non-breaking spaces keep each punctuation mark on the same line as the word
                // before it when the text wraps.
                introduccion = "Hey morveux\u00A0! J'ai très soif, aide-moi s'il te plaît";

                respuesta1 = "Pourquoi ne bois-tu pas d'eau\u00A0?";
                respuesta2 = "Je n'ai pas le temps";

                dialogo1 = "De l'eau\u00A0? Est-ce que je ressemble à un oiseau pour vous\u00A0? Je suis un homme, j'ai besoin de bière, apportez-moi une grosse bière s'il vous plaît, je vous paierai\u00A0!";

                respuesta1x1 = "D'accord, attendez une minute";

                dialogo1x1 = "Enfin\u00A0! S'il vous plaît, achetez une grosse bière au club ou ailleurs, apportez-la-moi, je vous donnerai de l'argent";

                respuesta1x2 = "Pas maintenant";

                dialogo1x2 = "Oh allez, ne pars pas ! Aide-moi à boire !";

                dialogo2 = "Oh allez, ne pars pas ! Aide-moi à boire !";

                graciasBebida = "Enfin ! Mon corps a besoin de bière pour fonctionner ! Prends ça, maintenant laisse-moi tranquille";

                graciasBebida2 = "Je vous ai déjà donné de l'argent, n'est-ce pas\u00A0? Maintenant, laissez-moi tranquille";

                estareEsperando = "Allez, qu'est-ce que tu attends ? Apportez-moi une grosse bière, la plus grosse qui soit"; 


                break;

            case 5:

                introduccion = "Hey Göre! Ich bin sehr durstig, bitte hilf mir";

                respuesta1 = "Warum trinkst du kein Wasser?";
                respuesta2 = "Ich habe keine Zeit";

                dialogo1 = "Wasser? Sehe ich für dich aus wie ein Vogel? Ich bin ein Mann, ich brauche Bier, bring mir bitte ein großes Bier, ich bezahle dich!";

                respuesta1x1 = "Okay, warte mal";

                dialogo1x1 = "Endlich! Bitte kaufen Sie ein großes Bier im Club oder wo auch immer, bringen Sie es mir, ich gebe Ihnen etwas Geld";

                respuesta1x2 = "Nicht jetzt";

                dialogo1x2 = "Ach komm, geh nicht! Hilf mir, etwas zu trinken zu holen!";

                dialogo2 = "Ach komm, geh nicht! Hilf mir, etwas zu trinken zu holen!";

                graciasBebida = "Endlich! Mein Körper braucht Bier, um zu funktionieren! Nimm das, jetzt lass mich in Ruhe";

                graciasBebida2 = "Ich habe dir schon Geld gegeben, oder? Jetzt lass mich in Ruhe";

                estareEsperando = "Komm schon, worauf wartest du noch? Bring mir ein großes Bier, das größte, das es gibt"; 

                break;

            case 6:
                introduccion = "Эй, сопляк! Я очень хочу пить, пожалуйста, помогите мне";

                respuesta1 = "Почему ты не пьешь воду?";
                respuesta2 = "У меня нет времени";

                dialogo1 = "Вода? Я тебе на птицу похож? Я мужчина, мне нужно пиво, принеси мне пива побольше, я тебе заплачу!";

                respuesta1x1 = "Хорошо, подождите минутку";

                dialogo1x1 = "Наконец-то! Купи пива в клубе или где-нибудь еще, принеси мне, я дам тебе немного денег";

                respuesta1x2 = "Не сейчас";

                dialogo1x2 = "Да ладно, не уходи! Помоги мне выпить что-нибудь!";

                dialogo2 = "Да ладно, не уходи! Помоги мне выпить что-нибудь!";

                graciasBebida = "Наконец-то! Моему телу нужно пиво, чтобы функционировать! Возьми это, а теперь оставь меня в покое";

                graciasBebida2 = "Я уже дал тебе денег, верно? А теперь оставь меня в покое";

                estareEsperando = "Ну же, чего ты ждешь? Принеси мне большое пиво, самое большое, что есть";

                break;

            case 7:
                introduccion = "嘿小子！我很渴，请帮帮我";

                respuesta1 = "你为什么不喝水？";
                respuesta2 = "我没有时间";

                dialogo1 = "水？你看我像鸟吗？我是个男人，我需要啤酒，请给我来一大瓶啤酒，我付钱给你！";

                respuesta1x1 = "好的，请稍等";

                dialogo1x1 = "最后！请在俱乐部或者其他地方买一大杯啤酒，拿给我，我会给你一些钱";

                respuesta1x2 = "现在不行";

                dialogo1x2 = "哦，别走！帮我拿点喝的！";

                dialogo2 = "噢，别走！帮我拿点喝的！";

                graciasBebida = "最后！我的身体需要啤酒才能发挥作用！拿着这个，现在别打扰我";

                graciasBebida2 = "我已经给你钱了，对吧？现在别管我了";

                estareEsperando = "来吧，还等什么？给我来一大杯啤酒，最大的";
                break;

            case 8:
                introduccion = "おい、ガキ！ 喉が渇いたんだ、助けてくれ";

                respuesta1 = "水を飲まないのはなぜですか?";
                respuesta2 = "時間がありません";

                dialogo1 = "水? あなたにとって私は鳥に見えますか? 私は男です。ビールが必要です。大きなビールを持ってきてください。お金は払います!";

                respuesta1x1 = "わかりました、ちょっと待ってください";

                dialogo1x1 = "最後に! クラブかどこかで大きなビールを買ってください、私に持ってきてください。お金を差し上げます。";

                respuesta1x2 = "今はダメ";

                dialogo1x2 = "ああ、行かないでください! 飲み物を買うのを手伝ってください!";

                dialogo2 = "ああ、行かないでください! 飲み物を買うのを手伝ってください!";

                graciasBebida = "ついに! 私の体が機能するにはビールが必要です! これを飲んで、もう放っておいてください";

                graciasBebida2 = "お金はもう渡しましたよね？もう放っておいてください";

                estareEsperando = "さあ、何を待っているのですか? 大きなビールを持ってきてください。一番大きなビールです。";

                break;

            case 9:
                introduccion = "얘야! 나 너무 목이 말라, 제발 도와줘";

                respuesta1 = "물을 마시지 않는 이유는 무엇입니까?";
                respuesta2 = "시간이 없습니다";

                dialogo1 = "물? 내가 새처럼 보입니까? 나는 남자입니다. 맥주가 필요합니다. 큰 맥주를 가져다주세요. 지불하겠습니다!";

                respuesta1x1 = "알았어, 잠깐만";

                dialogo1x1 = "마침내! 클럽이나 어디에서나 큰 맥주를 사주세요. 가져오시면 돈을 드리겠습니다.";

                respuesta1x2 = "나중에";

                dialogo1x2 = "오, 가지마! 마실 것 좀 사게 도와줘!";

                dialogo2 = "오, 가지마! 마실 것 좀 사게 도와줘!";

                graciasBebida = "마침내! 내 몸이 기능하려면 맥주가 필요합니다! 이것을 가져가세요. 이제 저를 내버려 두세요";

                graciasBebida2 = "내가 이미 돈을 줬지? 이제 날 내버려둬";

                estareEsperando = "어서, 무엇을 기다리고 있니? 가장 큰 맥주를 가져오세요.";

                break;
        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. Every length falls into exactly one band, so 29 gives 2 and 90
    /// gives 5. Length counts UTF-16 characters, so the compact CJK lines usually get shorter
    /// delays than the same line in other languages. The text must not be null.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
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
