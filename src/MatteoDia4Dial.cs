/*
 * Runs a one-time branching conversation with a non-player character. Each time the object is
 * enabled, it sends the character along a navmesh route toward the player and registers
 * Interaction as the method that route calls, and Interaction opens the talk when the player is
 * free. StartInteraction turns both characters toward each other. Then Introduccion, Dialogo1,
 * Dialogo2 and the four leaf methods each show a line, size a delay from its length through
 * SetCooldownTime, and give the next pair of choices to the decision buttons. A leaf stores a
 * repeatable closing line in finalDialogo, sets dias.habloMatteoD4 and schedules Liberar, which
 * returns control to the player and sends the character away until its GameObject is switched off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.AI;
using UnityEngine.Events;

public class MatteoDia4Dial : MonoBehaviour
{
    /// <summary>
    /// LangIndex chooses which case of GenerateText fills the text fields, and it is read every
    /// time GenerateText runs.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player state: Interactuando works as a lock across interactions, while move, mouse,
    /// ray and cabezaTalvator are used to freeze the player, release the player and aim at the
    /// player.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// habloMatteoD4 on this object records that the conversation has been finished; once it is
    /// true, Interaction only repeats finalDialogo.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Destination used by Irse after the talk; the object is deactivated 40 to 60 seconds after
    /// the character sets off, whether or not it has arrived.
    /// </summary>
    public Transform irseLejosPoint;

    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Cleared when a conversation starts and set again by PuedeInteractuar two seconds after
    /// Liberar, so Interaction ignores calls in between.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo gates the body turn, the Idle1 clip and the talk gestures; animarCabeza gates
    /// the look-at IK ramp up and fade out.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Colour passed to NewDialog for this character's lines; the player character's own line uses
    /// "#FFFFFF" instead.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body turns and Idle1 plays, so they hold the facing
    /// and the layer-0 clip name from before the talk.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Unset until a leaf branch runs; after that it holds the closing line that Interaction
    /// repeats on click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime and read right after by the same caller as its Invoke delay, so
    /// every dialogue step must call SetCooldownTime before it schedules anything.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Text fields filled by GenerateText: respuesta fields are button labels, the dialogo field
    /// with the same suffix is the line shown once that button is chosen, and the final fields are
    /// the closing lines; the x suffix marks the second level of choices.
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
    /// The player character's own line, shown three seconds after Liberar.
    /// </summary>
    private string dialogoTalvator;

    /// <summary>
    /// Runs on every activation, including when the object is turned back on after Irse has
    /// disabled it, so each activation starts a fresh walk toward the player.
    /// </summary>
    private void OnEnable()
    {
        StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
    {
        // Resuming one frame later means Start on this and sibling components has already run, so
        // lookik and anim are assigned before Interaction can be reached.
        yield return null;

        // Interaction is passed as a method group, so the route script decides when to call it.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    private void Start()
    {
        // Both components must sit on this same GameObject; GetComponent returns null otherwise,
        // and the IK and animation calls below would then fail.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// All three checks must pass: no other conversation running, this one not in its cooldown, and
    /// the crosshair ray not already on another interactable. Before the talk has happened it
    /// starts the full conversation; after that it only turns the crosshair red and, on a click,
    /// repeats finalDialogo.
    /// </summary>
    public void Interaction()
    {
        if (master.Interactuando == false && puedeInteractuar == true && master.ray.EncontroInteraccion == false)
        { 
            if (dias.habloMatteoD4 == false)
            {
                StartInteraction();
            }
            else
            {
                master.ray.CrosshairRojo();
                
                // clickOnce is read at the moment of the call and not waited for, so the closing
                // line appears only if the click is registered during that same call.
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }

    public void StartInteraction()
    {
        // Set first so other interactables see the player as busy; the cursor is unlocked and
        // shown so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Find follows the Mixamo bone path from Hips down to Spine2 and returns null if any name
        // along it differs; the player's body and camera then turn toward that bone.
        Transform interactuarCabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(interactuarCabeza, 2);
        master.GirarCamara(interactuarCabeza, 2);

        originalRotation = gameObject.transform.rotation;

        // Index 0 assumes at least one clip is playing on layer 0; with none the array is empty
        // and this line throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // With speed 2, GirarCuerpo finishes its turn in about half a second while Idle1
            // replaces whatever clip was playing.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the first line is shown, so a second Interaction call during the talk
        // returns early, in addition to the master.Interactuando check.
        puedeInteractuar = false;

        Introduccion();

        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }

    public void Introduccion()
    {
        // Runs first so this line and every later branch use the strings for the language that is
        // active when the talk opens.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The two buttons point at Dialogo1 and Dialogo2. They are disabled at once and re-enabled
        // after cooldownTime, so a 62-character intro keeps them locked for 4 seconds.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke looks up ActivarBotones by name on the decisiones component, so the string must
        // match that method's name exactly.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch, following the same steps as Introduccion: show the line,
    /// set the delay, offer Dialogo1x1 and Dialogo1x2. It does not call GenerateText, so the text
    /// stays in the language loaded by Introduccion.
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
    /// Leaf node: instead of offering new choices, the buttons are cleared and disabled, and
    /// Liberar waits for the cooldown so the last line can be read while the player is still held.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }

        // From here on, Interaction skips the conversation and repeats this line. The flag is
        // already true during the wait before Liberar runs.
        finalDialogo = final1x1;
        dias.habloMatteoD4 = true;
    }

    /// <summary>
    /// Leaf of the first branch's second choice, with the same ending steps as Dialogo1x1 and its
    /// own closing line.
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
        dias.habloMatteoD4 = true;
    }

    /// <summary>
    /// Middle node of the second branch, offering Dialogo2x1 and Dialogo2x2 after the same delay
    /// rule.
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
    /// Leaf of the second branch's first choice, with the same ending steps as the other leaves.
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
        dias.habloMatteoD4 = true;
    }

    /// <summary>
    /// Leaf of the second branch's second choice, with the same ending steps as the other leaves.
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
        dias.habloMatteoD4 = true;
    }

    public void Liberar()
    {
        // Undoes StartInteraction's hold: it clears the lock, hides and locks the cursor, and
        // restores movement and camera control.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction is allowed again after two seconds, by which time the character is already
        // walking away under Irse.
        Invoke("PuedeInteractuar", 2f);

        StartCoroutine(Irse());

        // One second after interaction is allowed again, the player character's own line appears.
        Invoke("DialogoTalvator", 3f);
    }

    public void DialogoTalvator()
    {
        // Text is regenerated here, so this line follows the language active at this moment; the
        // white colour sets it apart from this character's HEXColor.
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }


    IEnumerator Irse()
    {
        // With avoidance off, the agent no longer steers around other agents on its way to
        // irseLejosPoint.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer overload of Random.Range excludes the upper bound, so the wait is 40 to 60
        // whole seconds.
        int time = Random.Range(40, 61);
        yield return new WaitForSeconds(time);
        // Deactivating stops this object's coroutines; turning it back on runs OnEnable and starts
        // a new walk toward the player.
        gameObject.SetActive(false);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        int random;

        // The integer Random.Range excludes 7, so random is 1 to 6 and always matches a case. Each
        // case writes that number to the Talk parameter and clears it 1.5 seconds later; a roll of
        // 4 sets Talk to 4 until ResetAnimacion puts it back to 0.
        random = Random.Range(1, 7);

        switch (random)
        {
            case (1):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case (2):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case (3):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);

                break;

            case (4):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case (5):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case (6):
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            default:
                break;
        }
    }

    void ResetAnimacion()
    {
        // Zero is the no-gesture value. If a new roll comes within 1.5 seconds, the reset still
        // pending from the earlier roll clears the newer gesture early.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is at most 0.0001, which takes about half
    /// a second from full weight. The target set by GirarCabeza stays assigned.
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
    /// Requires a child named Frente, whose position is sampled once at the start. Each frame it
    /// calls LookAt on a point lerped from there to the target's position flattened to this
    /// character's height, which keeps the turn horizontal. With tiempo 2 at 60 fps, i grows about
    /// 0.033 per frame and the loop ends after about 30 frames.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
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
    /// Points the LookAtIK solver at the target, then raises IKPositionWeight from 0 at tiempo per
    /// second. Because the weight is set before i is incremented, the last value applied is the
    /// final one below 0.9999, just short of full.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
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
    /// Each frame lerps from the current rotation, not the starting one, toward rot by a growing
    /// fraction, so most of the turn happens early. At 0.5 per second the loop lasts about two
    /// seconds.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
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
    /// Overwrites every text field for LangIndex 0 to 9, in the order given by the case comments.
    /// Any other index matches no case, leaving the fields at their previous values, or null if
    /// they were never filled.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0://ES
                introduccion = "Mi Talvator... Tu piel morena hoy se ve especialmente hermosa";
                respuesta1 = "¿Que quieres?";
                respuesta2 = "Voy a llamar a la policia";

                dialogo1 = "Tranquila, es que me entere que tienes interes en las desapariciones, y que coincidencia que yo tengo mucha informacion al respecto";
                respuesta1x1 = "¿Que sabes sobre las desapariciones?";
                dialogo1x1 = "Oh, muchas cosas interesantes... Encuentrame en la parte superior del club nocturno despues de tu trabajo";
                final1x1 = "Recuerda hermosa, parte superior del club nocturno";
                respuesta1x2 = "No tengo interes en eso";
                dialogo1x2 = "¿Enserio? ¿Sabias que Fatima, la chica que trabajaba aqui antes de ti, fue secuestrada? Encuentrame en la parte superior del club nocturno";
                final1x2 = "Recuerda hermosa, parte superior del club nocturno";

                dialogo2 = "Tranquila, es que me entere que tienes interes en las desapariciones, y que coincidencia que yo tengo mucha informacion al respecto";
                respuesta2x1 = "¿Que sabes sobre las desapariciones?";
                dialogo2x1 = "Oh, muchas cosas interesantes... Encuentrame en la parte superior del club nocturno despues de tu trabajo";
                final2x1 = "Recuerda hermosa, parte superior del club nocturno";
                respuesta2x2 = "No tengo interes en eso";
                dialogo2x2 = "¿Enserio? ¿Sabias que Fatima, la chica que trabajaba aqui antes de ti, fue secuestrada? Encuentrame en la parte superior del club nocturno";
                final2x2 = "Recuerda hermosa, parte superior del club nocturno";

                dialogoTalvator = "Parte superior del club nocturno... ¿Deberia ir?";

                break;

            case 1://EN
                introduccion = "My Talvator... Your brown skin looks especially beautiful today";
                respuesta1 = "What do you want?";
                respuesta2 = "I'm going to call the police";

                dialogo1 = "Don't worry, I just found out that you are interested in the disappearances, and what a coincidence that I have a lot of information about it";
                respuesta1x1 = "What do you know about the disappearances?";
                dialogo1x1 = "Oh, lots of cool stuff... Meet me at the top of the nightclub after your work";
                final1x1 = "Remember beautiful, nightclub top";
                respuesta1x2 = "I have no interest in that";
                dialogo1x2 = "Really? Did you know that Fatima, the girl who worked here before you, was kidnapped? Meet me at the top of the nightclub";
                final1x2 = "Remember beautiful, nightclub top";

                dialogo2 = "Don't worry, I just found out that you are interested in the disappearances, and what a coincidence that I have a lot of information about it";
                respuesta2x1 = "What do you know about the disappearances?";
                dialogo2x1 = "Oh, lots of cool stuff... Meet me at the top of the nightclub after your work";
                final2x1 = "Remember beautiful, nightclub top";
                respuesta2x2 = "I have no interest in that";
                dialogo2x2 = "Really? Did you know that Fatima, the girl who worked here before you, was kidnapped? Meet me at the top of the nightclub";
                final2x2 = "Remember beautiful, nightclub top";

                dialogoTalvator = "Top of the nightclub... Should I go?";

                break;

            case 2://BR
                introduccion = "Minha Talvator... Sua pele morena está especialmente bonita hoje";
                respuesta1 = "O que você quer?";
                respuesta2 = "Vou chamar a polícia";

                dialogo1 = "Não se preocupe, acabei de saber que você está interessada nos desaparecimentos, e que coincidência eu ter muitas informações sobre isso";
                respuesta1x1 = "O que você sabe sobre os desaparecimentos?";
                dialogo1x1 = "Ah, muita coisa legal... Encontre-me no topo da boate depois do trabalho";
                final1x1 = "Lembra linda, topo da boate";
                respuesta1x2 = "Não tenho interesse nisso";
                dialogo1x2 = "Sério? Você sabia que Fátima, a garota que trabalhava aqui antes de você, foi sequestrada? Encontre-me no topo da boate";
                final1x2 = "Lembra linda, topo da boate";

                dialogo2 = "Não se preocupe, acabei de saber que você está interessada nos desaparecimentos, e que coincidência eu ter muitas informações sobre isso";
                respuesta2x1 = "O que você sabe sobre os desaparecimentos?";
                dialogo2x1 = "Ah, muita coisa legal... Encontre-me no topo da boate depois do trabalho";
                final2x1 = "Lembra linda, topo da boate";
                respuesta2x2 = "Não tenho interesse nisso";
                dialogo2x2 = "Sério? Você sabia que Fátima, a garota que trabalhava aqui antes de você, foi sequestrada? Encontre-me no topo da boate";
                final2x2 = "Lembra linda, topo da boate";

                dialogoTalvator = "Topo da boate... Devo ir?";

                break;

            case 3://IT
                introduccion = "Mia Talvator... La tua pelle bruna è particolarmente bella oggi";
                respuesta1 = "Cosa vuoi?";
                respuesta2 = "Vado a chiamare la polizia";

                dialogo1 = "Tranquillo, ho appena saputo che ti interessano le sparizioni, e che coincidenza che io abbia molte informazioni a riguardo";
                respuesta1x1 = "Cosa sai delle sparizioni?";
                dialogo1x1 = "Oh, un sacco di cose belle... Incontriamoci in cima al nightclub dopo il tuo lavoro";
                final1x1 = "Ricorda il bellissimo top da discoteca";
                respuesta1x2 = "Non mi interessa";
                dialogo1x2 = "Davvero? Lo sapevi che Fatima, la ragazza che ha lavorato qui prima di te, è stata rapita? Vediamoci in cima alla discoteca";
                final1x2 = "Ricorda il bellissimo top da discoteca";

                dialogo2 = "Tranquillo, ho appena saputo che ti interessano le sparizioni, e che coincidenza che io abbia molte informazioni a riguardo";
                respuesta2x1 = "Cosa sai delle sparizioni?";
                dialogo2x1 = "Oh, un sacco di cose belle... Incontriamoci in cima al nightclub dopo il tuo lavoro";
                final2x1 = "Ricorda il bellissimo top da discoteca";
                respuesta2x2 = "Non mi interessa";
                dialogo2x2 = "Davvero? Lo sapevi che Fatima, la ragazza che ha lavorato qui prima di te, è stata rapita? Vediamoci in cima alla discoteca";
                final2x2 = "Ricorda il bellissimo top da discoteca";

                dialogoTalvator = "In cima alla discoteca... Devo andare?";

                break;

            case 4://FR
                introduccion = "Ma Talvator... Votre peau brune est particulièrement belle aujourd'hui";
                respuesta1 = "Que voulez-vous ?";
                respuesta2 = "Je vais appeler la police";

                dialogo1 = "Ne t'inquiète pas, je viens de découvrir que tu t'intéresses aux disparitions, et quelle coïncidence que j'ai beaucoup d'informations à ce sujet";
                respuesta1x1 = "Que savez-vous des disparitions\u00A0?";
                dialogo1x1 = "Oh, plein de trucs sympas... Retrouve-moi en haut de la discothèque après ton travail";
                final1x1 = "Souviens-toi beau, haut de boîte de nuit";
                respuesta1x2 = "Ça ne m'intéresse pas";
                dialogo1x2 = "Vraiment\u00A0? Saviez-vous que Fatima, la fille qui travaillait ici avant vous, a été kidnappée\u00A0? Retrouvez-moi au sommet de la boîte de nuit";
                final1x2 = "Souviens-toi beau, haut de boîte de nuit";

                dialogo2 = "Ne t'inquiète pas, je viens de découvrir que tu t'intéresses aux disparitions, et quelle coïncidence que j'ai beaucoup d'informations à ce sujet";
                respuesta2x1 = "Que savez-vous des disparitions\u00A0?";
                dialogo2x1 = "Oh, plein de trucs sympas... Retrouve-moi au sommet de la discothèque après ton travail";
                final2x1 = "Souviens-toi beau, haut de boîte de nuit";
                respuesta2x2 = "Ça ne m'intéresse pas";
                dialogo2x2 = "Vraiment\u00A0? Saviez-vous que Fatima, la fille qui travaillait ici avant vous, a été kidnappée\u00A0? Retrouvez-moi au sommet de la boîte de nuit";
                final2x2 = "Souviens-toi beau, haut de boîte de nuit";

                dialogoTalvator = "En haut de la discothèque... Dois-je y aller\u00A0?";

                break;

            case 5://DE
                introduccion = "Meine Talvator... Deine braune Haut sieht heute besonders schön aus";
                respuesta1 = "Was willst du?";
                respuesta2 = "Ich werde die Polizei rufen";

                dialogo1 = "Keine Sorge, ich habe gerade herausgefunden, dass Sie sich für das Verschwinden interessieren, und was für ein Zufall, dass ich viele Informationen darüber habe";
                respuesta1x1 = "Was wissen Sie über das Verschwindenlassen?";
                dialogo1x1 = "Oh, viele coole Sachen... Triff mich nach deiner Arbeit oben im Nachtclub";
                final1x1 = "Erinnere dich an das schöne Nachtclub-Top";
                respuesta1x2 = "Daran habe ich kein Interesse";
                dialogo1x2 = "Wirklich? Wussten Sie, dass Fatima, das Mädchen, das vor Ihnen hier gearbeitet hat, entführt wurde? Treffen Sie mich oben im Nachtclub";
                final1x2 = "Erinnere dich an das schöne Nachtclub-Top";

                dialogo2 = "Keine Sorge, ich habe gerade herausgefunden, dass Sie sich für das Verschwinden interessieren, und was für ein Zufall, dass ich viele Informationen darüber habe";
                respuesta2x1 = "Was wissen Sie über das Verschwindenlassen?";
                dialogo2x1 = "Oh, viele coole Sachen... Triff mich nach deiner Arbeit oben im Nachtclub";
                final2x1 = "Erinnere dich an das schöne Nachtclub-Top";
                respuesta2x2 = "Daran habe ich kein Interesse";
                dialogo2x2 = "Wirklich? Wussten Sie, dass Fatima, das Mädchen, das vor Ihnen hier gearbeitet hat, entführt wurde? Treffen Sie mich oben im Nachtclub";
                final2x2 = "Erinnere dich an das schöne Nachtclub-Top";

                dialogoTalvator = "Oben im Nachtclub... Soll ich gehen?";

                break;

            case 6://RU
                introduccion = "Моя Лорена... Твоя смуглая кожа сегодня особенно красива";
                respuesta1 = "Что вам нужно?";
                respuesta2 = "Я вызову полицию";

                dialogo1 = "Не волнуйтесь, я только что узнал, что вы интересуетесь исчезновениями, и какое совпадение, что у меня много информации об этом";
                respuesta1x1 = "Что вам известно об исчезновениях?";
                dialogo1x1 = "О, много интересного... Встретимся наверху ночного клуба после работы";
                final1x1 = "Помни красиво, вершина ночного клуба";
                respuesta1x2 = "Меня это не интересует";
                dialogo1x2 = "Правда? Вы знали, что Фатиму, девушку, которая работала здесь до вас, похитили? Встретимся наверху ночного клуба";
                final1x2 = "Помни красиво, вершина ночного клуба";

                dialogo2 = "Не волнуйтесь, я только что узнал, что вы интересуетесь исчезновениями, и какое совпадение, что у меня много информации об этом";
                respuesta2x1 = "Что вам известно об исчезновениях?";
                dialogo2x1 = "О, много интересного... Встретимся наверху ночного клуба после работы";
                final2x1 = "Помни красиво, вершина ночного клуба";
                respuesta2x2 = "Меня это не интересует";
                dialogo2x2 = "Правда? Вы знали, что Фатиму, девушку, которая работала здесь до вас, похитили? Встретимся наверху ночного клуба";
                final2x2 = "Помни красиво, вершина ночного клуба";

                dialogoTalvator = "Вершина ночного клуба... Мне идти?";

                break;
            case 7://CH
                introduccion = "我的洛雷娜...你棕色的皮肤今天看起来特别漂亮";
                respuesta1 = "你想要什么？";
                respuesta2 = "我要报警";

                dialogo1 = "别担心，我只是发现你对失踪事件感兴趣，而且我掌握了很多关于它的信息，真是巧合";
                respuesta1x1 = "你对失踪事件了解多少？";
                dialogo1x1 = "哦，很多很酷的东西......下班后在夜总会的顶层见我";
                final1x1 = "记得漂亮，夜总会的顶";
                respuesta1x2 = "我对此不感兴趣";
                dialogo1x2 = "真的吗？你知道在你之前在这里工作的女孩法蒂玛被绑架了吗？在夜总会的顶层见我";
                final1x2 = "记得漂亮，夜总会的顶";

                dialogo2 = "别担心，我刚刚发现你对失踪案很感兴趣，而且我掌握了很多关于它的信息，真是巧合";
                respuesta2x1 = "你对失踪事件了解多少？";
                dialogo2x1 = "哦，很多很酷的东西......下班后在夜总会的顶层见我";
                final2x1 = "记得漂亮，夜总会的顶";
                respuesta2x2 = "我对此不感兴趣";
                dialogo2x2 = "真的吗？你知道在你之前在这里工作的那个女孩法蒂玛被绑架了吗？在夜总会的顶层见我";
                final2x2 = "记得漂亮，夜总会的顶";

                dialogoTalvator = "顶级夜总会......我应该去吗？";

                break;
            case 8://JP
                introduccion = "私のロレーナ...今日のあなたの褐色の肌は特に美しく見えます";
                respuesta1 = "何が欲しいですか?";
                respuesta2 = "警察に電話します";

                dialogo1 = "心配しないでください。あなたが失踪事件に興味を持っていることを知りました。私がそれについて多くの情報を持っているのは何と偶然でしょう。";
                respuesta1x1 = "失踪事件について何を知っていますか?";
                dialogo1x1 = "ああ、素敵なものがたくさんある...仕事が終わったら、ナイトクラブの屋上で会いましょう";
                final1x1 = "美しいことを覚えておいてください、ナイトクラブのトップ";
                respuesta1x2 = "そのことに興味はありません";
                dialogo1x2 = "本当ですか？あなたより前にここで働いていたファティマという女の子が誘拐されたことを知っていましたか？ナイトクラブの一番上で会いましょう";
                final1x2 = "美しいことを覚えておいてください、ナイトクラブのトップ";

                dialogo2 = "心配しないでください。あなたが失踪事件に興味を持っていることを知りました。私がそれについて多くの情報を持っているのは何と偶然でしょう。";
                respuesta2x1 = "失踪事件について何を知っていますか?";
                dialogo2x1 = "ああ、素敵なものがたくさんある...仕事が終わったら、ナイトクラブの屋上で会いましょう";
                final2x1 = "美しいことを覚えておいてください、ナイトクラブのトップ";
                respuesta2x2 = "そのことに興味はありません";
                dialogo2x2 = "本当ですか？あなたより前にここで働いていた女の子、ファティマが誘拐されたことを知っていましたか？ナイトクラブの一番上で会いましょう";
                final2x2 = "美しいことを覚えておいてください、ナイトクラブのトップ";

                dialogoTalvator = "ナイトクラブの頂上...行ったほうがいいですか?";

                break;
                case 9://KOR
                introduccion = "My Talvator... 당신의 갈색 피부는 오늘 특히 아름다워 보입니다";
                respuesta1 = "무엇을 원하십니까?";
                respuesta2 = "경찰을 부를게요";

                dialogo1 = "걱정하지 마세요. 방금 당신이 실종에 관심이 있다는 것을 알게 되었고, 제가 그것에 대해 많은 정보를 가지고 있다는 것은 우연의 일치입니다.";
                respuesta1x1 = "실종에 대해 무엇을 알고 있습니까?";
                dialogo1x1 = "오, 멋진 것들이 많군요... 퇴근 후 나이트클럽 꼭대기에서 만나요";
                final1x1 = "아름다운 나이트클럽 탑을 기억하세요";
                respuesta1x2 = "나는 그것에 관심이 없습니다";
                dialogo1x2 = "정말요? 여기서 일하던 파티마가 납치된 걸 알고 계셨나요? 나이트클럽 꼭대기에서 만나요";
                final1x2 = "아름다운 나이트클럽 탑을 기억하세요";

                dialogo2 = "걱정하지 마세요. 방금 당신이 실종 사건에 관심이 있다는 것을 알게 되었고, 제가 그것에 대해 많은 정보를 가지고 있다는 것은 우연의 일치입니다.";
                respuesta2x1 = "실종에 대해 무엇을 알고 있습니까?";
                dialogo2x1 = "오, 멋진 것들이 많군요... 퇴근 후 나이트클럽 꼭대기에서 만나요";
                final2x1 = "아름다운 나이트클럽 탑을 기억하세요";
                respuesta2x2 = "나는 그것에 관심이 없습니다";
                dialogo2x2 = "정말요? 여기서 일하던 파티마가 납치된 걸 알고 계셨나요? 나이트클럽 꼭대기에서 만나요";
                final2x2 = "아름다운 나이트클럽 탑을 기억하세요";

                dialogoTalvator = "나이트클럽의 최고... 갈까요?";

                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds in four bands that meet exactly: under 30 gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, and 90 or more gives 5. Length counts UTF-16 units, so a 40-unit
    /// line gives 3 seconds in any script, and a null text throws on Length.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
