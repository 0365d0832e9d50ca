/*
 * Runs a one-time branching conversation with this character. While interaction is allowed,
 * Interaction marks the crosshair, and a click starts the talk: the cursor is freed, the player
 * and the character turn toward each other, and a localized introduction appears with two replies.
 * Each reply opens a second pair of replies, and either of those final choices ends the talk,
 * stores its closing line in finalDialogo and sets the shared habloMariaD6 flag, after which
 * clicks only repeat that closing line. Every spoken line sets cooldownTime from its length, and
 * that one value delays both the re-enabling of the reply buttons and the Liberar call that hands
 * control back.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Collections;
using RootMotion.FinalIK;
using System.Collections.Generic;

public class MariaDia6Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which block of GenerateText fills the text fields; the choice is read
    /// only when GenerateText runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloMariaD6, which Interaction reads to choose between starting the talk and
    /// repeating the closing line, and which every final branch sets to true.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Both lookik and anim are fetched from this same GameObject in Start, so the head and body
    /// coroutines and the talk animations depend on those components being present there.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// While false, Interaction shows no-interaction feedback; StartInteraction clears it, and
    /// PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo gates the body turn, the Idle1 clip, the random talk animations and the
    /// rotation restore; animarCabeza gates only the look-at IK fade in and out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body coroutine turns the character, so Liberar can
    /// bring it back to where it faced.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Set by the final branch the player picks, and repeated on later clicks once habloMariaD6 is
    /// true.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Shared state: SetCooldownTime writes it, and the Invoke calls right after read it, so
    /// SetCooldownTime must run first in each dialogue step.
    /// </summary>
    float cooldownTime = 0;

    /// <summary>
    /// All text starts unset and is filled only by GenerateText for the current language; with a
    /// LangIndex outside 0 to 9, every field keeps its previous value.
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

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (dias.habloMariaD6 == false)
            {
                // Both branches give the same crosshair feedback; only the click result differs.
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
                    // The fallback only matters when this branch is reached with finalDialogo
                    // still empty; it then repeats final1x1, once GenerateText has filled the
                    // final lines.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // This repeat does not call StartInteraction, so the cursor, player control
                    // and the character's pose are left as they are.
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
    /// Locks the player into the conversation, then hands off to Introduccion; control returns only
    /// through Liberar, which the final branches schedule.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Finds a spine bone by its exact hierarchy path, so a renamed rig bone would leave
        // direccion without a target for the player's turn.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Read before the GirarCuerpo coroutine starts, so this is the pre-conversation facing.
        originalRotation = gameObject.transform.rotation;

        // Takes the name of the first clip playing on layer 0, so Liberar can play it again later
        // by name.
        AnimatorClipInfo[] animations = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animations[0].clip.name;

        if (animarCuerpo)
        {

            // Turns the character toward the player's position over about half a second, since
            // tiempo 2 is the rate at which the lerp fraction grows per second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));

            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue opens, so further Interaction calls take the no-interaction
        // path until PuedeInteractuar restores it.
        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // Text is generated here, at the start of each conversation, so a language change during
        // the talk does not affect lines already loaded.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires the two buttons to Dialogo1 and Dialogo2, disables them, and has decisiones enable
        // them again after cooldownTime seconds; for example, a 95-character introduction keeps
        // the buttons off for 5 seconds.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of the first branch; it offers the same kind of two-button choice as
    /// Introduccion, leading to Dialogo1x1 or Dialogo1x2.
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
    /// Final step: it clears the choices instead of offering new ones and schedules Liberar after
    /// the line's cooldown, so the player regains control only once the line has had time to be
    /// read.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored so later clicks, through the habloMariaD6 branch of Interaction, repeat this
        // closing line.
        finalDialogo = final1x1;

        dias.habloMariaD6 = true;
    }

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

        dias.habloMariaD6 = true;
    }

    /// <summary>
    /// Second branch; in most languages dialogo2 holds the same text as dialogo1, so the two first
    /// replies lead to matching content.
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
    /// Same ending steps as Dialogo1x1; only the text and the stored closing line come from the
    /// second branch's fields.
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


        dias.habloMariaD6 = true;
    }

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


        dias.habloMariaD6 = true;
    }


    /// <summary>
    /// Undoes StartInteraction: it relocks and hides the cursor, re-enables movement and camera,
    /// and restores the character's facing, animation and head weight.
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
            // Only the body-related state is restored when animarCuerpo is set, matching what
            // StartInteraction changed under the same flag.
            StartCoroutine(RegresarRotacion(originalRotation));

            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps the same click or the next few frames from immediately
        // starting Interaction again.
        Invoke("PuedeInteractuar", 2);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with integer arguments excludes the upper bound, so anim1 is 1 to 6, and each
    /// value drives the Talk parameter and schedules ResetAnimacion after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        int anim1 = Random.Range(1, 7);

        switch (anim1)
        {
            default:
                break;

            case 1:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", anim1);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Setting Talk back to 0 ends the talk gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second, so a weight near 1 fades to about zero in roughly
    /// half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Aims the character at a point that slides from its Frente child's position toward the
    /// target; the target's height is replaced by this object's own y so the turn stays level.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0; // percent of current slerp

        // Frente is sampled once, so the lerp start point does not move while the character
        // rotates.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // With tiempo 2 at 60 frames per second, i grows about 0.033 per frame and the loop ends
        // after about 30 frames.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Assigns the look target first, then ramps the IK weight along with i, so the head eases in
    /// over 1 / tiempo seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0; // percent of current slerp

        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight is set before i grows, so the final weight is the last value of i below
            // 0.9999 rather than exactly 1.
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;
            yield return null;
        }
        yield break;
    }

    /// <summary>
    /// Lerps from the current rotation toward rot each frame, so the remaining gap shrinks faster
    /// than linearly as i grows.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0; // percent of current slerp

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            // At a rate of 0.5, i needs about two seconds to pass 0.9999, so the turn back is
            // slower than the two-per-second turns used elsewhere.
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every line for the language at LangIndex; each case writes the full set of fields so
    /// that no branch shows text from the previously selected language.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            default:
                break;

            case 0:
                introduccion = "Hey Talvator, ¿Que tal? Oye, ¿Daniel y tu estan planeando algo?";
                respuesta1 = "¿A que te refieres?";
                respuesta2 = "No que yo sepa";
                // The chained assignment gives both first replies the same follow-up line in this
                // language.
                dialogo1 = dialogo2 = "Como mi hermana trabaja en la alcaldia, Daniel pidio ayuda para conseguir las llaves un viejo condominio abandonado";

                respuesta1x1 = "¿Se las conseguiste?";
                dialogo1x1 = "Si todo sale bien, mañana se las dare, solo espero que no haga ninguna tonteria...";

                final1x1 = "Cuidate mucho";

                respuesta1x2 = "No se que esta planeando";
                dialogo1x2 = "Ni yo, solo espero que no este planeando ninguna tonteria, es un buen chico...";

                final1x2 = "Cuidate mucho";

                // The second branch reuses the first branch's reply and line here, and every
                // closing line in this block is the same text.
                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;
               

                final2x1 = "Cuidate mucho";

                respuesta2x2 = respuesta1x2;
                dialogo2x2 = dialogo1x2;
             
                final2x2 = "Cuidate mucho";

                break;

            case 1:
                introduccion = "Hey Talvator, what's up? Hey, are you and Daniel planning something?";
                respuesta1 = "What do you mean?";
                respuesta2 = "Not that I know of";
                dialogo1 = dialogo2 = "Since my sister works at the mayor's office, Daniel asked for help to get the keys to an old abandoned condominium";

                respuesta1x1 = "Did you get them?";
                dialogo1x1 = "If everything goes well, I'll give them to you tomorrow, I just hope you don't do anything stupid...";

                final1x1 = "Take care of yourself";

                respuesta1x2 = "I don't know what you're planning";
                dialogo1x2 = "Not me, I just hope he's not planning any nonsense, he's a good guy...";

                final1x2 = "Take care of yourself";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "Take care of yourself";

                respuesta2x2 = respuesta1x2;
                dialogo2x2 = dialogo1x2;

                final2x2 = "Take care of yourself";

                break;

            case 2:
                introduccion = "Ei Talvator, tudo bem? Ei, você e Daniel estão planejando alguma coisa?";
                respuesta1 = "O que você quer dizer?";
                respuesta2 = "Não que eu saiba";
                dialogo1 = dialogo2 = "Como minha irmã trabalha na prefeitura, Daniel pediu ajuda para pegar as chaves de um antigo condomínio abandonado";

                respuesta1x1 = "Pegou?";
                dialogo1x1 = "Se tudo der certo, eu vou dar pra ele amanhã, só espero que não faça nenhuma besteira...";

                final1x1 = "Cuide-se";

                respuesta1x2 = "Não sei o que você está planejando";
                dialogo1x2 = "Eu não, só espero que ele não esteja planejando nenhuma bobagem, ele é um cara legal...";

                final1x2 = "Cuide-se";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "Cuide-se";

                respuesta2x2 = "Não sei o que você está planejando";
                dialogo2x2 = "Eu não, só espero que ele não esteja planejando nenhuma besteira, ele é um cara legal...";

                final2x2 = "Cuide-se";
                break;

            case 3:
                introduccion = "Ehi Talvator, come va? Ehi, tu e Daniel avete in programma qualcosa?";
                respuesta1 = "Cosa vuoi dire?";
                respuesta2 = "Non che io sappia";
                dialogo1 = dialogo2 = "Dal momento che mia sorella lavora all'ufficio del sindaco, Daniele ha chiesto aiuto per recuperare le chiavi di un vecchio condominio abbandonato";

                respuesta1x1 = "Li hai presi?";
                dialogo1x1 = "Se tutto va bene te li do domani, spero solo che tu non faccia sciocchezze...";

                final1x1 = "Prenditi cura di te stesso";

                respuesta1x2 = "Non so cosa stai pianificando";
                dialogo1x2 = "Io no, spero solo che non stia tramando sciocchezze, è un bravo ragazzo...";

                final1x2 = "Prenditi cura di te stesso";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "Prenditi cura di te stesso";

                respuesta2x2 = "Non so cosa stai pianificando";
                dialogo2x2 = "Non io, spero solo che non stia tramando sciocchezze, è un bravo ragazzo...";

                final2x2 = "Prenditi cura di te stesso";
                break;

            case 4:
                introduccion = "Hey Talvator, quoi de neuf ? Hey, toi et Daniel planifiez quelque chose ?";
                respuesta1 = "Que voulez-vous dire\u00A0?";
                respuesta2 = "Pas que je sache";
                dialogo1 = dialogo2 = "Depuis que ma sœur travaille à la mairie, Daniel a demandé de l'aide pour récupérer les clés d'une ancienne copropriété abandonnée";

                respuesta1x1 = "Les avez-vous reçus\u00A0?";
                dialogo1x1 = "Si tout se passe bien, je te les donne demain, j'espère juste que tu ne fais rien de stupide...";

                final1x1 = "Prenez soin de vous";

                respuesta1x2 = "Je ne sais pas ce que vous prévoyez";
                dialogo1x2 = "Pas moi, j'espère juste qu'il ne prépare pas de bêtises, c'est un bon gars...";

                final1x2 = "Prenez soin de vous";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "Prenez soin de vous";

                respuesta2x2 = "Je ne sais pas ce que vous prévoyez";
                dialogo2x2 = "Pas moi, j'espère juste qu'il ne prépare pas de bêtises, c'est un bon gars...";

                final2x2 = "Prenez soin de vous";
                break;

            case 5:
                introduccion = "Hey Talvator, was geht? Hey, planst du und Daniel etwas?";
                respuesta1 = "Was meinst du?";
                respuesta2 = "Nicht, dass ich wüsste";
                dialogo1 = dialogo2 = "Da meine Schwester im Büro des Bürgermeisters arbeitet, hat Daniel um Hilfe gebeten, um die Schlüssel für eine alte, verlassene Eigentumswohnung zu bekommen";

                respuesta1x1 = "Hast du sie bekommen?";
                dialogo1x1 = "Wenn alles gut geht, gebe ich sie dir morgen, ich hoffe nur, dass du keine Dummheiten machst ...";

                final1x1 = "Pass auf dich auf";

                respuesta1x2 = "Ich weiß nicht, was Sie vorhaben";
                dialogo1x2 = "Ich nicht, ich hoffe nur, dass er keinen Unsinn plant, er ist ein guter Kerl …";

                final1x2 = "Pass auf dich auf";

                respuesta2x1 = respuesta1x1;
                // This language gives dialogo2x1 its own string instead of copying dialogo1x1.
                dialogo2x1 = "Wenn alles gut geht, gebe ich sie dir morgen. Ich hoffe nur, dass du keine Dummheiten machst ...";


                final2x1 = "Pass auf dich auf";

                respuesta2x2 = "Ich weiß nicht, was Sie vorhaben";
                dialogo2x2 = "Ich nicht, ich hoffe nur, dass er keinen Unsinn plant, er ist ein guter Kerl …";

                final2x2 = "Pass auf dich auf";
                break;

            case 6:
                introduccion = "Эй, Лорена, как дела? Эй, вы с Даниэлем что-то планируете?";
                respuesta1 = "Что вы имеете в виду?";
                respuesta2 = "Не знаю";
                // This language and case 8 set dialogo1 and dialogo2 separately instead of using
                // one chained assignment.
                dialogo1 = "Поскольку моя сестра работает в мэрии, Дэниел попросил помочь получить ключи от старого заброшенного кондоминиума";
                dialogo2 = "Поскольку моя сестра работает в мэрии, Дэниел попросил помощи, чтобы получить ключи от старого заброшенного кондоминиума";

                respuesta1x1 = "Вы их получили?";
                dialogo1x1 = "Если все пойдет хорошо, я отдам их тебе завтра, надеюсь, ты не наделаешь глупостей...";

                final1x1 = "Берегите себя";

                respuesta1x2 = "Я не знаю, что вы планируете";
                dialogo1x2 = "Не я, я просто надеюсь, что он не замышляет какую-то ерунду, он хороший парень...";

                final1x2 = "Берегите себя";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "Берегите себя";

                respuesta2x2 = "Я не знаю, что вы планируете";
                dialogo2x2 = "Не я, я просто надеюсь, что он не замышляет какую-то ерунду, он хороший парень...";

                final2x2 = "Берегите себя";
                break;

            case 7:
                introduccion = "嘿 Talvator，怎么了？嘿，你和 Daniel 在计划什么吗？";
                respuesta1 = "你是什么意思？";
                respuesta2 = "据我所知没有";
                dialogo1 = dialogo2 = "由于我姐姐在市长办公室工作，丹尼尔寻求帮助以获取旧废弃公寓的钥匙";

                respuesta1x1 = "你收到了吗？";
                dialogo1x1 = "如果一切顺利，我明天就给你，希望你不要做傻事......";

                final1x1 = "照顾好自己";

                respuesta1x2 = "我不知道你在计划什么";
                dialogo1x2 = "不是我，我只是希望他不是在计划任何废话，他是个好人......";

                final1x2 = "照顾好自己";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "照顾好自己";

                respuesta2x2 = "我不知道你在计划什么";
                dialogo2x2 = "不是我，我只是希望他不是在计划任何废话，他是个好人......";

                final2x2 = "照顾好自己";
                break;

            case 8:
                introduccion = "やあ、ロレーナ、どうしたの? やあ、あなたとダニエルは何か計画を立てているの?";
                respuesta1 = "どういう意味ですか?";
                respuesta2 = "私が知っているわけではありません";
                dialogo1 = "妹が市長室で働いているため、ダニエルは古い放棄されたマンションの鍵を手に入れるのに協力を求めました";
                dialogo2 = "妹が市長室で働いているため、ダニエルは古い放棄されたマンションの鍵を手に入れるのに協力を求めました。";

                respuesta1x1 = "入手しましたか?";
                dialogo1x1 = "すべてがうまくいけば、明日渡します。愚かなことをしないことを願っています...";

                final1x1 = "気をつけてください";

                respuesta1x2 = "何を計画しているのかわかりません";
                dialogo1x2 = "私ではありません。彼がナンセンスな計画を立てていないことを祈るばかりです。彼は良い人です...";

                final1x2 = "気をつけてください";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "気をつけてください";

                respuesta2x2 = "何を計画しているのかわかりません";
                dialogo2x2 = "私ではありません。彼がナンセンスな計画を立てていないことを祈るばかりです。彼は良い人です...";

                final2x2 = "気をつけてください";
                break;

            case 9:
                introduccion = "안녕 Talvator, 무슨 일이야? 이봐, Daniel이랑 뭔가 계획 중이야?";
                respuesta1 = "무슨 뜻인가요?";
                respuesta2 = "내가 아는 바가 아님";
                dialogo1 = dialogo2 = "제 여동생이 시장실에서 일하기 때문에 다니엘이 오래된 버려진 맨션의 열쇠를 얻기 위해 도움을 요청했습니다.";

                respuesta1x1 = "얻으셨나요?";
                dialogo1x1 = "모든 것이 잘되면 내일 줄게, 어리석은 짓을 하지 않기를 바랄 뿐...";

                final1x1 = "조심하세요";

                respuesta1x2 = "당신이 무엇을 계획하고 있는지 모르겠습니다";
                dialogo1x2 = "저는 아닙니다. 그가 헛소리를 하지 않기를 바랄 뿐입니다. 그는 좋은 사람입니다...";

                final1x2 = "조심하세요";

                respuesta2x1 = respuesta1x1;
                dialogo2x1 = dialogo1x1;


                final2x1 = "조심하세요";

                respuesta2x2 = "당신이 무엇을 계획하고 있는지 모르겠습니다";
                dialogo2x2 = "저는 아닙니다. 그가 헛소리를 하지 않기를 바랄 뿐입니다. 그는 좋은 사람입니다...";

                final2x2 = "조심하세요";
                break;
        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. For example, a length of 49 gives 3 and a length of 50
    /// gives 4.
    /// </summary>
    void SetCooldownTime(string texto)
    {

        // Length counts UTF-16 characters, so the shorter strings of the CJK languages fall into
        // lower bands and get shorter cooldowns.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
            return;
        }
        // The lower-bound checks repeat what the earlier returns already ensure, so the bands do
        // not overlap.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }

    }

}
