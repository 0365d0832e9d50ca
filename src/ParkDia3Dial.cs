/*
 * Runs a two-level branching conversation with a character that the player starts by clicking.
 * StartInteraction frees the cursor and turns the player toward this character's spine bone. It
 * can also turn this body and blend its look-at IK toward the player's head, then Introduccion
 * loads text for the current language. Each step shows a line, derives cooldownTime from its
 * length and, after that delay, arms two buttons whose callbacks are the next step methods. The
 * four leaf steps instead schedule Liberar, which restores cursor, movement, pose and head, and
 * re-enables clicks two seconds later. Once a leaf has run, later clicks only repeat finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject, plus a child named Frente and the
/// mixamorig spine chain that StartInteraction finds by path.
/// </summary>
public class ParkDia3Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case of GenerateText fills the text fields; cases 0 to 9 have
    /// text.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object whose Interactuando flag, crosshair, turning helpers, movement, mouse
    /// look and cabezaTalvator transform are all used here.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two choice buttons; every branching step rebinds them and re-arms them through a
    /// delayed Invoke on this component.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    public LogrosController logros;
    /// <summary>
    /// Cached in Start; its solver weight is ramped up by GirarCabeza and down by LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate for starting a conversation: cleared when one starts and set again by PuedeInteractuar
    /// two seconds after Liberar, so clicks during a conversation only reach NoInteraccion.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any leaf step and never cleared here, so after one full conversation clicks replay
    /// finalDialogo instead of restarting it.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Controls body turning, idle and talk animation and the rotation restore, while animarCabeza
    /// controls the look-at IK blend; both are read at each step, not cached.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed as the second argument of every NewDialog call.
    /// </summary>
    public string HEXColor;


    /// <summary>
    /// Snapshot taken before the body turns, eased back to in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation starts, read before Idle1 is
    /// played so Liberar can play it again.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Copied from the chosen leaf's final text.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;


    /// <summary>
    /// Written by SetCooldownTime and read by the Invoke that follows it, so each step must call
    /// SetCooldownTime first or it reuses the previous step's delay.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Filled by GenerateText: introduccion and the dialogo fields are this character's lines, the
    /// respuesta fields are button labels, and each final field is the repeat line for its leaf.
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
    /// Caches the components that StartInteraction and the coroutines dereference, so Start must
    /// have run before any interaction.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();

    }
    public void Interaction()
    {
        // Both inner branches show the red crosshair; they differ only in what a click does.
        if(puedeInteractuar == true)
        {
            if(interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    // Replays the leaf's closing line without touching cursor, movement or
                    // animation.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // The cursor is unlocked so the decision buttons can be clicked; Liberar reverses both
        // settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Path to an upper spine bone of the rig; the player's body and camera are turned toward
        // it with the argument 2.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        // Captured before the GirarCuerpo coroutine starts, otherwise Liberar would return to a
        // partly turned pose.
        originalRotation = this.gameObject.transform.rotation;
        // Takes the first clip of layer 0, which requires the Animator to be playing a clip on
        // that layer at this moment.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (this.animarCuerpo == true)
        {
            // The body turns toward the player's root transform, while the head below aims at
            // cabezaTalvator.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2)); // direccion = jugador
            anim.Play("Idle1");
        }
        if(this.animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before Introduccion so further Interaction calls ignore clicks until the
        // conversation ends.
        this.puedeInteractuar = false;
        Introduccion();

    }
    public void Introduccion()
    {
        // Text is reloaded at every conversation start, so a language change takes effect at the
        // next start rather than mid-conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Example: in English introduccion has 16 characters, so cooldownTime becomes 2 and the
        // buttons wake after 2 seconds.
        SetCooldownTime(introduccion);
        // Passes method groups: the first button runs Dialogo1 and the second Dialogo2, labelled
        // with respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled at once and re-enabled by a delayed call to ActivarBotones on the
        // decisiones component, giving time to read the line.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            // Talk gestures play only for characters whose body is animated.
            HablarAnimacion();
        }
    }
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        // Same pattern as Introduccion one level deeper: the two buttons lead to the leaves
        // Dialogo1x1 and Dialogo1x2.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);
        // Leaves clear the buttons instead of rebinding them, and no ActivarBotones is scheduled,
        // so no choice is offered after this line.
        decisiones.Limpiar();
        // This Invoke runs on this component, so Liberar follows after the reading delay; the
        // English dialogo1x1 has over 89 characters, giving 5 seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Set now, but reachable only once puedeInteractuar returns, which is cooldownTime plus 2
        // seconds from here.
        interaccionFinalizada = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        // Example: the English dialogo1x2 has 69 characters, so cooldownTime is 4; Liberar runs at
        // 4 s and clicks work again at 6 s.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Mirrors Dialogo1 for the second branch; its leaves are Dialogo2x1 and Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of the second branch; ends the conversation the same way as Dialogo1x1, with its own
    /// final line.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Undoes StartInteraction: re-locks and hides the cursor, hands movement and mouse look back
    /// to the player and restores this character's pose.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo == true)
        {
            // Lasts about two seconds, since RegresarRotacion advances its factor by 0.5 per
            // second.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip captured at the start by name, switching straight back from Idle1 or
            // a talk state.
            anim.Play(originalAnimation);

        }
        if(animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Clicks stay ignored for two more seconds before PuedeInteractuar reopens interaction.
        Invoke("PuedeInteractuar", 2f);
        // Runs on every Liberar call, so each completed conversation reports achievement 7 again.
        logros.NuevoLogro(7);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload excludes the upper bound, so ran is 1 to 6 and always matches a
        // case.
        int ran = Random.Range(1, 7);
        // All six cases are the same, so the switch in effect forwards ran to the Talk parameter.
        switch (ran)
        {
            case 1:
                anim.SetInteger("Talk", ran);
                // Each call schedules its own reset; a second call within 1.5 s leaves the earlier
                // reset pending, so Talk can return to 0 sooner than 1.5 s after the later call.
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

        }
    }

    /// <summary>
    /// Talk 0 is the value the other paths treat as not gesturing.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Fades the weight at 2 per second, so from full weight the head lets go in about half a
        // second; the target set by GirarCabeza stays assigned.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The lerp starts at the position of the child Frente, sampled once, so the first LookAt
        // keeps the current facing.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target uses this character's own height, so the look point moves horizontally toward
        // the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // i grows by tiempo per second; with tiempo 2 the turn lasts about half a second and stops
        // just short of i = 1.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is assigned before the weight ramps from 0, so the head eases from its
        // animated pose toward the player's head.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight ends just under 1; with tiempo 2 the blend takes about half a second.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Lerps from the current rotation each frame with a growing factor, so the turn eases
            // out and gets close to rot after about two seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Fills every text field for the selected language; an index outside 0 to 9 matches no
        // case and leaves the fields as they were.
        switch (lang.LangIndex)
        {
            case 0: //spanish
                introduccion = "Hey, ¿Que tal el trabajo?";
                respuesta1 = "¿Que estas haciendo?";
                respuesta2 = "Estoy bien";
                dialogo1 = "Oh, nada especial, solo estaba pasando por aqui y me quede mirando el supermercado";
                respuesta1x1 = "¿No estas haciendo algo mas?";
                dialogo1x1 = "No, ¿Que mas estaria haciendo?, lamento si te molesto, no quiero traerte problemas, me ire en un momento";
                final1x1 = "Buenas noches señorita";
                respuesta1x2 = "Ya veo, buenas noches";
                dialogo1x2 = "Buenas noches, y lamento si causo algun problema, no es mi intencion";
                final1x2 = "Buenas noches señorita";
                dialogo2 = "Ya veo, yo estaba pasando por aqui y me quede mirando el supermercado";
                respuesta2x1 = "¿Eso es todo?";
                dialogo2x1 = "Claro, ¿Que mas estaria haciendo?, lamento si te molesto, no quiero traerte problemas, me ire en un momento";
                final2x1 = "Buenas noches señorita";
                respuesta2x2 = "Buenas noches";
                dialogo2x2 = "Buenas noches, y lamento si causo algun problema, no es mi intencion";
                final2x2 = "Buenas noches señorita";
                break;
            case 1: //english
                introduccion = "Hey, how's work?";
                respuesta1 = "What are you doing?";
                respuesta2 = "I'm fine";
                dialogo1 = "Oh, nothing special, I was just passing by and I was looking at the supermarket";
                respuesta1x1 = "Aren't you doing something else?";
                dialogo1x1 = "No, what else would I be doing? I'm sorry if I bother you, I don't want to bring you trouble, I'll leave in a moment";
                final1x1 = "Good evening miss";
                respuesta1x2 = "I see, good night";
                dialogo1x2 = "Good evening, and I'm sorry if I caused any trouble, I didn't mean to";
                final1x2 = "Good evening miss";
                dialogo2 = "I see, I was passing by here and I kept looking at the supermarket";
                respuesta2x1 = "Is that all?";
                dialogo2x1 = "Sure, what else would I be doing? I'm sorry if I bother you, I don't want to bring you trouble, I'll leave in a moment";
                final2x1 = "Good evening miss";
                respuesta2x2 = "Good evening";
                dialogo2x2 = "Good evening, and I'm sorry if I caused any trouble, I didn't mean to";
                final2x2 = "Good evening miss";

                break;
            case 2: //portugues
                introduccion = "Ei, como vai o trabalho?";
                respuesta1 = "O que você está fazendo?";
                respuesta2 = "Estou bem";
                dialogo1 = "Ah, nada de especial, eu só estava passando e estava olhando o supermercado";
                respuesta1x1 = "Você não está fazendo outra coisa?";
                dialogo1x1 = "Não, o que mais eu estaria fazendo? Desculpa se te incomodei, não quero te incomodar, vou embora num instante";
                final1x1 = "Boa noite senhorita";
                respuesta1x2 = "Entendo, boa noite";
                dialogo1x2 = "Boa noite, desculpe se causei algum problema, não era minha intenção";
                final1x2 = "Boa noite senhorita";
                dialogo2 = "Entendo, estava passando por aqui e fiquei olhando o supermercado";
                respuesta2x1 = "Só isso?";
                dialogo2x1 = "Claro, o que mais eu estaria fazendo? Me desculpe se te incomodo, não quero te incomodar, vou embora em um momento";
                final2x1 = "Boa noite senhorita";
                respuesta2x2 = "Boa noite";
                dialogo2x2 = "Boa noite, desculpe se causei algum problema, não era minha intenção";
                final2x2 = "Boa noite senhorita";
                break;
            case 3: //italiano
                introduccion = "Ehi, come va il lavoro?";
                respuesta1 = "Cosa stai facendo?";
                respuesta2 = "Sto bene";
                dialogo1 = "Oh, niente di speciale, ero solo di passaggio e stavo guardando il supermercato";
                respuesta1x1 = "Non stai facendo qualcos'altro?";
                dialogo1x1 = "No, cos'altro dovrei fare? Scusami se ti disturbo, non voglio crearti problemi, me ne vado tra un attimo";
                final1x1 = "Buonasera signorina";
                respuesta1x2 = "Capisco, buona notte";
                dialogo1x2 = "Buonasera, e mi scuso se ho creato problemi, non volevo";
                final1x2 = "Buonasera signorina";
                dialogo2 = "Capisco, passavo di qui e continuavo a guardare il supermercato";
                respuesta2x1 = "Tutto qui?";
                dialogo2x1 = "Certo, cos'altro dovrei fare? Scusami se ti disturbo, non voglio crearti problemi, me ne vado tra un attimo";
                final2x1 = "Buonasera signorina";
                respuesta2x2 = "Buonasera";
                dialogo2x2 = "Buonasera, e mi scuso se ho creato problemi, non volevo";
                final2x2 = "Buonasera signorina";
                break;
            case 4: //frances
                introduccion = "Hé, comment ça va\u00A0?";
                respuesta1 = "Qu'est-ce que tu fais ?";
                respuesta2 = "Je vais bien";
                dialogo1 = "Ah, rien de spécial, je passais juste par là et je regardais le supermarché";
                respuesta1x1 = "Tu ne fais pas autre chose\u00A0?";
                dialogo1x1 = "Non, qu'est-ce que je ferais d'autre\u00A0? Je suis désolé si je te dérange, je ne veux pas te causer de problèmes, je pars dans un instant";
                final1x1 = "Bonsoir mademoiselle";
                respuesta1x2 = "Je vois, bonne nuit";
                dialogo1x2 = "Bonsoir, et je suis désolé si j'ai causé des problèmes, je ne voulais pas";
                final1x2 = "Bonsoir mademoiselle";
                dialogo2 = "Je vois, je passais par ici et je n'arrêtais pas de regarder le supermarché";
                respuesta2x1 = "C'est tout\u00A0?";
                dialogo2x1 = "Bien sûr, qu'est-ce que je ferais d'autre\u00A0? Je suis désolé si je te dérange, je ne veux pas te causer de problèmes, je pars dans un instant";
                final2x1 = "Bonsoir mademoiselle";
                respuesta2x2 = "Bonsoir";
                dialogo2x2 = "Bonsoir, et je suis désolé si j'ai causé des problèmes, je ne voulais pas";
                final2x2 = "Bonsoir mademoiselle";
                break;
            case 5: //aleman
                introduccion = "Hey, wie läuft’s mit der Arbeit?";
                respuesta1 = "Was machst du?";
                respuesta2 = "Mir geht es gut";
                dialogo1 = "Oh, nichts Besonderes, ich bin gerade vorbeigekommen und habe mir den Supermarkt angeschaut";
                respuesta1x1 = "Machst du nicht etwas anderes?";
                dialogo1x1 = "Nein, was sollte ich sonst tun? Es tut mir leid, wenn ich Sie störe. Ich möchte Ihnen keinen Ärger bereiten. Ich gehe gleich.";
                final1x1 = "Guten Abend, Frau";
                respuesta1x2 = "Ich verstehe, gute Nacht";
                dialogo1x2 = "Guten Abend, und es tut mir leid, wenn ich Ärger verursacht habe, das war nicht meine Absicht";
                final1x2 = "Guten Abend, Frau";
                dialogo2 = "Ich verstehe, ich bin hier vorbeigekommen und habe immer wieder auf den Supermarkt geschaut";
                respuesta2x1 = "Ist das alles?";
                dialogo2x1 = "Klar, was sollte ich sonst tun? Es tut mir leid, wenn ich Sie störe. Ich möchte Ihnen keinen Ärger bereiten. Ich gehe gleich.";
                final2x1 = "Guten Abend, Frau";
                respuesta2x2 = "Guten Abend";
                dialogo2x2 = "Guten Abend, und es tut mir leid, wenn ich Ärger verursacht habe, das war keine Absicht";
                final2x2 = "Guten Abend, Frau";
                break;
            case 6: //ruso
                introduccion = "Привет, как работа?";
                respuesta1 = "Что ты делаешь?";
                respuesta2 = "Я в порядке";
                dialogo1 = "О, ничего особенного, я просто проходил мимо и заглядывал в супермаркет";
                respuesta1x1 = "Вы не занимаетесь чем-то другим?";
                dialogo1x1 = "Нет, что мне еще делать? Извините, если побеспокоил, не хочу доставлять вам неприятностей, сейчас уйду";
                final1x1 = "Добрый вечер, мисс";
                respuesta1x2 = "Понятно, спокойной ночи";
                dialogo1x2 = "Добрый вечер. Извините, если доставил неприятности, я не хотел";
                final1x2 = "Добрый вечер, мисс";
                dialogo2 = "Вижу, я тут проходил мимо и все смотрел на супермаркет";
                respuesta2x1 = "Это все?";
                dialogo2x1 = "Конечно, что мне еще делать? Извините, если побеспокоил, не хочу доставлять вам неприятностей, сейчас уйду";
                final2x1 = "Добрый вечер, мисс";
                respuesta2x2 = "Добрый вечер";
                dialogo2x2 = "Добрый вечер, извините, если доставил неприятности, я не хотел";
                final2x2 = "Добрый вечер, мисс";
                break;
            case 7: //chino
                introduccion = "嘿，工作怎么样？";
                respuesta1 = "你在做什么？";
                respuesta2 = "我很好";
                dialogo1 = "哦，没什么特别的，我只是路过，正在看超市";
                respuesta1x1 = "你不是在做别的事情吗？";
                dialogo1x1 = "不，我还要做什么？对不起，打扰了，我不想给你添麻烦，我一会儿就走";
                final1x1 = "晚上好小姐";
                respuesta1x2 = "我明白了，晚安";
                dialogo1x2 = "晚上好，如果我造成任何麻烦，我很抱歉，我不是故意的";
                final1x2 = "晚上好小姐";
                dialogo2 = "原来如此，我路过这里，一直在看超市";
                respuesta2x1 = "就这些了吗？";
                dialogo2x1 = "好的，我还要做什么？对不起，打扰了，我不想给你添麻烦，我一会儿就走";
                final2x1 = "晚上好小姐";
                respuesta2x2 = "晚上好";
                dialogo2x2 = "晚上好，如果我造成任何麻烦，我很抱歉，我不是故意的";
                final2x2 = "晚上好小姐";
                break;
            case 8: //japones
                introduccion = "やあ、仕事はどうですか?";
                respuesta1 = "何をしているのですか?";
                respuesta2 = "大丈夫です";
                dialogo1 = "ああ、特別なことは何もありません。ちょうど通りかかって、スーパーマーケットを見ていたんです。";
                respuesta1x1 = "何か他にやってるんじゃないの？";
                dialogo1x1 = "いいえ、他に何をすればいいでしょうか? ご迷惑をおかけして申し訳ありません。迷惑をかけたくありません。すぐに立ち去ります。";
                final1x1 = "こんばんは、お嬢様";
                respuesta1x2 = "なるほど、おやすみ";
                dialogo1x2 = "こんばんは。ご迷惑をおかけして申し訳ありません。そんなつもりはありませんでした。";
                final1x2 = "こんばんは、お嬢様";
                dialogo2 = "なるほど、ここを通りかかってスーパーを見続けていました";
                respuesta2x1 = "それだけですか?";
                dialogo2x1 = "そうですね、他に何をすればいいでしょうか？ご迷惑をおかけして申し訳ありません。迷惑をかけたくないので、すぐに帰ります。";
                final2x1 = "こんばんは、ミス";
                respuesta2x2 = "こんばんは";
                dialogo2x2 = "こんばんは。ご迷惑をおかけして申し訳ありません。そんなつもりはありませんでした。";
                final2x2 = "こんばんは、お嬢様";
                break;
            case 9: //coreano
                introduccion = "야, 일은 어때?";
                respuesta1 = "무엇을 하고 계십니까?";
                respuesta2 = "괜찮아요";
                dialogo1 = "아, 특별한 건 없어요. 그냥 지나가다가 슈퍼마켓을 보고 있었어요.";
                respuesta1x1 = "다른 일을 하고 있지 않습니까?";
                dialogo1x1 = "아니요, 제가 또 무엇을 할까요? 귀찮게 해서 죄송합니다. 문제를 일으키고 싶지 않습니다. 잠시 후에 가겠습니다.";
                final1x1 = "안녕히 주무세요";
                respuesta1x2 = "알겠습니다, 잘자요";
                dialogo1x2 = "좋은 저녁입니다. 문제를 일으켜 죄송합니다. 그럴 의도는 없었습니다.";
                final1x2 = "안녕히 주무세요";
                dialogo2 = "그래, 여기를 지나가다가 슈퍼마켓을 계속 쳐다봤어";
                respuesta2x1 = "그게 다인가요?";
                dialogo2x1 = "물론이죠. 제가 뭘 더 해야 할까요? 귀찮게 해서 죄송합니다. 문제를 일으키고 싶지 않습니다. 잠시 후에 가겠습니다.";
                final2x1 = "안녕히 주무세요";
                respuesta2x2 = "안녕하세요";
                dialogo2x2 = "좋은 저녁입니다. 문제를 일으켜 죄송합니다. 그럴 의도는 없었습니다.";
                final2x2 = "안녕히 주무세요";
                break;
        }
    }

    void SetCooldownTime(string texto)
    {
        // Bands are under 30 characters for 2 s, 30 to 49 for 3 s, 50 to 89 for 4 s and 90 or more
        // for 5 s; Length counts UTF-16 code units, so the delay follows character count rather
        // than words.
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
