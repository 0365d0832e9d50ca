/*
 * Runs a one-time branching conversation with a non-player character and, after it, a repeatable
 * closing line. A click in Interaction calls StartInteraction, which frees the cursor, turns the
 * player and the character toward each other, and opens Introduccion. Each branch method shows a
 * line and offers two replies wired to the next methods, giving two levels of two choices and four
 * endings. GenerateText fills every line in the current language and picks one of two second
 * branches from a story flag. SetCooldownTime sets how long the reply buttons stay disabled, and
 * the ending methods schedule Liberar, which hands control back and re-enables interaction after a
 * delay.
 */
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;
using System.Collections;


public class ParkDia7Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the block of text that GenerateText writes.
    /// </summary>
    public LangController lang;



    /// <summary>
    /// Player-side object: the crosshair, the Interactuando flag, movement and mouse-look switches,
    /// and the head transform that the head IK aims at.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Shows each line through NewDialog, tinted with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Reply-button controller: it takes two callbacks with two labels, can disable or clear its
    /// buttons, and ActivarBotones is invoked on it by name after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared story state: habloParkD7 records that this conversation has ended, and MurioMaria
    /// picks which second branch GenerateText writes.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Look-at IK on this character, whose weight is ramped up by GirarCabeza and down by
    /// LiberarCabeza.
    /// </summary>
    private LookAtIK lookik;

    private Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it so clicks during the conversation are
    /// ignored, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When set, the character turns toward the player, switches to the idle clip and plays talk
    /// gestures, then turns back and resumes its clip at the end.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the head is aimed at the player through LookAtIK and released at the end.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning coroutine runs, so RegresarRotacion can
    /// return to the pose the character had before talking.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that layer 0 was playing when the talk began, replayed by Liberar.
    /// </summary>
    [HideInInspector] public string originalAnimation;


    /// <summary>
    /// Line repeated on clicks after the conversation has ended; each ending method sets it to that
    /// branch's closing text.
    /// </summary>
    [HideInInspector] public string finalDialogo;


    /// <summary>
    /// Seconds the reply buttons stay disabled, and the delay before Liberar on an ending, from 2
    /// to 5 by text length.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Text fields written by GenerateText: the introduction line and its two reply labels, and
    /// below, for each branch, the line, its two reply labels, the follow-up lines and the closing
    /// lines.
    /// </summary>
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
    /// <summary>
    /// Only caches components; the conversation begins through Interaction.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();

    }

    #region INTERRACCION
    /// <summary>
    /// Each call shows the crosshair state and acts on a click. While the conversation has not
    /// ended it starts it; after it has ended it shows only the closing line, so the branches can
    /// run once per habloParkD7 cycle.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!dias.habloParkD7)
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
                    // finalDialogo stays empty when the flag was already true but no ending ran on
                    // this object, for example with story state set elsewhere. The text is then
                    // generated and the first branch's closing line is used as a fallback.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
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
    /// Puts the player into conversation mode and starts turning both characters. The cursor is
    /// unlocked so the reply buttons can be clicked, and Liberar undoes these settings.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Voltear Personaje
        
        Transform headPosition = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(headPosition, 2);
        master.GirarCamara(headPosition, 2);

        // Must come before StartCoroutine(GirarCuerpo): a coroutine runs to its first yield at
        // once, so its first LookAt would already change the rotation stored here.
        originalRotation = gameObject.transform.rotation;

        // Layer 0 must be playing a clip here; an empty clip info array would make index 0 throw.
        AnimatorClipInfo[] temporaryArray = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = temporaryArray[0].clip.name;


        //Voltear personaje
        if (animarCuerpo)
        {

            // The player's transform is the target. At rate 2 the turn reaches its end in about
            // half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }



        // Cleared before the dialogue opens so the same click cannot reach Interaction again and
        // restart the conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs here, so the later branch methods reuse strings produced
    /// in this call and reflect the language and flag as they were at the start.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);
        // The first reply leads to Dialogo1 and the second to Dialogo2. The buttons are then
        // disabled and re-enabled by a delayed call on the decisiones object once the line has had
        // time to be read.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
            HablarAnimacion();

    }


    /// <summary>
    /// Second-level line for the first reply. It offers two endings, Dialogo1x1 and Dialogo1x2,
    /// under the same disable and delay pattern as the introduction.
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
    /// Ending branch: the buttons are cleared instead of replaced, and Liberar is scheduled after
    /// the reading time. finalDialogo and habloParkD7 are set here so later clicks in Interaction
    /// only repeat this branch's closing line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar runs through a named Invoke on this object, so it fires only while this
        // component is enabled, after cooldownTime seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final1x1;
        dias.habloParkD7 = true;
    }

    /// <summary>
    /// Same ending pattern as Dialogo1x1, with the second reply's line and closing text.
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
        dias.habloParkD7 = true;
    }

    /// <summary>
    /// Second-level line for the second reply. Its text and both follow-ups come from whichever
    /// MurioMaria branch GenerateText took.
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
    /// Ending for the first reply under Dialogo2. It stores final2x1 as the line repeated on later
    /// clicks.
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
        dias.habloParkD7 = true;
    }

    /// <summary>
    /// Ending for the second reply under Dialogo2. It stores final2x2 as the line repeated on later
    /// clicks.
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
        dias.habloParkD7 = true;
    }



    /// <summary>
    /// Gives control back to the player: it hides and locks the cursor and re-enables movement and
    /// mouse look. It undoes the character's turn and head aim when those options are set, then
    /// re-enables interaction two seconds later.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;



        //Voltear personaje
        if (animarCuerpo)
        {

            // Eases back to the rotation captured in StartInteraction while the original clip
            // restarts.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }


        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }


        // The two-second delay keeps the click that ends the exchange, or one just after it, from
        // starting a new one at once.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #endregion

    #region Animacion Talk

    /// <summary>
    /// Starts one of six talk gestures. Random.Range with integer bounds excludes the upper bound,
    /// so randomAnim is 1 to 6. Each case writes that number to the Talk parameter and schedules
    /// ResetAnimacion 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int randomAnim = Random.Range(1, 7);
        switch (randomAnim)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, which ends the gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);

    }
    /// <summary>
    /// Fades the look-at weight by 2 per second until it is near zero. From a full weight of 1 this
    /// takes about half a second, one frame per step.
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
    /// Turns the character over frames by looking at a point that slides from its "Frente" child
    /// toward the target. i grows by tiempo per second, so tiempo 2 finishes in about half a
    /// second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The start point is read once, so later turning does not move it during the sweep.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced with the character's own y, so the last LookAt points
        // level rather than up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Sets the IK target, then raises the weight from 0 toward 1 at tiempo per second. With tiempo
    /// 2 the ramp lasts about half a second, and the last weight written is the i from before the
    /// final increment.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        lookik.solver.target = direccion;


        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Rotates back toward rot at a t that grows by 0.5 per second, over about two seconds. Each
    /// step lerps from the current rotation, so the move is fast at first and slows as it nears
    /// rot; the last step uses a t just under 1.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i = i + Time.deltaTime * .5f;
            yield return null;
        }
    }
    #endregion





    /// <summary>
    /// Writes every line and reply label for the language in lang.LangIndex, cases 0 to 9 in the
    /// order their comments name. Inside each language, dias.MurioMaria picks which set of
    /// second-branch lines is written. Any other index leaves all fields as they were, unset on a
    /// first call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            default:
                break;

            // ESPAÑOL
            case 0:

                introduccion = "Que sorpresa verte por aqui, Talvator, ¿Has descubierto algo interesante?";
                respuesta1 = "No, nada";
                respuesta2 = "¿Tu has descubierto algo interesante?";

                dialogo1 = "Ya veo, que pena, ¿Todo esta tranquilo en el supermercado?";
                respuesta1x1 = "Todo esta tranquilo";
                dialogo1x1 = "Ya veo, se han tardado mucho... Por cierto, parece que la policia anda buscando a ese jefe tuyo...";
                final1x1 = "Si te enteras de algo, puedes decirme";
                respuesta1x2 = "¿Por que lo preguntas?";
                dialogo1x2 = "Se han tardado mucho... Por cierto, parece que la policia anda buscando a ese jefe tuyo...";
                final1x2 = "Si te enteras de algo, puedes decirme";


                // The first branch's lines do not depend on this flag; only dialogo2, its replies,
                // follow-ups and closing lines change.
                if (!dias.MurioMaria)
                {
                    dialogo2 = "Bueno, deberias de tener cuidado, ese supermercado donde trabajas esta relacionado con las desapariciones";
                    respuesta2x1 = "¿De verdad?";
                    dialogo2x1 = "Asi es, la empleada que trabajaba ahi antes, Fatima, fue secuestrada... Estoy investigando, cuando tengas mas informacion te dire";
                    final2x1 = "Ten cuidado Talvator";

                    respuesta2x2 = "Lo suponia";
                    dialogo2x2 = "La empleada que trabajaba ahi antes, Fatima, fue secuestrada... Estoy investigando, cuando tengas mas informacion te dire";
                    final2x2 = "Ten cuidado Talvator";

                }
                else
                {
                    dialogo2 = "¿Recuerdas a la prostituta asesinada detras del supermercado hace unos dias? He investigado, al parecer ella sabia algunas cosas";
                    respuesta2x1 = "¿A que te refieres?";
                    dialogo2x1 = "No lo tengo muy en claro, pero ella estuvo relacionada con grupos criminales hace tiempo, voy a seguir investigando, cuando tengas mas informacion te dire";
                    final2x1 = "Ten cuidado Talvator";

                    respuesta2x2 = "¿Que cosas sabia?";
                    dialogo2x2 = "No lo tengo muy en claro, pero ella estuvo relacionada con grupos criminales hace tiempo, voy a seguir investigando, cuando tengas mas informacion te dire";
                    final2x2 = "Ten cuidado Talvator";

                }
                break;

            // INGLES
            case 1:

                introduccion = "What a surprise to see you here, Talvator, have you discovered something interesting?";
                respuesta1 = "No, nothing";
                respuesta2 = "Have you discovered something interesting?";

                dialogo1 = "I see, what a pity, is everything quiet in the supermarket?";
                respuesta1x1 = "Everything is quiet";
                dialogo1x1 = "I see, they took a long time... By the way, it seems that the police are looking for that boss of yours...";
                final1x1 = "If you find out something, you can tell me";
                respuesta1x2 = "Why do you ask?";
                dialogo1x2 = "They took a long time... By the way, it seems that the police are looking for that boss of yours...";
                final1x2 = "If you find out something, you can tell me";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "Well, you should be careful, that supermarket where you work is related to the disappearances";
                    respuesta2x1 = "Really?";
                    dialogo2x1 = "That's right, the employee who worked there before, Fatima, was kidnapped... I'm investigating, when I have more information I'll let you know";
                    final2x1 = "Be careful Talvator";

                    respuesta2x2 = "I guessed";
                    dialogo2x2 = "The employee who worked there before, Fatima, was kidnapped... I'm investigating, when I have more information I'll let you know";
                    final2x2 = "Be careful Talvator";

                }
                else
                {
                    dialogo2 = "Do you remember the prostitute who was murdered behind the supermarket a few days ago? I've investigated, apparently she knew some things";
                    respuesta2x1 = "What do you mean?";
                    dialogo2x1 = "I'm not very clear about it, but she was related to criminal groups a long time ago, I'm going to continue investigating, when I have more information I'll let you know";
                    final2x1 = "Be careful Talvator";

                    respuesta2x2 = "What things did she know?";
                    dialogo2x2 = "I'm not very clear about it, but she was related to criminal groups a long time ago, I'm going to continue investigating, when I have more information I'll let you know";
                    final2x2 = "Be careful Talvator";

                }
                break;

            // PORTUGGUES
            case 2:

                introduccion = "Que surpresa ver você aqui, Talvator, você descobriu algo interessante?";
                respuesta1 = "Não, nada";
                respuesta2 = "Você descobriu algo interessante?";

                dialogo1 = "Entendo, que pena, tá tudo tranquilo no supermercado?";
                respuesta1x1 = "Está tudo tranquilo";
                dialogo1x1 = "Entendo, demoraram muito... A propósito, parece que a polícia está procurando aquele seu patrão...";
                final1x1 = "Se você descobrir alguma coisa, pode me dizer";
                respuesta1x2 = "Por que você pergunta?";
                dialogo1x2 = "Demoraram muito... A propósito, parece que a polícia está procurando aquele seu patrão...";
                final1x2 = "Se você descobrir alguma coisa, pode me dizer";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "Bem, você deve ter cuidado, aquele supermercado onde você trabalha está relacionado com os desaparecimentos";
                    respuesta2x1 = "Sério?";
                    dialogo2x1 = "Isso mesmo, a funcionária que trabalhava lá antes, Fátima, foi sequestrada... Estou investigando, quando tiver mais informações te aviso";
                    final2x1 = "Cuidado Talvator";

                    respuesta2x2 = "Adivinhei";
                    dialogo2x2 = "A funcionária que trabalhava lá antes, Fátima, foi sequestrada... Estou investigando, quando tiver mais informações te aviso";
                    final2x2 = "Cuidado Talvator";

                }
                else
                {
                    dialogo2 = "Você se lembra da prostituta que foi assassinada atrás do supermercado há alguns dias? Eu investiguei, aparentemente ela sabia de algumas coisas";
                    respuesta2x1 = "O que você quer dizer?";
                    dialogo2x1 = "Não estou muito claro sobre isso, mas ela estava relacionada a grupos criminosos há muito tempo, vou continuar investigando, quando tiver mais informações eu aviso";
                    final2x1 = "Cuidado Talvator";

                    respuesta2x2 = "Que coisas ela sabia?";
                    dialogo2x2 = "Não estou muito claro sobre isso, mas ela estava relacionada a grupos criminosos há muito tempo, vou continuar investigando, quando tiver mais informações eu aviso";
                    final2x2 = "Cuidado Talvator";

                }
                break;
            // ITALIAN
            case 3:

                introduccion = "Che sorpresa vederti qui, Talvator, hai scoperto qualcosa di interessante?";
                respuesta1 = "No, niente";
                respuesta2 = "Hai scoperto qualcosa di interessante?";

                dialogo1 = "Capisco, che peccato, è tutto tranquillo al supermercato?";
                respuesta1x1 = "Tutto tace";
                dialogo1x1 = "Capisco, ci hanno messo molto tempo... A proposito, sembra che la polizia stia cercando quel tuo capo...";
                final1x1 = "Se scopri qualcosa, puoi dirmelo";
                respuesta1x2 = "Perché me lo chiedi?";
                dialogo1x2 = "Ci hanno messo molto tempo... A proposito, sembra che la polizia stia cercando quel tuo capo...";
                final1x2 = "Se scopri qualcosa, puoi dirmelo";

                if (!dias.MurioMaria)
                {
                    dialogo2 = "Beh, dovresti stare attento, quel supermercato dove lavori è legato alle sparizioni";
                    respuesta2x1 = "Davvero?";
                    dialogo2x1 = "Esatto, l'impiegata che ci lavorava prima, Fatima, è stata rapita... sto indagando, quando avrò maggiori informazioni vi farò sapere";
                    final2x1 = "Stai attenta Talvator";

                    respuesta2x2 = "ho indovinato";
                    dialogo2x2 = "L'impiegata che prima lavorava lì, Fatima, è stata rapita... sto indagando, quando avrò maggiori informazioni vi farò sapere";
                    final2x2 = "Stai attenta Talvator";

                }
                else
                {
                    dialogo2 = "Ricordi la prostituta che è stata assassinata dietro al supermercato qualche giorno fa? Ho indagato, a quanto pare sapeva delle cose";
                    respuesta2x1 = "Cosa vuoi dire?";
                    dialogo2x1 = "Non mi è molto chiaro, ma lei è stata legata a gruppi criminali molto tempo fa, continuerò le indagini, quando avrò maggiori informazioni ti farò sapere";
                    final2x1 = "Stai attenta Talvator";

                    respuesta2x2 = "Cosa sapeva?";
                    dialogo2x2 = "Non mi è molto chiaro, ma lei è stata legata a gruppi criminali molto tempo fa, continuerò le indagini, quando avrò maggiori informazioni ti farò sapere";
                    final2x2 = "Stai attenta Talvator";

                }

                break;

            // FRENCH
            case 4:

                introduccion = "Quelle surprise de vous voir ici, Talvator, avez-vous découvert quelque chose d'intéressant ?";
                respuesta1 = "Non, rien";
                respuesta2 = "Avez-vous découvert quelque chose d'intéressant\u00A0?";

                dialogo1 = "Je vois, quel dommage, tout est calme au supermarché\u00A0?";
                respuesta1x1 = "Tout est calme";
                dialogo1x1 = "Je vois, ils ont mis du temps... Au fait, il semblerait que la police recherche votre patron...";
                final1x1 = "Si vous découvrez quelque chose, vous pouvez me le dire";
                respuesta1x2 = "Pourquoi demandez-vous ?";
                dialogo1x2 = "Ils ont mis du temps... Au fait, il semble que la police recherche votre patron...";
                final1x2 = "Si vous découvrez quelque chose, vous pouvez me le dire";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "Eh bien, vous devriez faire attention, ce supermarché où vous travaillez est lié aux disparitions";
                    respuesta2x1 = "Vraiment ?";
                    dialogo2x1 = "C'est vrai, l'employée qui y travaillait avant, Fatima, a été kidnappée... J'enquête, dès que j'aurai plus d'informations, je vous le ferai savoir";
                    final2x1 = "Soyez prudent Talvator";

                    respuesta2x2 = "J'ai deviné";
                    dialogo2x2 = "L'employée qui y travaillait auparavant, Fatima, a été kidnappée... J'enquête, dès que j'aurai plus d'informations, je vous le ferai savoir";
                    final2x2 = "Soyez prudent Talvator";

                }
                else
                {
                    dialogo2 = "Vous souvenez-vous de la prostituée qui a été assassinée derrière le supermarché il y a quelques jours\u00A0? J'ai enquêté, apparemment elle savait certaines choses";
                    respuesta2x1 = "Que voulez-vous dire\u00A0?";
                    dialogo2x1 = "Je ne suis pas très clair là-dessus, mais elle était liée à des groupes criminels il y a longtemps, je vais continuer à enquêter, quand j'aurai plus d'informations, je vous le ferai savoir";
                    final2x1 = "Soyez prudent Talvator";

                    respuesta2x2 = "Qu'est-ce qu'elle savait\u00A0?";
                    dialogo2x2 = "Je ne suis pas très clair là-dessus, mais elle était liée à des groupes criminels il y a longtemps, je vais continuer à enquêter, quand j'aurai plus d'informations, je vous le ferai savoir";
                    final2x2 = "Soyez prudent Talvator";

                }
                break;

            // ALEMAN
            case 5:

                introduccion = "Was für eine Überraschung, dich hier zu sehen, Talvator, hast du etwas Interessantes entdeckt?";
                respuesta1 = "Nein, nichts";
                respuesta2 = "Haben Sie etwas Interessantes entdeckt?";

                dialogo1 = "Ich verstehe, wie schade, ist im Supermarkt alles ruhig?";
                respuesta1x1 = "Alles ist ruhig";
                dialogo1x1 = "Ich verstehe, es hat lange gedauert... Übrigens scheint die Polizei nach Ihrem Chef zu suchen...";
                final1x1 = "Wenn du etwas herausfindest, kannst du es mir sagen";
                respuesta1x2 = "Warum fragst du?";
                dialogo1x2 = "Es hat lange gedauert... Übrigens scheint die Polizei nach Ihrem Chef zu suchen...";
                final1x2 = "Wenn du etwas herausfindest, kannst du es mir sagen";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "Nun, Sie sollten vorsichtig sein, der Supermarkt, in dem Sie arbeiten, steht im Zusammenhang mit dem Verschwindenlassen";
                    respuesta2x1 = "Wirklich?";
                    dialogo2x1 = "Richtig, die Mitarbeiterin, die zuvor dort gearbeitet hat, Fatima, wurde entführt... Ich untersuche, wenn ich weitere Informationen habe, werde ich Sie wissen lassen";
                    final2x1 = "Sei vorsichtig, Talvator";

                    respuesta2x2 = "Ich habe es erraten";
                    dialogo2x2 = "Fatima, die Mitarbeiterin, die zuvor dort gearbeitet hat, wurde entführt... Ich untersuche, wenn ich weitere Informationen habe, lasse ich es Sie wissen";
                    final2x2 = "Sei vorsichtig, Talvator";

                }
                else
                {
                    dialogo2 = "Erinnern Sie sich an die Prostituierte, die vor ein paar Tagen hinter dem Supermarkt ermordet wurde? Ich habe Nachforschungen angestellt, anscheinend wusste sie einiges";
                    respuesta2x1 = "Was meinst du?";
                    dialogo2x1 = "Ich bin mir darüber nicht ganz im Klaren, aber sie hatte vor langer Zeit Verbindungen zu kriminellen Gruppen. Ich werde die Ermittlungen fortsetzen. Sobald ich weitere Informationen habe, werde ich Sie darüber informieren";
                    final2x1 = "Sei vorsichtig, Talvator";


                    respuesta2x2 = "Was wusste sie?";
                    dialogo2x2 = "Ich bin mir darüber nicht ganz im Klaren, aber sie war schon vor langer Zeit mit kriminellen Gruppen verbunden. Ich werde die Ermittlungen fortsetzen. Sobald ich weitere Informationen habe, werde ich Sie darüber informieren";
                    final2x2 = "Sei vorsichtig, Talvator";


                }
                break;

            // RUSO
            case 6:

                introduccion = "Какой сюрприз увидеть тебя здесь, Лорена, ты обнаружила что-то интересное?";
                respuesta1 = "Нет, ничего";
                respuesta2 = "Вы обнаружили что-то интересное?";

                dialogo1 = "Вижу, как жаль, в супермаркете все тихо?";
                respuesta1x1 = "Все тихо";
                dialogo1x1 = "Вижу, долго тянули... Кстати, кажется, полиция разыскивает вашего начальника...";
                final1x1 = "Если вы что-то узнаете, вы можете сказать мне";
                respuesta1x2 = "Почему вы спрашиваете?";
                dialogo1x2 = "Долго тянули... Кстати, кажется, полиция разыскивает вашего начальника...";
                final1x2 = "Если вы что-то узнаете, вы можете сказать мне";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "Ну, вы должны быть осторожны, тот супермаркет, в котором вы работаете, имеет отношение к исчезновениям";
                    respuesta2x1 = "Правда?";
                    dialogo2x1 = "Верно, сотрудница Фатима, которая работала там раньше, была похищена... Я расследую, когда у меня будет больше информации, я дам вам знать";
                    final2x1 = "Будь осторожна, Лорена";

                    respuesta2x2 = "Я угадал";
                    dialogo2x2 = "Сотрудник Фатима, работавший там раньше, был похищен... Я расследую, когда у меня будет больше информации, я дам вам знать";
                    final2x2 = "Будь осторожна, Лорена";

                }
                else
                {
                    dialogo2 = "Вы помните ту проститутку, которую несколько дней назад убили за супермаркетом? Я провел расследование, видимо, она что-то знала";
                    respuesta2x1 = "Что вы имеете в виду?";
                    dialogo2x1 = "Мне не очень понятно, но она давно была связана с преступными группировками, я собираюсь продолжить расследование, когда у меня будет больше информации, я дам вам знать";
                    final2x1 = "Будь осторожна, Лорена";


                    respuesta2x2 = "Что она знала?";
                    dialogo2x2 = "Мне не очень понятно, но она давно была связана с преступными группировками, я собираюсь продолжить расследование, когда у меня будет больше информации, я дам вам знать";
                    final2x2 = "Будь осторожна, Лорена";

                }
                break;

            // CHINO
            case 7:

                introduccion = "在这里见到你真是太惊喜了，Talvator，你有没有发现一些有趣的事情？";
                respuesta1 = "不，没什么";
                respuesta2 = "你有没有发现一些有趣的东西？";

                dialogo1 = "我明白了，真可惜，超市里一切都很安静吗？";
                respuesta1x1 = "一切都很安静";
                dialogo1x1 = "我明白了，他们花了很长时间……对了，警察好像在找你们那个老大……";
                final1x1 = "如果你发现了什么，可以告诉我";
                respuesta1x2 = "你为什么这么问？";
                dialogo1x2 = "他们花了很长时间……对了，警察好像在找你们那个老大……";
                final1x2 = "如果你发现了什么，可以告诉我";
                

                if (!dias.MurioMaria)
                {
                    dialogo2 = "嗯，你要小心，你工作的那家超市与失踪案有关";
                    respuesta2x1 = "真的吗？";
                    dialogo2x1 = "没错，之前在那里工作的员工法蒂玛被绑架了......我正在调查，当我有更多信息时我会告诉你";
                    final2x1 = "小心洛雷娜";


                    respuesta2x2 = "我猜对了";
                    dialogo2x2 = "之前在那里工作的员工 Fatima 被绑架了......我正在调查，当我有更多信息时我会告诉你";
                    final2x2 = "小心洛雷娜";

                }
                else
                {
                    dialogo2 = "你还记得前几天在超市后面被杀的那个妓女吗？我调查过，她显然知道一些事情";
                    respuesta2x1 = "你是什么意思？";
                    dialogo2x1 = "我不是很清楚，但她很久以前就和犯罪集团有关，我会继续调查，等我有更多的信息再告诉你";
                    final2x1 = "小心洛雷娜";


                    respuesta2x2 = "她知道什么？";
                    dialogo2x2 = "我不是很清楚，但她很久以前就和犯罪集团有关，我会继续调查，等我有更多的信息再告诉你";
                    final2x2 = "小心洛雷娜";

                }
                break;

            // JAPONES
            case 8:

                introduccion = "ここに来て驚いたよ、ロレーナ、何か面白いものを見つけた?";
                respuesta1 = "いいえ、何もありません";
                respuesta2 = "何か面白いものを発見しましたか?";

                dialogo1 = "なるほど、残念ですね、スーパーの中は静かですね?";
                respuesta1x1 = "すべてが静かです";
                dialogo1x1 = "なるほど、時間がかかりました...ところで、警察はあなたの上司を探しているようです...";
                final1x1 = "何かわかったら教えてください";
                respuesta1x2 = "なぜ聞くのですか?";
                dialogo1x2 = "長い時間がかかりました...ところで、警察はあなたの上司を探しているようです...";
                final1x2 = "何かわかったら教えてください";
                


                if (!dias.MurioMaria)
                {
                    dialogo2 = "まあ、気をつけたほうがいいよ、あなたが働いているあのスーパーマーケットは失踪事件に関係しているんだよ";
                    respuesta2x1 = "本当ですか？";
                    dialogo2x1 = "そうです、以前そこで働いていた従業員のファティマが誘拐されました…現在調査中です。詳しい情報が分かりましたらお知らせします。";
                    final2x1 = "ロレーナに注意してください";


                    respuesta2x2 = "推測しました";
                    dialogo2x2 = "以前そこで働いていた従業員、ファティマが誘拐されました...現在調査中です。詳しい情報が分かりましたらお知らせします。";
                    final2x2 = "ロレーナに注意してください";
                }
                else
                {
                    dialogo2 = "数日前にスーパーマーケットの裏で殺された売春婦を覚えていますか？私が調べたところ、どうやら彼女はいくつかのことを知っていたようです。";
                    respuesta2x1 = "どういう意味ですか?";
                    dialogo2x1 = "それについてはよくわかりませんが、彼女は昔、犯罪グループと関係があったようです。引き続き調査を続けるつもりです。詳しい情報が分かりましたら、お知らせします。";
                    final2x1 = "ロレーナに注意してください";

                    respuesta2x2 = "彼女は何を知っていましたか?";
                    dialogo2x2 = "それについてはよくわかりませんが、彼女は昔、犯罪グループと関係があったようです。引き続き調査を続けるつもりです。詳しい情報が分かりましたら、お知らせします。";
                    final2x2 = "ロレーナに注意してください";
                }
                break;

            // COREANO
            case 9:

                introduccion = "여기서 뵙게 되다니 놀랍군요, Talvator, 뭔가 흥미로운 것을 발견하셨습니까?";
                respuesta1 = "아무것도 아닙니다";
                respuesta2 = "흥미로운 것을 발견하셨습니까?";

                dialogo1 = "슈퍼마켓이 조용합니까?";
                respuesta1x1 = "모든 것이 조용함";
                dialogo1x1 = "그렇군요, 오랜 시간이 걸렸군요... 그런데 경찰이 당신의 상사를 찾고 있는 것 같습니다...";
                final1x1 = "뭔가를 알아내면 말해줘";
                respuesta1x2 = "왜 묻나요?";
                dialogo1x2 = "시간이 오래 걸렸습니다... 그런데 경찰이 당신의 상사를 찾고 있는 것 같습니다...";
                final1x2 = "알아낸 것이 있으면 알려주세요";


                if (!dias.MurioMaria)
                {
                    dialogo2 = "음, 조심하셔야 합니다. 당신이 일하는 슈퍼마켓은 실종 사건과 관련이 있습니다.";
                    respuesta2x1 = "정말요?";
                    dialogo2x1 = "맞아요, 거기에서 일하던 직원 Fatima가 납치되었습니다... 조사 중입니다. 더 많은 정보가 있으면 알려드리겠습니다.";
                    final2x1 = "로레나 조심하세요";

                    respuesta2x2 = "추측했습니다";
                    dialogo2x2 = "전에 그곳에서 일했던 직원인 파티마가 납치되었습니다... 조사 중입니다. 더 많은 정보가 있으면 알려드리겠습니다.";
                    final2x2 = "로레나 조심하세요";
                }
                else
                {
                    dialogo2 = "며칠 전에 슈퍼마켓 뒤에서 살해당한 매춘부를 기억하십니까? 제가 조사해 보니 그녀가 뭔가를 알고 있었던 것 같습니다.";
                    respuesta2x1 = "무슨 뜻인가요?";
                    dialogo2x1 = "확실하지 않지만 그녀는 오래 전에 범죄 집단과 관련이 있었습니다. 계속 조사하겠습니다. 더 많은 정보가 있으면 알려드리겠습니다.";
                    final2x1 = "로레나 조심하세요";

                    respuesta2x2 = "그녀가 알고 있는 것은 무엇입니까?";
                    dialogo2x2 = "확실하지는 않지만 그녀는 오래 전에 범죄 집단과 관련이 있었습니다. 계속 조사하겠습니다. 더 많은 정보가 있으면 알려드리겠습니다.";
                    final2x2 = "로레나 조심하세요";
                }
                break;

        }
        
    }

    /// <summary>
    /// Maps text length to seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. A 45-character line gives 3. Length counts UTF-16 code units, so
    /// a line written in CJK characters counts fewer units than the same sentence in a Latin script
    /// and gets a shorter cooldown.
    /// </summary>
    void SetCooldownTime(string texto)
    {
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
