/*
 * Runs one NPC's branching conversation. When the player clicks while the NPC is interactable,
 * StartInteraction puts the player into a talk, turns both characters toward each other and opens
 * the introduction. Each step shows its text through dialogScript and sets a wait from the text
 * length with SetCooldownTime. It then gives two callbacks to decisiones, whose buttons stay
 * disabled until that wait ends. Introduccion leads to Dialogo1 or Dialogo2, and each of those
 * leads to two leaf steps. A leaf keeps a closing line, marks the talk finished and schedules
 * Liberar, which returns control and pose and allows interaction again two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Text fields are filled per language each time a conversation starts. The flags carry the
/// conversation state between frames and between callbacks run later by Invoke.
/// </summary>
public class NPC2Dials95 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex chooses the text set in GenerateText, which only has cases 0 to 9.
    /// </summary>
    public LangController lang;
    //Variables para referenciar
    public MasterPlayer master;
    /// <summary>
    /// Interaction reads its clickOnce flag as the click that starts the tree or repeats the
    /// closing line.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every line the NPC says, always together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Shows the two answer buttons. Its ActivarBotones method is called by name through Invoke, so
    /// that method name must not change.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start from this same GameObject. The head coroutines drive its solver target and
    /// weight.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Also fetched from this GameObject. StartInteraction reads the current clip on layer 0 from
    /// it, and HablarAnimacion sets its Talk integer.
    /// </summary>
    Animator anim;

    //Variables de ajustes
    public bool puedeInteractuar;
    /// <summary>
    /// Set to true by each leaf step. Once it is true, a click only repeats finalDialogo and no
    /// longer restarts the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on body turning, the Idle1 and talk animations, and the rotation and clip restore in
    /// Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the look-at weight fade in StartInteraction and the fade out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    //Variables ocultas
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip that was playing on layer 0 when the talk began. Liberar plays it again.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from the final line of whichever leaf was reached. It is shown again on later clicks.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    //Cooldown time
    float cooldownTime;

    ///DIALOGOS
    //[0]Introduccion
    string introduccion;
    /// <summary>
    /// Button labels for the introduction: the first button leads to Dialogo1, the second to
    /// Dialogo2.
    /// </summary>
    string respuesta1;
    string respuesta2;
    //[1] Dialogo 1
    string dialogo1;
    /// <summary>
    /// Button labels shown after dialogo1. They lead to Dialogo1x1 and Dialogo1x2.
    /// </summary>
    string respuesta1x1;
    string respuesta1x2;
    //[2] Dialogo 1x1
    string dialogo1x1;
    /// <summary>
    /// Closing line that the 1x1 leaf stores in finalDialogo.
    /// </summary>
    string final1x1;
    //[3] Dialogo 1x2
    string dialogo1x2;
    string final1x2;
    //[4]Dialogo 2
    string dialogo2;
    /// <summary>
    /// Button labels shown after dialogo2. They lead to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    string respuesta2x1;
    string respuesta2x2;
    //[5] Dialogo 2x1
    string dialogo2x1;
    string final2x1;
    //[6] Dialogo 2x2
    string dialogo2x2;
    string final2x2;




    /// <summary>
    /// Looks the components up once here. If the GameObject has no LookAtIK or Animator, the field
    /// stays null, and the first coroutine or animation call that uses it throws.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides on each call what the crosshair shows and whether a click does anything. While
    /// interaction is allowed, the crosshair turns red. A click then either starts the tree or,
    /// after a finished talk, repeats the closing line. Otherwise the crosshair shows no
    /// interaction. puedeInteractuar is false for the whole conversation and for two seconds after
    /// Liberar, and that is what stops a restart in the middle of a talk.
    /// </summary>
    public void Interaction()
    {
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
                    // Repeating the closing line changes no other state, so the player can click
                    // it any number of times.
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
    /// Order matters here. The original rotation and clip are saved before GirarCuerpo and the
    /// Idle1 play change them, so Liberar can restore the pose from before the talk.
    /// </summary>
    public void StartInteraction()
    {
        // Marks the player as busy and frees the cursor so the answer buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The rig must contain this exact bone path. Find returns null for any other path, and
        // that result goes straight to both turning calls.
        Transform lookingAt = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(lookingAt, 2);
        master.GirarCamara(lookingAt, 2);
        originalRotation = gameObject.transform.rotation;

        //Guardar animación original
        var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 needs a clip playing on layer 0. With none, the clip info array is empty and
        // this line throws.
        originalAnimation = clipInfo[0].clip.name;

        //LookAt
        if (animarCuerpo)
        {
            // The NPC turns toward the player's root. GirarCuerpo advances by deltaTime times 2,
            // so the turn takes about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head ramps its look-at weight toward the player's head at the same rate of 2 per
            // second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before the introduction, so Interaction ignores clicks for the whole talk.
        puedeInteractuar = false;
        Introduccion();
    }
    //Codigo para el dialogo - Inicio

    public void Introduccion()
    {
        // Text is generated again at every start, so a language change takes effect from the next
        // conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The wait must be set first, because the Invoke below reads cooldownTime at the moment it
        // is called.
        SetCooldownTime(introduccion);
        // Button one calls Dialogo1 and button two calls Dialogo2, with the labels set in
        // GenerateText.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The buttons are disabled now and turned back on after the wait, so nobody can answer
        // before the line has had time to show. For example, a 45-character line gives 3 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Middle step of the first branch. It follows the same pattern as Introduccion but does not
    /// generate text again, so it uses the strings set when the conversation began.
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
    /// Leaf step: no further choices are offered. The buttons are cleared and disabled, and Liberar
    /// runs after the wait, so the player stays in the talk until the reply has had time to show.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Scheduled by name on this component, with the delay that SetCooldownTime just computed
        // from the reply.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // From here on Interaction only repeats finalDialogo on a click.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same steps as Dialogo1x1, with only the reply and closing line changed.
    /// </summary>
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle step of the second branch. It mirrors Dialogo1 with its own callbacks and button
    /// labels.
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
    /// Leaf step of the second branch. Like the other leaves, it ends the talk through Liberar
    /// after the wait.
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
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Last leaf. It sets the same finished state as the others, with its own reply and closing
    /// line.
    /// </summary>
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
        interaccionFinalizada = true;
    }

    //Finaliza
    public void Liberar()
    {
        // Undoes StartInteraction: the player is no longer busy, the cursor is hidden and locked
        // again, and movement and camera control come back on.
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // The rotation eases back over about two seconds while the saved clip starts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // The look-at weight fades to near zero over about half a second. The solver target is
            // left as it was.
            StartCoroutine(LiberarCabeza());
        }

        //El tiempo es para que no pueda volver a interactuar de inmediato
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Called by name two seconds after Liberar. Until then Interaction only shows no interaction
    /// and ignores clicks.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a talk gesture at random. Random.Range with integer bounds leaves out its maximum, so
    /// randomAnim is 1 to 6 and always matches one case. Every case sets Talk to that number and
    /// queues ResetAnimacion after 1.5 seconds. Queued resets are not cancelled, so a gesture
    /// started less than 1.5 seconds after another is cut short by the earlier reset.
    /// </summary>
    public void HablarAnimacion()
    {
        int randomAnim = Random.Range(1, 7);

        switch (randomAnim)
        {
            case 1:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    void ResetAnimacion()
    {
        // Sets Talk back to 0, a value no gesture case uses.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the weight by 2 per second, so from near 1 it takes about half a second. The loop
    /// stops once the weight is at or below 0.0001.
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
    /// Sets the target at once, then raises the weight from 0 by tiempo per second. With tiempo 2
    /// at 60 frames per second, each frame adds about 0.033, so the ramp takes roughly 30 frames.
    /// The weight is written before i grows, so the last value written is the last i below 0.9999.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;

        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Turns the NPC by moving its look point from the Frente child's position to the target. The
    /// Frente position is read once at the start. Each frame LookAt aims at a blend of the two
    /// points. With tiempo 2 the sweep lasts about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {


        float i = 0.0f;

        // The NPC needs a child named Frente. Without one, Find returns null and reading position
        // throws.
        Vector3 frente = gameObject.transform.Find("Frente").position;

        // The target keeps its x and z, but its height is replaced by the NPC's own y, so the end
        // point is level with the NPC's origin.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Blends from the current rotation toward rot while t grows by 0.5 per second, so the blend
    /// takes about two seconds. Each frame starts from the rotation already moved, so the turn
    /// begins slowly and closes in fast near the end.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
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
    /// Fills every dialog field for the language in lang.LangIndex, and each case from 0 to 9
    /// assigns all of them. Any other index leaves the fields as they were, which is null on a
    /// first conversation. In that case SetCooldownTime throws on texto.Length.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Every case uses the same tree. Each respuesta field labels a button, each dialogo
            // field is the NPC's reply to it, and each final field is the line repeated after the
            // talk ends.
            case 0:
                {
                    introduccion = "A la mierda este barrio, la unica forma de conseguir trabajo aqui es siendo un delincuente o una prostituta";
                    respuesta1 = "¿Que le paso?";
                    respuesta2 = "No es tan malo";


                    dialogo1 = "He estado preguntando por trabajo durante varios meses, pero nada, no he tenido nada de suerte";
                    respuesta1x1 = "¿Por que no preguntas en otros barrios?";
                    dialogo1x1 = "Eso pienso a hacer, me voy no solo de este barrio, sino de esta ciudad, espero no volver a este basurero nunca";
                    final1x1 = "Maldita sea este barrio";
                    respuesta1x2 = "Sigue intentandolo, lo conseguiras";
                    dialogo1x2 = "Para ti es facil decirlo, eres una jovencita bonita, puedes conseguir trabajo facil, pero un viejo como yo no";
                    final1x2 = "Maldita sea este barrio";


                    dialogo2 = "He estado preguntando por trabajo durante varios meses, pero nada, no he tenido nada de suerte";
                    respuesta2x1 = "¿Por que no preguntas en otros barrios?";
                    dialogo2x1 = "Eso pienso a hacer, me voy no solo de este barrio, sino de esta ciudad, espero no volver a este basurero nunca";
                    final2x1 = "Maldita sea este barrio";
                    respuesta2x2 = "Sigue intentandolo, lo conseguiras";
                    dialogo2x2 = "Para ti es facil decirlo, eres una jovencita bonita, puedes conseguir trabajo facil, pero un viejo como yo no";
                    final2x2 = "Maldita sea este barrio";
                    break;
                }
            case 1:
                {
                    introduccion = "Fuck this neighborhood, the only way to get a job here is to be a delinquent or a prostitute";
                    respuesta1 = "What happened to him?";
                    respuesta2 = "It's not that bad";


                    dialogo1 = "I've been asking for a job for several months, but nothing, I haven't had any luck";
                    respuesta1x1 = "Why don't you ask in other neighborhoods?";
                    dialogo1x1 = "That's what I plan to do, I'm leaving not only this neighborhood, but this city, I hope I never return to this dump";
                    final1x1 = "Damn this neighborhood";
                    respuesta1x2 = "Keep trying, you'll get it";
                    dialogo1x2 = "It's easy for you to say, you're a pretty young lady, you can get a job easily, but an old man like me can't";
                    final1x2 = "Damn this neighborhood";


                    dialogo2 = "I've been asking for a job for several months, but nothing, I haven't had any luck";
                    respuesta2x1 = "Why don't you ask in other neighborhoods?";
                    dialogo2x1 = "That's what I plan to do, I'm leaving not only this neighborhood, but this city, I hope I never return to this dump";
                    final2x1 = "Damn this neighborhood";
                    respuesta2x2 = "Keep trying, you'll get it";
                    dialogo2x2 = "It's easy for you to say, you're a pretty young lady, you can get a job easily, but an old man like me can't";
                    final2x2 = "Damn this neighborhood";
                    break;
                }
            case 2:
                {
                    introduccion = "Foda-se este bairro, a única maneira de conseguir um emprego aqui é ser um delinquente ou uma prostituta";
                    respuesta1 = "O que aconteceu com ele?";
                    respuesta2 = "Não é tão ruim assim";


                    dialogo1 = "Estou há vários meses pedindo emprego, mas nada, não tive sorte";
                    respuesta1x1 = "Por que você não pergunta em outros bairros?";
                    dialogo1x1 = "É o que pretendo fazer, estou saindo não só deste bairro, mas desta cidade, espero nunca mais voltar a este lixão";
                    final1x1 = "Dane-se este bairro";
                    respuesta1x2 = "Continue tentando, você vai conseguir";
                    dialogo1x2 = "É fácil para você dizer, você é uma mocinha bonita, consegue um emprego facilmente, mas um velho como eu não";
                    final1x2 = "Dane-se este bairro";


                    dialogo2 = "Estou há vários meses pedindo emprego, mas nada, não tive sorte";
                    respuesta2x1 = "Por que você não pergunta em outros bairros?";
                    dialogo2x1 = "É o que pretendo fazer, estou saindo não só deste bairro, mas desta cidade, espero nunca mais voltar a este lixão";
                    final2x1 = "Dane-se este bairro";
                    respuesta2x2 = "Continue tentando, você vai conseguir";
                    dialogo2x2 = "É fácil para você dizer, você é uma mocinha bonita, consegue um emprego facilmente, mas um velho como eu não";
                    final2x2 = "Dane-se este bairro";
                    break;
                }
            case 3:
                {
                    introduccion = "Fanculo questo quartiere, l'unico modo per trovare lavoro qui è essere un delinquente o una prostituta";
                    respuesta1 = "Cosa gli è successo?";
                    respuesta2 = "Non è poi così male";


                    dialogo1 = "Sono diversi mesi che chiedo lavoro, ma niente, non ho avuto fortuna";
                    respuesta1x1 = "Perché non chiedi in altri quartieri?";
                    dialogo1x1 = "Questo è quello che ho intenzione di fare, lascio non solo questo quartiere, ma questa città, spero di non tornare mai più in questa topaia";
                    final1x1 = "Accidenti a questo quartiere";
                    respuesta1x2 = "Continua a provare, ci riuscirai";
                    dialogo1x2 = "È facile per te dirlo, sei una bella signorina, puoi trovare lavoro facilmente, ma un vecchio come me no";
                    final1x2 = "Accidenti a questo quartiere";


                    dialogo2 = "Sono diversi mesi che chiedo lavoro, ma niente, non ho avuto fortuna";
                    respuesta2x1 = "Perché non chiedi in altri quartieri?";
                    dialogo2x1 = "Questo è quello che ho intenzione di fare, lascio non solo questo quartiere, ma questa città, spero di non tornare mai più in questa topaia";
                    final2x1 = "Accidenti a questo quartiere";
                    respuesta2x2 = "Continua a provare, ce la farai";
                    dialogo2x2 = "Per te è facile dirlo, sei una bella signorina, puoi trovare lavoro facilmente, ma un vecchio come me no";
                    final2x2 = "Accidenti a questo quartiere";
                    break;
                }
            case 4:
                {
                    introduccion = "J'emmerde ce quartier, le seul moyen d'avoir un boulot ici c'est d'être un délinquant ou une prostituée";
                    respuesta1 = "Que lui est-il arrivé\u00A0?";
                    respuesta2 = "Ce n'est pas si mal";

                    dialogo1 = "Cela fait plusieurs mois que je demande un travail, mais rien, je n'ai pas eu de chance";
                    respuesta1x1 = "Pourquoi ne demandez-vous pas dans d'autres quartiers ?";
                    dialogo1x1 = "C'est ce que je prévois de faire, je quitte non seulement ce quartier, mais cette ville, j'espère ne jamais retourner dans ce dépotoir";
                    final1x1 = "Merde ce quartier";
                    respuesta1x2 = "Continuez d'essayer, vous l'aurez";
                    dialogo1x2 = "C'est facile pour toi de dire, tu es une jolie jeune femme, tu peux trouver un travail facilement, mais un vieil homme comme moi ne peut pas";
                    final1x2 = "Merde ce quartier";

                    dialogo2 = "Cela fait plusieurs mois que je demande un travail, mais rien, je n'ai pas eu de chance";
                    respuesta2x1 = "Pourquoi ne demandez-vous pas dans d'autres quartiers ?";
                    dialogo2x1 = "C'est ce que je prévois de faire, je quitte non seulement ce quartier, mais cette ville, j'espère ne jamais retourner dans ce dépotoir";
                    final2x1 = "Merde ce quartier";
                    respuesta2x2 = "Continuez d'essayer, vous l'obtiendrez";
                    dialogo2x2 = "C'est facile pour toi de dire, tu es une jolie jeune femme, tu peux trouver un travail facilement, mais un vieil homme comme moi ne peut pas";
                    final2x2 = "Merde ce quartier";
                    break;
                }
            case 5:
                {
                    introduccion = "Scheiß auf dieses Viertel, der einzige Weg, hier einen Job zu bekommen, besteht darin, ein Straftäter oder eine Prostituierte zu sein";
                    respuesta1 = "Was ist mit ihm passiert?";
                    respuesta2 = "Es ist nicht so schlimm";


                    dialogo1 = "Ich habe mehrere Monate lang um einen Job gebeten, aber nichts, ich hatte kein Glück";
                    respuesta1x1 = "Warum fragst du nicht in anderen Vierteln?";
                    dialogo1x1 = "Das ist es, was ich vorhabe. Ich verlasse nicht nur dieses Viertel, sondern diese Stadt, ich hoffe, ich kehre nie in diese Müllkippe zurück";
                    final1x1 = "Diese verdammte Nachbarschaft";
                    respuesta1x2 = "Versuchen Sie es weiter, Sie werden es schaffen";
                    dialogo1x2 = "Es fällt Ihnen leicht zu sagen, Sie sind eine hübsche junge Dame, Sie können leicht einen Job bekommen, aber ein alter Mann wie ich kann nicht";
                    final1x2 = "Diese verdammte Nachbarschaft";

                    dialogo2 = "Ich habe mehrere Monate lang um einen Job gebeten, aber nichts, ich hatte kein Glück";
                    respuesta2x1 = "Warum fragen Sie nicht in anderen Vierteln?";
                    dialogo2x1 = "Das ist es, was ich vorhabe. Ich verlasse nicht nur dieses Viertel, sondern diese Stadt, ich hoffe, ich kehre nie in diese Müllkippe zurück";
                    final2x1 = "Diese verdammte Nachbarschaft";
                    respuesta2x2 = "Versuchen Sie es weiter, Sie werden es schaffen";
                    dialogo2x2 = "Es fällt Ihnen leicht zu sagen, Sie sind eine hübsche junge Dame, Sie können leicht einen Job bekommen, aber ein alter Mann wie ich kann nicht";
                    final2x2 = "Diese verdammte Nachbarschaft";
                    break;
                }
            case 6:
                {
                    introduccion = "К черту этот район, единственный способ получить здесь работу - быть правонарушителем или проституткой";
                    respuesta1 = "Что с ним случилось?";
                    respuesta2 = "Все не так уж и плохо";
                    dialogo1 = "Я ищу работу уже несколько месяцев, но ничего, мне не везло";
                    respuesta1x1 = "Почему бы вам не спросить в других районах?";
                    dialogo1x1 = "Вот что я планирую сделать, я уезжаю не только из этого района, но и из этого города, надеюсь, что никогда не вернусь на эту свалку";
                    final1x1 = "Будь проклят этот район";
                    respuesta1x2 = "Продолжай пытаться, у тебя получится";
                    dialogo1x2 = "Тебе легко говорить, ты симпатичная барышня, тебе легко устроиться на работу, а такому старику, как я, - нет";
                    final1x2 = "Будь проклят этот район";

                    dialogo2 = "Я ищу работу уже несколько месяцев, но ничего, мне не везет";
                    respuesta2x1 = "Почему бы вам не спросить в других районах?";
                    dialogo2x1 = "Вот что я планирую сделать, я уезжаю не только из этого района, но и из этого города, надеюсь, что никогда не вернусь на эту свалку";
                    final2x1 = "Будь проклят этот район";
                    respuesta2x2 = "Продолжай пытаться, у тебя получится";
                    dialogo2x2 = "Тебе легко говорить, ты симпатичная барышня, тебе легко устроиться на работу, а такому старику, как я, - нет";
                    final2x2 = "Будь проклят этот район";
                    break;
                }
            case 7:
                {
                    introduccion = "去他妈的这个社区，在这里找到工作的唯一方法就是成为一名罪犯或妓女";
                    respuesta1 = "他怎么了？";
                    respuesta2 = "没那么糟糕";
                    dialogo1 = "我几个月来一直在找工作，但一无所获，我没有任何运气";
                    respuesta1x1 = "你为什么不在其他街区问问呢？";
                    dialogo1x1 = "这就是我打算做的，我不仅要离开这个街区，还要离开这个城市，我希望我永远不会再回到这个垃圾场";
                    final1x1 = "该死的这个邻居";
                    respuesta1x2 = "继续努力，你就会得到它";
                    dialogo1x2 = "你说得很容易，你是一个漂亮的年轻女士，你很容易找到工作，但像我这样的老人却不能";
                    final1x2 = "该死的这个邻居";

                    dialogo2 = "我几个月来一直在找工作，但一无所获，我没有任何运气";
                    respuesta2x1 = "你为什么不在其他街区问问呢？";
                    dialogo2x1 = "这就是我打算做的，我不仅要离开这个社区，还要离开这个城市，我希望我永远不会再回到这个垃圾场";
                    final2x1 = "该死的这个邻居";
                    respuesta2x2 = "继续努力，你会成功的";
                    dialogo2x2 = "你说得很容易，你是一个漂亮的年轻女士，你很容易找到工作，但像我这样的老人却不能";
                    final2x2 = "该死的这个邻居";
                    break;
                }
            case 8:
                {
                    introduccion = "この地区なんてクソだ、ここで仕事を得る唯一の方法は不良か売春婦になることだ";
                    respuesta1 = "彼に何が起こったのですか?";
                    respuesta2 = "それほど悪くはありません";

                    dialogo1 = "数か月間仕事を求めてきましたが、何もありませんでした。運がありませんでした。";
                    respuesta1x1 = "他の地域でも聞いてみませんか?";
                    dialogo1x1 = "それが私の計画です。私はこの近所だけでなく、この街も離れるつもりです。二度とこのゴミ捨て場には戻らないことを願っています。";
                    final1x1 = "この近所はくそー";
                    respuesta1x2 = "努力し続ければ、必ず成功します";
                    dialogo1x2 = "あなたはとても若い女性で、簡単に仕事に就くことができると言うのは簡単ですが、私のような老人はそうはいきません";
                    final1x2 = "この近所はくそー";

                    dialogo2 = "数か月間仕事を求めてきましたが、何もありませんでした。運がありませんでした。";
                    respuesta2x1 = "他の地域でも聞いてみませんか?";
                    dialogo2x1 = "それが私の計画です。私はこの近所だけでなく、この街からも離れるつもりです。二度とこのゴミ捨て場には戻らないことを願っています。";
                    final2x1 = "この近所はくそー";
                    respuesta2x2 = "努力し続ければ、必ず成功します";
                    dialogo2x2 = "あなたはとても若い女性で、簡単に仕事に就くことができる、と言うのは簡単ですが、私のような老人はそうはいきません。";
                    final2x2 = "この近所はくそー";
                    break;
                }
            case 9:
                {
                    introduccion = "이 동네 엿먹어라, 여기서 일자리를 얻을 수 있는 유일한 방법은 불량배나 창녀가 되는 것이다";
                    respuesta1 = "그에게 무슨 일이 일어났습니까?";
                    respuesta2 = "나쁘지 않습니다";

                    dialogo1 = "몇 달 동안 일자리를 구했지만 아무것도 없었습니다. 운이 없었습니다.";
                    respuesta1x1 = "다른 동네에 물어보면 어때요?";
                    dialogo1x1 = "그것이 내가 할 계획입니다. 이 동네뿐만 아니라 이 도시를 떠날 것입니다. 이 쓰레기장으로 다시는 돌아오지 않기를 바랍니다.";
                    final1x1 = "젠장할 동네";
                    respuesta1x2 = "계속 노력하면 얻을 수 있습니다";
                    dialogo1x2 = "당신은 젊고 예쁜 아가씨라고 쉽게 말할 수 있습니다. 당신은 쉽게 직업을 얻을 수 있지만 나 같은 노인은 할 수 없습니다.";
                    final1x2 = "젠장할 동네";

                    dialogo2 = "몇 달 동안 일자리를 구했지만 아무것도 없었습니다. 운이 없었습니다.";
                    respuesta2x1 = "다른 동네에 물어보면 어때요?";
                    dialogo2x1 = "그것이 내가 할 계획입니다. 이 동네뿐만 아니라 이 도시를 떠날 것입니다. 이 쓰레기장으로 다시는 돌아오지 않기를 바랍니다.";
                    final2x1 = "망할 동네";
                    respuesta2x2 = "계속 노력하면 얻을 수 있습니다";
                    dialogo2x2 = "당신은 젊고 예쁜 아가씨라고 쉽게 말할 수 있습니다. 당신은 쉽게 직업을 얻을 수 있지만 나 같은 노인은 할 수 없습니다.";
                    final2x2 = "빌어먹을 동네";
                    break;
                }
        }
    }


    /// <summary>
    /// Maps text length to seconds of wait: under 30 characters gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, and 90 or more gives 5. The bands don't overlap, so exactly one branch assigns. For
    /// example, "Maldita sea este barrio" has 23 characters and gives 2 seconds. The result goes
    /// into cooldownTime rather than being returned, so callers read that field straight after this
    /// call.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;     
        }
        // Length counts UTF-16 characters, so the same line can land in a shorter band in a
        // language whose text uses fewer characters.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        // Any reply of 90 or more characters gets 5 seconds, however much longer it is.
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }








}
