/*
 * Runs a branching, two-choice conversation with one non-player character. Interaction handles the
 * player's click: the first click marks the player as interacting, frees the cursor, turns both
 * characters and plays Introduccion. Introduccion offers two answers wired to Dialogo1 and
 * Dialogo2, and each of those offers two more answers wired to a leaf method. A leaf shows its
 * line, stores a closing remark in finalDialogo, marks the talk finished and schedules Liberar,
 * which hands control back and reopens clicking two seconds later. Later clicks only repeat the
 * closing remark, while GenerateText supplies every line and SetCooldownTime decides how long each
 * line holds the player before choices or release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;
using TMPro;


/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, a child named Frente, and the mixamorig
/// spine path used in StartInteraction.
/// </summary>
public class NPC2Dials28 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which language GenerateText writes: values 0 to 9 have text, and any
    /// other value leaves the previous text in place.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor through NewDialog.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Answer-button panel that gets two callbacks and two labels per branching step, and is
    /// cleared, disabled and re-enabled through the calls below.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate for clicks. StartInteraction clears it so a conversation cannot restart mid-talk, and
    /// PuedeInteractuar sets it again two seconds after Liberar; while it is false, Interaction
    /// only shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf of the dialog tree. Once it is true, clicks replay finalDialogo instead of
    /// restarting the conversation, and nothing in this class sets it back to false.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables turning the body toward the player, the Idle1 and talk animations, and the rotation
    /// and clip restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the LookAtIK head ramp at the start and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// Snapshot taken in StartInteraction before the body turns, and restored by RegresarRotacion
    /// in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip on animator layer 0 when the talk began. Liberar passes it to
    /// Animator.Play, which looks up a state by that name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line chosen by whichever leaf was reached, replayed on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait. SetCooldownTime writes it and the Invoke calls read it right after, so each
    /// Invoke must follow its own SetCooldownTime call.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Seventeen strings form the conversation: the opening line and its two answers, dialogo1 and
    /// dialogo2 with two answers each, and four leaf lines that each have a closing final line.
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
    /// Caches components of this GameObject that the coroutines and animation calls dereference, so
    /// interaction must not begin before Start has run.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Shows the hover state and handles a click. When clicking is allowed it shows the red
    /// crosshair and, on input.clickOnce, either starts the conversation or, if it has already
    /// ended, repeats finalDialogo. When clicking is not allowed, which covers the whole
    /// conversation and two seconds after it, it shows the no-interaction crosshair.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else if (interaccionFinalizada == true)
            {
                
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Only the closing line is shown here; the player is not marked as
                    // interacting, turned or given choices.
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
        master.Interactuando = true;
        // Frees the cursor so the answer buttons can be clicked; Liberar hides and locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Spine2 bone found by a fixed path under this object; if the rig lacks that path, Find
        // returns null and that null is what both player turns receive.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // Captured before the GirarCuerpo coroutine starts, so Liberar can turn the character back
        // to where it faced.
        originalRotation = this.gameObject.transform.rotation;

        // Reads the current clip on layer 0. Indexing [0] requires a clip to be playing there,
        // because an empty array would throw.
        AnimatorClipInfo[] originalClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = originalClip[0].clip.name;

        if (animarCuerpo == true)
        {
            // The body turns toward the player's root, while the head targets cabezaTalvator. Both
            // use rate 2, so they take about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Idle1 replaces the current clip, which is why its name was saved first.
            anim.Play("Idle1");
        }
        
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        // Cleared before the first line, so clicks during the conversation fall into the
        // no-interaction branch of Interaction.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Rebuilds all text from the current language at the start of each conversation, then shows
    /// the opening line. The two answer buttons route to Dialogo1 and Dialogo2 and stay disabled
    /// for the line's cooldown. ActivarBotones is invoked by its name as a string, so renaming it
    /// only fails at runtime.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Example: the English opening line is 32 characters long, so SetCooldownTime picks 3
        // seconds before the buttons become active.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of the first branch. It follows the Introduccion pattern, with answers pointing
    /// to the leaves Dialogo1x1 and Dialogo1x2, and does not regenerate the text.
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
    /// Leaf of the tree. The buttons are cleared and disabled because no choice follows, and
    /// Liberar is scheduled after the line's cooldown, so the player is held while the line is
    /// read. The closing line and the finished flag are then stored for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Scheduled by method name on this component, with the delay just computed for this leaf
        // line.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf with the same steps as Dialogo1x1, storing final1x2 as the closing line.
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
        finalDialogo = final1x2;
        interaccionFinalizada = true;

    }

    /// <summary>
    /// Middle step of the second branch, offering the leaves Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

    }

    /// <summary>
    /// Leaf with the same steps as Dialogo1x1, storing final2x1.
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

    /// <summary>
    /// Leaf with the same steps as Dialogo1x1, storing final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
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
    /// Reverses StartInteraction. It clears the interacting flag, hides and locks the cursor, and
    /// re-enables movement and mouse look. It then eases the body back and restores the saved clip,
    /// and fades out the head IK.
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
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        
        // Until this fires two seconds later, Interaction stays in its no-interaction branch, so
        // clicks are ignored.
        Invoke("PuedeInteractuar", 2f);
        return;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #region ANIMACION
    /// <summary>
    /// Picks a talk gesture. Random.Range with int bounds excludes the upper bound, so rndNum is 1
    /// to 6 and one of the six identical cases always runs, and the default branch is never
    /// reached. For example, a roll of 4 sets Talk to 4 and schedules ResetAnimacion 1.5 seconds
    /// later.
    /// </summary>
    public void HablarAnimacion()
    {
        int rndNum = UnityEngine.Random.Range(1, 7);
        switch (rndNum)
        {
            case 1:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rndNum);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, a value no case in HablarAnimacion writes, which ends the gesture.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    #endregion
    #region COROUTINES
    /// <summary>
    /// Lowers the look-at weight by 2 per second, so starting from about 1 it reaches the 0.0001
    /// stop after roughly half a second.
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
    /// Turns the character by aiming LookAt at a point that slides from the Frente child's
    /// position, read once at the start, toward the target's position flattened to the character's
    /// own height. i grows by deltaTime times tiempo; with tiempo 2 at 60 frames per second that is
    /// about 0.033 per frame, or roughly 30 frames. The last aim uses an i just under 1, so the
    /// point stops near the target rather than exactly on it.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the look-at solver at direccion and ramps its weight from 0 upward at tiempo per
    /// second. The last weight assigned is the final i below 0.9999, so the weight ends just short
    /// of full.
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
    /// Each frame lerps from the current rotation, not the starting one, toward rot with a growing
    /// factor. The motion therefore eases out and gets close to rot well before the loop ends. At
    /// 0.5 per second the loop lasts about two seconds, and the first frame uses factor 0, which
    /// changes nothing.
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
    #endregion
    /// <summary>
    /// Writes the dialog fields for the language in lang.LangIndex; indices 0 to 9 have text. Any
    /// other index matches the empty default and leaves whatever text was stored before, which on a
    /// first conversation is nothing. The answer strings become button labels, and the rest are
    /// spoken through NewDialog.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Que pasa? ¿Necesitas algo?";
                respuesta1 = "¿Sabes algo sobre las desapariciones?";
                respuesta2 = "¿Que estas haciendo?";
                dialogo1 = "Por supuesto, es horrible, por suerte no me ha pasado nada ni a mi ni a mi familia, pero mi novio y yo vamos a irnos de Terminal 81";
                respuesta1x1 = "¿Sabes algo mas?";
                dialogo1x1 = "Bueno, mi novio dice que hay politicos relacionados en este problema, y que el impeachment del alcalde esta relacionado... Pero yo no se nada realmente...";
                final1x1 = "No puedo esperar a irme de aqui";
                respuesta1x2 = "¿A donde iran?";
                dialogo1x2 = "Maranhão, la familia de mi novio es de alla, tienen negocios y son gente buena, nos ayudaran";
                final1x2 = "No puedo esperar a irme de aqui";
                dialogo2 = "Estoy esperando a mi novio, vendra a recogerme, con esto de las desapariciones ya no se puede andar asi en las calles";
                respuesta2x1 = "¿Que sabes de las desapariciones?";
                dialogo2x1 = "Bueno, mi novio dice que hay politicos relacionados en este problema, y que el impeachment del alcalde esta relacionado... Pero yo no se nada realmente...";
                final2x1 = "No puedo esperar a irme de aqui";
                respuesta2x2 = "Tienes razon";
                dialogo2x2 = "Por supuesto, tu tambien deberias de recogerte pronto, ya es bastante de noche...";
                final2x2 = "Ten cuidado, ve a casa";
                break;
            case 1:
                introduccion = "What's up? Do you need anything?";
                respuesta1 = "Do you know anything about the disappearances?";
                respuesta2 = "What are you doing?";
                dialogo1 = "Of course, it's horrible, luckily nothing has happened to me or my family, but my boyfriend and I are going to leave Terminal 81";
                respuesta1x1 = "Do you know anything else?";
                dialogo1x1 = "Well, my boyfriend says that there are politicians involved in this problem, and that the mayor's impeachment is related... But I really don't know anything...";
                final1x1 = "I can't wait to get out of here";
                respuesta1x2 = "Where will they go?";
                dialogo1x2 = "Maranhão, my boyfriend's family is from there, they have businesses and they are good people, they will help us";
                final1x2 = "I can't wait to get out of here";
                dialogo2 = "I'm waiting for my boyfriend, he'll come to pick me up, with these disappearances you can't walk the streets like that anymore";
                respuesta2x1 = "What do you know about disappearances?";
                dialogo2x1 = "Well, my boyfriend says that there are politicians involved in this problem, and that the mayor's impeachment is related... But I really don't know anything...";
                final2x1 = "I can't wait to get out of here";
                respuesta2x2 = "You're right";
                dialogo2x2 = "Of course, you should also pick yourself up soon, it's already quite dark...";
                final2x2 = "Be careful, go home";
                break;
            case 2:
                introduccion = "E aí? Precisa de alguma coisa?";
                respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2 = "O que você está fazendo?";
                dialogo1 = "Claro, é horrível, felizmente nada aconteceu comigo ou com minha família, mas meu namorado e eu vamos sair do Terminal 81";
                respuesta1x1 = "Você sabe de mais alguma coisa?";
                dialogo1x1 = "Bem, meu namorado fala que tem políticos envolvidos nesse problema, e que tem relação com o impeachment do prefeito... Mas eu realmente não sei de nada...";
                final1x1 = "Mal posso esperar para sair daqui";
                respuesta1x2 = "Para onde eles irão?";
                dialogo1x2 = "Maranhão, a família do meu namorado é de lá, eles têm negócios e são gente boa, vão nos ajudar";
                final1x2 = "Mal posso esperar para sair daqui";
                dialogo2 = "estou esperando meu namorado, ele vem me buscar, com esses sumiços você não pode mais andar na rua assim";
                respuesta2x1 = "O que você sabe sobre desaparecimentos?";
                dialogo2x1 = "Bem, meu namorado fala que tem políticos envolvidos nesse problema, e que tem relação com o impeachment do prefeito... Mas eu realmente não sei de nada...";
                final2x1 = "Mal posso esperar para sair daqui";
                respuesta2x2 = "Você está certo";
                dialogo2x2 = "Claro, você também deve se levantar logo, já está bastante escuro...";
                final2x2 = "Cuidado, vá para casa";
                break;
            case 3:
                introduccion = "Che succede? Hai bisogno di qualcosa?";
                respuesta1 = "Sai qualcosa delle sparizioni?";
                respuesta2 = "Cosa stai facendo?";
                dialogo1 = "Certo, è orribile, per fortuna non è successo niente né a me né alla mia famiglia, ma io e il mio ragazzo lasceremo il Terminal 81";
                respuesta1x1 = "Sai qualcos'altro?";
                dialogo1x1 = "Beh, il mio ragazzo dice che ci sono dei politici coinvolti in questo problema, e che c'entra l'impeachment del sindaco... Ma io proprio non ne so niente...";
                final1x1 = "Non vedo l'ora di uscire di qui";
                respuesta1x2 = "Dove andranno?";
                dialogo1x2 = "Maranhão, la famiglia del mio ragazzo è di lì, hanno degli affari e sono brave persone, ci aiuteranno";
                final1x2 = "Non vedo l'ora di uscire di qui";
                dialogo2 = "Sto aspettando il mio ragazzo, viene a prendermi, con queste sparizioni non si può più camminare per strada così";
                respuesta2x1 = "Cosa sai delle sparizioni?";
                dialogo2x1 = "Beh, il mio ragazzo dice che ci sono dei politici coinvolti in questo problema, e che c'entra l'impeachment del sindaco... Ma io proprio non ne so niente...";
                final2x1 = "Non vedo l'ora di uscire di qui";
                respuesta2x2 = "Hai ragione";
                dialogo2x2 = "Certo, dovresti anche rialzarti presto, è già abbastanza buio...";
                final2x2 = "Stai attento, vai a casa";
                break;
            case 4:
                introduccion = "Quoi de neuf\u00A0? Avez-vous besoin de quelque chose\u00A0?";
                respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2 = "Qu'est-ce que tu fais ?";
                dialogo1 = "Bien sûr, c'est horrible, heureusement rien ne m'est arrivé ni à ma famille, mais mon copain et moi allons quitter le Terminal 81";
                respuesta1x1 = "Savez-vous autre chose\u00A0?";
                dialogo1x1 = "Eh bien, mon copain dit qu'il y a des politiciens impliqués dans ce problème, et que la destitution du maire est liée... Mais je ne sais vraiment rien...";
                final1x1 = "J'ai hâte de sortir d'ici";
                respuesta1x2 = "Où iront-ils\u00A0?";
                dialogo1x2 = "Maranhão, la famille de mon petit ami est de là-bas, ils ont des entreprises et ce sont de bonnes personnes, ils nous aideront";
                final1x2 = "J'ai hâte de sortir d'ici";
                dialogo2 = "J'attends mon copain, il viendra me chercher, avec ces disparitions tu ne peux plus marcher dans les rues comme ça";
                respuesta2x1 = "Que savez-vous des disparitions\u00A0?";
                dialogo2x1 = "Eh bien, mon copain dit qu'il y a des politiciens impliqués dans ce problème, et que la destitution du maire est liée... Mais je ne sais vraiment rien...";
                final2x1 = "J'ai hâte de sortir d'ici";
                respuesta2x2 = "Vous avez raison";
                dialogo2x2 = "Bien sûr, tu devrais aussi te relever bientôt, il fait déjà bien noir...";
                final2x2 = "Attention, rentrez chez vous";
                break;
            case 5:
                introduccion = "Was gibt's? Brauchen Sie etwas?";
                respuesta1 = "Wissen Sie etwas über das Verschwinden?";
                respuesta2 = "Was machst du da?";
                dialogo1 = "Natürlich ist es schrecklich, zum Glück ist mir und meiner Familie nichts passiert, aber mein Freund und ich werden Terminal 81 verlassen";
                respuesta1x1 = "Weißt du noch etwas?";
                dialogo1x1 = "Nun, mein Freund sagt, dass Politiker in dieses Problem verwickelt sind und dass die Amtsenthebung des Bürgermeisters damit zusammenhängt... Aber ich weiß wirklich nichts...";
                final1x1 = "Ich kann es kaum erwarten, hier rauszukommen";
                respuesta1x2 = "Wohin werden sie gehen?";
                dialogo1x2 = "Maranhão, die Familie meines Freundes stammt von dort, sie haben Geschäfte und sie sind gute Menschen, sie werden uns helfen";
                final1x2 = "Ich kann es kaum erwarten, hier rauszukommen";
                dialogo2 = "Ich warte auf meinen Freund, er kommt mich abholen, mit diesem Verschwinden kannst du nicht mehr so durch die Straßen laufen";
                respuesta2x1 = "Was wissen Sie über Verschwindenlassen?";
                dialogo2x1 = "Nun, mein Freund sagt, dass Politiker in dieses Problem verwickelt sind und dass die Amtsenthebung des Bürgermeisters damit zusammenhängt... Aber ich weiß wirklich nichts...";
                final2x1 = "Ich kann es kaum erwarten, hier rauszukommen";
                respuesta2x2 = "Du hast recht";
                dialogo2x2 = "Du solltest dich natürlich auch bald aufrappeln, es ist schon ziemlich dunkel...";
                final2x2 = "Sei vorsichtig, geh nach Hause";
                break;
            case 6:
                introduccion = "Как дела? Вам что-нибудь нужно?";
                respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2 = "Что ты делаешь?";
                dialogo1 = "Конечно, это ужасно, к счастью, ни со мной, ни с моей семьей ничего не случилось, но мы с парнем собираемся покинуть Терминал 81";
                respuesta1x1 = "Вы знаете что-нибудь еще?";
                dialogo1x1 = "Ну, мой парень говорит, что в этой проблеме замешаны политики, и что импичмент мэра связан с этим... Но я действительно ничего не знаю...";
                final1x1 = "Мне не терпится выбраться отсюда";
                respuesta1x2 = "Куда они пойдут?";
                dialogo1x2 = "Maranhão, семья моего парня оттуда, у них есть бизнес и они хорошие люди, они нам помогут";
                final1x2 = "Мне не терпится выбраться отсюда";
                dialogo2 = "Я жду своего парня, он приедет забрать меня, с этими исчезновениями ты больше не сможешь так ходить по улицам";
                respuesta2x1 = "Что вы знаете об исчезновениях?";
                dialogo2x1 = "Ну, мой парень говорит, что в этой проблеме замешаны политики, и что импичмент мэра связан с этим... Но я действительно ничего не знаю...";
                final2x1 = "Мне не терпится выбраться отсюда";
                respuesta2x2 = "Вы правы";
                dialogo2x2 = "Конечно, тебе тоже пора собираться, уже совсем стемнело...";
                final2x2 = "Будь осторожен, иди домой";
                break;
            case 7:
                introduccion = "怎么了？有什么需要吗？";
                respuesta1 = "你知道失踪案吗？";
                respuesta2 = "你在做什么？";
                dialogo1 = "当然，这太可怕了，幸运的是我和我的家人没有发生任何事情，但我和我的男朋友要离开 81 号航站楼";
                respuesta1x1 = "你还知道什么吗？";
                dialogo1x1 = "好吧，我男朋友说这个问题有政客参与，市长被弹劾是有关系的……但我真的什么都不知道……";
                final1x1 = "我等不及要离开这里了";
                respuesta1x2 = "他们要去哪里？";
                dialogo1x2 = "Maranhão，我男朋友的家人是那里人，他们有生意，人也很好，他们会帮助我们";
                final1x2 = "我等不及要离开这里了";
                dialogo2 = "我在等我男朋友，他会来接我的，有了这些失踪，你不能再那样走在街上了";
                respuesta2x1 = "你对失踪了解多少？";
                dialogo2x1 = "好吧，我男朋友说这个问题有政客参与，市长被弹劾是有关系的……但我真的什么都不知道……";
                final2x1 = "我等不及要离开这里了";
                respuesta2x2 = "你是对的";
                dialogo2x2 = "当然，你也快点起床吧，天已经很黑了......";
                final2x2 = "小心，回家";
                break;
            case 8:
                introduccion = "お元気ですか? 何かご用ですか?";
                respuesta1 = "失踪事件について何か知っていますか?";
                respuesta2 = "何をしているのですか?";
                dialogo1 = "もちろん、ひどいことです。幸運にも私や私の家族には何も起きていませんが、ボーイフレンドと私はターミナル 81 を離れる予定です";
                respuesta1x1 = "他に知っていることはありますか?";
                dialogo1x1 = "私のボーイフレンドは、この問題には政治家が関与していて、市長の弾劾が関係していると言っています...しかし、私は本当に何も知りません...";
                final1x1 = "ここから出るのが待ちきれません";
                respuesta1x2 = "彼らはどこへ行くのでしょうか?";
                dialogo1x2 = "マラニョン、私のボーイフレンドの家族はそこの出身です。彼らはビジネスを持っており、良い人たちです。彼らは私たちを助けてくれるでしょう";
                final1x2 = "ここから出るのが待ちきれません";
                dialogo2 = "ボーイフレンドを待っています。彼は迎えに来てくれます。これらの失踪により、そのように通りを歩くことはできなくなりました";
                respuesta2x1 = "失踪について何を知っていますか?";
                dialogo2x1 = "私のボーイフレンドは、この問題には政治家が関与していて、市長の弾劾が関係していると言っています...しかし、私は本当に何も知りません...";
                final2x1 = "ここから出るのが待ちきれません";
                respuesta2x2 = "その通りです";
                dialogo2x2 = "もちろん、あなたもすぐに気を取り直す必要があります。すでにかなり暗いです...";
                final2x2 = "気をつけて、家に帰ってください";
                break;
            case 9:
                introduccion = "무슨 일이야? 필요한 거 없어?";
                respuesta1 = "실종에 대해 아는 것이 있습니까?";
                respuesta2 = "무엇을 하고 있습니까?";
                dialogo1 = "물론 끔찍합니다. 다행히 나와 내 가족에게는 아무 일도 일어나지 않았지만 내 남자친구와 나는 터미널 81을 떠날 예정입니다.";
                respuesta1x1 = "다른 것을 알고 있습니까?";
                dialogo1x1 = "음, 제 남자친구 말로는 이 문제에 관련된 정치인이 있고, 시장님의 탄핵과 관련이 있다고 하던데... 저는 정말 아무것도 몰라요...";
                final1x1 = "빨리 여기서 나가고 싶어";
                respuesta1x2 = "그들은 어디로 갈까요?";
                dialogo1x2 = "Maranhão, 제 남자친구의 가족은 그곳에서 왔고 사업을 하고 있고 좋은 사람들입니다. 그들은 우리를 도울 것입니다.";
                final1x2 = "여기서 빨리 나가고 싶어요";
                dialogo2 = "나는 내 남자친구를 기다리고 있어, 그가 나를 데리러 올거야, 이 실종으로 더 이상 그렇게 거리를 걸을 수 없어";
                respuesta2x1 = "실종에 대해 무엇을 알고 있습니까?";
                dialogo2x1 = "글쎄요 제 남자친구 말로는 이 문제에 연루된 정치인도 있고, 시장님 탄핵도 관련이 있다고 하던데... 정말 아무것도 몰라요...";
                final2x1 = "빨리 여기서 나가고 싶어";
                respuesta2x2 = "당신 말이 맞아요";
                dialogo2x2 = "물론, 곧 정신을 차려야 합니다. 이미 꽤 어둡습니다...";
                final2x2 = "조심하고 집에 가세요";
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Maps a line's Length in UTF-16 characters to seconds: under 30 gives 2, 30 to 49 gives 3, 50
    /// to 89 gives 4, and 90 or more gives 5, so every length lands in exactly one branch. For
    /// example, a 35-character line gets 3 seconds and a 95-character line gets 5. Because
    /// characters are counted, a line in a denser script can get a shorter wait than its English
    /// version. A null line throws on Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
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
