/*
 * Runs a branching two-choice conversation with a non-player character. A click starts it, turns
 * the player's body and camera toward the character, and can also turn the character's body and
 * head toward the player. Each step shows a line through dialogScript, gives decisiones two
 * callback methods with their labels, and keeps the buttons disabled for a delay based on the
 * line's length. The four leaf branches end the conversation and store a closing line. After the
 * same delay, Liberar gives back cursor, movement and camera and undoes the character's pose, and
 * later clicks only repeat the closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.InputSystem;
using RootMotion.FinalIK;

/// <summary>
/// The conversation is a two-level tree. Introduccion offers Dialogo1 or Dialogo2, and each of
/// these offers two leaf methods (1x1/1x2 or 2x1/2x2) that finish the interaction.
/// </summary>
public class NPC2Dials80 : MonoBehaviour
{
    //IDIOMAS
    public LangController lang;

    //SCRIPTS
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read from it; Interaction uses that flag to start the tree or to repeat
    /// the closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every spoken line of this character together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the choice buttons. This script fills them with Nuevas2Decisiones, disables them, and
    /// turns them back on by invoking ActivarBotones on that component after cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Looked up in Start on the same GameObject. The coroutines drive lookik through its solver
    /// target and weight, and anim plays the idle, talk and restore states.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    //CONDICIONALES
    public bool puedeInteractuar;
    /// <summary>
    /// Stays false until one of the leaf dialogue methods runs. From then on Interaction replays
    /// finalDialogo instead of starting the tree again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// animarCuerpo gates the body turn, the Idle1 and talk animations, and the restore in Liberar.
    /// animarCabeza gates the look-at ramp up and its release.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call made here.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Both are captured in StartInteraction before any turning starts, so Liberar can return to
    /// the pose and clip the character had before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Read only when interaccionFinalizada is true, and each leaf method sets that flag right
    /// after assigning this.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    //VARIABLES
    private float cooldownTime;
    /// <summary>
    /// GenerateText fills these for the current language. Each dialogo line goes with the two
    /// respuesta labels of its choices, and each final line is what gets repeated after that branch
    /// ends.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    /// <summary>
    /// The components are looked up once here, so StartInteraction and the coroutines expect this
    /// GameObject to carry an Animator and a LookAtIK.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    //En caso de poder interactuar y tener input, empieza la interaccion
    public void Interaction()
    {
        // Interaction is blocked during a conversation and for 2 s after Liberar. While blocked,
        // only the neutral crosshair is shown and clicks do nothing.
        if (puedeInteractuar == true)
        {
            if (interaccionFinalizada == false)
            {
                // The red crosshair signals that interaction is available; a click in the same
                // call starts the tree.
                master.ray.CrosshairRojo();
                if (input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                // After the tree is finished, the same crosshair and click only show the stored
                // closing line, with no buttons, no cursor change and no turning.
                master.ray.CrosshairRojo();
                if(input.clickOnce == true)
                {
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
    /// Sets up the conversation: it marks the player as interacting, frees the cursor, turns both
    /// sides toward each other, saves the pose to restore, blocks re-entry and shows the first
    /// line.
    /// </summary>
    public void StartInteraction()
    {
        //MENU INACTIVO
        master.Interactuando = true;
        // The cursor is freed so the choice buttons can be clicked. Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Walks the rig's bone hierarchy by path down to the upper spine bone. The player's body
        // and camera are turned toward that bone, with a factor of 2f each.
        Transform target = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target, 2f);
        master.GirarCamara(target, 2f);

        // Taken before the GirarCuerpo coroutine below changes the rotation, so RegresarRotacion
        // has the pre-talk facing to return to.
        originalRotation = gameObject.transform.rotation;

        AnimatorClipInfo[] animState;
        animState = anim.GetCurrentAnimatorClipInfo(0);
        // Needs layer 0 to be playing at least one clip. The clip name is later given to
        // Animator.Play, which looks up a state, so a state must share that clip's name.
        originalAnimation = animState[0].clip.name;

        if (animarCuerpo == true)
        {
            // The character turns toward the player's root transform and switches to Idle1; the
            // turn runs across frames while the dialogue below starts at once.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            // The head aims at the player's cabezaTalvator transform, with the IK weight ramping
            // from 0 toward 1.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the dialogue starts, so later Interaction calls take the NoInteraccion
        // branch. Only PuedeInteractuar sets it back.
        puedeInteractuar = false;
        Introduccion();
    }

    #region DIALOGO

    public void Introduccion()
    {
        // The text is rebuilt at every start, so a change of lang.LangIndex between conversations
        // takes effect the next time.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Has to run before the Invoke below, which reads cooldownTime. Example: a 75-character
        // line gives 4 s before the buttons respond.
        SetCooldownTime(introduccion);
        // The methods are passed as callbacks: the first button runs Dialogo1 with label
        // respuesta1, and the second runs Dialogo2 with label respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by method name runs on the decisiones component, not on this script.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            // Plays one random talk gesture per shown line, not one per word or second.
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Both choices at this level are leaf methods that close the conversation.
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
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // Leaf step: the buttons are cleared and disabled and nothing turns them on again. Liberar
        // runs after the same length-based delay, so the player has time to read the last line.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // The closing line and the finished flag are set as soon as the leaf line is shown,
        // although control only comes back when Liberar runs.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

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
        // Same ending as Dialogo1x1; only the shown line and the stored closing line differ.
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Second branch of the tree, built like Dialogo1 but leading to Dialogo2x1 and Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        // Leaf of the second branch, ending the conversation like Dialogo1x1.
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
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // After this the tree cannot be entered again by this component, since nothing here resets
        // interaccionFinalizada.
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    #endregion

    /// <summary>
    /// Undoes StartInteraction: it clears the interacting flag, hides and locks the cursor, and
    /// turns player movement and camera control back on through master.move and master.mouse.
    /// </summary>
    public void Liberar()
    {
        //MENU ACTIVO
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            // The rotation restore and the saved animation start in the same frame. The head
            // release runs on its own coroutine, so the two can overlap.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays blocked for another 2 s after release; then clicks lead to the
        // closing-line branch.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()   //ANIMAN BOCA Y MANOS DEL NPC PARA DAR LA IMPRESION DE QUE ESTAN HABLANDO
    {
        int random;
        // With int bounds the upper bound is excluded, so random is 1 to 6. Each value has a case
        // that sets Talk to the same number, so default is not reached.
        random = Random.Range(1, 7);
        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", 1);
                // Talk goes back to 0 after 1.5 s. If another line starts within that time, the
                // earlier scheduled reset can clear the newer gesture early.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", 2);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", 4);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", 5);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Invoked by name from HablarAnimacion; 0 is the value this script uses for not talking.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so from 1 it falls below the threshold in about 0.5 s.
        // The solver target stays set to the player's head.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // LookAt aims at a point that slides from the child named Frente, read once at the start,
        // to the player's position taken at the character's own height.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);


        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // With tiempo 2, i rises by 2 per second and the loop lasts about 0.5 s, roughly 30
            // frames at 60 fps. The loop stops below 1, so the last aim point is just short of
            // newdireccion.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // The target is set before the ramp, so the head already aims at the player while the
        // weight grows from 0.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight follows i from 0 to just under 1 over about 1/tiempo seconds, 0.5 s for
            // the 2f used here.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not from a fixed start, so it closes
            // fraction i of the remaining gap. With i rising 0.5 per second, the loop runs about 2
            // s.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    //GENERACION DE TEXTO SEGUN IDIOMA PARA LA INTERACCION
    private void GenerateText()
    {
        // LangIndex values 0 to 9 each assign all seventeen text fields. Any other value leaves
        // them as a previous call left them.
        switch (lang.LangIndex)
        {
            // Case 0 holds the Spanish text, the language of the code's own comments; the other
            // cases hold the same tree translated.
            case 0:
                introduccion = "Ah pero si eres la nueva empleada del supermercado, que bonita eres, ten cuidado";
                respuesta1 = "Muchas gracias";
                respuesta2 = "¿Por que deberia tener cuidado?";
                dialogo1 = "De nada, espero que te guste mucho Terminal 81, han ocurrido algunas cosas malas pero hay sitios bonitos como este parque";
                respuesta1x1 = "¿Han ocurrido algunas cosas malas?";
                dialogo1x1 = "Claro, mi esposo dice que hay una organizacion criminal en este barrio, que es responsable por los secuestros, pero son solo rumores, ten cuidado de todos modos...";
                final1x1 = "Por favor, ten cuidado alli afuera";
                respuesta1x2 = "Este parque es muy bonito";
                dialogo1x2 = "Si lo es, me gusta venir aqui de noche, es muy tranquilo, te recomiendo mucho venir mas seguido, no te arrepentiras";
                final1x2 = "Ven al parque mas seguido";
                dialogo2 = "Mi esposo dice que hay una organizacion criminal en este barrio, que es responsable por los secuestros, pero son solo rumores";
                respuesta2x1 = "¿Organizacion criminal?";
                dialogo2x1 = "Si, realmente no sabemos mucho, pero es sospechoso que la policia no haga nada, y que el alcalde sea juzgado por crimen organizado, ¿No crees?, Bueno, de nuevo, son solo rumores";
                final2x1 = "Por favor, ten cuidado alli afuera";
                respuesta2x2 = "Hay crimen en todos lados";
                dialogo2x2 = "Claro, tienes razon, Terminal 81 tambien tiene sitios bonitos cmo este parque, me gusta venir cuando es de noche y todo esta tranquilo, te recomiendo venir mas seguido";
                final2x2 = "Ven al parque mas seguido";
                break;

            case 1:
                introduccion = "Ah but if you are the new employee at the supermarket, how pretty you are, be careful";
                respuesta1 = "Thank you very much";
                respuesta2 = "Why should I care?";
                dialogo1 = "You're welcome, I hope you like Terminal 81 a lot, some bad things have happened but there are nice places like this park";
                respuesta1x1 = "Have some bad things happened?";
                dialogo1x1 = "Sure, my husband says that there is a criminal organization in this neighborhood, which is responsible for the kidnappings, but they are just rumors, be careful anyway...";
                final1x1 = "Please be careful out there";
                respuesta1x2 = "This park is very nice";
                dialogo1x2 = "Yes it is, I like to come here at night, it's very quiet, I highly recommend you come more often, you won't regret it";
                final1x2 = "Come to the park more often";
                dialogo2 = "My husband says that there is a criminal organization in this neighborhood that is responsible for the kidnappings, but they are just rumors";
                respuesta2x1 = "Criminal organization?";
                dialogo2x1 = "Yes, we really don't know much, but it's suspicious that the police don't do anything, and that the mayor is tried for organized crime, don't you think? Well, again, it's just rumors";
                final2x1 = "Please be careful out there";
                respuesta2x2 = "There is crime everywhere";
                dialogo2x2 = "Sure, you're right, Terminal 81 also has nice places like this park, I like to come when it's night and everything is quiet, I recommend you come more often";
                final2x2 = "Come to the park more often";
                break;

            case 2:
                introduccion = "Ah mas se você é a nova funcionária do supermercado, como você é bonita, cuidado";
                respuesta1 = "Muito obrigado";
                respuesta2 = "Por que devo me importar?";
                dialogo1 = "De nada, espero que goste muito do Terminal 81, algumas coisas ruins aconteceram, mas há lugares legais como este parque";
                respuesta1x1 = "Algumas coisas ruins aconteceram?";
                dialogo1x1 = "Claro, meu marido diz que existe uma organização criminosa neste bairro, responsável pelos sequestros, mas são apenas boatos, cuidado mesmo assim...";
                final1x1 = "Por favor, tome cuidado lá fora";
                respuesta1x2 = "Este parque é muito bom";
                dialogo1x2 = "É sim, gosto de vir aqui a noite, é bem tranquilo, recomendo muito que venha mais vezes, não vai se arrepender";
                final1x2 = "Venha mais vezes ao parque";
                dialogo2 = "Meu marido diz que há uma organização criminosa neste bairro responsável pelos sequestros, mas são apenas boatos";
                respuesta2x1 = "Organização criminosa?";
                dialogo2x1 = "Sim, realmente não sabemos muito, mas é suspeito que a polícia não faça nada, e que o prefeito seja julgado por crime organizado, não acha? Bem, novamente, são apenas boatos";
                final2x1 = "Por favor, tenha cuidado";
                respuesta2x2 = "Há crime em todo lugar";
                dialogo2x2 = "Claro que tem razão, Terminal 81 também tem lugares legais como esse parque, gosto de vir quando é noite e está tudo tranquilo, recomendo que venha mais vezes";
                final2x2 = "Venha mais vezes ao parque";
                break;

            case 3:
                introduccion = "Ah ma se sei la nuova impiegata del supermercato, quanto sei carina, stai attento";
                respuesta1 = "Grazie mille";
                respuesta2 = "Perché dovrebbe interessarmi?";
                dialogo1 = "Prego, spero che il Terminal 81 ti piaccia molto, sono successe cose brutte ma ci sono posti carini come questo parco";
                respuesta1x1 = "Sono successe cose brutte?";
                dialogo1x1 = "Certo, mio marito dice che c'è un'organizzazione criminale in questo quartiere, responsabile dei rapimenti, ma sono solo voci, attenzione comunque...";
                final1x1 = "Si prega di fare attenzione là fuori";
                respuesta1x2 = "Questo parco è molto bello";
                dialogo1x2 = "Sì lo è, mi piace venire qui di notte, è molto tranquillo, ti consiglio vivamente di venire più spesso, non te ne pentirai";
                final1x2 = "Vieni al parco più spesso";
                dialogo2 = "Mio marito dice che in questo quartiere c'è un'organizzazione criminale responsabile dei sequestri, ma sono solo voci";
                respuesta2x1 = "Organizzazione criminale?";
                dialogo2x1 = "Sì, in realtà non sappiamo molto, ma è sospetto che la polizia non faccia nulla, e che il sindaco sia processato per criminalità organizzata, non credi? Beh, di nuovo, sono solo voci";
                final2x1 = "Si prega di fare attenzione là fuori";
                respuesta2x2 = "C'è criminalità ovunque";
                dialogo2x2 = "Certo, hai ragione, anche il Terminal 81 ha posti carini come questo parco, mi piace venire quando è notte e tutto è tranquillo, ti consiglio di venire più spesso";
                final2x2 = "Vieni al parco più spesso";
                break;

            case 4:
                introduccion = "Ah mais si tu es la nouvelle employée du supermarché, comme tu es jolie, fais attention";
                respuesta1 = "Merci beaucoup";
                respuesta2 = "Pourquoi devrais-je m'en soucier\u00A0?";
                dialogo1 = "De rien, j'espère que vous aimez beaucoup le Terminal 81, quelques mauvaises choses se sont produites mais il y a de beaux endroits comme ce parc";
                respuesta1x1 = "Des mauvaises choses se sont-elles produites\u00A0?";
                dialogo1x1 = "Bien sûr, mon mari dit qu'il y a une organisation criminelle dans ce quartier, qui est responsable des enlèvements, mais ce ne sont que des rumeurs, faites quand même attention...";
                final1x1 = "S'il vous plaît soyez prudent là-bas";
                respuesta1x2 = "Ce parc est très beau";
                dialogo1x2 = "Oui, j'aime venir ici la nuit, c'est très calme, je vous recommande fortement de venir plus souvent, vous ne le regretterez pas";
                final1x2 = "Viens au parc plus souvent";
                dialogo2 = "Mon mari dit qu'il y a une organisation criminelle dans ce quartier qui est responsable des enlèvements, mais ce ne sont que des rumeurs";
                respuesta2x1 = "Organisation criminelle\u00A0?";
                dialogo2x1 = "Oui, on ne sait vraiment pas grand-chose, mais c'est suspect que la police ne fasse rien, et que le maire soit jugé pour crime organisé, tu ne trouves pas ? Bon, encore une fois, ce ne sont que des rumeurs";
                final2x1 = "S'il vous plaît soyez prudent là-bas";
                respuesta2x2 = "Il y a du crime partout";
                dialogo2x2 = "Bien sûr, vous avez raison, le Terminal 81 a aussi de beaux endroits comme ce parc, j'aime venir quand il fait nuit et que tout est calme, je vous recommande de venir plus souvent";
                final2x2 = "Viens au parc plus souvent";
                break;

            case 5:
                introduccion = "Ah, aber wenn Sie der neue Angestellte im Supermarkt sind, wie hübsch Sie sind, seien Sie vorsichtig";
                respuesta1 = "Vielen Dank";
                respuesta2 = "Warum sollte es mich interessieren?";
                dialogo1 = "Gern geschehen, ich hoffe, Sie mögen Terminal 81 sehr, einige schlimme Dinge sind passiert, aber es gibt schöne Orte wie diesen Park";
                respuesta1x1 = "Sind schlimme Dinge passiert?";
                dialogo1x1 = "Sicher, mein Mann sagt, dass es in dieser Nachbarschaft eine kriminelle Organisation gibt, die für die Entführungen verantwortlich ist, aber das sind nur Gerüchte, seien Sie trotzdem vorsichtig...";
                final1x1 = "Bitte sei vorsichtig da draußen";
                respuesta1x2 = "Dieser Park ist sehr schön";
                dialogo1x2 = "Ja, ich komme gerne nachts hierher, es ist sehr ruhig, ich empfehle Ihnen dringend, öfter zu kommen, Sie werden es nicht bereuen";
                final1x2 = "Komm öfter in den Park";
                dialogo2 = "Mein Mann sagt, dass es in dieser Nachbarschaft eine kriminelle Organisation gibt, die für die Entführungen verantwortlich ist, aber das sind nur Gerüchte";
                respuesta2x1 = "Kriminelle Organisation?";
                dialogo2x1 = "Ja, wir wissen wirklich nicht viel, aber es ist verdächtig, dass die Polizei nichts unternimmt und der Bürgermeister wegen organisierter Kriminalität angeklagt ist, finden Sie nicht? Nun, es sind wieder nur Gerüchte";
                final2x1 = "Bitte sei vorsichtig da draußen";
                respuesta2x2 = "Überall gibt es Kriminalität";
                dialogo2x2 = "Sicher, du hast recht, Terminal 81 hat auch schöne Orte wie diesen Park, ich komme gerne wenn es Nacht ist und alles ruhig ist, ich empfehle dir öfter zu kommen";
                final2x2 = "Komm öfter in den Park";
                break;

            case 6:
                introduccion = "Ах, но если вы новый сотрудник супермаркета, какой вы красивый, будьте осторожны";
                respuesta1 = "Большое спасибо";
                respuesta2 = "Почему меня это должно волновать?";
                dialogo1 = "Пожалуйста, надеюсь, вам очень нравится Терминал 81, случались и плохие вещи, но есть и такие хорошие места, как этот парк";
                respuesta1x1 = "Произошло что-то плохое?";
                dialogo1x1 = "Конечно, мой муж говорит, что в этом районе есть преступная организация, которая несет ответственность за похищения людей, но это всего лишь слухи, будьте осторожны...";
                final1x1 = "Пожалуйста, будьте осторожны";
                respuesta1x2 = "Этот парк очень красивый";
                dialogo1x2 = "Да, я люблю приходить сюда ночью, здесь очень тихо, очень рекомендую приходить почаще, не пожалеете";
                final1x2 = "Приходи в парк чаще";
                dialogo2 = "Мой муж говорит, что в этом районе есть преступная организация, ответственная за похищения людей, но это всего лишь слухи";
                respuesta2x1 = "Преступная организация?";
                dialogo2x1 = "Да, мы действительно мало что знаем, но подозрительно, что полиция ничего не делает, а мэра судят за организованную преступность, вам не кажется? Ну, опять же, это только слухи";
                final2x1 = "Пожалуйста, будьте осторожны";
                respuesta2x2 = "Преступность повсюду";
                dialogo2x2 = "Конечно, вы правы, в Терминале 81 тоже есть красивые места, такие как этот парк, я люблю приходить, когда ночь и все тихо, рекомендую приходить почаще";
                final2x2 = "Приходи в парк чаще";
                break;

            case 7:
                introduccion = "啊但是如果你是超市的新员工，你多漂亮，小心点";
                respuesta1 = "非常感谢你";
                respuesta2 = "我为什么要关心？";
                dialogo1 = "不客气，我希望你喜欢Terminal 81，虽然发生了一些不好的事情，但也有像这个公园这样的好地方";
                respuesta1x1 = "发生了一些不好的事情吗？";
                dialogo1x1 = "当然，我丈夫说这附近有一个犯罪组织，对绑架事件负责，但那只是谣言，无论如何要小心......";
                final1x1 = "外面请小心";
                respuesta1x2 = "这个公园很不错";
                dialogo1x2 = "是的，我喜欢晚上来这里，很安静，我强烈建议你多来几次，你不会后悔的";
                final1x2 = "经常来公园";
                dialogo2 = "我丈夫说这附近有一个犯罪组织对绑架事件负责，但这只是谣言";
                respuesta2x1 = "犯罪组织？";
                dialogo2x1 = "是的，我们确实知道的不多，但警察什么都不做，市长因有组织犯罪而受审，你不觉得吗？好吧，再一次，这只是谣言";
                final2x1 = "外面请小心";
                respuesta2x2 = "犯罪无处不在";
                dialogo2x2 = "当然，你说得对，Terminal 81也有像这个公园这样的好地方，我喜欢晚上来，这里很安静，建议你多来几次";
                final2x2 = "经常来公园";
                break;

            case 8:
                introduccion = "ああ、でもあなたがスーパーマーケットの新入社員なら、なんて可愛いんだろう、気をつけてね";
                respuesta1 = "どうもありがとうございました";
                respuesta2 = "なぜ気にする必要があるのですか?";
                dialogo1 = "どういたしまして。ターミナル 81 を大いに気に入っていただければ幸いです。いくつか悪いことが起こりましたが、この公園のような素敵な場所もあります";
                respuesta1x1 = "何か悪いことが起きましたか?";
                dialogo1x1 = "確かに、私の夫は、この近所に犯罪組織があり、誘拐を行っていると言っていますが、それはただの噂です。とにかく気をつけてください...";
                final1x1 = "気をつけてください";
                respuesta1x2 = "この公園はとてもいいです";
                dialogo1x2 = "そうです。私は夜にここに来るのが好きです。とても静かです。もっと頻繁に来ることを強くお勧めします。後悔することはありません";
                final1x2 = "公園にもっと頻繁に来てください";
                dialogo2 = "私の夫は、この近所に誘拐事件に関与している犯罪組織があると言っていますが、それは噂にすぎません";
                respuesta2x1 = "犯罪組織?";
                dialogo2x1 = "はい、私たちは本当にあまり知りませんが、警察が何もしないこと、そして市長が組織犯罪で裁判にかけられていることは疑わしいと思いませんか? まあ、これも単なる噂です";
                final2x1 = "気をつけてください";
                respuesta2x2 = "犯罪はどこにでもあります";
                dialogo2x2 = "その通りです。ターミナル 81 にもこの公園のような素敵な場所があります。私は夜に来て、すべてが静かなときに来るのが好きです。もっと頻繁に来ることをお勧めします";
                final2x2 = "公園にもっと頻繁に来てください";
                break;

            case 9:
                introduccion = "아 근데 마트 신입사원이면 얼마나 예쁜지 조심해";
                respuesta1 = "대단히 감사합니다";
                respuesta2 = "내가 왜 신경을 써야 합니까?";
                dialogo1 = "천만에요. 터미널 81이 많이 마음에 드셨으면 좋겠습니다. 좋지 않은 일도 있었지만 이 공원처럼 좋은 곳도 있습니다.";
                respuesta1x1 = "안 좋은 일이 있었나요?";
                dialogo1x1 = "네, 남편이 이 동네에 유괴사건을 담당하는 범죄조직이 있다고 하던데 그냥 루머이니 조심하세요...";
                final1x1 = "조심하세요";
                respuesta1x2 = "이 공원은 매우 좋습니다";
                dialogo1x2 = "예, 밤에 이곳에 오는 것을 좋아합니다. 매우 조용합니다. 더 자주 오실 것을 적극 권장합니다. 후회하지 않을 것입니다.";
                final1x2 = "공원에 더 자주 오세요";
                dialogo2 = "남편이 이 동네에 유괴사건을 일으킨 범죄조직이 있다고 하는데, 그냥 소문일 뿐입니다.";
                respuesta2x1 = "범죄 조직?";
                dialogo2x1 = "예, 우리는 정말 많이 알지 못합니다. 하지만 경찰이 아무 조치도 취하지 않고 시장이 조직 범죄로 재판을 받는 것이 의심스럽습니다. 그렇지 않습니까? 음, 다시 말씀드리지만 그냥 소문일 뿐입니다.";
                final2x1 = "조심하세요";
                respuesta2x2 = "사방에 범죄가 있습니다";
                dialogo2x2 = "물론입니다. 터미널 81에도 이 공원과 같은 멋진 장소가 있습니다. 저는 밤이 되고 모든 것이 조용할 때 오는 것을 좋아합니다. 더 자주 오실 것을 권장합니다.";
                final2x2 = "공원에 더 자주 오세요";
                break;

            default:
                break;
        }
    }
    
    //Establece el cooldown de las decisiones segun la cantidad de caracteres de texto del dialogo al que responde, 2 segundos es el minimo
    private void SetCooldownTime(string texto)
    {
        // Maps length to a delay: under 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to 89
        // gives 4 s, and 90 or more gives 5 s. Examples: 29 gives 2, 30 gives 3, 89 gives 4, 90
        // gives 5.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
        // The lower-bound checks only repeat what the earlier returns already guarantee. Together
        // the four ranges cover every length, so cooldownTime is always set.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }
    }
}
