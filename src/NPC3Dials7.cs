/*
 * Runs a branching NPC conversation in nine to ten languages, from the first click through to
 * handing control back to the player. Interaction watches for a click. StartInteraction freezes
 * the NPC's navigation, turns both characters toward each other and opens the tree at
 * Introduccion. Each dialogue method shows one line, waits a length-based cooldown and offers two
 * answers; the four leaf branches instead schedule Liberar. Liberar restores the player's controls
 * and the NPC's pose, then re-enables interaction two seconds later. After any leaf,
 * interaccionFinalizada stays true, so later clicks only repeat the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Events;

/// <summary>
/// Expects a LookAtIK, an Animator and a NavMeshAgent on the same GameObject, plus child transforms
/// for the spine bone chain and one named "Frente".
/// </summary>
public class NPC3Dials7 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the language block in GenerateText, and is read again each time a
    /// conversation starts.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Captured in StartInteraction before the NPC turns, and blended back to in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again so
    /// the NPC resumes its prior animation.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf branch ends the conversation, and shown alone on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Both fetched in Start, so nothing that uses them should run before Start.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Must be set true in the inspector for the first interaction to be possible. StartInteraction
    /// clears it, and PuedeInteractuar restores it two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Once true it is never cleared here, so the full tree can be played only once per instance.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// These flags gate the body turn and talk gestures, and the head look-at, independently of
    /// each other.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call as the speaker's text color.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Shared between SetCooldownTime and the Invoke calls that follow it, so it must be set before
    /// each Invoke reads it.
    /// </summary>
    private float cooldownTime;

    //Frases
    private string introduccion;
    /// <summary>
    /// These are answer labels and NPC lines for the two-level tree. The "x1"/"x2" suffix is the
    /// path of choices that leads to them, and each final* string is the closing line for its leaf.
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
    /// Caches components once; lookik and anim are null until this runs.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Both outcomes of the click show the red crosshair, but only a first-time click starts the
    /// tree. After the tree has finished, a click just reprints finalDialogo without stopping the
    /// NPC or taking control.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Example: after the 1x1 leaf, Liberar and then PuedeInteractuar make puedeInteractuar
            // true again with interaccionFinalizada still true, so this else branch handles every
            // later click.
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
            // This also covers the time between StartInteraction and the delayed PuedeInteractuar
            // call, so no click can reopen a conversation already in progress.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Order matters: the rotation and current clip must be saved before the turn coroutine and
    /// Play("Idle1") change them, or Liberar would restore the wrong pose.
    /// </summary>
    public void StartInteraction()
    {
        // Stopping the agent alone keeps its current velocity, so velocity is zeroed too;
        // otherwise the NPC would keep sliding during the turn.
        GetComponent<NavMeshAgent>().isStopped = true;
        GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is freed so the player can click the decision buttons; Liberar locks and
        // hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera are aimed at this spine bone rather than the root, which
        // sits at floor level.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        //Girar y animar/mirar
        originalRotation = gameObject.transform.rotation;
        // Reads only layer 0 and takes the first clip reported there.
        AnimatorClipInfo[] anincurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = anincurrentClipInfo[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1"); //Playeando la animacion de Idle1 (Brazos cruzados)
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before Introduccion so that a click landing on the same frame cannot start a
        // second conversation.
        puedeInteractuar = false; //Para que no se repita un nuevo dialogo si no hay opciones
        Introduccion();
    }

    #region Dialogo

    /// <summary>
    /// Root of the tree: the two answers lead to Dialogo1 or Dialogo2. The text is regenerated here
    /// so a language change between conversations takes effect.
    /// </summary>
    public void Introduccion()
    {
        //Asigno texto y opciones del dialogo
        GenerateText();


        dialogScript.NewDialog(introduccion, HEXColor);
        // Cooldown is computed from the NPC's line before the Invoke below reads it.
        SetCooldownTime(introduccion);
        // Each answer label is paired with the method it triggers: respuesta1 calls Dialogo1 and
        // respuesta2 calls Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // The Invoke runs on the decisiones component by method name, so the buttons unlock
        // cooldownTime seconds after the line appears; renaming ActivarBotones on that component
        // would silently stop this.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //Reproducir animaciones de habla
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Inner node: it shows its line and offers two leaves with the same
    /// disable-then-delayed-enable button pattern as Introduccion.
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
    /// Leaf: instead of new buttons it clears them and schedules Liberar after the line's cooldown.
    /// It then records which closing line later clicks should show.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is delayed by the line's own cooldown, so the player keeps control locked while
        // the last line is readable.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
            HablarAnimacion();

        finalDialogo = final1x1;
        // Setting this while puedeInteractuar is still false means the change only shows up after
        // Liberar's two-second re-enable.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf pattern as Dialogo1x1, with its own line and closing text.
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
    /// Second inner node, mirroring Dialogo1 for the other first answer.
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
    /// Leaf under Dialogo2, ending the conversation the same way as the other leaves.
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
    /// Last of the four leaves; like the others, it leaves interaccionFinalizada set for good.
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


    #endregion


    /// <summary>
    /// Undoes StartInteraction: it restores the player's movement, camera and locked cursor, then
    /// unwinds the NPC's body and head. The NPC's own re-enable is deferred by two seconds.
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
            // The rotation coroutine and the original clip start together, so the idle animation
            // resumes while the body is still turning back.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The delay is a plain number of seconds. Until it fires, Interaction keeps reporting no
        // interaction.
        Invoke("PuedeInteractuar", 2);
        // Resumes the agent's path; its velocity was zeroed in StartInteraction, so it accelerates
        // from rest.
        GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Called only through the Invoke in Liberar, by name.
    /// </summary>
    public void PuedeInteractuar() //2sec antes de permitir dar click nuevamente para iniciar dialogo
    {
        puedeInteractuar = true;
    }

    //Todo lo de abajo es para animar y mirar

    public void HablarAnimacion()
    {
        // The integer Random.Range excludes its upper bound, so val is 1 to 6 and every value hits
        // a case. Each case sets the Animator's "Talk" parameter to that number and schedules a
        // reset after 1.5 seconds.
        int val = Random.Range(1, 7);
        switch (val)
        {
            case 1:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", val);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Setting "Talk" back to 0 is what ends a gesture. If HablarAnimacion runs again within 1.5
    /// seconds, the earlier pending reset can cut the new gesture short.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight by 2 per second until it is almost zero. Starting near 1, as
    /// GirarCabeza leaves it, this takes about half a second.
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
    /// Turns the NPC by sweeping a look point from its "Frente" child toward the target, rather
    /// than lerping rotations. With tiempo 2, i grows by 2 per second, so the turn takes about half
    /// a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Read once before the loop, so the sweep starts from where the NPC faced when the
        // coroutine began.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced with the NPC's own, so LookAt only yaws the body and
        // never tilts it up or down.
        Vector3 newdireccion = new Vector3(
            direccion.transform.position.x,
            gameObject.transform.position.y,
            direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the look-at solver at the target, then ramps its weight up from 0. With tiempo 2 that
    /// takes about half a second, and the weight stops at the last i below 0.9999 rather than
    /// exactly 1.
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

    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, so the approach eases in.
    /// With i growing by 0.5 per second, the loop runs about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(
                gameObject.transform.rotation,
                rot,
                i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Each case from 0 to 9 assigns every one of the twenty strings, so a language switch replaces
    /// the whole set. The trailing comment on each case names its language.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //Español
                introduccion = "Vaya eres realmente bonita, ¿tienes novio?";
                respuesta1 = "Si, si tengo";
                respuesta2 = "No, no tengo";

                dialogo1 = "Ya veo, pues si algun dia lo dejas, ¡aqui estoy yo!";
                respuesta1x1 = "¿Gracias?";

                dialogo1x1 = "Ademas de bonita eres educada... Vaya muchacha dile a tu novio que te cuide mucho, ¡en cualquier momento te pueden robar!";
                final1x1 = "Adios preciosa";

                respuesta1x2 = "Voy a llamar a la policia";

                dialogo1x2 = "Tranquila tranquila, solo estoy jugando contigo, aunque la parte de que eres bonita si iba enserio";
                final1x2 = "Si necesitas algo, solo dime, preciosa";

                dialogo2 = "Ya veo, y dime, ¿Te gustaria salir conmigo alguna vez?";
                respuesta2x1 = "Claro";

                dialogo2x1 = "¡Fantastico! Solo no se lo digas a mi mujer ¿eh? que quede entre nosotros... Jajajaja solo estoy jugando contigo";
                final2x1 = "Adios preciosa";

                respuesta2x2 = "Voy a llamar a la policia";

                dialogo2x2 = "Tranquila tranquila, solo estoy jugando contigo, aunque la parte de que eres bonita si iba enserio";
                final2x2 = "Si necesitas algo, solo dime, preciosa";
                break;

            case 1: //Inglés
                introduccion = "Wow you're really pretty, do you have a boyfriend?";
                respuesta1 = "Yes, yes I have";
                respuesta2 = "No, I don't have";

                dialogo1 = "I see, well if you ever quit, here I am!";
                respuesta1x1 = "Thank you?";

                dialogo1x1 = "Besides being pretty, you're educated... Go girl, tell your boyfriend to take good care of you, they can rob you at any moment!";
                final1x1 = "Bye beautiful";

                respuesta1x2 = "I'm going to call the police";

                dialogo1x2 = "Calm down, I'm just playing with you, although the part about you being pretty was serious";
                final1x2 = "If you need anything, just tell me, beautiful";

                dialogo2 = "I see, and tell me, would you like to go out with me sometime?";
                respuesta2x1 = "Sure";

                dialogo2x1 = "Fantastic! Just don't tell my wife, huh? Keep her between us... Hahahaha I'm just playing with you";
                final2x1 = "Bye beautiful";

                respuesta2x2 = "I'm going to call the police";

                dialogo2x2 = "Calm down, I'm just playing with you, although the part about you being pretty was serious";
                final2x2 = "If you need anything, just tell me, beautiful";
                break;

            case 2: //Portugués
                introduccion = "Nossa você é muito bonita, você tem namorado?";
                respuesta1 = "Sim, sim, eu tenho";
                respuesta2 = "Não, não tenho";

                dialogo1 = "Entendo, bem, se você desistir, aqui estou eu!";
                respuesta1x1 = "Obrigado?";

                dialogo1x1 = "Além de bonita, você é educada... Vai menina, manda seu namorado cuidar bem de você, eles podem te roubar a qualquer momento!";
                final1x1 = "Tchau linda";

                respuesta1x2 = "Vou chamar a polícia";

                dialogo1x2 = "Calma, só estou brincando com você, embora a parte de você ser bonita fosse séria";
                final1x2 = "Se precisar de alguma coisa é só falar, linda";

                dialogo2 = "Entendo, e diga-me, gostaria de sair comigo algum dia?";
                respuesta2x1 = "Claro";

                dialogo2x1 = "Fantástico! Só não conte pra minha mulher, hein? Deixa ficar entre a gente... Hahahaha só tô brincando com você";
                final2x1 = "Tchau linda";

                respuesta2x2 = "Vou chamar a polícia";

                dialogo2x2 = "Calma, só estou brincando com você, embora a parte de você ser bonita fosse séria";
                final2x2 = "Se precisar de alguma coisa é só falar, linda";
                break;

            case 3: //Italiano
                introduccion = "Wow sei davvero carina, hai un fidanzato?";
                respuesta1 = "Sì, sì, ce l'ho";
                respuesta2 = "No, non ce l'ho";

                dialogo1 = "Capisco, beh se mai smetti, eccomi!";
                respuesta1x1 = "Grazie?";

                dialogo1x1 = "Oltre ad essere carina, sei educata... Vai ragazza, di' al tuo ragazzo di prendersi cura di te, possono derubarti da un momento all'altro!";
                final1x1 = "Ciao bella";

                respuesta1x2 = "Vado a chiamare la polizia";

                dialogo1x2 = "Calmati, sto solo giocando con te, anche se la parte in cui sei carina era seria";
                final1x2 = "Se hai bisogno di qualcosa, dimmelo, bella";

                dialogo2 = "Capisco, e dimmi, ti va di uscire con me qualche volta?";
                respuesta2x1 = "Certo";

                dialogo2x1 = "Fantastico! Non dirlo a mia moglie, eh? Tienila tra noi... Hahahaha sto solo giocando con te";
                final2x1 = "Ciao bella";

                respuesta2x2 = "Vado a chiamare la polizia";

                dialogo2x2 = "Calmati, sto solo giocando con te, anche se la parte in cui sei carina era seria";
                final2x2 = "Se hai bisogno di qualcosa, dimmelo, bella";
                break;

            case 4: //Frances
                introduccion = "Wow tu es vraiment jolie, as-tu un petit ami ?";
                respuesta1 = "Oui, oui j'ai";
                respuesta2 = "Non, je n'ai pas";

                dialogo1 = "Je vois, eh bien, si jamais tu arrêtes, je suis là\u00A0!";
                respuesta1x1 = "Merci ?";

                dialogo1x1 = "En plus d'être jolie, tu es éduquée... Allez ma belle, dis à ton copain de bien s'occuper de toi, ils peuvent te braquer à tout moment !";
                final1x1 = "Au revoir ma belle";

                respuesta1x2 = "Je vais appeler la police";

                dialogo1x2 = "Calme-toi, je ne fais que jouer avec toi, même si le fait que tu sois jolie était sérieux";
                final1x2 = "Si tu as besoin de quoi que ce soit, dis-le moi, ma belle";

                dialogo2 = "Je vois, et dis-moi, voudrais-tu sortir avec moi un jour\u00A0?";
                respuesta2x1 = "Bien sûr";

                dialogo2x1 = "Fantastique\u00A0! Ne le dites pas à ma femme, hein\u00A0? Gardez-la entre nous... Hahahaha, je ne fais que jouer avec vous";
                final2x1 = "Au revoir ma belle";

                respuesta2x2 = "Je vais appeler la police";

                dialogo2x2 = "Calme-toi, je ne fais que jouer avec toi, même si le fait que tu sois jolie était sérieux";
                final2x2 = "Si tu as besoin de quoi que ce soit, dis-le moi, ma belle";
                break;

            case 5: //Aleman
                introduccion = "Wow, du bist wirklich hübsch, hast du einen Freund?";
                respuesta1 = "Ja, ja habe ich";
                respuesta2 = "Nein, habe ich nicht";

                dialogo1 = "Ich verstehe, nun, wenn Sie jemals aufhören, hier bin ich!";
                respuesta1x1 = "Danke?";

                dialogo1x1 = "Abgesehen davon, dass du hübsch bist, bist du gebildet... Geh Mädchen, sag deinem Freund, dass er gut auf dich aufpassen soll, sie können dich jeden Moment ausrauben!";
                final1x1 = "Tschüss schön";

                respuesta1x2 = "Ich werde die Polizei rufen";

                dialogo1x2 = "Beruhige dich, ich spiele nur mit dir, obwohl der Teil, dass du hübsch bist, ernst gemeint war";
                final1x2 = "Wenn du etwas brauchst, sag es mir einfach, Schöne";

                dialogo2 = "Ich verstehe, und sag mir, möchtest du mal mit mir ausgehen?";
                respuesta2x1 = "Sicher";

                dialogo2x1 = "Fantastisch! Sag es bloß nicht meiner Frau, huh? Behalte sie unter uns... Hahahaha, ich spiele nur mit dir";
                final2x1 = "Tschüss schön";

                respuesta2x2 = "Ich werde die Polizei rufen";

                dialogo2x2 = "Beruhige dich, ich spiele nur mit dir, obwohl der Teil, dass du hübsch bist, ernst gemeint war";
                final2x2 = "Wenn du etwas brauchst, sag es mir einfach, Schöne";
                break;

            case 6: //Ruso
                introduccion = "Вау, ты очень красивая, у тебя есть парень?";
                respuesta1 = "Да, есть";
                respuesta2 = "Нет, у меня нет";

                dialogo1 = "Понятно, если вы когда-нибудь уйдете, вот и я!";
                respuesta1x1 = "Спасибо?";

                dialogo1x1 = "Помимо того, что ты красивая, ты еще и образованная... Иди, девочка, скажи своему парню, чтобы он хорошо о тебе заботился, они могут ограбить тебя в любой момент!";
                final1x1 = "Пока, красавица";

                respuesta1x2 = "Я вызову полицию";

                dialogo1x2 = "Успокойся, я просто играю с тобой, хотя то, что ты хорошенькая, было серьезно";
                final1x2 = "Если тебе что-нибудь понадобится, скажи мне, красавица";

                dialogo2 = "Я вижу, и скажите, не хотели бы вы когда-нибудь пойти со мной на свидание?";
                respuesta2x1 = "Конечно";

                dialogo2x1 = "Фантастика! Только не говори моей жене, а? Держи ее между нами... Ха-ха-ха, я просто играю с тобой";
                final2x1 = "Пока, красавица";

                respuesta2x2 = "Я вызову полицию";

                dialogo2x2 = "Успокойся, я просто играю с тобой, хотя та часть, что ты хорошенькая, была серьезной";
                final2x2 = "Если тебе что-нибудь понадобится, скажи мне, красавица";
                break;


            case 7: //Chino
                introduccion = "哇，你真漂亮，你有男朋友吗？";
                respuesta1 = "是的，是的，我有";
                respuesta2 = "不，我没有";

                dialogo1 = "我明白了，好吧，如果你放弃了，我就在这里！";
                respuesta1x1 = "谢谢你？";

                dialogo1x1 = "除了长得漂亮，你还受过教育……去吧姑娘，告诉你的男朋友好好照顾你，他们随时可以抢走你！";
                final1x1 = "再见美丽";

                respuesta1x2 = "我要报警";

                dialogo1x2 = "冷静点，我只是在和你开玩笑，虽然你漂亮的那部分是认真的";
                final1x2 = "如果你需要什么，就告诉我，美丽的";

                dialogo2 = "我明白了，告诉我，你愿意找个时间和我出去吗？";
                respuesta2x1 = "当然";

                dialogo2x1 = "太棒了！只是别告诉我的妻子，对吧？让她在我们之间......哈哈哈哈我只是在和你玩";
                final2x1 = "再见美丽";

                respuesta2x2 = "我要报警";

                dialogo2x2 = "冷静点，我只是在和你开玩笑，虽然你漂亮的那部分是认真的";
                final2x2 = "如果你需要什么，就告诉我，美丽的";
                break;


            case 8: //Japones
                introduccion = "あなたは本当にかわいいですね。ボーイフレンドはいますか?";
                respuesta1 = "はい、持っています";
                respuesta2 = "いいえ、持っていません";

                dialogo1 = "わかりました。あなたがやめたとしても、私はここにいます!";
                respuesta1x1 = "ありがとうございます?";

                dialogo1x1 = "美人であることに加えて、あなたは教育を受けています...ガールフレンドにあなたの世話をするように言ってください.彼らはいつでもあなたを奪うことができます!";
                final1x1 = "さようなら美しい";

                respuesta1x2 = "警察に電話します";

                dialogo1x2 = "落ち着いてください。私はあなたと遊んでいるだけです。あなたがかわいいという部分は深刻でした";
                final1x2 = "何か必要な場合は、教えてください。美しい";

                dialogo2 = "なるほど、いつか私と一緒に出かけませんか?";
                respuesta2x1 = "確かに";

                dialogo2x1 = "素晴らしいです! 妻には言わないでくださいね? 私たちの間に彼女を置いておいてください... はははは、私はただあなたと遊んでいるだけです";
                final2x1 = "さようなら、美しい";

                respuesta2x2 = "警察に通報します";

                dialogo2x2 = "落ち着いてください。私はあなたと遊んでいるだけです。あなたがかわいいという部分は深刻でした";
                final2x2 = "何か必要な場合は、教えてください。美しい";
                break;



            case 9: //Coreano
                introduccion = "와 진짜 이쁘다 남친있어?";
                respuesta1 = "예, 예 있습니다";
                respuesta2 = "아니오, 가지고 있지 않습니다";

                dialogo1 = "알겠습니다. 그만둔다면 여기 있습니다!";
                respuesta1x1 = "고마워요?";

                dialogo1x1 = "예쁘다는 것 외에도, 당신은 교육을 받았습니다... 어서 남자친구에게 당신을 잘 돌봐달라고 말하세요. 그들은 언제든지 당신을 훔칠 수 있습니다!";
                final1x1 = "아름다운 안녕";

                respuesta1x2 = "경찰을 부를게요";

                dialogo1x2 = "진정해, 난 그냥 너랑 노는거야. 네가 예쁘다는 부분이 심각하긴 했지만";
                final1x2 = "필요한 것이 있으면 말만 하세요.";

                dialogo2 = "알았어. 언젠가 나랑 사귈래?";
                respuesta2x1 = "물론이죠";

                dialogo2x1 = "멋지네요! 제 아내에게 말하지 마세요, 어? 그녀를 우리 사이에 두세요... 하하하하 그냥 당신하고 놀고 있어요";
                final2x1 = "아름다운 안녕";

                respuesta2x2 = "경찰을 부르겠습니다";

                dialogo2x2 = "진정해, 난 그냥 너랑 놀았어. 네가 예쁘다는 부분이 심각했어.";
                final2x2 = "필요한 것이 있으면 말만 하세요.";
                break;
        }

    }

    /// <summary>
    /// Maps the character count to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. For example, "Adios preciosa" has 14 characters and gets 2
    /// seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so a short line in a language whose characters each
        // carry more meaning falls into a lower bracket than its translation.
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
