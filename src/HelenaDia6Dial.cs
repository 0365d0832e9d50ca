/*
 * Runs a scripted two-level conversation between a non-player character and the player, then sends
 * the character away. When the object is enabled, a coroutine waits one frame and asks
 * NavMeshRutaScript to walk to the player and call Interaction on arrival. Interaction starts the
 * talk: the intro offers two answers, each answer leads to a second two-answer prompt, and each of
 * the four final answers shows a closing line and schedules Liberar. Liberar gives control back,
 * re-arms interaction after 2 s, shows a white follow-up line after 3 s and walks the character
 * off until it deactivates. Every line comes from GenerateText, keyed by lang.LangIndex, and
 * SetCooldownTime turns each line's length into the delay that holds back the decision buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class HelenaDia6Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the language case in GenerateText, and it is read again each time
    /// GenerateText runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Holds habloHelenaD6, which the four final branches set to true; while it is true,
    /// Interaction repeats finalDialogo instead of restarting the conversation.
    /// </summary>
    public DiasControllers dias;
    /// <summary>
    /// Destination for Irse once the conversation ends.
    /// </summary>
    public Transform irseLejosPoint;
    /// <summary>
    /// Cached in Start and driven by GirarCabeza and LiberarCabeza to fade the head look-at toward
    /// the player and back.
    /// </summary>
    private LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate read by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again 2 s
    /// after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the body turns toward the player, "Idle1" plays, and each shown line triggers
    /// HablarAnimacion.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, head look-at IK fades in toward master.cabezaTalvator at the start and fades out
    /// in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed to NewDialog for every line this character speaks; the follow-up line
    /// in DialogoTalvator uses white instead.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Recorded in StartInteraction at the start of every conversation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on Animator layer 0, captured in StartInteraction before "Idle1"
    /// replaces it.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from one of final1x1, final1x2, final2x1 or final2x2 by the branch the player ends
    /// on. Because it is a copy, a later GenerateText call in another language does not change it.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds, 2 to 5, set by SetCooldownTime from the last line shown. It delays both the
    /// re-enabling of the decision buttons and the call to Liberar.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// These line fields stay null until the first GenerateText call, which Introduccion makes
    /// before anything reads them.
    /// </summary>
    string introduccion;
    string respuesta1, respuesta2;
    string dialogo1;
    string respuesta1x1, respuesta1x2;
    string dialogo1x1, final1x1;
    string dialogo1x2, final1x2;
    string dialogo2;
    string respuesta2x1, respuesta2x2;
    string dialogo2x1, final2x1;
    string dialogo2x2, final2x2;
    string dialogoTalvator;

    void OnEnable()
    {
        // The coroutine delays the walk request by one frame. On the first enable, Start has
        // therefore already cached lookik and anim. Every later re-enable sends the character
        // toward the player again.
        StartCoroutine(nextFrame());
    }
    IEnumerator nextFrame()
    {
        yield return null;
        // Interaction is passed as the arrival callback, so the conversation begins only once the
        // navigation script reaches the player's transform.
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
    }

    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    public void Interaction()
    {
        // All three conditions must hold: the player is not already in a conversation, this
        // character allows interaction, and master.ray.EncontroInteraccion is false.
        if (!master.Interactuando && puedeInteractuar && !master.ray.EncontroInteraccion)
        {
            if (dias.habloHelenaD6 == false)
            {
                StartInteraction();
            }
            else
            {
                // After the conversation has happened, the crosshair turns red, and each single
                // click replays the remembered closing line without reopening the choices.
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
    }

    public void StartInteraction()
    {
        // Marks the player as busy and frees the cursor so the decision buttons can be clicked.
        // Liberar reverses these settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Looks up the spine bone by its slash-separated child path. The player's body and camera
        // turn toward it over the given time.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        originalRotation = gameObject.transform.rotation;

        //Para no eliminar la animacion
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads index 0 of the layer-0 clip info, so an Animator must be playing a clip on that
        // layer at this point.
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo == true)
        {
            // At rate 2 the interpolation parameter passes 0.9999 after about half a second of
            // frames, and the body then faces the player's position at this character's height.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the intro starts so that repeated arrival callbacks during the talk do
        // not reenter StartInteraction.
        puedeInteractuar = false;
        Introduccion();
        gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
    }
    public void Introduccion()
    {
        // The texts are regenerated at the start of every conversation, so they follow the
        // language selected at that moment. The later branch methods reuse these fields without
        // regenerating them.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // For example, the English intro is 65 characters long, which falls in the 50 to 89 band,
        // so the buttons stay disabled for 4 s. The Chinese intro is 23 characters, which gives 2
        // s.
        SetCooldownTime(introduccion);
        // The first callback and label go to one button and the second pair to the other. Choosing
        // an answer calls the matching method below, which sets up the next level.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons are disabled right after they are created. Invoke then re-enables them by
        // method name on the decisiones component after cooldownTime seconds, so the player cannot
        // answer before the line has been shown for that long.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        // Decision buttons only come back after at least 2 s. Calls to HablarAnimacion are
        // therefore at least that far apart, and each 1.5 s reset lands before the next gesture
        // starts.
        if (animarCuerpo == true) HablarAnimacion();
    }
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Second-level prompt on the first branch. Its two choices lead to the final lines
        // Dialogo1x1 and Dialogo1x2.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true) HablarAnimacion();
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // A final branch: the buttons are cleared instead of replaced, and the conversation ends
        // when Liberar runs after this line's cooldown.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final1x1;
        // The flag is set only on a final branch. From then on, Interaction skips StartInteraction
        // and only replays finalDialogo.
        dias.habloHelenaD6 = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final1x2;
        dias.habloHelenaD6 = true;
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Second-level prompt on the second branch. It mirrors Dialogo1 but leads to Dialogo2x1
        // and Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true) HablarAnimacion();
    }
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final2x1;
        dias.habloHelenaD6 = true;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true) HablarAnimacion();
        finalDialogo = final2x2;
        dias.habloHelenaD6 = true;
    }
    public void Liberar()
    {
        // Undoes the player lock from StartInteraction: the cursor is hidden and locked again, and
        // movement and camera control come back.
        master.Interactuando = false;

        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCabeza == true)
        {
            // Fades the head IK out at the same rate of 2 per second that GirarCabeza used to fade
            // it in.
            StartCoroutine(LiberarCabeza());
        }
        // Two seconds pass before puedeInteractuar is true again. By then the habloHelenaD6 flag
        // is set, so a new arrival only replays finalDialogo.
        Invoke("PuedeInteractuar", 2);
        // The character walks away now. The follow-up line is scheduled 3 s later, while the
        // character is already leaving.
        StartCoroutine(Irse());
        Invoke("DialogoTalvator", 3);
    }
    public void DialogoTalvator()
    {
        // GenerateText runs again so dialogoTalvator follows the current language. The player's
        // remark is shown in white rather than in HEXColor.
        GenerateText();
        dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
    }
    IEnumerator Irse()
    {
        // Obstacle avoidance is turned off on the NavMeshAgent before the character heads to
        // irseLejosPoint.
        gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
        gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
        // The integer overload of Random.Range excludes its maximum, so the wait is a whole number
        // of seconds from 40 to 60.
        int randomLeaveTime = Random.Range(40, 61);
        yield return new WaitForSeconds(randomLeaveTime);
        // Deactivating stops this object's running coroutines. Enabling it again runs OnEnable,
        // which sends the character back toward the player.
        gameObject.SetActive(false);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    public void HablarAnimacion()
    {
        // The integer Random.Range(0, 3) returns 0, 1 or 2. These map to Talk values 1, 3 and 6,
        // which are held for 1.5 s and then reset to 0 by ResetAnimacion.
        switch (UnityEngine.Random.Range(0, 3))
        {
            default:
                break;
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
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by twice the frame time on each frame until it reaches 0.0001 or less.
        // Starting from a full weight of 1, this takes about half a second. The solver target is
        // left as it was.
        while (lookik.solver.IKPositionWeight > 0.0001f) { lookik.solver.IKPositionWeight -= Time.deltaTime * 2; yield return null; }
    }
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The turn interpolates between the "Frente" child's position, captured once at the start,
        // and the player's position flattened to this character's height. LookAt aims at the
        // blended point on each frame.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo; yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is set before the weight rises from 0, so the head blends toward the player
        // instead of snapping.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The weight follows the interpolation parameter, reaching just under 1 after about
            // 1/tiempo seconds (0.5 s when tiempo is 2).
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo; yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;

        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i); i += Time.deltaTime * 0.5f; yield return null;
        }
    }
    /// <summary>
    /// Ten language cases follow, with indices 0 to 9. Both first-level branches lead to the same
    /// second-level texts, so each case must set all fifteen line fields plus dialogoTalvator.
    /// </summary>
    void GenerateText()
    {
        // If LangIndex falls outside 0 to 9, the default case leaves every field as it was, which
        // on the first call means null.
        switch (lang.LangIndex)
        {
            default: break;
            case 0:
                //Español
                introduccion = "Todo es tu culpa, estupida empleada, ¡Estas arruinando mi vida!";
                respuesta1 = "¿De que estas hablando?";
                respuesta2 = "Señora, vayase de aqui";

                dialogo1 = "Todo es tu culpa, fui humillada por ti, fui humillada por Henrique, fui humillada por la policia, ¡Maldita perra!";
                respuesta1x1 = "No se de que estas hablando";
                respuesta1x2 = "Te lo mereces, maldita perra";

                dialogo1x1 = "Mocosa, no creas que esto se quedara asi, me vengare, hare que te arrepientas de meterte conmigo";
                // The final lines are what Interaction replays on each later click once the
                // conversation is over.
                final1x1 = "Dejame en paz mocosa";

                dialogo1x2 = "Estupida perra, no creas que esto se quedara asi, me vengare, hare que te arrepientas de meterte conmigo";
                final1x2 = "Dejame en paz mocosa";

                dialogo2 = "Todo es tu culpa, fui humillada por ti, fui humillada por Henrique, fui humillada por la policia, ¡Maldita perra!";
                respuesta2x1 = "No se de que estas hablando";
                respuesta2x2 = "Te lo mereces, maldita perra";

                dialogo2x1 = "Mocosa, no creas que esto se quedara asi, me vengare, hare que te arrepientas de meterte conmigo";
                final2x1 = "Dejame en paz mocosa";

                dialogo2x2 = "Estupida perra, no creas que esto se quedara asi, me vengare, hare que te arrepientas de meterte conmigo";
                final2x2 = "Dejame en paz mocosa";

                // Shown 3 s after Liberar by DialogoTalvator, in white.
                dialogoTalvator = "Esa señora esta loca...";
                break;
            case 1:
                //Ingles
                introduccion = "It's all your fault, you stupid employee, you're ruining my life!";
                respuesta1 = "What are you talking about?";
                respuesta2 = "Ma'am, get out of here";

                dialogo1 = "It's all your fault, I was humiliated by you, I was humiliated by Henrique, I was humiliated by the police, damn bitch!";
                respuesta1x1 = "I don't know what you're talking about";
                respuesta1x2 = "You deserve it, you fucking bitch";

                dialogo1x1 = "Brat, don't think this will stay like this, I'll take revenge, I'll make you regret messing with me";
                final1x1 = "Leave me alone you brat";

                dialogo1x2 = "Stupid bitch, don't think this will stay like this, I'll take revenge, I'll make you regret messing with me";
                final1x2 = "Leave me alone you brat";

                dialogo2 = "It's all your fault, I was humiliated by you, I was humiliated by Henrique, I was humiliated by the police, damn bitch!";
                respuesta2x1 = "I don't know what you're talking about";
                respuesta2x2 = "You deserve it, you fucking bitch";

                dialogo2x1 = "Brat, don't think this will stay like this, I'll take revenge, I'll make you regret messing with me";
                final2x1 = "Leave me alone you brat";

                dialogo2x2 = "Stupid bitch, don't think this will stay like this, I'll take revenge, I'll make you regret messing with me";
                final2x2 = "Leave me alone you brat";

                dialogoTalvator = "That lady is crazy...";
                break;
            case 2:
                //Portugues
                introduccion = "É tudo culpa sua, sua funcionária estúpida, você está arruinando minha vida!";
                respuesta1 = "Do que você está falando?";
                respuesta2 = "Senhora, saia daqui";

                dialogo1 = "É tudo culpa sua, fui humilhado por você, fui humilhado pelo Henrique, fui humilhado pela polícia, sua vadia!";
                respuesta1x1 = "Não sei do que você está falando";
                respuesta1x2 = "Você merece, sua vadia";

                dialogo1x1 = "Pirralha, não pense que isso vai ficar assim, vou me vingar, vou fazer você se arrepender de ter mexido comigo";
                final1x1 = "Deixe-me em paz, sua pirralha";

                dialogo1x2 = "Puta estúpida, não pense que isso vai ficar assim, vou me vingar, vou fazer você se arrepender de ter mexido comigo";
                final1x2 = "Deixe-me em paz, sua pirralha";

                dialogo2 = "É tudo culpa sua, fui humilhado por você, fui humilhado pelo Henrique, fui humilhado pela polícia, sua vadia!";
                respuesta2x1 = "Não sei do que você está falando";
                respuesta2x2 = "Você merece, sua vadia";

                dialogo2x1 = "Pirralha, não pense que isso vai ficar assim, vou me vingar, vou fazer você se arrepender de ter mexido comigo";
                final2x1 = "Deixe-me em paz, sua pirralha";

                dialogo2x2 = "Puta estúpida, não pense que isso vai ficar assim, vou me vingar, vou fazer você se arrepender de ter mexido comigo";
                final2x2 = "Deixe-me em paz, sua pirralha";

                dialogoTalvator = "Essa senhora é doida...";
                break;
            case 3:
                //Italiano
                introduccion = "È tutta colpa tua, stupido impiegato, mi stai rovinando la vita!";
                respuesta1 = "Di cosa stai parlando?";
                respuesta2 = "Signora, esca di qui";

                dialogo1 = "È tutta colpa tua, sono stato umiliato da te, sono stato umiliato da Henrique, sono stato umiliato dalla polizia, maledetta stronza!";
                respuesta1x1 = "Non so di cosa stai parlando";
                respuesta1x2 = "Te lo meriti, maledetta stronza";

                dialogo1x1 = "Monello, non credere che le cose restino così, mi vendicherò, ti farò pentire di avermi preso in giro";
                final1x1 = "Lasciami in pace, moccioso";

                dialogo1x2 = "Stupida stronza, non credere che le cose restino così, mi vendicherò, ti farò pentire di avermi preso in giro";
                final1x2 = "Lasciami in pace, moccioso";

                dialogo2 = "È tutta colpa tua, sono stato umiliato da te, sono stato umiliato da Henrique, sono stato umiliato dalla polizia, maledetta stronza!";
                respuesta2x1 = "Non so di cosa stai parlando";
                respuesta2x2 = "Te lo meriti, maledetta stronza";

                dialogo2x1 = "Monello, non credere che le cose restino così, mi vendicherò, ti farò pentire di avermi preso in giro";
                final2x1 = "Lasciami in pace, moccioso";

                dialogo2x2 = "Stupida stronza, non credere che le cose restino così, mi vendicherò, ti farò pentire di avermi preso in giro";
                final2x2 = "Lasciami in pace, moccioso";

                dialogoTalvator = "Quella signora è pazza...";
                break;
            case 4:
                //Frances
                introduccion = "Tout est de ta faute, espèce d'employé stupide, tu me gâches la vie !";
                respuesta1 = "De quoi parles-tu ?";
                respuesta2 = "Madame, sortez d'ici";

                dialogo1 = "Tout est de ta faute, j'ai été humilié par toi, j'ai été humilié par Henrique, j'ai été humilié par la police, putain de salope !";
                respuesta1x1 = "Je ne sais pas de quoi tu parles";
                respuesta1x2 = "Tu le mérites, putain de salope";

                dialogo1x1 =
                    "Garçon, ne pense pas que ça va rester comme ça, je vais me venger, je te ferai regretter de m'avoir joué avec moi";
                final1x1 = "Laisse-moi tranquille, gamin";

                dialogo1x2 =
                    "Stupide salope, ne pense pas que ça va rester comme ça, je vais me venger, je te ferai regretter de m'avoir joué";
                final1x2 = "Laisse-moi tranquille, gamin";

                dialogo2 = "Tout est de ta faute, j'ai été humilié par toi, j'ai été humilié par Henrique, j'ai été humilié par la police, putain de salope !";
                respuesta2x1 = "Je ne sais pas de quoi tu parles";
                respuesta2x2 = "Tu le mérites, putain de salope";

                dialogo2x1 =
                    "Garçon, ne pense pas que ça va rester comme ça, je vais me venger, je te ferai regretter de m'avoir joué avec moi";
                final2x1 = "Laisse-moi tranquille, gamin";

                dialogo2x2 =
                    "Stupide salope, ne pense pas que ça va rester comme ça, je vais me venger, je te ferai regretter de m'avoir joué";
                final2x2 = "Laisse-moi tranquille, gamin";

                dialogoTalvator = "Cette dame est folle...";
                break;
            case 5:
                //German
                introduccion = "Es ist a" +
                               "lles deine Schuld, du dummer Angestellter, du ruinierst mein Leben!";
                respuesta1 = "Wovon redest du?";
                respuesta2 = "Ma'am, verschwinden Sie hier";

                dialogo1 = "Es ist alles deine Schuld, ich wurde von dir gedemütigt, ich wurde von Henrique gedemütigt, ich wurde von der Polizei gedemütigt, verdammte Schlampe!";
                respuesta1x1 = "Ich weiß nicht, wovon du sprichst";
                respuesta1x2 = "Du hast es verdient, du verdammte Schlampe";

                dialogo1x1 =
                    "Göre, glaube nicht, dass das so bleiben wird, ich werde mich rächen, ich werde dafür sorgen, dass du es bereuen wirst, dass du dich mit mir angelegt hast";
                final1x1 = "Lass mich in Ruhe, du Bengel";

                // The two parts are joined into one line of text of more than 89 characters, which
                // gives the maximum 5 s cooldown.
                dialogo1x2 =
                    "Dumme Schlampe, glaube nicht, dass das so bleiben wird. " +
                    "Ich werde mich rächen, ich werde dafür sorgen, dass du es bereust, dass du dich mit mir angelegt hast";
                final1x2 = "Lass mich in Ruhe, du Bengel";

                dialogo2 = "Es ist alles deine Schuld, ich wurde von dir gedemütigt, ich wurde von Henrique gedemütigt, ich wurde von der Polizei gedemütigt, verdammte Schlampe!";
                respuesta2x1 = "Ich weiß nicht, wovon du sprichst";
                respuesta2x2 = "Du hast es verdient, du verdammte Schlampe";

                dialogo2x1 =
                    "Brat, glaube nicht, dass das so bleiben wird, ich werde mich rächen, ich werde dafür sorgen, dass du es bereuen wirst, dass du dich mit mir angelegt hast";
                final2x1 = "Lass mich in Ruhe, du Bengel";

                dialogo2x2 =
                    "Dumme Schlampe, glaube nicht, dass das so bleiben wird. " +
                    "Ich werde mich rächen, ich werde dafür sorgen, dass du es bereust, dass du dich mit mir angelegt hast";
                final2x2 = "Lass mich in Ruhe, du Bengel";

                dialogoTalvator = "Diese Dame ist verrückt …";
                break;
            case 6:
                //Russian
                introduccion = "Это все твоя вина, ты, глупый сотрудник, ты портишь мне жизнь!";
                respuesta1 = "О чем ты говоришь?";
                respuesta2 = "Мэм, уходите отсюда";

                dialogo1 = "Это все твоя вина, ты меня унизил, меня унизил Энрике, меня унизила полиция, чертова сука!";
                respuesta1x1 = "Я не понимаю, о чем вы говорите";
                respuesta1x2 = "Ты это заслужила, чертова сука";

                dialogo1x1 = "Парень, не думай, что так и останется, я отомщу, я заставлю тебя пожалеть, что связался со мной";
                final1x1 = "Оставь меня в покое, засранец";

                dialogo1x2 =
                    "Глупая сука, не думай, что так и останется, я отомщу, " +
                    "я заставлю тебя пожалеть, что связалась со мной";
                final1x2 = "Оставь меня в покое, засранец";

                dialogo2 = "Это все твоя вина, ты меня унизил, меня унизил Энрике, меня унизила полиция, чертова сука!";
                respuesta2x1 = "Я не понимаю, о чем вы говорите";
                respuesta2x2 = "Ты это заслужила, чертова сука";

                dialogo2x1 = "Парень, не думай, что так и останется, я отомщу, я заставлю тебя пожалеть, что связался со мной";
                // In this language the two branches end on different closing words, so the
                // replayed finalDialogo depends on which first-level answer the player picked.
                final2x1 = "Оставь меня в покое, придурок";

                dialogo2x2 =
                    "Глупая сука, не думай, что так и останется, я отомщу, " +
                    "я заставлю тебя пожалеть, что связалась со мной";
                final2x2 = "Оставь меня в покое, придурок";

                dialogoTalvator = "Эта дама сумасшедшая...";
                break;
            case 7:
                //Chinese
                introduccion = "都是你的错，你这个愚蠢的员工，你毁了我的生活！";
                respuesta1 = "你在说什么？";
                respuesta2 = "女士，离开这里";

                dialogo1 = "都是你的错，我被你羞辱了，我被恩里克羞辱了，我被警察羞辱了，该死的贱人！";
                respuesta1x1 = "我不知道你在说什么";
                respuesta1x2 = "这是你应得的，你这个该死的婊子";

                dialogo1x1 = "臭小子，别以为就这样了，我会报仇的，我会让你后悔惹我的";
                final1x1 = "别打扰我，你这小子";

                dialogo1x2 = "蠢货，别以为这样就这样了，我会报仇的，我会让你后悔惹我的";
                final1x2 = "别打扰我，你这小子";

                dialogo2 = "都是你的错，我被你羞辱了，我被恩里克羞辱了，我被警察羞辱了，该死的贱人！";
                respuesta2x1 = "我不知道你在说什么";
                respuesta2x2 = "这是你应得的，你这个该死的婊子";

                dialogo2x1 = "臭小子，别以为就这样了，我会报仇的，我会让你后悔惹我的";
                final2x1 = "别打扰我，你这小子";

                dialogo2x2 = "蠢货，别以为这样就这样了，我会报仇的，我会让你后悔惹我的";
                final2x2 = "别打扰我，你这小子";

                dialogoTalvator = "那位女士疯了......";
                break;
            case 8:
                //Japanese
                introduccion = "すべてあなたのせいです、この愚かな従業員、あなたは私の人生を台無しにしています!";
                respuesta1 = "何のことを言っているのですか?";
                respuesta2 = "奥様、ここから出てください";

                dialogo1 = "すべてあなたのせいです、私はあなたに屈辱を受けました、私はヘンリケに屈辱を受けました、私は警察に屈辱を受けました、クソ野郎!";
                respuesta1x1 = "何を言っているのか分かりません";
                respuesta1x2 = "自業自得だよ、このクソ女";

                dialogo1x1 = "ガキ、このままだと思うなよ、復讐してやる、私をいじったことを後悔させてやる";
                final1x1 = "放っておいてください、このガキ";

                dialogo1x2 = "バカ野郎、このままだと思うなよ、復讐してやる、私に手を出したことを後悔させてやる";
                final1x2 = "放っておいてください、このガキ";

                dialogo2 = "すべてあなたのせいです、私はあなたに屈辱を受けました、私はヘンリケに屈辱を受けました、私は警察に屈辱を受けました、クソ野郎!";
                respuesta2x1 = "何を言っているのか分かりません";
                // Unlike the first branch, this answer label uses a different insult, so the two
                // second-level prompts are not identical here.
                respuesta2x2 = "自業自得だよ、クソ野郎";

                dialogo2x1 = "ガキ、このままだと思うなよ、復讐してやる、私をいじったことを後悔させてやる";
                final2x1 = "放っておいてください、このガキ";

                dialogo2x2 = "バカ野郎、このままだと思うなよ、復讐してやる、私に手を出したことを後悔させてやる";
                final2x2 = "放っておいてください、このガキ";

                dialogoTalvator = "あの女性は気が狂っている...";
                break;
            case 9:
                //Korean
                introduccion = "이건 다 네 잘못이야, 이 멍청한 직원아, 네가 내 인생을 망치고 있어!";
                respuesta1 = "무슨 말을 하는 겁니까?";
                respuesta2 = "부인, 여기서 나가세요";

                dialogo1 = "다 네 잘못이야. 난 너한테 굴욕을 당했고, 나는 엔리케에게 굴욕을 당했고, 경찰에게도 굴욕을 당했다, 빌어먹을!";
                respuesta1x1 = "무슨 말을 하는지 모르겠습니다";
                respuesta1x2 = "넌 그럴 자격이 있어, 이 빌어먹을 년아";

                dialogo1x1 = "개자식아, 계속 이대로 있을 생각은 마, 복수할게, 나한테 장난친 걸 후회하게 해줄게";
                final1x1 = "날 내버려둬 이 새끼야";

                dialogo1x2 = "멍청한 년아, 이대로 남을 생각은 하지 마, 복수할게, 나한테 장난친 걸 후회하게 해줄게";
                // Both closing lines in this branch are set, and final1x1 differs from final1x2 in
                // wording, so the replayed line depends on the second-level choice.
                final1x2 = "나를 내버려둬라 이 새끼야";

                dialogo2 = "다 네 잘못이야. 난 너한테 굴욕을 당했고, 나는 엔리케에게 굴욕을 당했고, 경찰에게도 굴욕을 당했다, 빌어먹을!";
                respuesta2x1 = "무슨 말을 하는지 모르겠습니다";
                respuesta2x2 = "넌 그럴 자격이 있어, 이 빌어먹을 년아";

                dialogo2x1 = "개자식아, 계속 이대로 있을 생각은 마, 복수할 거야, 나한테 장난친 걸 후회하게 해줄게";
                final2x1 = "나를 내버려둬라 이 새끼야";

                dialogo2x2 = "멍청한 년아, 이대로 남을 생각은 하지 마, 복수할게, 나한테 장난친 걸 후회하게 해줄게";
                final2x2 = "나를 내버려둬라 이 새끼야";

                // Shown 3 s after Liberar by DialogoTalvator, in white.
                dialogoTalvator = "저 여자 미쳤어요...";
                break;
        }
    }
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so CJK lines come out much shorter than their
        // Latin-script equivalents. For example, a 23-character Chinese intro gets 2 s.
        int textoLenght = texto.Length;
        // The bands are under 30 for 2 s, 30 to 49 for 3 s, 50 to 89 for 4 s, and 90 or more for 5
        // s. Every integer length falls into exactly one band. For example, the English dialogo1x1
        // is 99 characters, so it gets 5 s.
        if (textoLenght < 30)
        {
            cooldownTime = 2;
        }
        else if (textoLenght > 29 && textoLenght < 50)
        {
            cooldownTime = 3;
        }
        else if (textoLenght > 49 && textoLenght < 90)
        {
            cooldownTime = 4;
        }
        else if (textoLenght > 89)
        {
            cooldownTime = 5;
        }
    }

}
