/*
 * Runs a two-level branching conversation with one NPC. The player aims at it and clicks, the NPC
 * turns toward them and says a localized opening line, and two replies lead to a second pair of
 * replies and then to a closing line. Interaction is polled from outside and checks
 * puedeInteractuar and interaccionFinalizada. StartInteraction locks the player into the talk,
 * Introduccion fills every text field through GenerateText, and the Dialogo methods are handed to
 * decisiones as button callbacks. Each spoken line sets cooldownTime from its length, and that
 * value delays both the re-enabling of buttons and the final Liberar call. Liberar undoes the turn
 * and IK, then two seconds later allows clicks again, which from then on only repeat finalDialogo.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject, plus the child paths looked up in
/// StartInteraction and GirarCuerpo.
/// </summary>
public class NPC2Dials46 : MonoBehaviour
    {
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Head IK whose solver target and IKPositionWeight are set by GirarCabeza and lowered again by
    /// LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Drives the Idle1 and saved clips by name and the integer parameter Talk used by
    /// HablarAnimacion and ResetAnimacion.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Interaction reacts to clicks only while this is true. StartInteraction clears it, and it is
    /// set again by PuedeInteractuar, invoked two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf dialog and never cleared here, so after one full conversation each later
    /// click shows finalDialogo instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates turning the body, playing Idle1, the talk animation, and restoring rotation and clip
    /// in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates aiming the head with LookAtIK and releasing it in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call made by this NPC.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before any turning coroutine runs, and lerped back to in
    /// Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer-0 clip playing when the conversation began; Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Filled by whichever leaf dialog ended the conversation with one of the final strings, and
    /// shown on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait after a line is shown. Each step calls SetCooldownTime before it schedules
    /// ActivarBotones or Liberar, so those Invoke calls read the value for the line just shown.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// All seventeen text fields below are assigned together by GenerateText. respuestaN labels the
    /// button that runs DialogoN, respuestaNxM labels the button that runs DialogoNxM, dialogo
    /// strings are what the NPC says, and each finalNxM becomes finalDialogo.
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
        // GetComponent returns null when the component is missing, and later calls on lookik or
        // anim depend on these being present.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
        }

    public void Interaction()
        {
        // Both allowed branches show the red crosshair and act only on input.clickOnce; a blocked
        // NPC shows the no-interaction crosshair instead.
        if (puedeInteractuar)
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
                    // After the tree has been completed, a click only reshows the stored closing
                    // line, with no buttons, cursor change or turning.
                    dialogScript.NewDialog(finalDialogo,HEXColor);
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
        // Marks the player as busy and frees the cursor so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Upper-spine bone of this NPC's rig, found by its full path under Hips; master turns the
        // player's body and camera toward it. Find returns null if the path does not exist.
        Transform hombroDer = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(hombroDer,2);
        master.GirarCamara(hombroDer, 2);

        // Saved before GirarCuerpo starts, because StartCoroutine runs the coroutine up to its
        // first yield at once and that step already changes the rotation.
        originalRotation = gameObject.transform.rotation;
        // Relies on layer 0 playing at least one clip; with an empty array, indexing [0] throws.
        // The name is read before anim.Play("Idle1") replaces it.
        AnimatorClipInfo[] animactual = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animactual[0].clip.name;
        if (animarCuerpo)
            {
            // The body turns toward the player's root transform, while the head uses cabezaTalvator,
            // so the body turns toward where the player stands and the head looks at the head.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2.0f));
            anim.Play("Idle1");
            }
        if (animarCabeza)
            {
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2.0f));
            }
        // Cleared before the dialog starts so Interaction stops reacting until Liberar has run and
        // its delayed reset has fired.
        puedeInteractuar = false;
        Introduccion();
        }

    public void Introduccion()
        {
        // Texts are rebuilt on every conversation start, so a language change applies from the
        // next conversation, not in the middle of one.
        GenerateText();
        dialogScript.NewDialog(introduccion,HEXColor);
        SetCooldownTime(introduccion);

        // Passes method groups as callbacks: the first button runs Dialogo1 with label respuesta1,
        // the second runs Dialogo2 with label respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled while the line is being shown and are re-enabled by name on
        // decisiones after cooldownTime, for example 4 seconds for a 60-character line.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
            {
            HablarAnimacion();
            }
        }

    /// <summary>
    /// Second step of the first branch: the same show, cool down and offer pattern as Introduccion,
    /// leading to the two leaves Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
        {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2,respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) { HablarAnimacion(); }
        }

    /// <summary>
    /// Leaf of the tree. It clears the buttons instead of offering new ones and schedules Liberar
    /// after the cooldown, so the player stays locked in while the last line is read. It also
    /// stores the closing line for later clicks.
    /// </summary>
    public void Dialogo1x1()
        {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo) { HablarAnimacion(); }
        finalDialogo = final1x1;
        interaccionFinalizada = true;
        }
    /// <summary>
    /// Same leaf pattern as Dialogo1x1, storing final1x2 as the closing line.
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
    /// Second step of the second branch, offering Dialogo2x1 and Dialogo2x2 with labels
    /// respuesta2x1 and respuesta2x2.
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
    /// Leaf of the second branch that stores final2x1.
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
    /// Leaf of the second branch that stores final2x2.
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
    /// Called only through Invoke from the leaf dialogs. It relocks the cursor, lets the player
    /// move and look again, and undoes the NPC's turn and head aim.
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
            // The rotation eases back over about two seconds, while the saved clip is played at
            // once by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
            }
        if (animarCabeza)
            {
            StartCoroutine(LiberarCabeza());
            }
        // Waits two seconds, about as long as RegresarRotacion takes (0.5 per second to reach 1),
        // before the NPC accepts clicks again.
        Invoke("PuedeInteractuar",2.0f);
        }

    public void PuedeInteractuar()
        {
        puedeInteractuar = true;
        }

    public void HablarAnimacion()
        {
        // Random.Range with int arguments excludes the upper bound, so r is 1 to 6 and one of the
        // six cases below runs.
        int r = Random.Range(1, 7);

        switch (r)
            {
            case 1:
                // Each case sets Talk to the drawn number and schedules ResetAnimacion 1.5 seconds
                // later.
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", r);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
            }
        }

    void ResetAnimacion()
        {
        // Returns Talk to 0 after the 1.5-second delay set in HablarAnimacion.
        anim.SetInteger("Talk", 0);
        }

    IEnumerator LiberarCabeza()
        {
        // Lowers the weight by 2 per second, so from about 1 it reaches the 0.0001 threshold in
        // roughly half a second. The last step can leave it slightly below zero, and the solver
        // target stays assigned.
        while (lookik.solver.IKPositionWeight > 0.0001f)
            {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
            }
        }

    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
        {
        float i = 0.0f;
        // The child named Frente is sampled once, so the turn starts by looking at that point.
        // Find returns null if the child is absent.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Uses the target's x and z with the NPC's own y, so the final look point is level and the
        // body turns only around its vertical axis.
        Vector3 newdireccion = new Vector3
            (
            direccion.transform.position.x,
            gameObject.transform.position.y,
            direccion.transform.position.z
            );

        while (i < 0.9999f)
            {
            // Moves the look point from Frente toward the target. i grows by deltaTime times
            // tiempo, so with tiempo 2.0 the turn finishes in about 0.5 seconds.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
            }
        }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
        {
        float i = 0.0f;

        // Assigns the target before raising the weight, so the head blends toward the new target
        // from zero.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
            {
            // Weight rises from 0 at tiempo per second, about 0.5 seconds for tiempo 2.0. The loop
            // exits before assigning a value of 1, so the weight stays at the last i below 0.9999.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
            }
        }

    private IEnumerator RegresarRotacion(Quaternion rot)
        {
        float i = 0.0f;

        while (i < 0.9999f)
            {
            // Each frame lerps from the current rotation rather than from a fixed start, with a
            // growing t, so the NPC approaches rot faster than linearly. With t rising 0.5 per
            // second, this takes about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
            }
        }

    void GenerateText()
        {
        // LangIndex 0 to 9 selects Spanish, English, Portuguese, Italian, French, German, Russian,
        // Chinese, Japanese or Korean. Each case assigns all seventeen fields. Any other index
        // assigns nothing, so the fields keep whatever they held before. A new language needs a
        // case that sets every field.
        switch (lang.LangIndex)
            {
            //Español
            case 0:
                introduccion = "¿Eres la nueva empleada del supermercado? Finalmente contrataron a alguien";

                respuesta1 = "¿Por que lo preguntas?";
                respuesta2 = "¿Sabes algo de los secuestros?";

                dialogo1 = "Oh no es nada, es solo que pense en entregar mi curriculum pero mis padres me dijeron que no, estan un poco asustados con esto de los secuestros";

                respuesta1x1 = "¿Tu estas asustada?";

                dialogo1x1 = "Bueno, tengo novio y el me acompaña casi siempre, asi que no mucho, cuando estoy sola solo tomo medidas de precaucion y ya";

                final1x1 = "Evita andar por calles o callejones muy oscuros, o muy solitarios";

                respuesta1x2 = "¿Que sabes de los secuestros";

                dialogo1x2 = "Casi todo lo se por que me han dicho mis padres o mi novio, algunas chicas estan siendo secuestradas, creo que hace poco encontraron el cadaver de una, es terrible";

                final1x2 = "Espero que pronto atrapen al secuestrador";

                // In this language dialogo2 repeats dialogo1x2's text, and the leaves of the
                // second branch reuse the closing lines of the first branch.
                dialogo2 = "Casi todo lo se por que me han dicho mis padres o mi novio, algunas chicas estan siendo secuestradas, creo que hace poco encontraron el cadaver de una, es terrible";

                respuesta2x1 = "¿Encontraron el cadaver de una?";

                dialogo2x1 = "Si, estaba en un contenedor de basura, no la conocia ni nada asi que no se su nombre, pero es terrible que cosas asi sucedan...";

                final2x1 = "Espero que pronto atrapen al secuestrador";

                respuesta2x2 = "¿No estas asustada?";

                dialogo2x2 = "Bueno, tengo novio y el me acompaña casi siempre, asi que no mucho, cuando estoy sola solo tomo medidas de precaucion y ya";

                final2x2 = "Evita andar por calles o callejones muy oscuros, o muy solitarios";
                break;

            //English
            case 1:
                introduccion = "Are you the new employee at the supermarket? They finally hired someone";

                respuesta1 = "Why do you ask?";
                respuesta2 = "Do you know anything about kidnappings?";

                dialogo1 = "Oh it's nothing, it's just that I thought about submitting my resume but my parents told me no, they're a little scared with this kidnapping thing";

                respuesta1x1 = "Are you scared?";

                dialogo1x1 = "Well, I have a boyfriend and he goes with me almost always, so not much, when I'm alone I just take precautionary measures and that's it";

                final1x1 = "Avoid walking through streets or alleys that are very dark, or very lonely";

                respuesta1x2 = "What do you know about kidnappings";

                dialogo1x2 = "I know almost everything because my parents or my boyfriend told me, some girls are being kidnapped, I think they recently found the corpse of one, it's terrible";

                final1x2 = "I hope the kidnapper is caught soon";

                dialogo2 = "I know almost everything because my parents or my boyfriend told me, some girls are being kidnapped, I think they recently found the corpse of one, it's terrible";

                respuesta2x1 = "Did they find the body of one?";

                dialogo2x1 = "Yes, she was in a dumpster, I didn't know her or anything so I don't know her name, but it's terrible that things like that happen...";

                final2x1 = "I hope the kidnapper is caught soon";

                respuesta2x2 = "Aren't you scared?";

                dialogo2x2 = "Well, I have a boyfriend and he goes with me almost always, so not much, when I'm alone I just take precautionary measures and that's it";

                final2x2 = "Avoid walking through streets or alleys that are very dark, or very lonely";
                break;

            //Portuguese
            case 2:
                introduccion = "Você é o novo funcionário do supermercado? Eles finalmente contrataram alguém";

                respuesta1 = "Por que você pergunta?";
                respuesta2 = "Você sabe alguma coisa sobre sequestros?";

                dialogo1 = "Ah não é nada, é que eu pensei em enviar meu currículo mas meus pais me disseram que não, eles estão um pouco assustados com essa coisa de sequestro";

                respuesta1x1 = "Você está com medo?";

                dialogo1x1 = "Bem, eu tenho namorado e ele me acompanha quase sempre, então não muito, quando estou sozinha eu só tomo medidas de precaução e pronto";

                final1x1 = "Evite andar por ruas ou becos muito escuros ou muito solitários";

                respuesta1x2 = "O que você sabe sobre sequestros";

                dialogo1x2 = "Eu sei de quase tudo porque meus pais ou meu namorado me disseram, algumas meninas estão sendo sequestradas, acho que encontraram recentemente o cadáver de uma, é terrível";

                final1x2 = "Espero que o sequestrador seja pego logo";

                dialogo2 = "Eu sei de quase tudo porque meus pais ou meu namorado me disseram, algumas meninas estão sendo sequestradas, acho que encontraram recentemente o cadáver de uma, é terrível";

                respuesta2x1 = "Encontraram o corpo de alguém?";

                dialogo2x1 = "Sim, foi em uma lixeira, não a conhecia nem nada então não sei o nome dela, mas é terrível que coisas assim aconteçam...";

                final2x1 = "Espero que o sequestrador seja pego logo";

                respuesta2x2 = "Você não está com medo?";

                dialogo2x2 = "Bem, eu tenho namorado e ele me acompanha quase sempre, então não muito, quando estou sozinha eu só tomo medidas de precaução e pronto";

                final2x2 = "Evite andar por ruas ou becos muito escuros ou muito solitários";
                break;
            
            //Italian    
            case 3:
                introduccion = "Sei il nuovo impiegato del supermercato? Finalmente hanno assunto qualcuno";

                respuesta1 = "Perché me lo chiedi?";
                respuesta2 = "Sai qualcosa sui rapimenti?";

                dialogo1 = "Oh non è niente, è solo che ho pensato di inviare il mio curriculum ma i miei genitori mi hanno detto di no, sono un po' spaventati da questa cosa del rapimento";

                respuesta1x1 = "Hai paura?";

                dialogo1x1 = "Beh, io ho un fidanzato e lui viene quasi sempre con me, quindi poco, quando sono solo prendo solo misure precauzionali e basta";

                final1x1 = "Evita di camminare per strade o vicoli molto bui o molto solitari";

                respuesta1x2 = "Cosa sai dei rapimenti";

                dialogo1x2 = "So quasi tutto perché me l'hanno detto i miei genitori o il mio ragazzo, alcune ragazze vengono rapite, credo che abbiano trovato di recente il cadavere di una, è terribile";

                final1x2 = "Spero che il rapitore venga catturato presto";

                dialogo2 = "So quasi tutto perché me l'hanno detto i miei genitori o il mio ragazzo, alcune ragazze vengono rapite, credo che abbiano trovato di recente il cadavere di una, è terribile";

                respuesta2x1 = "Hanno trovato il corpo di uno?";

                dialogo2x1 = "Sì, era in un cassonetto, non la conoscevo o altro quindi non so come si chiama, ma è terribile che succedano cose del genere...";

                final2x1 = "Spero che il rapitore venga catturato presto";

                respuesta2x2 = "Non hai paura?";

                dialogo2x2 = "Beh, io ho un fidanzato e lui viene quasi sempre con me, quindi poco, quando sono solo prendo solo misure precauzionali e basta";

                final2x2 = "Evita di camminare per strade o vicoli molto bui o molto solitari";
                break;

            //French
            case 4:
                introduccion = "Êtes-vous le nouvel employé du supermarché\u00A0? Ils ont finalement embauché quelqu'un";

                respuesta1 = "Pourquoi demandez-vous ?";
                respuesta2 = "Savez-vous quelque chose sur les enlèvements\u00A0?";

                dialogo1 = "Ah c'est rien, c'est juste que j'ai pensé à déposer mon CV mais mes parents m'ont dit non, ils ont un peu peur de ce kidnapping";

                respuesta1x1 = "As-tu peur ?";

                dialogo1x1 = "Eh bien, j'ai un petit ami et il m'accompagne presque toujours, donc pas beaucoup, quand je suis seule, je prends juste des mesures de précaution et c'est tout";

                final1x1 = "Évitez de marcher dans des rues ou des ruelles très sombres ou très solitaires";

                respuesta1x2 = "Que savez-vous des enlèvements";

                dialogo1x2 = "Je sais presque tout car mes parents ou mon copain me l'ont dit, certaines filles se font kidnapper, je pense qu'ils ont récemment trouvé le cadavre d'une, c'est terrible";

                final1x2 = "J'espère que le kidnappeur sera bientôt attrapé";

                dialogo2 = "Je sais presque tout car mes parents ou mon copain me l'ont dit, certaines filles se font kidnapper, je pense qu'ils ont récemment trouvé le cadavre d'une, c'est terrible";

                respuesta2x1 = "Ont-ils trouvé le corps d'un\u00A0?";

                dialogo2x1 = "Oui, elle était dans une benne à ordures, je ne la connaissais pas ou quoi que ce soit donc je ne connais pas son nom, mais c'est terrible que des choses comme ça arrivent...";

                final2x1 = "J'espère que le kidnappeur sera bientôt attrapé";

                respuesta2x2 = "Tu n'as pas peur ?";

                dialogo2x2 = "Eh bien, j'ai un petit ami et il m'accompagne presque toujours, donc pas beaucoup, quand je suis seule, je prends juste des mesures de précaution et c'est tout";

                final2x2 = "Évitez de marcher dans des rues ou des ruelles très sombres ou très solitaires";
                break;

            //German
            case 5:
                introduccion = "Sind Sie der neue Angestellte im Supermarkt? Sie haben endlich jemanden eingestellt";

                respuesta1 = "Warum fragst du?";
                respuesta2 = "Wissen Sie etwas über Entführungen?";

                dialogo1 = "Oh, es ist nichts, es ist nur, dass ich daran gedacht habe, meinen Lebenslauf einzureichen, aber meine Eltern sagten nein, sie haben ein bisschen Angst vor dieser Entführungssache";

                respuesta1x1 = "Hast du Angst?";

                dialogo1x1 = "Nun, ich habe einen Freund und er geht fast immer mit, also nicht viel, wenn ich alleine bin, treffe ich nur Vorsichtsmaßnahmen und das war's";

                final1x1 = "Vermeiden Sie es, durch Straßen oder Gassen zu gehen, die sehr dunkel oder sehr einsam sind";

                respuesta1x2 = "Was wissen Sie über Entführungen";

                dialogo1x2 = "Ich weiß fast alles, weil meine Eltern oder mein Freund mir erzählt haben, einige Mädchen werden entführt, ich glaube, sie haben kürzlich die Leiche von einem gefunden, es ist schrecklich";

                final1x2 = "Ich hoffe, der Entführer wird bald gefasst";

                dialogo2 = "Ich weiß fast alles, weil meine Eltern oder mein Freund mir erzählt haben, einige Mädchen werden entführt, ich glaube, sie haben kürzlich die Leiche von einem gefunden, es ist schrecklich";

                respuesta2x1 = "Haben sie die Leiche von einem gefunden?";

                dialogo2x1 = "Ja, sie war in einem Müllcontainer, ich kannte sie nicht oder so, also kenne ich ihren Namen nicht, aber es ist schrecklich, dass solche Dinge passieren...";

                final2x1 = "Ich hoffe, der Entführer wird bald gefasst";

                respuesta2x2 = "Hast du keine Angst?";

                dialogo2x2 = "Nun, ich habe einen Freund und er geht fast immer mit, also nicht viel, wenn ich alleine bin, treffe ich nur Vorsichtsmaßnahmen und das war's";

                final2x2 = "Vermeiden Sie es, durch Straßen oder Gassen zu gehen, die sehr dunkel oder sehr einsam sind";
                break;

            //Russian    
            case 6:
                introduccion = "Вы новый сотрудник супермаркета? Наконец-то кого-то наняли";

                respuesta1 = "Почему вы спрашиваете?";
                respuesta2 = "Вы знаете что-нибудь о похищениях людей?";

                dialogo1 = "Ничего страшного, просто я думал отправить свое резюме, но мои родители сказали мне нет, они немного напуганы этим похищением";

                respuesta1x1 = "Тебе страшно?";

                dialogo1x1 = "Ну у меня есть парень и он почти всегда со мной ходит, так что не много, когда я одна я просто принимаю меры предосторожности и все";

                final1x1 = "Избегайте ходить по улицам или переулкам, которые очень темные или очень одинокие";

                respuesta1x2 = "Что вы знаете о похищениях людей";

                dialogo1x2 = "Я знаю почти все, потому что мои родители или мой парень сказали мне, что некоторых девушек похищают, я думаю, что они недавно нашли труп одной, это ужасно";

                final1x2 = "Надеюсь, похитителя скоро поймают";

                dialogo2 = "Я знаю почти все, потому что мои родители или мой парень сказали мне, что некоторых девушек похищают, я думаю, что они недавно нашли труп одной, это ужасно";

                respuesta2x1 = "Они нашли тело одного из них?";

                dialogo2x1 = "Да, она была в мусорном баке, я не знал ее или что-то в этом роде, поэтому я не знаю ее имени, но ужасно, что такие вещи случаются...";

                final2x1 = "Надеюсь, похитителя скоро поймают";

                respuesta2x2 = "Тебе не страшно?";

                dialogo2x2 = "Ну у меня есть парень и он почти всегда со мной ходит, так что не сильно, когда я одна я просто принимаю меры предосторожности и все";

                final2x2 = "Избегайте ходить по улицам или переулкам, которые очень темные или очень одинокие";
                break;

            //China
            case 7:
                introduccion = "你是超市的新员工吗？他们终于招人了";

                respuesta1 = "你为什么这么问？";
                respuesta2 = "你知道绑架吗？";

                dialogo1 = "哦，没什么，只是我想投简历，但我父母说不行，他们有点害怕这种绑架的事情";

                respuesta1x1 = "你害怕吗？";

                dialogo1x1 = "好吧，我有一个男朋友，他几乎总是和我一起去，所以不多，当我一个人的时候，我只是采取预防措施，仅此而已";

                final1x1 = "避免穿过非常黑暗或非常孤独的街道或小巷";

                respuesta1x2 = "你对绑架了解多少";

                dialogo1x2 = "我几乎什么都知道，因为我的父母或男朋友告诉我，一些女孩被绑架了，我想他们最近发现了一具尸体，太可怕了";

                final1x2 = "希望绑匪早日落网";

                dialogo2 = "我几乎什么都知道，因为我的父母或男朋友告诉我，有些女孩被绑架了，我想他们最近发现了一具尸体，太可怕了";

                respuesta2x1 = "他们找到一具尸体了吗？";

                dialogo2x1 = "是的，她在垃圾箱里，我不认识她什么的，所以我不知道她的名字，但发生这样的事情真是太可怕了......";

                final2x1 = "希望绑匪早日落网";

                respuesta2x2 = "你不害怕吗？";

                dialogo2x2 = "好吧，我有一个男朋友，他几乎总是和我一起去，所以不多，当我一个人的时候，我只是采取预防措施，仅此而已";

                final2x2 = "避免穿过非常黑暗或非常孤独的街道或小巷";
                break;

            //Japan
            case 8:
                introduccion = "あなたはスーパーマーケットの新入社員ですか? 彼らはついに誰かを雇いました";

                respuesta1 = "なぜ質問するのですか?";
                respuesta2 = "誘拐について何か知っていますか?";

                dialogo1 = "そんなことはありません。ただ、履歴書を提出しようと思ったのですが、両親が断りました。この誘拐事件に少し怯えています";

                respuesta1x1 = "怖いですか?";

                dialogo1x1 = "ええと、私にはボーイフレンドがいて、彼はほとんどいつも私と一緒に行きます。あまり多くはありません。私が一人でいるときは、予防策を講じるだけです。それだけです";

                final1x1 = "非常に暗い、または非常に寂しい通りや路地を歩くのは避けてください";

                respuesta1x2 = "誘拐について何を知っていますか";

                dialogo1x2 = "私の両親または私のボーイフレンドが私に言ったので、私はほとんどすべてを知っています.何人かの女の子が誘拐されています.最近、1人の死体を見つけたと思います.恐ろしいです.";

                final1x2 = "誘拐犯がすぐに捕まりますように";
                
                dialogo2 = "私の両親または私のボーイフレンドが、何人かの女の子が誘拐されていると私に言ったので、私はほとんどすべてを知っています。最近、1人の死体を見つけたと思います。ひどいです";

                respuesta2x1 = "彼らは死体を見つけましたか?";

                dialogo2x1 = "はい、彼女はごみ箱にいました。私は彼女のことなど何も知らなかったので、彼女の名前はわかりませんが、そのようなことが起こるのは恐ろしいことです...";

                final2x1 = "誘拐犯がすぐに捕まりますように";

                respuesta2x2 = "怖くないですか?";

                dialogo2x2 = "ええと、私にはボーイフレンドがいて、彼はほとんどいつも私と一緒に行きます。あまり多くはありません。私が一人でいるときは、予防措置をとるだけです。それだけです";

                final2x2 = "非常に暗い、または非常に寂しい通りや路地を歩くのは避けてください";
                break;

            //Korea
            case 9:
                introduccion = "슈퍼마켓의 신입사원이신가요? 마침내 누군가를 고용했습니다";

                respuesta1 = "왜 물어보나요?";
                respuesta2 = "납치에 대해 아는 것이 있습니까?";

                dialogo1 = "아, 아무것도 아니에요. 이력서를 제출하려고 생각했을 뿐인데 부모님이 안 된다고 하셨어요. 이 유괴 사건이 조금 무서워요.";

                respuesta1x1 = "무섭습니까?";

                dialogo1x1 = "음, 저는 남자 친구가 있고 그는 거의 항상 저와 함께 갑니다. 별로 많지는 않습니다. 저는 혼자 있을 때 예방 조치를 취하기만 하면 됩니다.";

                final1x1 = "매우 어둡거나 매우 외로운 거리나 골목길을 걷지 마십시오";

                respuesta1x2 = "납치에 대해 무엇을 알고 있습니까?";

                dialogo1x2 = "나는 거의 모든 것을 알고 있습니다. 왜냐하면 부모님이나 남자친구가 제게 말하길, 몇몇 소녀들이 납치되고 있습니다. 그들이 최근에 한 소녀의 시체를 발견했다고 생각합니다. 끔찍합니다.";

                final1x2 = "유괴범이 빨리 잡혔으면 좋겠습니다";

                dialogo2 = "나는 거의 모든 것을 알고 있습니다. 왜냐하면 부모님이나 남자친구가 제게 말하길, 몇몇 소녀들이 납치되고 있습니다. 그들이 최근에 한 소녀의 시체를 발견했다고 생각합니다. 끔찍합니다.";

                respuesta2x1 = "시체를 찾았나요?";

                dialogo2x1 = "예, 그녀는 쓰레기 수거통에 있었습니다. 저는 그녀에 대해 아무것도 몰랐기 때문에 그녀의 이름도 모르지만, 그런 일이 일어난다는 것은 끔찍합니다...";

                final2x1 = "유괴범이 빨리 잡혔으면 좋겠습니다";

                respuesta2x2 = "두렵지 않으세요?";

                dialogo2x2 = "음, 저는 남자 친구가 있고 그는 거의 항상 저와 함께 갑니다. 별로 많지는 않습니다. 저는 혼자 있을 때 예방 조치를 취하기만 하면 됩니다.";

                final2x2 = "매우 어둡거나 매우 외로운 거리나 골목길을 걷지 마십시오";
                break;

            default:
                break;
            }
        }
    /// <summary>
    /// Length counts UTF-16 characters, so Chinese, Japanese and Korean lines usually get shorter
    /// cooldowns than their translations. The bands are: under 30 gives 2 s, 30 to 49 gives 3 s, 50
    /// to 89 gives 4 s, and 90 or more gives 5 s. For example, a 45-character line gets 3 s and a
    /// 120-character line gets 5 s. The bands cover every length, and a null text throws on
    /// .Length.
    /// </summary>
    void SetCooldownTime(string texto)
        {
        if (texto.Length < 30) { cooldownTime = 2.0f; }
        else if (texto.Length > 29 && texto.Length < 50) { cooldownTime = 3.0f; }
        else if (texto.Length > 49 && texto.Length < 90) { cooldownTime = 4.0f; }
        else if (texto.Length > 89) { cooldownTime = 5.0f; }
        }
    }
