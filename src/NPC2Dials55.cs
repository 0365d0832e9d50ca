/*
 * Runs a two-level branching conversation with a non-player character: a click starts it, the
 * character turns its body and head toward the player, and two rounds of two answer buttons lead
 * to one of four endings. Introduccion fills every text for the current language, shows the
 * opening line and wires the buttons to Dialogo1 and Dialogo2, which in turn wire theirs to the
 * four ending methods. Each step sets cooldownTime from its text's length, and the buttons or
 * Liberar are invoked only after that delay. An ending stores its closing line in finalDialogo and
 * sets interaccionFinalizada, so later clicks only repeat that line. Liberar hands control back to
 * the player and undoes the turns using the rotation and clip saved at the start.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;

public class NPC2Dials55 : MonoBehaviour
{
    /// <summary>
    /// Scene references set in the inspector; master, input, dialogScript and decisiones are used
    /// on every step of the conversation, and lang is read once per conversation in GenerateText.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start from this object; the head-turn coroutines drive its solver weight, so the
    /// object must carry a LookAtIK when animarCabeza is set.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// puedeInteractuar gates Interaction entirely; StartInteraction clears it and PuedeInteractuar
    /// sets it again 2 seconds after Liberar. interaccionFinalizada is set by the four ending
    /// methods and nothing in this class clears it.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor; //Seleccionar el color deseado en inspector, con transparencia.
    /// <summary>
    /// Saved by StartInteraction before any turn begins, and read back by Liberar to restore the
    /// body pose.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Holds the closing line picked by whichever ending the player reached; Interaction shows it
    /// on each later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait before enabling the buttons or releasing the player. SetCooldownTime writes
    /// it, and each step reads it right after, so the two calls must stay in that order.
    /// </summary>
    private float cooldownTime;


    //textos
    private string introduccion;
    /// <summary>
    /// Filled by GenerateText. The respuesta fields are button labels, the dialogo fields are the
    /// character's replies, and the final fields are the closing lines; the digits after x name the
    /// branch, so dialogo2x1 is the reply to the first answer of the second round under branch 2.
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

    /// <summary>
    /// Both components are cached once here; Interaction and the coroutines assume Start has
    /// already run.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides the crosshair state and whether a click starts the conversation or repeats the
    /// closing line.
    /// </summary>
    public void Interaction()
    {
        // While a conversation is running, and for 2 seconds after it ends, this is false and only
        // the no-interaction crosshair is shown.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                // input.clickOnce gates the click, so holding the button is not read as a fresh
                // click.
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else //Finalizar dialogo
            {
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    // After an ending has been reached there are no buttons; a click just shows
                    // the stored closing line again in the same colour.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Reached both before the first unlock and during the conversation, because
            // StartInteraction clears puedeInteractuar.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Takes control away from the player, turns both sides toward each other, saves what is needed
    /// to undo the turns, then opens the conversation.
    /// </summary>
    public void StartInteraction()
    {
        //Los ultimos dos numeros de la funcion determinan la velocidad de los giros. Por defecto es 2f
        master.Interactuando = true;
        // The cursor is freed so the player can click the answer buttons; Liberar locks and hides
        // it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The player is turned toward this upper spine bone of the character's rig rather than
        // toward its root, so the path must match the rig's bone names.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // Saved before the GirarCuerpo coroutine starts, because that coroutine's first step runs
        // at once and would already have rotated the body.
        originalRotation = this.gameObject.transform.rotation;
        // The clip currently playing on layer 0 is recorded before Idle1 replaces it, so Liberar
        // can restart the same clip by name.
        AnimatorClipInfo[] animacionActual = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacionActual[0].clip.name;

        if (animarCuerpo)
        {
            // The character turns toward the player's root position; the coroutine flattens that
            // point to the character's own height so it does not tilt.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // The head is aimed at the player's head transform through the look-at solver, whose
            // weight ramps up in GirarCabeza.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the first line appears, so the same click cannot start a second
        // conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// First step of the tree: loads texts, shows the opening line and offers the two first-round
    /// answers.
    /// </summary>
    public void Introduccion()
    {

        // Runs on every conversation start, so a language change between conversations is picked
        // up here.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Binds the first button to Dialogo1 with label respuesta1 and the second to Dialogo2 with
        // label respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons stay disabled while the line is read; Invoke calls decisiones'
        // ActivarBotones by name after cooldownTime seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }

    /// <summary>
    /// Second-round step for the first answer; same pattern as Introduccion but offers the two
    /// branch-1 endings.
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
    /// Ending method: shows the final reply, removes the choices and schedules Liberar after the
    /// reading delay instead of re-enabling buttons.
    /// </summary>
    public void Dialogo1x1()
    {

        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // The choices are cleared and no ActivarBotones is scheduled, so the buttons stay disabled
        // until some other code re-enables them.
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Setting both fields here means that once the player is released, Interaction goes to its
        // closing-line branch rather than restarting the tree.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending for the second answer of branch 1; identical flow to Dialogo1x1 with its own texts.
    /// </summary>
    public void Dialogo1x2()
    {

        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second-round step for the second first-round answer; wires the buttons to the branch-2
    /// endings.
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
    /// Ending for the first answer of branch 2; same flow as the branch-1 endings.
    /// </summary>
    public void Dialogo2x1()
    {

        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;

    }

    /// <summary>
    /// Ending for the second answer of branch 2; same flow as the other endings.
    /// </summary>
    public void Dialogo2x2()
    {

        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Runs cooldownTime seconds after an ending; returns control and undoes the turns started in
    /// StartInteraction.
    /// </summary>
    public void Liberar()
    {
        //Es importante liberar primero el boleano del master script.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera are re-enabled here; the code that turned them off is in master.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // The body eases back over about 2 seconds while the saved clip restarts at once, so
            // the clip begins playing before the turn back ends.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // The head fades out of the look-at over about half a second.
            StartCoroutine(LiberarCabeza());
        }
        // Re-enabled 2 seconds later, so until then the closing line cannot be triggered and only
        // the no-interaction crosshair shows.
        this.Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures and clears it again after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its upper bound, so random is 1 to 6 and every
        // value maps to a case.
        int random = UnityEngine.Random.Range(1,7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                // Resetting Talk to 0 after 1.5 s lets a later call set a new value; if two calls
                // fall within 1.5 s, the first reset clears the second gesture early.
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                return;
        }
    }
    /// <summary>
    /// Puts the Talk parameter back to 0, the value no gesture uses.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is near zero; from full weight that takes
    /// about 0.5 s, for example 30 frames at 60 fps.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the body toward direccion over about 1/tiempo seconds. With tiempo 2 at 60 fps, i
    /// grows by about 0.033 per frame and the loop runs about 30 frames.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The start point is the Frente child's position, read once, so the turn sweeps from where
        // the character faced at the start toward the target; the object must have a child named
        // Frente.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target keeps the character's own Y so LookAt only yaws the body.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // Each frame aims at a point slid from frente toward the target by i; the last frame
            // uses i just below 1, so the final look point is almost on the target.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the solver target, then raises its weight from 0 toward 1 at the same rate as
    /// GirarCuerpo, about 0.5 s with tiempo 2.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight is written before i grows, so the first frame uses 0 and the last one a
            // value just below 1.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Rotates the body back to rot over about 2 seconds, since i grows 0.5 per second.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;

        while (i < 0.9999f)
        {
            // Lerping from the current rotation rather than the start, with a growing t, closes
            // the gap faster than a linear turn; near i = 1 the rotation is almost exactly rot.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }

    }
    /// <summary>
    /// Fills every text field for lang.LangIndex: 0 Spanish, 1 English, 2 Portuguese, 3 Italian, 4
    /// French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean; any other index leaves the
    /// fields unchanged.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //espanol
                introduccion = "La madre de mi hijo siempre se la pasa molestandome, siempre necesita dinero, ¿Acaso piensa que soy rico?";
                respuesta1 = "Es costoso mantener un niño";
                respuesta2 = "Es desconsiderada contigo";
                dialogo1 = "Si, ¿Pero que tanto? el mes pasado le mande 100 reales, ¿eso deberia ser suficiente para comprar comida no?";
                respuesta1x1 = "Tambien hay que pagar alquiler o servicios";
                dialogo1x1 = "Bueno, pero que se busque un trabajo ella, al final ella es quien lo tiene... ¿Te vas a poner del lado de ella verdad? Mujeres...";
                final1x1 = "Serias una gran amiga de esa usurera";
                respuesta1x2 = "100 es bastante poco";
                dialogo1x2 = "Pero es lo que puedo dar, no soy rico... ¿Te vas a poner del lado de ella verdad? Debi suponerlo, mujeres...";
                final1x2 = "Serias una gran amiga de esa usurera";
                dialogo2 = "Por supuesto, el mes pasado les mande 100 reales, eso deberia ser suficiente para la comida... Que se busque un trabajo";
                respuesta2x1 = "100 es poco";
                dialogo2x1 = "Pero es lo que puedo dar, no soy rico... ¿Te vas a poner del lado de ella verdad? Debi suponerlo, mujeres...";
                final2x1 = "Serias una gran amiga de esa usurera";
                respuesta2x2 = "Totalmente, deberia dejar de molestarte";
                dialogo2x2 = "Vaya muchacha pareces un angel, ojala hubieran mas mujeres como tu, tomemos algo alguna vez";
                final2x2 = "¡Tomemos una cerveza algun dia!";
                break;
            case 1: //ingles
                introduccion = "My son's mother is always bothering me, she always needs money, does she think I'm rich?";
                respuesta1 = "It is expensive to support a child";
                respuesta2 = "she is inconsiderate with you";
                dialogo1 = "Yes, but how much? Last month I sent you 100 reais, that should be enough to buy food right?";
                respuesta1x1 = "You also have to pay rent or services";
                dialogo1x1 = "Okay, but let her find a job, in the end she's the one who has it... You're going to side with her, right? Women...";
                final1x1 = "You would be a great friend of that usurer";
                respuesta1x2 = "100 is quite little";
                dialogo1x2 = "But it's what I can give, I'm not rich... You're going to side with her right? I should have guessed, women...";
                final1x2 = "You would be a great friend of that usurer";
                dialogo2 = "Of course, last month I sent them 100 reais, that should be enough for food... Let them find a job";
                respuesta2x1 = "100 is little";
                dialogo2x1 = "But it's what I can give, I'm not rich... You're going to side with her right? I should have guessed, women...";
                final2x1 = "You would be a great friend of that usurer";
                respuesta2x2 = "Totally, I should stop bothering you";
                dialogo2x2 = "Wow girl you look like an angel, I wish there were more women like you, let's have a drink sometime";
                final2x2 = "Let's have a beer some day!";
                break;
            case 2: //portugues
                introduccion = "A mãe do meu filho está sempre me incomodando, ela sempre precisa de dinheiro, ela acha que eu sou rico?";
                respuesta1 = "É caro sustentar uma criança";
                respuesta2 = "Ela não tem consideração com você";
                dialogo1 = "Sim, mas quanto? Mês passado te mandei 100 reais, deve dar para comprar comida né?";
                respuesta1x1 = "Você também tem que pagar aluguel ou serviços";
                dialogo1x1 = "Tudo bem, mas deixa ela arrumar um emprego, no final é ela que tem... Você vai ficar do lado dela, né? Mulher...";
                final1x1 = "Você seria um grande amigo desse usurário";
                respuesta1x2 = "100 é muito pouco";
                dialogo1x2 = "Mas é o que posso dar, não sou rico... Vão ficar do lado dela né? Já devia ter adivinhado, mulheres...";
                final1x2 = "Você seria um grande amigo desse usurário";
                dialogo2 = "Claro mês passado mandei 100 reais pra eles, deve dar pra comida... Que eles arrumem um emprego";
                respuesta2x1 = "100 é pouco";
                dialogo2x1 = "Mas é o que posso dar, não sou rico... Vão ficar do lado dela né? Já devia ter adivinhado, mulheres...";
                final2x1 = "Você seria um grande amigo desse usurário";
                respuesta2x2 = "Totalmente, eu deveria parar de incomodá-lo";
                dialogo2x2 = "Nossa garota, você parece um anjo, gostaria que houvesse mais mulheres como você, vamos tomar um drink qualquer hora";
                final2x2 = "Vamos tomar uma cerveja qualquer dia!";
                break;
            case 3: //italiano
                introduccion = "La madre di mio figlio mi dà sempre fastidio, ha sempre bisogno di soldi, crede che io sia ricco?";
                respuesta1 = "È costoso mantenere un figlio";
                respuesta2 = "è sconsiderata con te";
                dialogo1 = "Sì, ma quanto? Il mese scorso ti ho mandato 100 reais, dovrebbero bastare per comprare da mangiare vero?";
                respuesta1x1 = "Devi anche pagare l'affitto oi servizi";
                dialogo1x1 = "Va bene, ma lascia che si trovi un lavoro, alla fine ce l'ha lei... Tu ti schieri con lei, vero? Donne...";
                final1x1 = "Saresti un grande amico di quell'usuraio";
                respuesta1x2 = "100 è abbastanza poco";
                dialogo1x2 = "Ma è quello che posso dare, non sono ricco... Voi andrete dalla sua parte vero? Avrei dovuto immaginarlo, donne...";
                final1x2 = "Saresti un grande amico di quell'usuraio";
                dialogo2 = "Certo, il mese scorso ho mandato loro 100 reais, dovrebbero bastare per il cibo... Lascia che trovino un lavoro";
                respuesta2x1 = "100 è poco";
                dialogo2x1 = "Ma è quello che posso dare, non sono ricco... Voi starete dalla sua parte vero? Avrei dovuto immaginarlo, donne...";
                final2x1 = "Saresti un grande amico di quell'usuraio";
                respuesta2x2 = "Decisamente, dovrei smetterla di disturbarti";
                dialogo2x2 = "Wow ragazza sembri un angelo, vorrei che ci fossero più donne come te, beviamo qualcosa qualche volta";
                final2x2 = "Un giorno ci facciamo una birra!";
                break;
            case 4: //frances
                introduccion = "La mère de mon fils me dérange toujours, elle a toujours besoin d'argent, pense-t-elle que je suis riche\u00A0?";
                respuesta1 = "C'est cher de subvenir aux besoins d'un enfant";
                respuesta2 = "elle est inconsidérée avec vous";
                dialogo1 = "Oui, mais combien\u00A0? Le mois dernier, je t'ai envoyé 100 reais, ça devrait suffire pour acheter de la nourriture, non\u00A0?";
                respuesta1x1 = "Vous devez également payer un loyer ou des services";
                dialogo1x1 = "D'accord, mais qu'elle trouve un boulot, c'est finalement elle qui l'a... Tu vas la suivre, non ? Les femmes...";
                final1x1 = "Vous seriez un grand ami de cet usurier";
                respuesta1x2 = "100 c'est assez peu";
                dialogo1x2 = "Mais c'est ce que je peux donner, je ne suis pas riche... Vous allez vous ranger du côté d'elle, n'est-ce pas\u00A0? J'aurais dû m'en douter, les femmes...";
                final1x2 = "Vous seriez un grand ami de cet usurier";
                dialogo2 = "Bien sûr, le mois dernier je leur ai envoyé 100 reais, ça devrait suffire pour la nourriture... Qu'ils trouvent un travail";
                respuesta2x1 = "100 c'est peu";
                dialogo2x1 = "Mais c'est ce que je peux donner, je ne suis pas riche... Vous allez vous ranger du côté d'elle, n'est-ce pas\u00A0? J'aurais dû m'en douter, les femmes...";
                final2x1 = "Vous seriez un grand ami de cet usurier";
                respuesta2x2 = "Tout à fait, je devrais arrêter de t'embêter";
                dialogo2x2 = "Wow fille tu ressembles à un ange, j'aimerais qu'il y ait plus de femmes comme toi, buvons un verre un jour";
                final2x2 = "Prenons une bière un jour\u00A0!";
                break;
            case 5: //alemán
                introduccion = "Die Mutter meines Sohnes nervt mich immer, sie braucht immer Geld, hält sie mich für reich?";
                respuesta1 = "Es ist teuer, ein Kind zu unterstützen";
                respuesta2 = "sie ist rücksichtslos mit dir";
                dialogo1 = "Ja, aber wie viel? Letzten Monat habe ich Ihnen 100 Reais geschickt, das sollte reichen, um Lebensmittel zu kaufen, oder?";
                respuesta1x1 = "Sie müssen auch Miete oder Dienstleistungen bezahlen";
                dialogo1x1 = "Okay, aber lass sie einen Job finden, am Ende ist sie diejenige, die ihn hat... Du wirst auf ihrer Seite stehen, richtig? Frauen...";
                final1x1 = "Du wärst ein guter Freund dieses Wucherers";
                respuesta1x2 = "100 ist ziemlich wenig";
                dialogo1x2 = "Aber es ist das, was ich geben kann, ich bin nicht reich... Du stellst dich auf ihre Seite, richtig? Ich hätte es ahnen sollen, Frauen...";
                final1x2 = "Du wärst ein guter Freund dieses Wucherers";
                dialogo2 = "Natürlich habe ich ihnen letzten Monat 100 Reais geschickt, das sollte für Essen reichen... Lass sie einen Job finden";
                respuesta2x1 = "100 ist wenig";
                dialogo2x1 = "Aber es ist das, was ich geben kann, ich bin nicht reich... Du stellst dich auf ihre Seite, richtig? Ich hätte es ahnen sollen, Frauen...";
                final2x1 = "Du wärst ein guter Freund dieses Wucherers";
                respuesta2x2 = "Absolut, ich sollte aufhören, Sie zu belästigen";
                dialogo2x2 = "Wow Mädchen, du siehst aus wie ein Engel, ich wünschte, es gäbe mehr Frauen wie dich, lass uns irgendwann etwas trinken gehen";
                final2x2 = "Lass uns eines Tages ein Bier trinken!";
                break;
            case 6: //ruso
                introduccion = "Мать моего сына всегда беспокоит меня, ей всегда нужны деньги, она думает, что я богат?";
                respuesta1 = "Содержать ребенка дорого";
                respuesta2 = "она невнимательна к вам";
                dialogo1 = "Да, но сколько? В прошлом месяце я отправил вам 100 реалов, этого должно хватить на еду, верно?";
                respuesta1x1 = "Вы также должны платить за аренду или услуги";
                dialogo1x1 = "Ладно, но пусть она найдет работу, в конце концов она у нее есть... Ты же будешь на ее стороне, да? Женщины...";
                final1x1 = "Ты был бы хорошим другом этого ростовщика";
                respuesta1x2 = "100 - это очень мало";
                dialogo1x2 = "Но это то, что я могу дать, я не богат... Вы собираетесь на ее сторону, верно? Я должен был догадаться, женщины...";
                final1x2 = "Ты был бы хорошим другом этого ростовщика";
                dialogo2 = "Конечно, в прошлом месяце я отправил им 100 реалов, этого должно хватить на еду... Пусть найдут работу";
                respuesta2x1 = "100 мало";
                dialogo2x1 = "Но это то, что я могу дать, я не богат... Вы собираетесь на ее сторону, верно? Я должен был догадаться, женщины...";
                final2x1 = "Ты был бы хорошим другом этого ростовщика";
                respuesta2x2 = "Конечно, я должен перестать вас беспокоить";
                dialogo2x2 = "Вау, девочка, ты похожа на ангела, побольше бы таких женщин, как ты, давай выпьем как-нибудь";
                final2x2 = "Давайте как-нибудь выпьем пива!";
                break;
            case 7: //chino
                introduccion = "我儿子的妈妈总是烦我，她总是要钱，她是不是觉得我很有钱？";
                respuesta1 = "抚养一个孩子很贵";
                respuesta2 = "她对你不体贴";
                dialogo1 = "是的，但是多少钱？上个月我给你寄了 100 雷亚尔，应该足够买食物了吧？";
                respuesta1x1 = "你还必须支付租金或服务费";
                dialogo1x1 = "好吧，但让她找份工作，到头来是她找到了......你会站在她一边，对吧？女人......";
                final1x1 = "你会成为那个高利贷者的好朋友";
                respuesta1x2 = "100 很少";
                dialogo1x2 = "但这是我能给的，我并不富有......你会站在她一边，对吧？我早该猜到，女人......";
                final1x2 = "你会成为那个高利贷者的好朋友";
                dialogo2 = "当然，上个月我给他们寄了 100 雷亚尔，应该够他们吃饭了......让他们找份工作";
                respuesta2x1 = "100 很小";
                dialogo2x1 = "但这是我能给的，我不富有......你会站在她一边，对吧？我早该猜到，女人......";
                final2x1 = "你会成为那个高利贷者的好朋友";
                respuesta2x2 = "总的来说，我应该停止打扰你了";
                dialogo2x2 = "哇，女孩，你看起来像个天使，我希望有更多像你这样的女人，我们找个时间喝一杯吧";
                final2x2 = "改天我们喝杯啤酒吧！";
                break;
            case 8: //japonés
                introduccion = "私の息子の母親はいつも私を悩ませています。彼女はいつもお金が必要です。彼女は私が金持ちだと思っていますか?";
                respuesta1 = "子供を養うにはお金がかかる";
                respuesta2 = "彼女はあなたに思いやりがない";
                dialogo1 = "はい、でもいくらですか? 先月 100 レアルを送りましたが、食料を買うのに十分なはずですよね?";
                respuesta1x1 = "家賃やサービスも支払う必要があります";
                dialogo1x1 = "わかりました。でも、彼女に仕事を見つけてもらいましょう。最終的には彼女が仕事を得るのです...あなたは彼女の側に立つつもりですよね?女性...";
                final1x1 = "あなたはその高利貸しの良い友達になるでしょう";
                respuesta1x2 = "100 はかなり小さい";
                dialogo1x2 = "しかし、それは私が与えることができるものです.私は金持ちではありません...あなたは彼女の側に立つつもりですか?私は推測するべきでした、女性...";
                final1x2 = "あなたはその高利貸しの親友になるでしょう";
                dialogo2 = "もちろん、先月彼らに 100 レアルを送金しました。これで十分な食料が得られるはずです...彼らに仕事を見つけてもらいましょう";
                respuesta2x1 = "100 は少ない";
                dialogo2x1 = "しかし、それは私が与えることができるものです, 私は金持ちではありません... あなたは彼女の側に立つつもりですか? 私は推測するべきでした, 女性たち...";
                final2x1 = "あなたはその高利貸しの親友になるでしょう";
                respuesta2x2 = "完全に、私はあなたに迷惑をかけるのをやめるべきです";
                dialogo2x2 = "あなたは天使のようですね。あなたのような女性がもっといたらいいのにと思います。いつか飲みましょう";
                final2x2 = "いつかビールを飲みましょう!";
                break;
            case 9: //coreano
                introduccion = "제 아들의 어머니는 항상 저를 귀찮게 합니다. 그녀는 항상 돈이 필요합니다. 그녀는 제가 부자라고 생각하나요?";
                respuesta1 = "아이를 부양하는 데 비용이 많이 듭니다";
                respuesta2 = "그녀는 당신을 배려하지 않습니다";
                dialogo1 = "예, 하지만 얼마입니까? 지난달에 100헤알을 보냈습니다. 음식을 사기에 충분한 금액이겠죠?";
                respuesta1x1 = "임대료나 서비스도 지불해야 합니다";
                dialogo1x1 = "좋아요. 하지만 그녀가 일자리를 찾게 해주세요.";
                final1x1 = "당신은 그 고리대금업자의 좋은 친구가 될 것입니다";
                respuesta1x2 = "100은 아주 적습니다.";
                dialogo1x2 = "하지만 내가 줄 수 있는 건, 난 부자가 아니야... 그녀 편에 설 거지, 그렇지? 짐작했어야 했어, 여자들...";
                final1x2 = "당신은 그 고리대금업자의 좋은 친구가 될 것입니다";
                dialogo2 = "물론, 지난 달에 나는 그들에게 100헤알을 보냈습니다. 그것은 식량으로 충분할 것입니다...그들이 직업을 찾도록 하십시오";
                respuesta2x1 = "100은 적습니다";
                dialogo2x1 = "하지만 내가 줄 수 있는 건, 난 부자가 아니야... 그녀 편에 설 거지, 그렇지? 짐작했어야 했는데, 여자들...";
                final2x1 = "당신은 그 고리대금업자의 좋은 친구가 될 것입니다";
                respuesta2x2 = "완전히 귀찮게 하지 않겠습니다.";
                dialogo2x2 = "와우, 당신은 천사처럼 보입니다. 당신과 같은 여성이 더 많아졌으면 좋겠습니다. 언제 한 잔 합시다.";
                final2x2 = "언젠가 맥주 한 잔 하자!";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Maps text length to cooldownTime: under 30 gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4
    /// s, 90 or more gives 5 s. For example, a 45-character line waits 3 s. Every int length falls
    /// in one branch, so cooldownTime is always set.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 units, so the same line in Chinese or Japanese is far shorter than
        // in Spanish and gets a smaller delay.
        if (texto.Length < 30)
        {
            // 2 segundos para textos cortos
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            // 3 segundos para textos medios
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            // 4 segundos para textos largos
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            // 5 segundos para textos muy largos
            cooldownTime = 5f;
        }
    }
}
