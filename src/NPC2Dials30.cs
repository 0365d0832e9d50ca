/*
 * Runs one branching NPC conversation. Each call to Interaction either starts the conversation,
 * repeats a closing line, or shows that no interaction is available. StartInteraction hands
 * control to the dialog and locks the player into a conversation pose. GenerateText fills every
 * line for the current language, and the two-level choice tree runs intro → Dialogo1 or Dialogo2 →
 * one of four leaf methods. The leaf methods store a closing line and schedule Liberar, which
 * gives control back to the player and re-enables interaction after a delay. The cooldownTime
 * field, set from each line's length, is shared by every step and decides when buttons reactivate
 * or the player is released.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The conversation state lives on this component, so each NPC using it keeps its own progress and
/// chosen ending.
/// </summary>
public class NPC2Dials30 : MonoBehaviour
{
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start; its solver weight and target are driven by GirarCabeza and LiberarCabeza
    /// to turn the head toward the player and back.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    
    Animator anim;

    /// <summary>
    /// Captured when a conversation starts so that Liberar can rotate the body back to it
    /// afterwards.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;    
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Set by whichever leaf branch ends the conversation; once interaccionFinalizada is true,
    /// clicking the NPC only shows this line again.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Cleared at the start of a conversation and set again two seconds after Liberar, so a
    /// conversation cannot be restarted while one is running.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body toward the player, plays idle and talk animations, and
    /// later returns to its saved rotation and clip.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Shared scratch value: SetCooldownTime writes it and the very next Invoke reads it, so those
    /// two calls must stay in that order in every dialog method.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// All conversation strings are empty until GenerateText runs at the start of each conversation
    /// and fills them for the current language.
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
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;


    private void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// While interaction is allowed, the crosshair turns red, and a click either starts the full
    /// conversation or, after it has ended, just shows the stored closing line again. Otherwise the
    /// ray is told that nothing is interactable.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar)
        {
            if(!interaccionFinalizada)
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
                    // Only the closing line is shown here: no decisions, cursor change or
                    // animation, and interaccionFinalizada stays true, so the full conversation
                    // never runs again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }

            
        }

        else { master.ray.NoInteraccion(); }
    }

    /// <summary>
    /// Puts the player into conversation mode and turns both sides to face each other, then opens
    /// the intro. Unity's Transform.Find returns null if that bone path does not exist in this rig.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        Transform daga = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // Both the player's body and camera are pointed at the NPC's upper spine bone, using 2 as
        // the second argument.
        master.GirarCuerpo(daga, 2f);
        master.GirarCamara(daga, 2f);

        // The rotation and current clip are saved before anything rotates the NPC or plays Idle1,
        // so Liberar can restore the true pre-conversation state.
        originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] curAnimClip = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip on layer 0, so the animator must be playing a clip there when the
        // conversation starts.
        originalAnimation = curAnimClip[0].clip.name;

        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        // The head target is the player's head transform from master; the look-at weight fades in
        // over about half a second at speed 2.
        if (animarCabeza) { StartCoroutine(GirarCabeza(master.cabezaTalvator, 2)); }

        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Regenerates the text on every conversation, so a language change takes effect the next time
    /// the NPC is spoken to.
    /// </summary>
    public void Introduccion()    
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Passes the two next-step methods as the button actions along with their labels; choosing
        // one calls Dialogo1 or Dialogo2 on this component.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        
        // Buttons are disabled at once and re-enabled on the decisions object after cooldownTime.
        // For example, a 40-character intro disables them for 3 seconds, so the player cannot
        // answer before the line has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Middle node of the first branch: shows the reply and offers two leaf choices, with the same
    /// button lock as the intro.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Leaf node: shows the last reply, clears the choices, and schedules Liberar after the reading
    /// cooldown. It also records the closing line that later clicks will repeat.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // The buttons are cleared and disabled without a reactivation call, so no further choice
        // is possible once a leaf is reached.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final1x1;
        // Marks the conversation as finished; from now on Interaction takes its
        // repeat-closing-line path.
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf node of the first branch; same flow as Dialogo1x1, but it stores a different closing
    /// line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of the second branch, mirroring Dialogo1 with its own two leaf choices.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
    }

    /// <summary>
    /// Leaf node of the second branch; same flow as Dialogo1x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final2x1;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf node of the second branch; same flow as Dialogo1x1.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends conversation mode: hides and locks the cursor, re-enables player movement and camera
    /// control, and undoes the NPC's body and head changes when those options are on.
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
            // Rotation and animation are restored from the values saved in StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza) { StartCoroutine(LiberarCabeza()); }

        // The 2-second delay keeps a click that lands right after release from immediately
        // re-triggering Interaction.
        Invoke("PuedeInteractuar", 2f);

        
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a talk gesture at random and plays it briefly. Unity's integer Random.Range excludes
    /// its upper bound, so ran is 1 to 6 and every value reaches one of the six identical cases.
    /// </summary>
    public void HablarAnimacion()
    {
        int ran = Random.Range(1, 7);

        switch (ran)
        {
            case 1:
                anim.SetInteger("Talk", ran);
                // After 1.5 seconds ResetAnimacion sets Talk back to 0; a new gesture started
                // inside that window leaves an earlier reset pending.
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", ran);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", ran);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", ran);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", ran);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", ran);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
        }
    }

    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight down by 2 per second, so a full weight of 1 reaches the 0.0001
    /// threshold in roughly half a second. The head target itself is left as set.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that moves from its own "Frente" child toward the
    /// target. The position of "Frente" is read once at the start, and the target is flattened to
    /// the NPC's own height.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // With tiempo 2, i grows by 2 per second, so the turn lasts about half a second and
            // stops before i reaches 0.9999.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the look-at target first, then raises the IK weight from 0 toward 1 at tiempo per
    /// second. The last value written is the final i below 0.9999, not exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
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

    /// <summary>
    /// Eases back to the saved rotation. Each frame lerps from the current rotation by a growing
    /// factor, so the motion is fast at the end, and i rises by 0.5 per second, giving about 2
    /// seconds in total.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }


    /// <summary>
    /// Fills all 17 conversation strings for lang.LangIndex, from 0 to 9, one case per language.
    /// Any other index matches no case and leaves the strings from the previous call unchanged.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //ESPAÑOL

                introduccion = "¿Que pasa? ¿Que quieres?";
                respuesta1 = "¿Sabes algo de las desapariciones?";
                respuesta2 = "¿Que estas haciendo?";

                dialogo1 = "Si, pero a la vez no. No se mucho realmente, Pero una conocida mia desaparecio hace como 1 mes, su nombre era Maria";
                respuesta1x1 = "¿Que le paso a Maria?";
                dialogo1x1 = "No la conocia mucho, pero al parecer un dia simplemente se fue a trabajar y nunca regreso, no se nada mas, muy misterioso todo la verdad...";
                final1x1 = "Que le habra pasado a Maria...";

                respuesta1x2 = "Ya veo, que mal";
                dialogo1x2 = "Claro, es una tragedia lo que esta ocurriendo, antes robos, asesinatos, y ahora secuestros, es de lo peor...";
                final1x2 = "Terminal 81 se ha vuelto una mierda...";

                dialogo2 = "¿Que? Disculpa, tengo novia";
                respuesta2x1 = "No me referia a eso";
                dialogo2x1 = "Bueno, en ese caso estoy ocupado, hablamos luego si quieres";
                final2x1 = "Hablamos luego";

                respuesta2x2 = "Disculpa entonces";
                dialogo2x2 = "Claro, no hay problema";
                final2x2 = "Hablamos luego";

                break;

            case 1: //INGLÉS

                introduccion = "What's up? What do you want?";
                respuesta1 = "Do you know anything about the disappearances?";
                respuesta2 = "What are you doing?";

                dialogo1 = "Yes, but not at the same time. I really don't know much, but an acquaintance of mine disappeared about 1 month ago, her name was Maria";
                respuesta1x1 = "What happened to Maria?";
                dialogo1x1 = "I didn't know her very well, but apparently one day she just went to work and never came back, I don't know anything else, very mysterious, really...";
                final1x1 = "What would have happened to Maria...";

                respuesta1x2 = "I see, too bad";
                dialogo1x2 = "Of course, what is happening is a tragedy, before robberies, murders, and now kidnappings, it is the worst...";
                final1x2 = "Terminal 81 has gone to shit...";

                dialogo2 = "What? Sorry, I have a girlfriend";
                respuesta2x1 = "I didn't mean that";
                dialogo2x1 = "Well, in that case I'm busy, we'll talk later if you want";
                final2x1 = "We'll talk later";

                respuesta2x2 = "Sorry then";
                dialogo2x2 = "Sure, no problem";
                final2x2 = "We'll talk later";


                break;

            case 2: //PORTUGUÉS

                introduccion = "E aí? O que você quer?";
                respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2 = "O que você está fazendo?";

                dialogo1 = "Sim, mas não ao mesmo tempo. Eu realmente não sei muito, mas uma conhecida minha desapareceu há cerca de 1 mês, seu nome era Maria";
                respuesta1x1 = "O que aconteceu com Maria?";
                dialogo1x1 = "Eu não a conhecia muito bem, mas parece que um dia ela simplesmente foi trabalhar e não voltou mais, não sei de mais nada, muito misteriosa, sério...";
                final1x1 = "O que terá acontecido à Maria...";

                respuesta1x2 = "Entendo, que pena";
                dialogo1x2 = "Claro, o que está acontecendo é uma tragédia, antes roubos, assassinatos, e agora sequestros, é o pior...";
                final1x2 = "O Terminal 81 estragou...";

                dialogo2 = "O quê? Desculpe, eu tenho namorada";
                respuesta2x1 = "Eu não quis dizer isso";
                dialogo2x1 = "Bom, nesse caso estou ocupado, depois conversamos se quiser";
                final2x1 = "Falaremos depois";

                respuesta2x2 = "Desculpe então";
                dialogo2x2 = "Claro, sem problemas";
                final2x2 = "Falaremos depois";

                break;

            case 3: //ITALIANO

                introduccion = "Che c'è? Cosa vuoi?";
                respuesta1 = "Sai qualcosa delle sparizioni?";
                respuesta2 = "Cosa stai facendo?";

                dialogo1 = "Sì, ma non contemporaneamente. Non ne so molto, ma una mia conoscente è scomparsa circa 1 mese fa, si chiamava Maria";
                respuesta1x1 = "Cosa è successo a Maria?";
                dialogo1x1 = "Non la conoscevo molto bene, ma a quanto pare un giorno è andata a lavorare e non è più tornata, non so altro, molto misteriosa, davvero...";
                final1x1 = "Cosa sarebbe successo a Maria...";

                respuesta1x2 = "Capisco, peccato";
                dialogo1x2 = "Certo, quella che sta accadendo è una tragedia, prima rapine, omicidi, e ora rapimenti, è la peggiore...";
                final1x2 = "Il terminale 81 è andato a puttane...";

                dialogo2 = "Cosa? Scusa, ho una ragazza";
                respuesta2x1 = "Non intendevo questo";
                dialogo2x1 = "Bene, in tal caso sono occupato, ci sentiamo dopo se vuoi";
                final2x1 = "Parleremo dopo";

                respuesta2x2 = "Scusa allora";
                dialogo2x2 = "Certo, nessun problema";
                final2x2 = "Parleremo dopo";

                break;

            case 4: //FRANCÉS

                // The French lines put non-breaking spaces before question marks so the mark does
                // not wrap onto its own line.
                introduccion = "Quoi de neuf\u00A0? Que voulez-vous\u00A0?";
                respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2 = "Qu'est-ce que tu fais ?";

                dialogo1 = "Oui, mais pas en même temps. Je ne sais vraiment pas grand-chose, mais une de mes connaissances a disparu il y a environ 1 mois, elle s'appelait Maria";
                respuesta1x1 = "Qu'est-il arrivé à Maria\u00A0?";
                dialogo1x1 = "Je ne la connaissais pas très bien, mais apparemment un jour elle est juste allée travailler et n'est jamais revenue, je ne sais rien d'autre, très mystérieux, vraiment...";
                final1x1 = "Que serait-il arrivé à Maria...";

                respuesta1x2 = "Je vois, tant pis";
                dialogo1x2 = "Bien sûr, ce qui se passe est une tragédie, avant les vols, les meurtres, et maintenant les enlèvements, c'est le pire...";
                final1x2 = "Le terminal 81 est foutu...";

                dialogo2 = "Quoi\u00A0? Désolé, j'ai une petite amie";
                respuesta2x1 = "Je ne voulais pas dire ça";
                dialogo2x1 = "Eh bien, dans ce cas je suis occupé, on en reparlera plus tard si tu veux";
                final2x1 = "Nous parlerons plus tard";

                respuesta2x2 = "Désolé alors";
                dialogo2x2 = "Bien sûr, pas de problème";
                final2x2 = "Nous parlerons plus tard";

                break;

            case 5: //ALEMÁN

                introduccion = "Was ist los? Was willst du?";
                respuesta1 = "Wissen Sie etwas über das Verschwinden?";
                respuesta2 = "Was machst du da?";

                dialogo1 = "Ja, aber nicht gleichzeitig. Ich weiß wirklich nicht viel, aber eine Bekannte von mir ist vor ca. 1 Monat verschwunden, ihr Name war Maria";
                respuesta1x1 = "Was ist mit Maria passiert?";
                dialogo1x1 = "Ich kannte sie nicht sehr gut, aber anscheinend ging sie eines Tages einfach zur Arbeit und kam nie wieder zurück, ich weiß nichts anderes, sehr mysteriös, wirklich ...";
                final1x1 = "Was wäre mit Maria passiert...";

                respuesta1x2 = "Ich verstehe, schade";
                dialogo1x2 = "Natürlich ist das, was passiert, eine Tragödie, vor Raubüberfällen, Morden und jetzt Entführungen ist es das Schlimmste...";
                final1x2 = "Terminal 81 ist kaputt gegangen...";

                dialogo2 = "Was? Tut mir leid, ich habe eine Freundin";
                respuesta2x1 = "Das habe ich nicht so gemeint";
                dialogo2x1 = "Nun, in diesem Fall bin ich beschäftigt, wir reden später, wenn Sie möchten";
                final2x1 = "Wir reden später";

                respuesta2x2 = "Sorry dann";
                dialogo2x2 = "Sicher, kein Problem";
                final2x2 = "Wir reden später";
                break;

            case 6: //RUSO

                introduccion = "Как дела? Что тебе нужно?";
                respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2 = "Что ты делаешь?";

                dialogo1 = "Да, но не одновременно. Я действительно мало что знаю, но моя знакомая пропала около 1 месяца назад, ее звали Мария";
                respuesta1x1 = "Что случилось с Марией?";
                dialogo1x1 = "Я не очень хорошо ее знал, но видимо однажды она просто ушла на работу и больше не вернулась, больше я ничего не знаю, очень загадочно, правда...";
                final1x1 = "Что случилось бы с Марией...";

                respuesta1x2 = "Понятно, очень плохо";
                dialogo1x2 = "Конечно, то, что происходит, это трагедия, до грабежей, убийств, а теперь и похищений, это самое страшное...";
                final1x2 = "Терминал 81 в дерьме...";

                dialogo2 = "Что? Извините, у меня есть девушка";
                respuesta2x1 = "Я не это имел в виду";
                dialogo2x1 = "Ну, в таком случае я занят, поговорим позже, если хочешь";
                final2x1 = "Поговорим позже";

                respuesta2x2 = "Тогда извините";
                dialogo2x2 = "Конечно, нет проблем";
                final2x2 = "Поговорим позже";
                break;

            case 7: //CHINO

                introduccion = "怎么了？你想要什么？";
                respuesta1 = "你知道失踪案吗？";
                respuesta2 = "你在做什么？";

                dialogo1 = "是的，但不是同时。我真的了解不多，但是我的一个熟人大约1个月前失踪了，她的名字叫玛丽亚";
                respuesta1x1 = "玛丽亚怎么了？";
                dialogo1x1 = "我和她不是很熟，不过好像有一天她刚去上班就再也没有回来，别的我就不知道了，很神秘，真的……";
                final1x1 = "Maria 会发生什么......";

                respuesta1x2 = "我明白了，太糟糕了";
                dialogo1x2 = "当然，正在发生的是一场悲剧，在抢劫、谋杀和现在的绑架之前，这是最糟糕的……";
                final1x2 = "81 号航站楼坏了......";

                dialogo2 = "什么？对不起，我有女朋友了";
                respuesta2x1 = "我不是这个意思";
                dialogo2x1 = "好吧，那样的话我很忙，如果你愿意的话我们稍后再谈";
                final2x1 = "我们稍后再谈";

                respuesta2x2 = "抱歉";
                dialogo2x2 = "当然，没问题";
                final2x2 = "我们稍后再谈";

                break;

            case 8: // JAPONÉS

                introduccion = "お元気ですか? 何が欲しいですか?";
                respuesta1 = "失踪事件について何か知っていますか?";
                respuesta2 = "何をしているのですか?";

                dialogo1 = "はい、しかし同時にではありません。よくわかりませんが、私の知人は約 1 か月前に姿を消しました。彼女の名前はマリアでした";
                respuesta1x1 = "マリアに何が起こったのですか?";
                dialogo1x1 = "私は彼女のことをよく知りませんでしたが、ある日、彼女は仕事に行ったばかりで戻ってこなかったようです。私は他に何も知りません。非常に神秘的です。本当に...";
                final1x1 = "マリアに何が起こったでしょう...";

                respuesta1x2 = "なるほど、残念です";
                dialogo1x2 = "もちろん、起こっていることは悲劇です。強盗、殺人、そして今の誘拐の前に、最悪です...";
                final1x2 = "ターミナル 81 が機能しなくなりました...";

                dialogo2 = "何? すみません、私にはガールフレンドがいます";
                respuesta2x1 = "そんなつもりじゃなかった";
                dialogo2x1 = "それでは、私は忙しいので、必要に応じて後で話しましょう";
                final2x1 = "後で話します";

                respuesta2x2 = "すみません";
                dialogo2x2 = "もちろん、問題ありません";
                final2x2 = "後で話します";
                break;

            case 9: // COREANO

                introduccion = "무슨 일이야? 원하는 게 뭐야?";
                respuesta1 = "실종에 대해 아는 것이 있습니까?";
                respuesta2 = "무엇을 하고 있습니까?";

                dialogo1 = "예, 하지만 동시에는 아닙니다. 저는 정말 많이 알지 못합니다. 하지만 제 지인이 약 1개월 전에 사라졌습니다. 그녀의 이름은 Maria였습니다.";
                respuesta1x1 = "마리아에게 무슨 일이 일어났나요?";
                dialogo1x1 = "나는 그녀를 잘 알지 못했습니다. 하지만 어느 날 그녀는 방금 일하러 갔다가 돌아오지 않았습니다. 다른 것은 아무것도 모릅니다. 매우 신비스럽습니다. 정말...";
                final1x1 = "마리아는 어떻게 되었을까요...";

                respuesta1x2 = "그렇군요, 안타깝네요";
                dialogo1x2 = "물론 일어나고 있는 것은 비극입니다. 강도, 살인, 납치 이전에 최악입니다...";
                final1x2 = "터미널 81이 망했습니다...";

                dialogo2 = "뭐? 죄송합니다. 여자친구가 생겼습니다.";
                respuesta2x1 = "그런 뜻이 아닙니다.";
                dialogo2x1 = "글쎄, 그 경우에는 내가 바쁘니까, 원한다면 나중에 얘기하자";
                final2x1 = "나중에 얘기하자";

                respuesta2x2 = "미안합니다";
                dialogo2x2 = "네, 문제 없습니다";
                final2x2 = "나중에 얘기하자";
                break;
        }
    }

    /// <summary>
    /// Maps line length to a wait in seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. For example, a 45-character line gives 3 seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so a short CJK line with the same meaning as a long
        // Latin one can fall into a lower band.
        if (texto.Length < 30) { cooldownTime = 2f; }
        else if (texto.Length > 29 && texto.Length < 50) { cooldownTime = 3f; }
        else if (texto.Length > 49 && texto.Length < 90) { cooldownTime = 4f; }
        else if (texto.Length > 89) { cooldownTime = 5f; }
    }
}
