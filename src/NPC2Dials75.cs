/*
 * Runs a branching conversation with one NPC: a click starts it, the NPC opens with a line, and
 * the player picks one of two replies twice before the talk ends on one of four closing lines.
 * StartInteraction turns player and NPC toward each other and frees the cursor, then Introduccion
 * hands two follow-up methods and their labels to the decision buttons, so each choice calls the
 * next step until a leaf method schedules Liberar. Every step first calls SetCooldownTime on its
 * own line, and the shared cooldownTime then sets how long the buttons stay disabled or how long
 * Liberar waits. GenerateText refills all dialogue strings from the current language index at the
 * start of every conversation, and after any leaf a click only repeats the stored closing line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;

public class NPC2Dials75 : MonoBehaviour
{
    /// <summary>
    /// LangIndex picks the text block in GenerateText; only the values 0 through 9 have a case, and
    /// any other value leaves the strings as they were.
    /// </summary>
    public LangController lang;

    public MasterPlayer master;
    public InputManager input;

    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// puedeInteractuar is cleared when a conversation starts and set again two seconds after
    /// Liberar. interaccionFinalizada is set by every leaf and never cleared here, so once it is
    /// true a click only repeats finalDialogo.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada;
    /// <summary>
    /// animarCuerpo controls the body turn, the idle and talk animations and the return to the
    /// saved rotation and clip. animarCabeza controls only the look-at IK on the head.
    /// </summary>
    public bool animarCuerpo, animarCabeza;

    /// <summary>
    /// Passed with every NewDialog call so that all of this NPC's lines share one color.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved in StartInteraction and used by Liberar to turn the NPC back.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again to
    /// undo the switch to Idle1.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from one of the final strings when a leaf is reached; Interaction shows it on every
    /// later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime just before each Invoke that reads it, so the order of those two
    /// calls in every step matters.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// The names follow the tree: respuesta1 and respuesta2 label the first two buttons, dialogo1
    /// and dialogo2 are the NPC's answers, respuesta1x1 through respuesta2x2 label the second pair,
    /// dialogo1x1 through dialogo2x2 are the last answers, and final1x1 through final2x2 are the
    /// closing lines.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    void Start()
    {
        // Both components are read from this same GameObject; the talk animations and both
        // coroutines use them without a null check.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Shows the red crosshair whenever the NPC can be engaged and reacts only to a single click.
    /// While puedeInteractuar is false, which lasts through the whole conversation and two seconds
    /// after it, it shows NoInteraccion instead.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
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
                    // After a finished conversation the click only repeats the closing line; it
                    // does not move the player or change the cursor.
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
    /// Locks the player into the conversation, unlocks the cursor for the buttons, and turns the
    /// player's body and camera toward this NPC's upper spine bone, found by its path in the
    /// skeleton.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;        
        var direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2.0f); 
        master.GirarCamara(direccion, 2.0f);
        // The rotation and the current clip have to be saved before anim.Play("Idle1"); saving
        // them afterwards would store Idle1 and Liberar would restore the wrong clip.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] animacionCurrent = anim.GetCurrentAnimatorClipInfo(0);
        // Takes the first clip info on layer 0, so the Animator must be playing at least one clip
        // at this point.
        originalAnimation = animacionCurrent[0].clip.name;
        if (animarCuerpo)
        {
            // Passes the player's transform, so the NPC turns toward the player's position.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
        }
        // Cleared before the intro starts so that clicks during the conversation fall into the
        // NoInteraccion branch and cannot restart it.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the dialogue tree. GenerateText runs here first, so a language change made between
    /// conversations shows up in the next one.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The first two arguments are this class's own methods; whichever button the player picks
        // calls Dialogo1 or Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons start disabled and ActivarBotones is invoked by name after cooldownTime,
        // which makes the player wait for the line's length; the English intro has 26 characters
        // and so waits 2 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        
    }

    /// <summary>
    /// Middle level of the tree: the same pattern as Introduccion, with the next pair of choices
    /// leading to the two leaves under the first branch.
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
    /// Leaf of the tree: clears the choices, schedules Liberar after the reading time and records
    /// the closing line. The other three leaves differ only in which strings they use.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is invoked once cooldownTime has elapsed, so the player stays locked in place
        // while the last line is read.
        this.Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // From now on Interaction only repeats final1x1 for this NPC.
        interaccionFinalizada = true;
    }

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
    /// Middle level of the second branch, mirroring Dialogo1 with its own pair of choices.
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
    /// Undoes the conversation state: it locks and hides the cursor again and gives back player
    /// movement and camera control.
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
            // The rotation coroutine and the restored clip both rely on the values
            // StartInteraction saved.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps the same click, or one just after it, from starting a new
        // conversation at once.
        this.Invoke("PuedeInteractuar", 2.0f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with integers excludes the upper bound, so hablar is 1 to 6. Each case sets the
    /// Talk parameter to that value and resets it to 0 after 1.5 seconds. The cases are identical,
    /// so every rolled value is handled.
    /// </summary>
    public void HablarAnimacion()
    {
        var hablar = UnityEngine.Random.Range(1, 7);
        switch (hablar)
        {
            case 1:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", hablar);
                this.Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Sets Talk back to 0, which is the value the talk cases never use.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is at or below 0.0001; from a weight near
    /// 1 this takes about half a second.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
         while (lookik.solver.IKPositionWeight > 0.0001f)
         {
             lookik.solver.IKPositionWeight -= Time.deltaTime * 2.0f;    
             yield return null;
         }
    }
    
    /// <summary>
    /// Turns the NPC about its vertical axis toward the target. The target is flattened to the
    /// NPC's own height so that LookAt never tilts the body.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // The start point is the position of the child named Frente, read once before the turn
        // begins.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // With tiempo 2, i grows by 2 per second, so the turn takes about 0.5 seconds; the last
        // frame uses an i just under 1, which leaves the NPC almost facing the target.
        while (i < 0.9999f)
         {
             this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
             i += Time.deltaTime * tiempo;
             yield return null;
         }
    }

    /// <summary>
    /// Points the look-at solver at the given transform and raises its weight from 0 to just under
    /// 1. With tiempo 2 this takes about half a second.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
         float i = 0.0f;
         lookik.solver.target = direccion;
         while (i < 0.9999f)
         {
             lookik.solver.IKPositionWeight  = i;
             i += Time.deltaTime * tiempo;
             yield return null;
         }
    }

    /// <summary>
    /// Each frame lerps from the current rotation rather than from a fixed start, so the turn back
    /// eases out and ends very close to rot. At 0.5 per second, i reaches 1 after about 2 seconds.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue string for one language. The case order maps LangIndex 0 to 9 to
    /// Spanish, English, Portuguese, Italian, French, German, Russian, Chinese, Japanese and
    /// Korean.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Estas disfrutando la feria?";
                respuesta1 = "¿Tu no estas disfrutando?";
                respuesta2 = "¡Claro!";
                dialogo1 = "Pues no la verdad, realmente no quiero estar aqui, pero paso mucho tiempo en mi casa y mi medico me recomendo salir mas seguido";
                respuesta1x1 = "Deberias salir de dia";
                dialogo1x1 = "Mi medico me dijo lo mismo, pero es molesto salir de dia, mucho sol y calor, no es para mi";
                final1x1 = "Prefiero la noche";
                respuesta1x2 = "Eso es bueno, deberias salir";
                dialogo1x2 = "Ya lo se, por eso estoy aqui, estoy haciendo un esfuerzo pero no veo por que a todos les gusta la feria, es aburrida...";
                final1x2 = "Quiero irme a casa pronto";
                dialogo2 = "Ya veo, pues eres la unica, quisiera estar en casa pero mi medico me recomendo salir mas seguido";
                respuesta2x1 = "¿No sales muy seguido?";
                dialogo2x1 = "No, recibo subsidios del gobierno asi que no necesito trabajar, estoy perfectamente bien en mi casa, pero mi medico es persistente";
                final2x1 = "Quiero irme a casa pronto";
                respuesta2x2 = "¡Diviertete!";
                dialogo2x2 = "Gracias por el consejo, lo intentare, aunque no creo que me divierta mucho";
                final2x2 = "Gracias por el consejo";
                break;
            
            case 1:
                introduccion = "Are you enjoying the fair?";
                respuesta1 = "Aren't you enjoying yourself?";
                respuesta2 = "Sure!";
                dialogo1 = "Well, not really, I really don't want to be here, but I spend a lot of time at home and my doctor recommended that I go out more often";
                respuesta1x1 = "You should go out during the day";
                dialogo1x1 = "My doctor told me the same thing, but it's annoying to go out during the day, a lot of sun and heat, it's not for me";
                final1x1 = "I prefer the night";
                respuesta1x2 = "That's good, you should go out";
                dialogo1x2 = "I know, that's why I'm here, I'm making an effort but I don't see why everyone likes the fair, it's boring...";
                final1x2 = "I want to go home soon";
                dialogo2 = "I see, you're the only one, I'd like to be home but my doctor recommended that I go out more often";
                respuesta2x1 = "Don't you go out very often?";
                dialogo2x1 = "No, I receive government subsidies so I don't need to work, I'm perfectly fine at home, but my doctor is persistent";
                final2x1 = "I want to go home soon";
                respuesta2x2 = "Have fun!";
                dialogo2x2 = "Thanks for the advice, I'll try it, although I don't think I'll have much fun";
                final2x2 = "Thanks for the advice";
                break;

				case 2:
						introduccion = "Está gostando da feira?";
						respuesta1 = "Você não está se divertindo?";
						respuesta2 = "Claro!";
						dialogo1 = "Bem, não, eu realmente não quero estar aqui, mas passo muito tempo em casa e meu médico recomendou que eu saísse mais vezes";
						respuesta1x1 = "Você deve sair durante o dia";
						dialogo1x1 = "Meu médico me disse a mesma coisa, mas é chato sair de dia, muito sol e calor, não é pra mim";
						final1x1 = "Prefiro a noite";
						respuesta1x2 = "Isso é bom, você deveria sair";
						dialogo1x2 = "Eu sei, por isso estou aqui, estou me esforçando mas não vejo porque todo mundo gosta da feira, é chata...";
						final1x2 = "Quero ir para casa logo";
						dialogo2 = "Entendo, você é o único, gostaria de estar em casa, mas meu médico recomendou que eu saísse com mais frequência";
						respuesta2x1 = "Você não sai muito?";
						dialogo2x1 = "Não, eu recebo subsídios do governo, então não preciso trabalhar, estou perfeitamente bem em casa, mas meu médico é persistente";
						final2x1 = "Quero ir para casa logo";
						respuesta2x2 = "Divirta-se!";
						dialogo2x2 = "Obrigado pelo conselho, vou tentar, mas acho que não vou me divertir muito";
						final2x2 = "Obrigado pelo conselho";
						break;

				case 3:
						introduccion = "Ti stai godendo la fiera?";
						respuesta1 = "Non ti stai divertendo?";
						respuesta2 = "Certo!";
						dialogo1 = "Beh, non proprio, non voglio proprio stare qui, ma passo molto tempo a casa e il mio medico mi ha consigliato di uscire più spesso";
						respuesta1x1 = "Dovresti uscire durante il giorno";
						dialogo1x1 = "Il mio medico mi ha detto la stessa cosa, ma è fastidioso uscire di giorno, tanto sole e caldo, non fa per me";
						final1x1 = "Preferisco la notte";
						respuesta1x2 = "Va bene, dovresti uscire";
						dialogo1x2 = "Lo so, per questo sono qui, mi sto impegnando ma non vedo perché la fiera piace a tutti, è noiosa...";
						final1x2 = "Voglio andare a casa presto";
						dialogo2 = "Capisco, sei l'unico, vorrei essere a casa ma il mio medico mi ha consigliato di uscire più spesso";
						respuesta2x1 = "Non esci molto spesso?";
						dialogo2x1 = "No, ricevo sussidi statali quindi non ho bisogno di lavorare, sto benissimo a casa, ma il mio medico insiste";
						final2x1 = "Voglio andare a casa presto";
						respuesta2x2 = "Divertiti!";
						dialogo2x2 = "Grazie per il consiglio, ci proverò, anche se non credo mi divertirò molto";
						final2x2 = "Grazie per il consiglio";
						break;

				case 4:
						introduccion = "Aimes-tu la foire\u00A0?";
						respuesta1 = "Tu ne t'amuses pas\u00A0?";
						respuesta2 = "Bien sûr\u00A0!";
						dialogo1 = "Eh bien, pas vraiment, je n'ai vraiment pas envie d'être ici, mais je passe beaucoup de temps à la maison et mon médecin m'a recommandé de sortir plus souvent";
						respuesta1x1 = "Vous devriez sortir pendant la journée";
						dialogo1x1 = "Mon médecin m'a dit la même chose, mais c'est énervant de sortir pendant la journée, beaucoup de soleil et de chaleur, ce n'est pas pour moi";
						final1x1 = "Je préfère la nuit";
						respuesta1x2 = "C'est bien, tu devrais sortir";
						dialogo1x2 = "Je sais, c'est pour ça que je suis là, je fais des efforts mais je ne vois pas pourquoi tout le monde aime la foire, c'est ennuyeux...";
						final1x2 = "Je veux bientôt rentrer à la maison";
						dialogo2 = "Je vois, tu es le seul, j'aimerais être à la maison mais mon médecin m'a recommandé de sortir plus souvent";
						respuesta2x1 = "Tu ne sors pas très souvent ?";
						dialogo2x1 = "Non, je reçois des subventions gouvernementales donc je n'ai pas besoin de travailler, je suis parfaitement bien à la maison, mais mon médecin est persistant";
						final2x1 = "Je veux bientôt rentrer à la maison";
						respuesta2x2 = "Amusez-vous\u00A0!";
						dialogo2x2 = "Merci pour le conseil, je vais essayer, même si je ne pense pas m'amuser beaucoup";
						final2x2 = "Merci pour le conseil";
						break;

				case 5:
						introduccion = "Genießt du die Messe?";
						respuesta1 = "Amüsierst du dich nicht?";
						respuesta2 = "Sicher!";
						dialogo1 = "Naja, nicht wirklich, ich möchte wirklich nicht hier sein, aber ich verbringe viel Zeit zu Hause und mein Arzt hat mir empfohlen, öfter auszugehen";
						respuesta1x1 = "Du solltest tagsüber ausgehen";
						dialogo1x1 = "Mein Arzt hat mir dasselbe gesagt, aber es nervt, tagsüber rauszugehen, viel Sonne und Hitze, das ist nichts für mich";
						final1x1 = "Ich bevorzuge die Nacht";
						respuesta1x2 = "Das ist gut, du solltest rausgehen";
						dialogo1x2 = "Ich weiß, deshalb bin ich hier, ich gebe mir Mühe, aber ich verstehe nicht, warum alle die Messe mögen, sie ist langweilig...";
						final1x2 = "Ich möchte bald nach Hause gehen";
						dialogo2 = "Ich verstehe, du bist der einzige, ich wäre gerne zu Hause, aber mein Arzt hat mir empfohlen, öfter auszugehen";
						respuesta2x1 = "Gehen Sie nicht oft aus?";
						dialogo2x1 = "Nein, ich erhalte staatliche Subventionen, also muss ich nicht arbeiten, mir geht es zu Hause gut, aber mein Arzt ist hartnäckig";
						final2x1 = "Ich möchte bald nach Hause gehen";
						respuesta2x2 = "Viel Spaß!";
						dialogo2x2 = "Danke für den Rat, ich werde es versuchen, obwohl ich nicht glaube, dass ich viel Spaß haben werde";
						final2x2 = "Danke für den Rat";
						break;

				case 6:
						introduccion = "Вам нравится ярмарка?";
						respuesta1 = "Тебе не нравится?";
						respuesta2 = "Конечно!";
						dialogo1 = "Ну, не совсем, мне очень не хочется здесь находиться, но я провожу много времени дома, и мой врач рекомендовал мне чаще выходить на улицу";
						respuesta1x1 = "Вы должны выходить днем";
						dialogo1x1 = "Мне то же самое сказал мой врач, но на улицу выходить днем надоедает, много солнца и жары, это не для меня";
						final1x1 = "Я предпочитаю ночь";
						respuesta1x2 = "Хорошо, вы должны выйти";
						dialogo1x2 = "Знаю, поэтому я здесь, я стараюсь, но не понимаю, почему всем нравится ярмарка, скучно...";
						final1x2 = "Я хочу скорее домой";
						dialogo2 = "Понятно, ты один такой, я бы хотел быть дома, но мой врач рекомендовал мне чаще выходить на улицу";
						respuesta2x1 = "Вы редко выходите из дома?";
						dialogo2x1 = "Нет, я получаю государственные субсидии, поэтому мне не нужно работать, я прекрасно себя чувствую дома, но мой врач настойчив";
						final2x1 = "Я хочу скорее домой";
						respuesta2x2 = "Повеселитесь!";
						dialogo2x2 = "Спасибо за совет, я попробую, хотя не думаю, что мне будет очень весело";
						final2x2 = "Спасибо за совет";
						break;

				case 7:
						introduccion = "你喜欢展会吗？";
						respuesta1 = "你不开心吗？";
						respuesta2 = "当然！";
						dialogo1 = "嗯，不是真的，我真的不想待在这里，但我在家里呆了很多时间，我的医生建议我多出去走走";
						respuesta1x1 = "你应该在白天出去";
						dialogo1x1 = "我的医生告诉我同样的事情，但是白天出去很烦人，很多阳光和热量，不适合我";
						final1x1 = "我更喜欢夜晚";
						respuesta1x2 = "很好，你应该出去";
						dialogo1x2 = "我知道，这就是我来这里的原因，我正在努力，但我不明白为什么每个人都喜欢这个博览会，这很无聊......";
						final1x2 = "我想早点回家";
						dialogo2 = "我明白了，你是唯一一个，我想回家，但我的医生建议我多出去走走";
						respuesta2x1 = "你不经常出去吗？";
						dialogo2x1 = "不，我领取政府补贴，所以我不需要工作，我在家很好，但我的医生很执着";
						final2x1 = "我想早点回家";
						respuesta2x2 = "玩得开心！";
						dialogo2x2 = "谢谢你的建议，我会试试的，虽然我觉得我不会玩得很开心";
						final2x2 = "谢谢你的建议";
						break;

				case 8:
						introduccion = "フェアを楽しんでいますか?";
						respuesta1 = "楽しんでいませんか?";
						respuesta2 = "承知しました!";
						dialogo1 = "そうではありません。私はここにいたくありませんが、家で多くの時間を過ごすので、医者はもっと頻繁に外出するように勧めました";
						respuesta1x1 = "日中は外出してください";
						dialogo1x1 = "私の医者も同じことを言いましたが、日中に外出するのは面倒で、太陽が多くて暑いので、私には向いていません";
						final1x1 = "私は夜が好きです";
						respuesta1x2 = "それはいいですね、出かけたほうがいいでしょう";
						dialogo1x2 = "わかっています。だから私はここにいます。努力はしていますが、なぜ誰もがフェアを好むのかわかりません。退屈です...";
						final1x2 = "早く帰りたい";
						dialogo2 = "なるほど、あなただけですね。家にいたいのですが、医師はもっと頻繁に外出するように勧めました";
						respuesta2x1 = "あなたはよく外出しませんか?";
						dialogo2x1 = "いいえ、政府の補助金を受け取っているので、働く必要はありません。家ではまったく問題ありませんが、医師はしつこいです";
						final2x1 = "早く帰りたい";
						respuesta2x2 = "楽しんでください!";
						dialogo2x2 = "アドバイスありがとうございます。あまり楽しくないと思いますが、やってみます";
						final2x2 = "アドバイスありがとう";
						break;

				case 9:
						introduccion = "박람회를 즐기고 있습니까?";
						respuesta1 = "즐겁지 않으세요?";
						respuesta2 = "물론이죠!";
						dialogo1 = "글쎄요, 정말 여기 있고 싶지는 않지만 집에서 많은 시간을 보내는데 의사가 더 자주 외출할 것을 권장했습니다.";
						respuesta1x1 = "낮에 외출해야 합니다.";
						dialogo1x1 = "내 의사도 같은 말을 했지만, 낮에 외출하는 것이 짜증나고, 햇빛과 더위가 심해서 나에게 맞지 않습니다.";
						final1x1 = "나는 밤을 선호한다";
						respuesta1x2 = "좋습니다. 나가셔야 합니다.";
						dialogo1x2 = "알아, 그래서 내가 여기 있는거야, 노력하고 있지만 왜 모두가 박람회를 좋아하는지 모르겠어, 지루해...";
						final1x2 = "빨리 집에 가고 싶어요";
						dialogo2 = "알겠습니다. 당신밖에 없어요. 집에 있고 싶지만 의사가 더 자주 외출할 것을 권장했습니다.";
						respuesta2x1 = "외출을 자주 하시나요?";
						dialogo2x1 = "아니요, 저는 정부 보조금을 받기 때문에 일을 할 필요가 없습니다. 집에서는 완벽하게 괜찮지만 의사는 끈질기게 합니다.";
						final2x1 = "빨리 집에 가고 싶어요";
						respuesta2x2 = "즐겁게 보내세요!";
						dialogo2x2 = "조언 감사합니다. 해볼께요. 재미는 없을 것 같지만요.";
						final2x2 = "조언 감사합니다";
						break;
        }
    }

    /// <summary>
    /// Maps a line's length to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. For example, a 26-character line waits 2 seconds and a
    /// 140-character line waits 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so the Chinese, Japanese and Korean lines, which need
        // fewer characters for the same meaning, usually get shorter waits.
        if (texto.Length < 30)
        {
            cooldownTime = 2.0f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5.0f;
        }
    }
}
