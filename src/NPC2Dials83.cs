/*
 * Runs a two-level branching conversation with one character. A click starts it, the character
 * turns its body and head toward the player, and each answer button leads to another line until
 * one of four endings is reached. GenerateText fills every line for the current language. Each
 * dialog method shows a line, sets a reading delay from the line's length and passes the next two
 * choices, as method callbacks, to the decision buttons. The ending methods schedule Liberar after
 * that delay, which returns control to the player and undoes the turns and animation; the two
 * flags and the saved rotation and clip name carry state between these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using RootMotion.FinalIK;

public class NPC2Dials83 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start; read by GirarCabeza and LiberarCabeza, so the object needs a LookAtIK
    /// component whenever animarCabeza is set.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Cached in Start; read whenever animarCuerpo is set, and always by StartInteraction, which
    /// reads the current clip.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Set false by StartInteraction and set true again two seconds after Liberar, so Interaction
    /// ignores clicks for the whole conversation and shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every ending method; once true, a click no longer restarts the tree and only repeats
    /// finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to every NewDialog call, so all of this character's lines share one color
    /// value.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds before the answer buttons come back, or before Liberar runs after an ending.
    /// SetCooldownTime writes it and the caller reads it on the next lines, so each call must come
    /// right after its SetCooldownTime.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// The conversation tree: respuesta* are button labels, dialogo* are the character's replies,
    /// final* are the lines repeated after an ending. The digits give the path: 1x2 is the second
    /// choice under the first. All stay null until GenerateText runs.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1,
        final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    /// <summary>
    /// Both lookups return null if the component is missing, and later uses would then throw.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Routes a click according to the two flags: starts the conversation, repeats the final line,
    /// or shows no interaction while puedeInteractuar is false. Both interactive branches show the
    /// red crosshair, so hovering looks the same before and after the ending.
    /// </summary>
    public void Interaction()
    {

        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                // clickOnce is read here and not consumed, so this method only acts on a click in
                // the same call where the flag is set.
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
                    //Dialogo final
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
    /// Locks the player into the conversation, turns both parties toward each other, then opens the
    /// first line. puedeInteractuar is cleared before Introduccion so that further clicks during
    /// the talk cannot start a second run.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The child path must match the rig exactly. If it does not, foco is null and is still
        // passed to both turn calls.
        Transform foco = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // Both calls get the same spine transform and the same value 2, so the player's body and
        // camera aim at the character's chest.
        master.GirarCuerpo(foco, 2);
        master.GirarCamara(foco, 2);

        // Saved before the GirarCuerpo coroutine starts changing the rotation, so Liberar can
        // return to the pose the character had before the talk.
        originalRotation = gameObject.transform.rotation;

        //Tomar información sobre la animación original, guardar el nombre
        AnimatorClipInfo[] m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Requires at least one clip on layer 0; with an empty array the index 0 access throws and
        // the rest of the start is skipped.
        originalAnimation = m_CurrentClipInfo[0].clip.name;

        // The body turn and the "Idle1" clip only happen together, and Liberar undoes both under
        // the same flag.
        if (animarCuerpo)
        {
            //Empezar a girar el cuerpo
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            //Generar animación del cuerpo.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Aims the LookAtIK at a head transform on master and fades its weight in over about
            // half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        Introduccion();
        
        //hora de mostrar dialogo
    }

    /// <summary>
    /// Entry point of the tree. Text is generated here, not in Start, so a language change made
    /// before the click is picked up. Each later node reuses these strings without regenerating
    /// them.
    /// </summary>
    public void Introduccion()
    {
        GenerateText(); //Generar el texto, lo hago antes en caso que lo quiera a diferencia con el asiático y sea más sencillo generarlo antes.

        dialogScript.NewDialog(introduccion, HEXColor);
        //Depende del tamaño de la frase generar el tiempo para las respuestas.
        SetCooldownTime(introduccion);

        // Dialogo1 and Dialogo2 are passed as callbacks, paired with the two labels, so the chosen
        // button calls the next node of the tree.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by name runs ActivarBotones on the decisiones component after the delay, so the
        // player cannot answer before the line has had time to be read.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    //1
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
    //1x1
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Uses the cooldownTime just set, so the player keeps control locked until the last line
        // has been on screen for 2 to 5 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // From here on, Interaction only repeats this line when clicked.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    //1x2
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
        interaccionFinalizada = true;
    }

    //2 AMBOS TIENEN EL MISMO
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

    //2x1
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
    //2x2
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

    //Liberar todo
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            //regreso del body su rotación.
            StartCoroutine(RegresarRotacion(originalRotation));

            //regreso el body su animación
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            //Detener que siga al Player.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second gap keeps the click that ended the talk, or one right after it, from
        // being handled at once. After that, clicks show finalDialogo because
        // interaccionFinalizada is already true.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures at random and schedules the Talk parameter back to 0 after
    /// 1.5 seconds. Every case does the same thing with its own number.
    /// </summary>
    public void HablarAnimacion()
    {
        //Establecerá un parametro del Animator con un numero para generar la animación de hablar.
        int hablarAnim = UnityEngine.Random.Range(1,7);

        switch (hablarAnim)
        {
            case 1:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", hablarAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }

    }

    /// <summary>
    /// Setting Talk to 0 ends the gesture chosen by HablarAnimacion. It is called only through
    /// Invoke.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight down by 2 per second, so from a full weight of 1 the head is
    /// released in about half a second. The target is left in place.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the character over 1/tiempo seconds (0.5 s for tiempo 2) by looking at a point that
    /// slides from the "Frente" child toward the player.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // Both end points are captured once, so a player moving during the turn is not tracked. A
        // missing "Frente" child makes Find return null and this line throws.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target uses the character's own height, which keeps the turn mostly about the
        // vertical axis instead of tilting toward the player's height.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        // The loop stops once i reaches 0.9999 or more. A later i is never used, so the last look
        // point lies just short of the player.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the target first, then raises IKPositionWeight from 0 toward 1 over 1/tiempo seconds,
    /// so the head blends in instead of snapping.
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
    /// Each frame it blends from the current rotation, not from a fixed start, with a growing
    /// factor. At i = 0.5 the rotation covers half the remaining angle in that frame, so the motion
    /// eases out over about two seconds (i rises at 0.5 per second).
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }

    }

    /// <summary>
    /// Fills all seventeen conversation strings for the language set in LangController. An index
    /// that matches no case hits default and leaves the previous values, which are null if no
    /// earlier call filled them.
    /// </summary>
    void GenerateText()
    {
        // The integer index is cast directly to the enum, so its values must line up with the
        // enum's order.
        LangController.IDIOMAS langIndex = (LangController.IDIOMAS)lang.LangIndex;

        switch (langIndex)
        {
            case LangController.IDIOMAS.Spanish:
                introduccion = "Me recuerdas a mi hija... ¿Como te llamas?";
                respuesta1 = "Talvator";
                respuesta2 = "¿Que paso con tu hija?";

                dialogo1 = "Talvator, Bonito nombre... Mi hija se llamaba Anabel, tengo muchos años sin verla...";

                respuesta1x1 = "¿Que le paso a ella?";
                dialogo1x1 = "Se fue, hace muchos años, pero es lo mejor, este barrio de mierda no es lugar para una jovencita bonita";
                final1x1 = "Cuidate, Talvator";

                respuesta1x2 = "¿Por que no vas a verla?";
                dialogo1x2 = "No creo que ella quiera ver a un viejo pobre y horrible como yo... Ella esta bien lejos de este barrio de mierda";
                final1x2 = "Cuidate, Talvator";

                dialogo2 = "Se fue, hace muchos años, pero es lo mejor, este barrio de mierda no es lugar para una jovencita bonita";

                respuesta2x1 = "¿Tu crees?";
                dialogo2x1 = "Pues claro... Espero que no te ofendas, pero lo mejor es que termines todos tus asuntos aqui y te vayas lo antes posible...";
                final2x1 = "Ten cuidado bonita";

                respuesta2x2 = "¿Por que no vas a verla?";
                dialogo2x2 = "No creo que ella quiera ver a un viejo pobre y horrible como yo... Ella esta bien lejos de este barrio de mierda";
                final2x2 = "Ten cuidado bonita";

                break;
            case LangController.IDIOMAS.English:
                introduccion = "You remind me of my daughter... What's your name?";
                respuesta1 = "Lorraine";
                respuesta2 = "What happened to your daughter?";

                dialogo1 = "Talvator, nice name... My daughter's name was Anabel, I haven't seen her for many years...";

                respuesta1x1 = "What happened to her?";
                dialogo1x1 = "she left, many years ago, but it's for the best, this shitty neighborhood is no place for a pretty girl";
                final1x1 = "Take care, Talvator";

                respuesta1x2 = "Why don't you go see it?";
                dialogo1x2 = "I don't think she wants to see a poor and horrible old man like me... She's far away from this shitty neighborhood";
                final1x2 = "Take care, Talvator";

                dialogo2 = "She left, many years ago, but it's for the best, this shitty neighborhood is no place for a pretty girl";

                respuesta2x1 = "Do you believe?";
                dialogo2x1 = "Of course... I hope you're not offended, but the best thing is that you finish all your business here and leave as soon as possible...";
                final2x1 = "Be careful pretty";

                respuesta2x2 = "Why don't you go see it?";
                dialogo2x2 = "I don't think she wants to see a poor and horrible old man like me... She's far away from this shitty neighborhood";
                final2x2 = "Be careful pretty";

                break;
            case LangController.IDIOMAS.Portuguese:
                introduccion = "Você me lembra minha filha... Qual é o seu nome?";
                respuesta1 = "Talvator";
                respuesta2 = "O que aconteceu com sua filha?";

                dialogo1 = "Talvator, nome bonito... O nome da minha filha era Anabel, não a vejo há muitos anos...";

                respuesta1x1 = "O que aconteceu com ela?";
                dialogo1x1 = "ela foi embora, há muitos anos, mas é melhor assim, essa merda de bairro não é lugar para menina bonita";
                final1x1 = "Se cuida, Talvator";

                respuesta1x2 = "Por que você não vai ver?";
                dialogo1x2 = "Acho que ela não quer ver um velho pobre e horrível como eu... Ela está longe desse bairro de merda";
                final1x2 = "Se cuida, Talvator";

                dialogo2 = "Ela foi embora, há muitos anos, mas é o melhor, esta merda de bairro não é lugar para uma garota bonita";

                respuesta2x1 = "Você acredita?";
                dialogo2x1 = "Claro... espero que não se ofenda, mas o melhor é que termine todos os seus negócios aqui e saia o quanto antes...";
                final2x1 = "Cuidado linda";

                respuesta2x2 = "Por que você não vai ver?";
                dialogo2x2 = "Acho que ela não quer ver um velho pobre e horrível como eu... Ela está longe desse bairro de merda";
                final2x2 = "Cuidado linda";

                break;
            case LangController.IDIOMAS.Italian:
                introduccion = "Mi ricordi mia figlia... Come ti chiami?";
                respuesta1 = "Talvator";
                respuesta2 = "Cosa è successo a tua figlia?";

                dialogo1 = "Talvator, bel nome... Mia figlia si chiamava Anabel, non la vedevo da molti anni...";

                respuesta1x1 = "Cosa le è successo?";
                dialogo1x1 = "se n'è andata, molti anni fa, ma è meglio così, questo quartiere di merda non è posto per una bella ragazza";
                final1x1 = "Abbi cura di te, Talvator";

                respuesta1x2 = "Perché non vai a vederlo?";
                dialogo1x2 = "Non credo che voglia vedere un povero e orribile vecchietto come me... È lontana da questo quartiere di merda";
                final1x2 = "Abbi cura di te, Talvator";

                dialogo2 = "Se n'è andata tanti anni fa, ma è meglio così, questo quartiere di merda non è posto per una bella ragazza";

                respuesta2x1 = "Credi?";
                dialogo2x1 = "Certo... spero che tu non ti offenda, ma la cosa migliore è che finisci tutti i tuoi affari qui e te ne vai il prima possibile...";
                final2x1 = "Attenzione carina";

                respuesta2x2 = "Perché non vai a vederlo?";
                dialogo2x2 = "Non credo che voglia vedere un povero e orribile vecchietto come me... È lontana da questo quartiere di merda";
                final2x2 = "Attenzione carina";

                break;
            case LangController.IDIOMAS.French:
                introduccion = "Tu me rappelles ma fille... Comment t'appelles-tu ?";
                respuesta1 = "Lorraine";
                respuesta2 = "Qu'est-il arrivé à votre fille\u00A0?";

                dialogo1 = "Talvator, joli nom... Ma fille s'appelait Anabel, je ne l'ai pas vue depuis de nombreuses années...";

                respuesta1x1 = "Que lui est-il arrivé\u00A0?";
                dialogo1x1 = "elle est partie, il y a bien des années, mais tant mieux, ce quartier merdique n'est pas un endroit pour une jolie fille";
                final1x1 = "Faites attention, Talvator";

                respuesta1x2 = "Pourquoi tu n'irais pas le voir ?";
                dialogo1x2 = "Je ne pense pas qu'elle veuille voir un vieil homme pauvre et horrible comme moi... Elle est loin de ce quartier de merde";
                final1x2 = "Faites attention, Talvator";

                dialogo2 = "Elle est partie, il y a bien des années, mais tant mieux, ce quartier merdique n'est pas un endroit pour une jolie fille";

                respuesta2x1 = "Croyez-vous ?";
                dialogo2x1 = "Bien sûr... J'espère que vous n'êtes pas offensé, mais le mieux est que vous terminiez toutes vos affaires ici et que vous partiez dès que possible...";
                final2x1 = "Soyez prudente jolie";

                respuesta2x2 = "Pourquoi tu n'irais pas le voir ?";
                dialogo2x2 = "Je ne pense pas qu'elle veuille voir un vieil homme pauvre et horrible comme moi... Elle est loin de ce quartier de merde";
                final2x2 = "Soyez prudente jolie";

                break;
            case LangController.IDIOMAS.Germany:
                introduccion = "Du erinnerst mich an meine Tochter... Wie heißt du?";
                respuesta1 = "Lothringen";
                respuesta2 = "Was ist mit deiner Tochter passiert?";

                dialogo1 = "Talvator, schöner Name … Der Name meiner Tochter war Anabel, ich habe sie viele Jahre nicht gesehen …";

                respuesta1x1 = "Was ist mit ihr passiert?";
                dialogo1x1 = "Sie ist vor vielen Jahren gegangen, aber es ist das Beste, diese beschissene Nachbarschaft ist kein Ort für ein hübsches Mädchen";
                final1x1 = "Pass auf dich auf, Talvator";

                respuesta1x2 = "Warum schauen Sie es sich nicht an?";
                dialogo1x2 = "Ich glaube nicht, dass sie einen armen und schrecklichen alten Mann wie mich sehen möchte … Sie ist weit weg von dieser beschissenen Nachbarschaft";
                final1x2 = "Pass auf dich auf, Talvator";

                dialogo2 = "Sie ist vor vielen Jahren gegangen, aber es ist das Beste, diese beschissene Nachbarschaft ist kein Ort für ein hübsches Mädchen";

                respuesta2x1 = "Glauben Sie?";
                dialogo2x1 = "Natürlich ... ich hoffe, Sie sind nicht beleidigt, aber das Beste ist, dass Sie alle Ihre Angelegenheiten hier erledigen und so schnell wie möglich gehen ...";
                final2x1 = "Sei vorsichtig, hübsch";

                respuesta2x2 = "Warum schauen Sie es sich nicht an?";
                dialogo2x2 = "Ich glaube nicht, dass sie einen armen und schrecklichen alten Mann wie mich sehen möchte … Sie ist weit weg von dieser beschissenen Nachbarschaft";
                final2x2 = "Sei vorsichtig, hübsch";

                break;
            case LangController.IDIOMAS.Russian:
                introduccion = "Ты напоминаешь мне мою дочь... Как тебя зовут?";
                respuesta1 = "Лотарингия";
                respuesta2 = "Что случилось с вашей дочерью?";

                dialogo1 = "Лорена, красивое имя... Мою дочь звали Анабель, я не видел ее много лет...";

                respuesta1x1 = "Что с ней случилось?";
                dialogo1x1 = "она уехала много лет назад, но это и к лучшему, в этом дерьмовом районе не место для красивой девушки";
                final1x1 = "Береги себя, Лорена";

                respuesta1x2 = "Почему бы тебе не пойти посмотреть?";
                dialogo1x2 = "Я не думаю, что она хочет видеть такого бедного и ужасного старика, как я... Она далеко от этого дерьмового района";
                final1x2 = "Береги себя, Лорена";

                dialogo2 = "Она уехала много лет назад, но это и к лучшему, в этом дерьмовом районе не место для красивой девушки";

                respuesta2x1 = "Вы верите?";
                dialogo2x1 = "Конечно... Надеюсь, вы не обиделись, но лучше всего, если вы закончите здесь все свои дела и уйдете как можно скорее...";
                final2x1 = "Будь осторожен, красотка";

                respuesta2x2 = "Почему бы тебе не пойти посмотреть?";
                dialogo2x2 = "Я не думаю, что она хочет видеть такого бедного и ужасного старика, как я... Она далеко от этого дерьмового района";
                final2x2 = "Будь осторожен, красотка";

                break;
            case LangController.IDIOMAS.China:
                introduccion = "你让我想起了我的女儿......你叫什么名字？";
                respuesta1 = "洛林";
                respuesta2 = "你女儿怎么了？";

                dialogo1 = "Talvator，好名字...我女儿的名字叫 Anabel，我已经很多年没见到她了...";

                respuesta1x1 = "她怎么了？";
                dialogo1x1 = "她离开了，很多年前，但这是最好的，这个破烂的社区不适合漂亮女孩";
                final1x1 = "保重，洛雷娜";

                respuesta1x2 = "你为什么不去看看呢？";
                dialogo1x2 = "我认为她不想看到像我这样又穷又可怕的老人......她远离这个肮脏的社区";
                final1x2 = "保重，洛雷娜";

                dialogo2 = "她离开了，很多年前，但这是最好的，这个破烂的社区不适合漂亮女孩";

                respuesta2x1 = "你相信吗？";
                dialogo2x1 = "当然...我希望你不要被冒犯，但最好的是你处理完这里的事情并尽快离开...";
                final2x1 = "小心一点";

                respuesta2x2 = "你为什么不去看看呢？";
                dialogo2x2 = "我认为她不想看到像我这样又穷又可怕的老人......她远离这个肮脏的社区";
                final2x2 = "小心一点";

                break;
            case LangController.IDIOMAS.Japon:
                introduccion = "あなたは私の娘を思い出します...あなたの名前は何ですか?";
                respuesta1 = "ロレーヌ";
                respuesta2 = "あなたの娘さんはどうなったのですか?";

                dialogo1 = "ロレーナ、素敵な名前...私の娘の名前はアナベルでした。もう何年も会っていません...";

                respuesta1x1 = "彼女に何が起こったのですか?";
                dialogo1x1 = "彼女は何年も前に去りましたが、それは最善のことです、このくだらない近所はかわいい女の子の場所ではありません";
                final1x1 = "気をつけて、ロレーナ";

                respuesta1x2 = "見に行ってみませんか?";
                dialogo1x2 = "彼女は私のような貧しく恐ろしい老人に会いたくないと思います...彼女はこのクソみたいな近所から遠く離れています。";
                final1x2 = "気をつけて、ロレーナ";

                dialogo2 = "彼女は何年も前に去りましたが、それが最善でした、このクソみたいな近所はかわいい女の子の場所ではありません";

                respuesta2x1 = "信じますか?";
                dialogo2x1 = "もちろん...気分を害されないことを願っていますが、一番良いのは、ここでの用事をすべて終えて、できるだけ早く立ち去ることです...";
                final2x1 = "かなり気をつけてください";

                respuesta2x2 = "見に行ってみませんか?";
                dialogo2x2 = "彼女は私のような貧しく恐ろしい老人に会いたくないと思います...彼女はこのクソみたいな近所から遠く離れています。";
                final2x2 = "かなり気をつけてください";
                break;
            case LangController.IDIOMAS.Korea:
                introduccion = "내 딸이 생각나네요... 이름이 뭐죠?";
                respuesta1 = "로레인";
                respuesta2 = "딸에게 무슨 일이 일어났나요?";

                dialogo1 = "Talvator, 좋은 이름... 내 딸의 이름은 Anabel이었습니다. 몇 년 동안 그녀를 보지 못했습니다...";

                respuesta1x1 = "그녀에게 무슨 일이 일어났나요?";
                dialogo1x1 = "그녀는 몇 년 전에 떠났지만 최선을 다했습니다. 이 더러운 동네는 예쁜 여자가 있을 곳이 아닙니다.";
                final1x1 = "조심해, 로레나";

                respuesta1x2 = "가서 보러 가지 그래요?";
                dialogo1x2 = "그녀는 나처럼 가난하고 끔찍한 노인을 보고 싶어 하지 않는 것 같아요... 그녀는 이 형편없는 동네에서 멀리 떨어져 있어요";
                final1x2 = "조심해, 로레나";

                dialogo2 = "그녀는 몇 년 전에 떠났지만 최선을 다했습니다. 이 지저분한 동네는 예쁜 여자가 있을 곳이 아닙니다.";

                respuesta2x1 = "당신은 믿습니까?";
                dialogo2x1 = "물론... 화내지 않으셨으면 좋겠지만, 가장 좋은 점은 여기서 모든 일을 끝내고 가능한 한 빨리 떠나는 것입니다...";
                final2x1 = "예뻐 조심해";

                respuesta2x2 = "가서 보러 가지 그래요?";
                dialogo2x2 = "그녀는 나처럼 가난하고 끔찍한 노인을 보고 싶어 하지 않는 것 같아요... 그녀는 이 형편없는 동네에서 멀리 떨어져 있어요";
                final2x2 = "예뻐 조심해";
                break;
            // Nothing is assigned here, so the dialog methods keep using whatever text the fields
            // already hold.
            default:
                break;
        }
    }

    /// <summary>
    /// Maps line length to a delay in whole seconds: under 30 characters gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. The ranges do not overlap and cover every length,
    /// so exactly one branch writes the value. Length counts UTF-16 characters, so a CJK line gets
    /// a shorter delay than a Latin line with the same meaning. A null argument throws on its first
    /// use.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }

        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }

        if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
