/*
 * Runs a one-time branching conversation for a non-player character. When enabled, it asks its
 * NavMeshRutaScript to head for the player and passes Interaction as the method to call, and
 * Interaction opens the talk while the day flag in dias is still unset. The talk is a two-level
 * tree: Introduccion offers two answers leading to Dialogo1 or Dialogo2, and each of those offers
 * two more that end in one of four leaf methods. Every step shows a line through dialogScript,
 * sizes a wait from the line's length with SetCooldownTime, and keeps the decision buttons
 * disabled for that wait. A leaf records the closing line, sets the flag and schedules Liberar,
 * which hands control back to the player, walks the character to irseLejosPoint and deactivates it
 * 40 to 60 seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;

public class GerenteDia6Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case GenerateText writes into the dialogue fields; cases exist for
    /// 0 to 9.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object; its Interactuando flag, ray, move, mouse and cabezaTalvator are read or
    /// changed here, so the talk locks and unlocks the player through it.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, to replay the closing line once the talk is over.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Button panel that receives the two choices at each branch and is disabled while a line is on
    /// screen.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloGerenteD6, which a leaf sets to true and which switches Interaction from the full
    /// talk to the replay branch.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination handed to the navigation component by Irse when the character leaves.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Cached in Start; its solver weight is raised by GirarCabeza and lowered by LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    Animator anim;


    /// <summary>
    /// Gate read by Interaction; cleared when a talk starts and set again by PuedeInteractuar two
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns to the player, Idle1 plays, and every line also triggers a random
    /// Talk gesture.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head is aimed at the player with the look-at solver during the talk and
    /// released afterwards.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed with every line this character speaks; the player's own thought in
    /// DialogoTalvator uses #FFFFFF instead.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;

    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds the buttons stay disabled, or before Liberar runs; written by SetCooldownTime and
    /// read right after it.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Texts for each node of the tree, all filled by GenerateText: respuesta fields are button
    /// labels, dialogo fields are the character's lines, final fields are the closing line for each
    /// leaf.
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
    /// The player character's own thought, shown by DialogoTalvator three seconds after Liberar.
    /// </summary>
    private string dialogoTalvator;
    private void OnEnable()
    {
        // Runs every time the object is enabled, so re-enabling it starts the approach again.
        StartCoroutine(nextFrame());
    }
    /// <summary>
    /// Waits one frame before calling the navigation component, so the call lands after the frame
    /// in which the object was enabled; Interaction is handed over as the method to invoke, with
    /// true as the third argument.
    /// </summary>
    IEnumerator nextFrame()
    {
        yield return null;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }
    void Start()
    {
        // Both components are looked up once; StartInteraction and the coroutines use these cached
        // references.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Entry point reached through the navigation component; all three guards must hold: the player
    /// is not already in a talk, this character is open to talking, and the player's ray has not
    /// found another interaction.
    /// </summary>
    public void Interaction()
    {
        if ((master.Interactuando == false) && (puedeInteractuar == true) && (master.ray.EncontroInteraccion == false))
        {
            // First time runs the full tree; once a leaf has set the flag, the red crosshair shows
            // and each click replays finalDialogo without locking the player or opening buttons.
            if (dias.habloGerenteD6 == false)
            {
                StartInteraction();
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
    }
    /// <summary>
    /// Starts the talk: locks the player into it, aims both characters at each other, saves the
    /// current pose and shows the first line.
    /// </summary>
    public void StartInteraction()
    {
        // Marks the player busy and frees the cursor so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Upper spine bone of the rig; the player's body and camera turn toward it with speed 2.
        // If the hierarchy lacks this path, Find returns null.
        Transform mixamo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(mixamo, 2);
        master.GirarCamara(mixamo, 2);
        originalRotation = gameObject.transform.rotation;
        // Reading index 0 needs a clip playing on the base layer; with none, the array is empty
        // and the next line throws.
        AnimatorClipInfo[] animacionesinfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animacionesinfo[0].clip.name;
        if (animarCuerpo == true)
        {
            // Body turn and Idle1 start together, so the character stops its walking clip while it
            // turns.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before Introduccion so a repeated callback cannot start a second talk while this
        // one runs.
        puedeInteractuar = false;
        Introduccion();
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;

    }




    public void Introduccion()
    {
        // Text is regenerated here, so the language is read once per talk and both branches reuse
        // these fields.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime at the moment of the call.
        // Example: a 75-character line gives 4 s, so both buttons come back 4 s after the line
        // appears.
        SetCooldownTime(introduccion);
        // The first two arguments are the methods bound to the buttons, the last two are their
        // labels; the first answer leads to Dialogo1, the second to Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Disabled immediately and re-enabled by name once the wait ends, so the player cannot
        // answer before the line has been shown for its full time.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }


    /// <summary>
    /// Reached from the first introduction answer; the same step pattern, one level deeper,
    /// offering the Dialogo1x1 and Dialogo1x2 leaves.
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
    /// Leaf: no more choices. The panel is cleared and disabled, and Liberar is scheduled after the
    /// line's wait, so the player regains control only after the line has had its time on screen.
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
        // Flag and closing line are set now, before Liberar, so when puedeInteractuar comes back
        // two seconds after Liberar, Interaction takes the replay branch.
        finalDialogo = final1x1;
        dias.habloGerenteD6 = true;
    }
    /// <summary>
    /// Same as Dialogo1x1 with its own line and closing text.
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
        dias.habloGerenteD6 = true;
    }

    /// <summary>
    /// Reached from the second introduction answer; mirrors Dialogo1 and leads to the Dialogo2x1
    /// and Dialogo2x2 leaves.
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
    /// Leaf under Dialogo2; same ending steps as Dialogo1x1 with this branch's texts.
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
        dias.habloGerenteD6 = true;
    }
    /// <summary>
    /// Leaf under Dialogo2; same ending steps as the other leaves with this branch's texts.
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
        dias.habloGerenteD6 = true;
    }


    /// <summary>
    /// Undoes StartInteraction on the player side: clears the interacting flag, hides and locks the
    /// cursor, and turns movement and camera control back on.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCabeza == true)
        {
            // Head release runs only when the head was aimed, which StartInteraction also ties to
            // animarCabeza.
            StartCoroutine(LiberarCabeza());
        }
        // Timeline from here: at 2 s the character accepts interaction again (by then only the
        // replay branch), at 3 s the player's thought appears, and after 40 to 60 s Irse
        // deactivates the object.
        Invoke("PuedeInteractuar", 2f);
        StartCoroutine(Irse());
        Invoke("DialogoTalvator", 3f);

    }



    /// <summary>
    /// Regenerates text so the thought follows the current language, then shows it in white rather
    /// than in this character's colour.
    /// </summary>
    public void DialogoTalvator()
    {
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }
    IEnumerator Irse()
    {
        NavMeshAgent agent = gameObject.GetComponent<NavMeshRutaScript>().nav;
        // With no obstacle avoidance the agent does not steer around other agents on its way to
        // irseLejosPoint.
        agent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The int overload of Random.Range excludes its upper bound, so the wait is a whole number
        // from 40 to 60 seconds.
        int tiempoeliminar = Random.Range(40, 61);
        yield return new WaitForSeconds(tiempoeliminar);
        // Deactivating stops this component's coroutines; enabling the object again runs OnEnable
        // and starts the approach once more.
        gameObject.SetActive(false);

    }




    /// <summary>
    /// Target of the two-second Invoke in Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    /// <summary>
    /// Picks one of three talk gestures: Range(0, 3) yields 0, 1 or 2, mapped to Talk values 1, 3
    /// and 6. Each call schedules its own reset 1.5 s later, so calls closer together than that
    /// each reset Talk on their own schedule.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(0, 3);
        switch (random)
        {
            case 0:
                anim.SetInteger("Talk", 1);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 1:
                anim.SetInteger("Talk", 3);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", 6);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Puts Talk back to 0, the value used here between gestures.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the look-at weight by 2 per second; from a weight near 1 that takes about half a
    /// second. The loop ends once the weight is at or below 0.0001.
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
    /// Turns the body over about 1/tiempo seconds by looking at points along a line from the Frente
    /// child, whose position is captured once at the start, to the target. The target is flattened
    /// to this object's height so the body only yaws. Example: tiempo 2 at 60 fps adds about 0.033
    /// per frame, so roughly 30 frames, stopping just short of i = 1.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the look-at solver at the target and raises its weight from 0 toward 1 over about
    /// 1/tiempo seconds, about half a second for tiempo 2. The weight keeps the last value set,
    /// which is below 0.9999.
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
    /// Eases rotation toward rot; each frame lerps from the current rotation with a growing t, so
    /// the turn speeds up toward the end. With t rising 0.5 per second, the loop lasts about two
    /// seconds.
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
    /// Fills every dialogue field for the current LangIndex; an index with no case leaves all
    /// fields as they were, which is null if no earlier call matched a case.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Each case assigns the same full set of fields, so a field added to the tree must be
            // set in every case, or it keeps the text of whichever language last ran.
            case 0:
                introduccion = "Hey Talvator, ¿Has estado hablando con un hombre Asiatico que dice ser periodista?";
                respuesta1 = "Si, ¿Por que?";
                respuesta2 = "No, ¿Quien es?";
                dialogo1 = "Ese hombre no es periodista ni nada, ha estado acosando el negocio, es sospechoso, mantente alejada de el";
                respuesta1x1 = "¿No es periodista?";
                dialogo1x1 = "No, todos los corresponsales extranjeros deben ser aprobados por el ministerio de comunicaciones, el no tiene dicha aprobacion";
                final1x1 = "Mantente alejada de ese hombre";
                respuesta1x2 = "Esta bien";
                dialogo1x2 = "Muy bien, me alegra que entiendas, si lo ves cerca del negocio o algo, llamame a mi o a la policia";
                final1x2 = "Mantente alejada de ese hombre";
                dialogo2 = "Ese hombre no es periodista ni nada, ha estado acosando el negocio, es sospechoso, mantente alejada de el";
                respuesta2x1 = "¿No es periodista?";
                dialogo2x1 = "No, todos los corresponsales extranjeros deben ser aprobados por el ministerio de comunicaciones, el no tiene dicha aprobacion";
                final2x1 = "Mantente alejada de ese hombre";
                respuesta2x2 = "Esta bien";
                dialogo2x2 = "Muy bien, me alegra que entiendas, si lo ves cerca del negocio o algo, llamame a mi o a la policia";
                final2x2 = "Mantente alejada de ese hombre";
                dialogoTalvator = "¿Ese hombre no es un periodista? Que extraño";

                break;
            case 1:
                introduccion = "Hey Talvator, have you been talking to an Asian man who claims to be a journalist?";
                respuesta1 = "Yes, why?";
                respuesta2 = "No, who is it?";
                dialogo1 = "That man is not a journalist or anything, he has been harassing the business, he is suspicious, stay away from him";
                respuesta1x1 = "Not a journalist?";
                dialogo1x1 = "No, all foreign correspondents must be approved by the communications ministry, he does not have such approval";
                final1x1 = "Stay away from that man";
                respuesta1x2 = "Okay";
                dialogo1x2 = "Very good, I'm glad you understand, if you see him near the business or something, call me or the police";
                final1x2 = "Stay away from that man";
                dialogo2 = "That man is not a journalist or anything, he has been harassing the business, he is suspicious, stay away from him";
                respuesta2x1 = "Not a journalist?";
                dialogo2x1 = "No, all foreign correspondents must be approved by the communications ministry, he does not have such approval";
                final2x1 = "Stay away from that man";
                respuesta2x2 = "Okay";
                dialogo2x2 = "Okay, I'm glad you understand, if you see him near the store or something, call me or the police";
                final2x2 = "Stay away from that man";
                dialogoTalvator = "Isn't that man a journalist? How strange";
                break;
            case 2:
                introduccion = "Ei Talvator, você tem conversado com um asiático que se diz jornalista?";
                respuesta1 = "Sim, por quê?";
                respuesta2 = "Não, quem é?";
                dialogo1 = "Aquele homem não é jornalista nem nada, anda assediando o negócio, e suspeito, fique longe dele";
                respuesta1x1 = "Não é jornalista?";
                dialogo1x1 = "Não, todos os correspondentes estrangeiros devem ser aprovados pelo ministério das comunicações, ele não tem essa aprovação";
                final1x1 = "Fique longe desse homem";
                respuesta1x2 = "Ok";
                dialogo1x2 = "Muito bom, fico feliz que tenha entendido, se vir ele perto do comércio ou algo do tipo, ligue para mim ou para a policia";
                final1x2 = "Fique longe desse homem";
                dialogo2 = "Aquele homem não é jornalista nem nada, anda assediando o negócio, é suspeito, fique longe dele";
                respuesta2x1 = "Não é jornalista?";
                dialogo2x1 = "Não, todos os correspondentes estrangeiros devem ser aprovados pelo ministério das comunicações, ele não tem essa aprovação";
                final2x1 = "Fique longe desse homem";
                respuesta2x2 = "Ok";
                dialogo2x2 = "Ok, que bom que você entendeu, se você o vir perto da loja ou algo do tipo, ligue para mim ou para a polícia";
                final2x2 = "Fique longe desse homem";
                dialogoTalvator = "Aquele homem não é jornalista? Que estranho";
                break;
            case 3:
                introduccion = "Ehi Talvator, hai parlato con un uomo asiatico che dice di essere un giornalista?";
                respuesta1 = "Sì, perché?";
                respuesta2 = "No, chi è?";
                dialogo1 = "Quell'uomo non è un giornalista o altro, ha molestato l'azienda, è sospettoso, statene alla larga";
                respuesta1x1 = "Non sei un giornalista?";
                dialogo1x1 = "No, tutti i corrispondenti esteri devono avere il visto del ministero delle comunicazioni, lui non ha il visto";
                final1x1 = "Stai lontano da quell'uomo";
                respuesta1x2 = "Va bene";
                dialogo1x2 = "Molto bene, mi fa piacere che tu abbia capito, se lo vedi vicino al negozio o altro, chiama me o la polizia";
                final1x2 = "Stai lontano da quell'uomo";
                dialogo2 = "Quell'uomo non è un giornalista o altro, ha molestato l'azienda, è sospettoso, statene alla larga";
                respuesta2x1 = "Non sei un giornalista?";
                dialogo2x1 = "No, tutti i corrispondenti esteri devono avere il visto del ministero delle comunicazioni, lui non ha il visto";
                final2x1 = "Stai lontano da quell'uomo";
                respuesta2x2 = "Va bene";
                dialogo2x2 = "Va bene, mi fa piacere che tu abbia capito, se lo vedi vicino al negozio o altro chiama me o la polizia";
                final2x2 = "Stai lontano da quell'uomo";
                dialogoTalvator = "Quell'uomo non è un giornalista? Che strano";
                break;
            case 4:
                introduccion = "Hey Talvator, as-tu parlé à un homme asiatique qui prétend être journaliste ?";
                respuesta1 = "Oui, pourquoi ?";
                respuesta2 = "Non, qui est-ce ?";
                dialogo1 = "Cet homme n'est pas un journaliste ou quoi que ce soit, il a harcelé l'entreprise, il est suspect, restez loin de lui";
                respuesta1x1 = "Pas journaliste ?";
                dialogo1x1 = "Non, tous les correspondants étrangers doivent être agréés par le ministère des communications, il n'a pas cet agrément";
                final1x1 = "Tenez loin de cet homme";
                respuesta1x2 = "D'accord";
                dialogo1x2 = "Très bien, je suis content que vous compreniez, si vous le voyez près de l'entreprise ou quelque chose, appelez-moi ou la police";
                final1x2 = "Tenez loin de cet homme";
                dialogo2 = "Cet homme n'est pas un journaliste ou quoi que ce soit, il a harcelé l'entreprise, il est suspect, restez loin de lui";
                respuesta2x1 = "Pas journaliste ?";
                dialogo2x1 = "Non, tous les correspondants étrangers doivent être agréés par le ministère des communications, il n'a pas cet agrément";
                final2x1 = "Tenez loin de cet homme";
                respuesta2x2 = "D'accord";
                dialogo2x2 = "D'accord, je suis content que vous compreniez, si vous le voyez près du magasin ou quelque chose, appelez-moi ou la police";
                final2x2 = "Tenez loin de cet homme";
                dialogoTalvator = "Cet homme n'est-il pas un journaliste\u00A0? Comme c'est étrange";
                break;
            case 5:
                introduccion = "Hey Talvator, hast du mit einem asiatischen Mann gesprochen, der behauptet, ein Journalist zu sein?";
                respuesta1 = "Ja, warum?";
                respuesta2 = "Nein, wer ist da?";
                dialogo1 = "Dieser Mann ist kein Journalist oder so, er hat das Geschäft belästigt, er ist misstrauisch, halten Sie sich von ihm fern";
                respuesta1x1 = "Kein Journalist?";
                dialogo1x1 = "Nein, alle Auslandskorrespondenten müssen vom Kommunikationsministerium genehmigt werden, er hat keine solche Genehmigung";
                final1x1 = "Halten Sie sich von diesem Mann fern";
                respuesta1x2 = "Okay";
                dialogo1x2 = "Sehr gut, ich freue mich, dass Sie verstehen. Wenn Sie ihn in der Nähe des Geschäfts oder so sehen, rufen Sie mich oder die Polizei";
                final1x2 = "Halten Sie sich von diesem Mann fern";
                dialogo2 = "Dieser Mann ist kein Journalist oder so etwas, er hat das Geschäft belästigt, er ist misstrauisch, halten Sie sich von ihm fern";
                respuesta2x1 = "Kein Journalist?";
                dialogo2x1 = "Nein, alle ausländischen Korrespondenten müssen vom Kommunikationsministerium genehmigt werden, er hat keine solche Genehmigung";
                final2x1 = "Halten Sie sich von diesem Mann fern";
                respuesta2x2 = "Okay";
                dialogo2x2 = "Okay, ich freue mich, dass Sie verstehen. Wenn Sie ihn in der Nähe des Ladens oder so sehen, rufen Sie mich oder die Polizei";
                final2x2 = "Halten Sie sich von diesem Mann fern";
                dialogoTalvator = "Ist dieser Mann nicht ein Journalist? Wie seltsam";
                break;
            case 6:
                introduccion = "Эй, Лорена, ты говорила с азиатом, который утверждает, что он журналист?";
                respuesta1 = "Да, почему?";
                respuesta2 = "Нет, кто это?";
                dialogo1 = "Этот человек не журналист или что-то в этом роде, он беспокоит бизнес, он подозрительный, держитесь от него подальше";
                respuesta1x1 = "Не журналист?";
                dialogo1x1 = "Нет, все иностранные корреспонденты должны быть согласованы с Минсвязи, у него такого согласования нет";
                final1x1 = "Держитесь подальше от этого человека";
                respuesta1x2 = "Хорошо";
                dialogo1x2 = "Очень хорошо, я рад, что вы понимаете, если вы увидите его рядом с бизнесом или что-то в этом роде, позвоните мне или в полицию";
                final1x2 = "Держитесь подальше от этого человека";
                dialogo2 = "Этот человек не журналист или что-то в этом роде, он беспокоит бизнес, он подозрительный, держитесь от него подальше";
                respuesta2x1 = "Не журналист?";
                dialogo2x1 = "Нет, все иностранные корреспонденты должны быть согласованы с Минсвязи, у него такого согласования нет";
                final2x1 = "Держитесь подальше от этого человека";
                respuesta2x2 = "Хорошо";
                dialogo2x2 = "Хорошо, я рад, что вы поняли, если вы увидите его возле магазина или где-то еще, позвоните мне или в полицию";
                final2x2 = "Держитесь подальше от этого человека";
                dialogoTalvator = "Разве этот человек не журналист? Как странно";
                break;
            case 7:
                introduccion = "嘿，Talvator，你和一个自称是记者的亚洲人交谈过吗？";
                respuesta1 = "是的，为什么？";
                respuesta2 = "不，是谁？";
                dialogo1 = "那个人不是记者什么的，他一直在骚扰生意，他很可疑，离他远点";
                respuesta1x1 = "不是记者？";
                dialogo1x1 = "不行，所有驻外记者都必须得到交通部的批准，他没有这样的批准";
                final1x1 = "远离那个人";
                respuesta1x2 = "好的";
                dialogo1x2 = "很好，很高兴你能理解，如果你在公司附近看到他什么的，给我打电话或报警";
                final1x2 = "远离那个人";
                dialogo2 = "那个人不是记者什么的，他一直在骚扰生意，他很可疑，离他远点";
                respuesta2x1 = "不是记者？";
                dialogo2x1 = "不行，所有的驻外记者都必须得到交通部的批准，他没有这样的批准";
                final2x1 = "远离那个人";
                respuesta2x2 = "好的";
                dialogo2x2 = "好的，我很高兴你明白，如果你在商店附近看到他什么的，给我打电话或报警";
                final2x2 = "远离那个人";
                dialogoTalvator = "那个人不是记者吗？真奇怪";
                break;
            case 8:
                introduccion = "ねえ、ロレーナ、ジャーナリストだと主張するアジア人の男性と話したことがありますか?";
                respuesta1 = "はい、なぜですか?";
                respuesta2 = "いいえ、誰ですか?";
                dialogo1 = "あの男はジャーナリストでも何でもありません。ビジネスに嫌がらせをしており、疑わしいので、彼に近づかないでください。";
                respuesta1x1 = "ジャーナリストではありませんか?";
                dialogo1x1 = "いいえ、すべての外国特派員は通信省の承認を受ける必要がありますが、彼はそのような承認を持っていません。";
                final1x1 = "その男から離れてください";
                respuesta1x2 = "わかりました";
                dialogo1x2 = "わかりました。理解していただけてうれしいです。もし彼を店か何かの近くで見かけたら、私か警察に電話してください。";
                final1x2 = "その男から離れてください";
                dialogo2 = "あの男はジャーナリストでも何でもありません。ビジネスに嫌がらせをしていて、疑わしいので、彼に近づかないでください。";
                respuesta2x1 = "ジャーナリストではありませんか?";
                dialogo2x1 = "いいえ、すべての外国特派員は通信省の承認を受ける必要がありますが、彼はそのような承認を持っていません。";
                final2x1 = "その男から離れてください";
                respuesta2x2 = "わかりました";
                dialogo2x2 = "わかった、わかってよかった。店か何かの近くで彼を見かけたら、私か警察に電話してください。";
                final2x2 = "その男から離れてください";
                dialogoTalvator = "あの人はジャーナリストではないのですか? 奇妙ですね";
                break;
            case 9:
                introduccion = "안녕 Talvator, 당신은 저널리스트라고 주장하는 아시아 남자와 이야기하고 있었습니까?";
                respuesta1 = "예, 왜죠?";
                respuesta2 = "아니, 누구야?";
                dialogo1 = "그 사람은 기자도 아니고 그 어떤 것도 아닙니다. 그는 사업체를 괴롭혔습니다. 그는 의심스럽습니다. 가까이 가지 마십시오.";
                respuesta1x1 = "기자가 아니십니까?";
                dialogo1x1 = "아니요, 모든 외국 특파원은 통신부의 승인을 받아야 합니다. 그는 그러한 승인을 받지 않았습니다.";
                final1x1 = "그 남자에게서 떨어져라";
                respuesta1x2 = "알았어";
                dialogo1x2 = "좋습니다. 이해해 주셔서 감사합니다. 회사 근처에서 그를 보거나 경찰에 연락하십시오.";
                final1x2 = "그 남자에게서 떨어져라";
                dialogo2 = "그 사람은 기자도 아니고 그 어떤 것도 아닙니다. 그는 사업체를 괴롭혔습니다. 그는 의심스럽습니다. 가까이 가지 마십시오.";
                respuesta2x1 = "기자가 아니십니까?";
                dialogo2x1 = "아니요, 모든 외국 특파원은 통신부의 승인을 받아야 합니다. 그는 그러한 승인을 받지 않았습니다.";
                final2x1 = "그 남자에게서 떨어져라";
                respuesta2x2 = "알았어";
                dialogo2x2 = "알겠습니다. 이해해 주셔서 감사합니다. 가게 근처에서 그를 보거나 경찰에 연락하십시오.";
                final2x2 = "그 남자에게서 떨어져라";
                dialogoTalvator = "저 남자 기자 아니야? 이상해";
                break;
        }
    }
    /// <summary>
    /// Maps line length to a wait: under 30 characters 2 s, 30 to 49 3 s, 50 to 89 4 s, 90 or more
    /// 5 s; "Okay" at 4 characters gives 2 s. The ranges cover every length, so cooldownTime is
    /// always written. Length counts UTF-16 code units, so a Chinese or Japanese line is usually
    /// shorter than its Spanish counterpart and gets a shorter wait. texto must not be null, since
    /// Length is read directly.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }





}
