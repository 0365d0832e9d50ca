/*
 * Runs a two-level branching conversation with one NPC and hands control back to the player when
 * it ends. When Interaction sees an action click, StartInteraction stops the NavMeshAgent, puts
 * the player in talk mode and turns the NPC's body and head toward the player with coroutines.
 * Introduccion then loads every line for the current language and shows the opener with two choice
 * buttons. Each choice shows the NPC's reply and either offers two more choices or, at the four
 * leaves, stores a closing line, marks the talk finished and schedules Liberar after a delay sized
 * by the reply's length. Liberar restores the cursor, the player controls and the NPC pose, and
 * allows interaction again two seconds later; from then on each click only repeats the stored
 * closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// Needs a LookAtIK, an Animator and a NavMeshAgent on this same GameObject, plus child transforms
/// named Frente and the mixamorig spine chain; the public references are never assigned in this
/// class, so they must be set from outside.
/// </summary>
public class NPC3Dials15 : MonoBehaviour
{
    #region Variables Publicas
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Captured in StartInteraction before the NPC starts turning, and eased back to in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip on Animator layer 0 when the talk began; Liberar passes it to
    /// anim.Play to resume that pose.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever leaf method ran; Interaction shows it on every click once
    /// interaccionFinalizada is true.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Gate for all interaction: StartInteraction clears it so clicks during the talk do nothing,
    /// and PuedeInteractuar sets it again two seconds after Liberar; while false, Interaction shows
    /// the no-interaction cursor.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set only by the four leaf methods and never cleared in this class, so the full choice tree
    /// runs once per NPC.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn toward the player, Idle1 and the talk gestures, and the rotation and
    /// clip restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on LookAtIK head tracking during the talk and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every dialogScript.NewDialog call.
    /// </summary>
    public string HEXColor;
    #endregion

    #region Variables Privadas
    /// <summary>
    /// Cached in Start; only its solver weight and target are changed, by GirarCabeza and
    /// LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Shared scratch value: SetCooldownTime writes it and the Invoke that follows reads it, so
    /// each dialog method must call SetCooldownTime with the line it just showed before scheduling
    /// anything.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Naming scheme: respuestaN labels the player's button, dialogoN is the NPC's reply to it, NxM
    /// is the second level under choice N, and finalNxM is the line repeated after that leaf ends.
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
    #endregion

    #region Funciones Principales
    /// <summary>
    /// Caches the components used later; GetComponent looks only on this GameObject, not its
    /// children.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// On each call the red crosshair shows the action is available; a click either starts the
    /// choice tree or, once it has finished, only repeats the closing line.
    /// </summary>
    public void Interaction() // Cuando se ve al NPC
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada) // Condicion para ejecutar accion en pantalla
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) // boton de "Accion"
                {
                    StartInteraction(); // Comienza a charlar
                }
            }
            else if (interaccionFinalizada) // Si termina la interaccion dar cada vez un solo dialogo final
            {     // vuelve a dar accion en pantalla
                master.ray.CrosshairRojo();
                if (input.clickOnce) // boton de "Accion"
                {
                    // Only the closing line is shown here; player control is not locked and no
                    // buttons are created.
                    dialogScript.NewDialog(finalDialogo, HEXColor); // Comienza a charlar
                }
            }
        }
        else master.ray.NoInteraccion(); // Aparece la mano
    }
    public void StartInteraction() // Se bloquea momvimiento y camara para interactuar
    {
        // Comienzo de la charla con el NPC
        // Detenemos el movimiento del NPC
        GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = true;
        // Zeroing the velocity as well as setting isStopped halts the agent at once instead of
        // letting it coast to a stop.
        GetComponent<UnityEngine.AI.NavMeshAgent>().velocity = Vector3.zero;
        // Bloqueamos el movimiento el jugador, la camara y mientras tanto desbloqueamos el mouse
        master.Interactuando = true;
        // The cursor is freed so the decision buttons can be clicked; Liberar hides and locks it
        // again.
        Cursor.visible = true; Cursor.lockState = CursorLockMode.None;
        // Se busca el transform que necesitan los metodos usados en MasterPlayer
        Transform target = transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(target, 2);
        master.GirarCamara(target, 2);
        // Must be saved before the GirarCuerpo coroutine starts: StartCoroutine runs it up to its
        // first yield at once, so its first LookAt would already have changed the rotation.
        originalRotation = gameObject.transform.rotation;
        // guardar animacion original del NPC
        AnimatorClipInfo[] clipsInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first entry of layer 0's clip info.
        originalAnimation = clipsInfo[0].clip.name;

        // MetodoNPC
        if (animarCuerpo)
        {
            // Turning uses the player's root transform. The head uses cabezaTalvator below, so the
            // eyes aim at the head and not at the feet.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 is played directly while talking; the gestures are then driven by the Talk
            // integer set in HablarAnimacion.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        { 
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        puedeInteractuar = false;
        // Runs last, after the agent is stopped and the original rotation and clip are saved.
        Introduccion();
    }

    /// <summary>
    /// Rebuilds every line for the current LangIndex on each conversation, so a language change
    /// takes effect the next time. It shows the opener and offers Dialogo1 or Dialogo2; the buttons
    /// stay disabled for the opener's cooldown, so no choice can be made before that delay passes.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Method groups are the button callbacks and the respuesta strings are their labels, in
        // matching order.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by method name is checked only at runtime, so renaming ActivarBotones breaks this
        // call without a compile error.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Second step of branch 1, following the same pattern as Introduccion; it offers the leaves
    /// Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }
    /// <summary>
    /// Leaf of the tree: shows the last reply, removes the choices and schedules Liberar once the
    /// reply's delay has passed. Example: a 95-character reply gives cooldownTime 5, so the player
    /// is released 5 seconds later.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor); // Dar Respuesta de la ultima seleccion
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar(); // No mostrar mas respuestas
        // The string must match the Liberar method name, since Invoke looks it up at runtime.
        Invoke("Liberar", cooldownTime); // Terminar charla
        decisiones.DeshabilitarBotones(); // Deshabilitar mas respuestas
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x1; // Si aprieta accion nuevamente....
        interaccionFinalizada = true; // ... Dar final y terminar
    }
    /// <summary>
    /// Leaf under branch 1; it behaves like Dialogo1x1 but stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor); // Dar Respuesta de la ultima seleccion
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar(); // No mostrar mas respuestas
        Invoke("Liberar", cooldownTime); // Terminar charla
        decisiones.DeshabilitarBotones(); // Deshabilitar mas respuestas
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final1x2; // Si aprieta accion nuevamente....
        interaccionFinalizada = true; // ... Para dar final y terminar
    }
    /// <summary>
    /// Second step of branch 2; it offers the leaves Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo) HablarAnimacion();
    }

    /// <summary>
    /// Leaf under branch 2; it stores final2x1 as the line repeated afterward.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor); // Dar Respuesta de la ultima seleccion
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar(); // No mostrar mas respuestas
        Invoke("Liberar", cooldownTime); // Terminar charla
        decisiones.DeshabilitarBotones(); // Deshabilitar mas respuestas
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x1; // Si aprieta accion nuevamente....
        interaccionFinalizada = true; // ... Dar final y terminar
    }
    /// <summary>
    /// Leaf under branch 2; it stores final2x2 as the line repeated afterward.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor); // Dar Respuesta de la ultima seleccion
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar(); // No mostrar mas respuestas
        Invoke("Liberar", cooldownTime); // Terminar charla
        decisiones.DeshabilitarBotones(); // Deshabilitar mas respuestas
        if (animarCuerpo) HablarAnimacion();
        finalDialogo = final2x2; // Si aprieta accion nuevamente....
        interaccionFinalizada = true; // ... Dar final y terminar
    }

    /// <summary>
    /// Reverses StartInteraction: unlocks the player, undoes the NPC pose and resumes the agent. It
    /// runs through Invoke from the leaf methods after the last reply's delay.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        // Movimiento y camara se desbloquean
        Cursor.visible = false; Cursor.lockState = CursorLockMode.Locked;
        // StartInteraction only sets master.Interactuando, but the movement and camera flags are
        // also set back here directly.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        // opcional: regresar NPC a posicion original
        if (animarCuerpo)
        {
            // Eases back to the rotation saved in StartInteraction and resumes the clip recorded
            // there.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction stays blocked for two more seconds; until then it shows the no-interaction
        // cursor.
        Invoke("PuedeInteractuar", 2f);
        // The agent resumes right away, while RegresarRotacion may still be turning the NPC.
        GetComponent<UnityEngine.AI.NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// The integer Random.Range excludes its upper bound, so x is 1 to 6 and each value is matched
    /// by a case. Every case writes x to the Talk parameter and clears it 1.5 seconds later. The
    /// button delay is at least 2 seconds, so one reset fires before the next choice can set Talk
    /// again.
    /// </summary>
    public void HablarAnimacion()
    {
        int x = Random.Range(1, 7);
        switch (x)
        {
            case 1:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", x);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    private void ResetAnimacion()
    {
        // Zero is the Talk value this class leaves the Animator in between gestures.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK out at a rate of 2 weight per second, so a full weight of 1 reaches the
    /// 0.0001 threshold in about half a second. The solver target is left set.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that slides from the Frente child toward the
    /// player. arg grows by tiempo per second, so with tiempo 2 the slide takes about 0.5 seconds;
    /// at 60 fps that is about 30 frames of roughly 0.033 each. The loop stops just short of 1, so
    /// the last aim is very close to the player but not exactly on them.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float arg = 0;
        // Read once, before the NPC turns, so the start point stays fixed even though Frente moves
        // with the NPC.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The end point uses the NPC's own height, so the final facing is level rather than tilted
        // toward the player's pivot.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (arg < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, arg));
            arg += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the head at the target and raises the IK weight from 0 toward 1 at tiempo per second,
    /// about 0.5 seconds with tiempo 2.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float arg = 0;
        lookik.solver.target = direccion;
        while (arg < 0.9999f)
        {
            lookik.solver.IKPositionWeight = arg;
            arg += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame moves a fraction arg of the remaining angle toward rot, and arg grows at only 0.5
    /// per second. The turn therefore starts slowly and speeds up, and the loop ends after about 2
    /// seconds. For example, at arg 0.5 one frame closes half the gap left.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float arg = 0;
        while (arg < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, arg);
            arg += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all twenty dialog fields for one language; the same field is set in every case so that
    /// each branch has its text.
    /// </summary>
    private void GenerateText()
    {
        // Only indexes 0 to 9 are handled; any other value assigns nothing, so the fields keep
        // their previous text, or null if none was ever set.
        switch (lang.LangIndex)
        {
            case 0: // Espanol
                introduccion = "¿Que pasa? ¿No ves que tengo prisa? Es peligroso a estas horas";
                respuesta1 = "¿Sabes algo sobre las desapariciones?";
                respuesta2 = "¿Por que tienes miedo?";
                dialogo1 = "Pues claro, nos estan secuestrando a las mujeres quien sabe para que, secuestraron a mi vecina hace unas semanas";
                respuesta1x1 = "¿Secuestraron a tu vecina?";
                dialogo1x1 = "Asi es, consiguio trabajo de turno nocturno en una lavanderia y varios dias despues no regreso a su casa, los policias inutiles no han investigado casi nada... Esto es terriblle...";
                final1x1 = "Por favor, dejame irme";
                respuesta1x2 = "Ten cuidado entonces";
                dialogo1x2 = "Pues claro, ahora mismo me voy a mi casa, no quiero estar un segundo mas de el necesario aqui afuera";
                final1x2 = "Me voy a casa, deberias hacer lo mismo";
                dialogo2 = "¿No has escuchado de los secuestros? Secuestraron a mi vecina hace unas semanas y todavia no se sabe nada, odio este barrio";
                respuesta2x1 = "¿Secuestraron a tu vecina?";
                dialogo2x1 = "Asi es, consiguio trabajo de turno nocturno en una lavanderia y varios dias despues no regreso a su casa, los policias inutiles no han investigado casi nada... Esto es terriblle...";
                final2x1 = "Por favor, dejame irme";
                respuesta2x2 = "¿Odias este barrio?";
                dialogo2x2 = "Pues claro, ¿Por que no lo odiaria? Todo pobre, todo sucio, cuando termine mi carrera universitaria me ire a vivir al sur";
                final2x2 = "Odio este lugar como no te imaginas";
                break;
            case 1: // Ingles 
                introduccion = "What's wrong? Can't you see I'm in a hurry? It's dangerous at this hour";
                respuesta1 = "Do you know anything about the disappearances?";
                respuesta2 = "Why are you afraid?";
                dialogo1 = "Of course, they are kidnapping us women, who knows why, they kidnapped my neighbor a few weeks ago";
                respuesta1x1 = "Did your neighbor get kidnapped?";
                dialogo1x1 = "That's right, he got a night shift job in a laundromat and several days later he didn't return home, the useless policemen haven't investigated almost nothing... This is terrible...";
                final1x1 = "Please let me go";
                respuesta1x2 = "Be careful then";
                dialogo1x2 = "Of course, right now I'm going home, I don't want to be out here for a second longer than necessary";
                final1x2 = "I'm going home, you should do the same";
                dialogo2 = "Have you not heard about the kidnappings? My neighbor was kidnapped a few weeks ago and nothing is known yet, I hate this neighborhood";
                respuesta2x1 = "Did your neighbor get kidnapped?";
                dialogo2x1 = "That's right, he got a night shift job at a laundromat and several days later he didn't return home, the useless policemen haven't investigated almost anything... This is terrible...";
                final2x1 = "Please let me go";
                respuesta2x2 = "Do you hate this neighborhood?";
                dialogo2x2 = "Of course, why wouldn't I hate it? All poor, all dirty, when I finish my university degree I'll go to live in the south";
                final2x2 = "I hate this place like you can't imagine";
                break;
            case 2: // Portugues
                introduccion = "O que há de errado? Você não vê que estou com pressa? É perigoso a esta hora";
                respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                respuesta2 = "Por que você está com medo?";
                dialogo1 = "Claro, eles estão sequestrando nós mulheres, sabe-se lá por quê, eles sequestraram meu vizinho há algumas semanas";
                respuesta1x1 = "Seu vizinho foi sequestrado?";
                dialogo1x1 = "Isso mesmo, ele conseguiu um emprego noturno em uma lavanderia e vários dias depois não voltou para casa, os policiais inúteis não investigaram quase nada... Isso é terrível...";
                final1x1 = "Por favor, deixe-me ir";
                respuesta1x2 = "Tenha cuidado então";
                dialogo1x2 = "Claro, agora estou indo para casa, não quero ficar aqui fora nem mais um segundo do que o necessário";
                final1x2 = "Vou para casa, você deve fazer o mesmo";
                dialogo2 = "Você não ouviu falar sobre os sequestros? Meu vizinho foi seqüestrado há algumas semanas e nada se sabe ainda, eu odeio este bairro";
                respuesta2x1 = "Seu vizinho foi sequestrado?";
                dialogo2x1 = "Isso mesmo, ele conseguiu um emprego noturno em uma lavanderia e vários dias depois não voltou para casa, os policiais inúteis não investigaram quase nada... Isso é terrível...";
                final2x1 = "Por favor, deixe-me ir";
                respuesta2x2 = "Você odeia este bairro?";
                dialogo2x2 = "Claro, por que eu não iria odiar? Todo pobre, todo sujo, quando terminar a faculdade vou morar no sul";
                final2x2 = "Eu odeio este lugar como você não pode imaginar";
                break;
            case 3: // Italiano
                introduccion = "Che c'è? Non vedi che ho fretta? È pericoloso a quest'ora";
                respuesta1 = "Sai qualcosa delle sparizioni?";
                respuesta2 = "Perché hai paura?";
                dialogo1 = "Certo che rapiscono noi donne, chissà perché, hanno rapito la mia vicina qualche settimana fa";
                respuesta1x1 = "Il tuo vicino è stato rapito?";
                dialogo1x1 = "Esatto, ha ottenuto un lavoro notturno in una lavanderia a gettoni e diversi giorni dopo non è tornato a casa, gli inutili poliziotti non hanno indagato quasi nulla... Questo è terribile...";
                final1x1 = "Per favore, lasciami andare";
                respuesta1x2 = "Stai attento allora";
                dialogo1x2 = "Certo, in questo momento vado a casa, non voglio stare qui un secondo in più del necessario";
                final1x2 = "Io vado a casa, dovresti fare lo stesso";
                dialogo2 = "Non hai sentito dei rapimenti? Il mio vicino di casa è stato rapito qualche settimana fa e non si sa ancora nulla, odio questo quartiere";
                respuesta2x1 = "Il tuo vicino è stato rapito?";
                dialogo2x1 = "Esatto, ha trovato un lavoro notturno in una lavanderia a gettoni e diversi giorni dopo non è tornato a casa, gli inutili poliziotti non hanno indagato quasi su nulla... Questo è terribile...";
                final2x1 = "Per favore, lasciami andare";
                respuesta2x2 = "Odi questo quartiere?";
                dialogo2x2 = "Certo, perché non dovrei odiarlo? Tutti poveri, tutti sporchi, quando finirò l'università andrò a vivere al sud";
                final2x2 = "Odio questo posto come non puoi immaginare";
                break;
            case 4: // Frances
                introduccion = "Qu'est-ce qui ne va pas\u00A0? Vous ne voyez pas que je suis pressé\u00A0? C'est dangereux à cette heure-ci";
                respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                respuesta2 = "Pourquoi as-tu peur ?";
                dialogo1 = "Bien sûr, ils nous kidnappent, les femmes, qui sait pourquoi, ils ont kidnappé mon voisin il y a quelques semaines";
                respuesta1x1 = "Votre voisin a-t-il été kidnappé\u00A0?";
                dialogo1x1 = "C'est vrai, il a obtenu un travail de nuit dans une laverie et plusieurs jours plus tard il n'est pas rentré chez lui, les policiers inutiles n'ont enquêté sur presque rien... C'est terrible...";
                final1x1 = "S'il vous plaît, laissez-moi partir";
                respuesta1x2 = "Attention alors";
                dialogo1x2 = "Bien sûr, en ce moment je rentre chez moi, je ne veux pas rester ici une seconde de plus que nécessaire";
                final1x2 = "Je rentre chez moi, tu devrais faire pareil";
                dialogo2 = "Vous n'avez pas entendu parler des kidnappings\u00A0? Mon voisin a été kidnappé il y a quelques semaines et rien n'est encore connu, je déteste ce quartier";
                respuesta2x1 = "Votre voisin a-t-il été kidnappé\u00A0?";
                dialogo2x1 = "C'est vrai, il a obtenu un travail de nuit dans une laverie et plusieurs jours plus tard il n'est pas rentré chez lui, les policiers inutiles n'ont enquêté sur presque rien... C'est terrible...";
                final2x1 = "S'il vous plaît, laissez-moi partir";
                respuesta2x2 = "Détestez-vous ce quartier\u00A0?";
                dialogo2x2 = "Bien sûr, pourquoi ne le détesterais-je pas\u00A0? Tout pauvre, tout sale, quand j'aurai terminé mes études universitaires, j'irai vivre dans le sud";
                final2x2 = "Je déteste cet endroit comme vous ne pouvez pas l'imaginer";
                break;
            case 5: // Deutsch
                introduccion = "Was ist los? Siehst du nicht, dass ich es eilig habe? Es ist zu dieser Stunde gefährlich";
                respuesta1 = "Wissen Sie etwas über das Verschwinden?";
                respuesta2 = "Warum hast du Angst?";
                dialogo1 = "Natürlich entführen sie uns Frauen, wer weiß warum, vor ein paar Wochen haben sie meinen Nachbarn entführt";
                respuesta1x1 = "Wurde Ihr Nachbar entführt?";
                dialogo1x1 = "Richtig, er hat einen Nachtschichtjob in einem Waschsalon bekommen und ist mehrere Tage später nicht nach Hause zurückgekehrt, die nutzlosen Polizisten haben fast nichts untersucht... Das ist schrecklich...";
                final1x1 = "Bitte lass mich gehen";
                respuesta1x2 = "Sei vorsichtig";
                dialogo1x2 = "Natürlich gehe ich jetzt nach Hause, ich will keine Sekunde länger als nötig hier draußen sein";
                final1x2 = "Ich gehe nach Hause, du solltest dasselbe tun";
                dialogo2 = "Hast du noch nichts von den Entführungen gehört? Mein Nachbar wurde vor ein paar Wochen entführt und es ist noch nichts bekannt, ich hasse diese Nachbarschaft";
                respuesta2x1 = "Wurde Ihr Nachbar entführt?";
                dialogo2x1 = "Richtig, er hat einen Nachtschichtjob in einem Waschsalon bekommen und ist mehrere Tage später nicht nach Hause zurückgekehrt, die nutzlosen Polizisten haben fast nichts untersucht... Das ist schrecklich...";
                final2x1 = "Bitte lass mich gehen";
                respuesta2x2 = "Hasst du diese Nachbarschaft?";
                dialogo2x2 = "Natürlich, warum sollte ich es nicht hassen? Ganz arm, ganz dreckig, wenn ich mit meinem Universitätsabschluss fertig bin, werde ich in den Süden ziehen";
                final2x2 = "Ich hasse diesen Ort, wie Sie es sich nicht vorstellen können";
                break;
            case 6: // Ruso
                introduccion = "Что случилось? Разве ты не видишь, что я тороплюсь? В такой час опасно";
                respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
                respuesta2 = "Почему ты боишься?";
                dialogo1 = "Конечно, нас, женщин, похищают, кто знает зачем, они похитили моего соседа несколько недель назад";
                respuesta1x1 = "Вашего соседа похитили?";
                dialogo1x1 = "Верно, он устроился в ночную смену в прачечную и через несколько дней не вернулся домой, бесполезные милиционеры почти ничего не расследовали... Это ужасно...";
                final1x1 = "Пожалуйста, отпустите меня";
                respuesta1x2 = "Тогда будьте осторожны";
                dialogo1x2 = "Конечно, сейчас я иду домой, я не хочу задерживаться здесь ни на секунду дольше, чем нужно";
                final1x2 = "Я иду домой, вы должны сделать то же самое";
                dialogo2 = "Вы не слышали о похищениях? Моего соседа похитили несколько недель назад, и пока ничего не известно, я ненавижу этот район";
                respuesta2x1 = "Вашего соседа похитили?";
                dialogo2x1 = "Верно, он устроился работать в ночную смену в прачечную и через несколько дней не вернулся домой, бесполезные милиционеры почти ничего не расследовали... Это ужасно...";
                final2x1 = "Пожалуйста, отпустите меня";
                respuesta2x2 = "Вы ненавидите этот район?";
                dialogo2x2 = "Конечно, с чего бы мне это не ненавидеть? Все бедное, все грязное, когда закончу университет, поеду жить на юг";
                final2x2 = "Я ненавижу это место так, как ты себе представить не можешь";
                break;
            case 7: // Chino
                introduccion = "怎么了？你没看到我很着急吗？这个时候很危险";
                respuesta1 = "你知道失踪案吗？";
                respuesta2 = "你为什么害怕？";
                dialogo1 = "当然，他们在绑架我们女人，谁知道为什么，几周前他们绑架了我的邻居";
                respuesta1x1 = "你的邻居被绑架了吗？";
                dialogo1x1 = "没错，他在自助洗衣店找了一份夜班工作，几天后他没有回家，没用的警察几乎什么都没调查......这太糟糕了......";
                final1x1 = "请放开我";
                respuesta1x2 = "那要小心";
                dialogo1x2 = "当然，现在我要回家了，我不想在外面多呆一秒钟";
                final1x2 = "我要回家了，你也应该这样做";
                dialogo2 = "你没听说过绑架事件吗？我的邻居几周前被绑架了，现在还什么都不知道，我讨厌这个街区";
                respuesta2x1 = "你的邻居被绑架了吗？";
                dialogo2x1 = "没错，他在一家自助洗衣店找到了一份夜班工作，几天后他没有回家，没用的警察几乎没有调查任何事情......这太糟糕了......";
                final2x1 = "请放开我";
                respuesta2x2 = "你讨厌这个社区吗？";
                dialogo2x2 = "当然，我为什么不讨厌它？很穷，很脏，当我完成大学学位后，我会去南方生活";
                final2x2 = "我讨厌你无法想象的地方";
                break;
            case 8: // Japones
                introduccion = "どうしたの? 私が急いでいるのがわからないの? この時間は危険です";
                respuesta1 = "失踪事件について何か知っていますか?";
                respuesta2 = "なぜ恐れているのですか?";
                dialogo1 = "もちろん、彼らは私たち女性を誘拐しています。なぜなら、彼らは数週間前に私の隣人を誘拐したからです";
                respuesta1x1 = "隣人が誘拐されましたか?";
                dialogo1x1 = "そうです、彼はコイン ランドリーで夜勤の仕事を得て、数日後、彼は家に帰りませんでした。役立たずの警官はほとんど何も調べていません...これはひどいです...";
                final1x1 = "行かせてください";
                respuesta1x2 = "注意してください";
                dialogo1x2 = "もちろん、今は家に帰ります。必要以上に長くここにいるのは嫌です";
                final1x2 = "私は家に帰ります。あなたも同じようにしてください";
                dialogo2 = "誘拐について聞いたことがありませんか? 私の隣人は数週間前に誘拐されましたが、まだ何も知られていません。私はこの近所が嫌いです";
                respuesta2x1 = "隣人が誘拐されましたか?";
                dialogo2x1 = "そうです、彼はコイン ランドリーで夜勤の仕事を得て、数日後、彼は家に帰りませんでした。役立たずの警官はほとんど何も調べていません...これはひどいです...";
                final2x1 = "行かせてください";
                respuesta2x2 = "この近所が嫌いですか?";
                dialogo2x2 = "もちろん、なぜ私はそれを嫌わないのでしょうか? すべてが貧しく、すべてが汚いです。大学の学位を取得したら、南部に住むつもりです";
                final2x2 = "あなたが想像できないほど、私はこの場所が嫌いです";
                break;
            case 9: // Koreano
                introduccion = "무슨 일이야? 내가 급한 거 안 보여? 지금은 위험해";
                respuesta1 = "실종에 대해 아는 것이 있습니까?";
                respuesta2 = "왜 두려워합니까?";
                dialogo1 = "물론 그들은 우리 여성을 납치하고 있습니다. 이유를 아는 사람은 몇 주 전에 이웃을 납치했습니다.";
                respuesta1x1 = "이웃이 납치되었나요?";
                dialogo1x1 = "그렇습니다. 그는 세탁소에서 야간 근무를 하고 며칠 후 집으로 돌아오지 않았습니다. 쓸모없는 경찰은 거의 아무것도 조사하지 않았습니다... 끔찍합니다...";
                final1x1 = "저를 놓아주세요";
                respuesta1x2 = "그럼 조심하세요";
                dialogo1x2 = "물론 지금은 집에 갑니다. 필요 이상으로 1초도 더 있고 싶지 않습니다.";
                final1x2 = "나 집에 갈게, 너도 똑같이 해";
                dialogo2 = "납치 소식을 듣지 못하셨습니까? 제 이웃이 몇 주 전에 납치되었고 아직 알려진 바가 없습니다. 저는 이 동네가 싫습니다.";
                respuesta2x1 = "이웃이 납치되었나요?";
                dialogo2x1 = "그렇습니다. 그는 세탁소에서 야간 근무를 하고 며칠 후 집에 돌아오지 않았습니다. 쓸모없는 경찰은 거의 아무것도 조사하지 않았습니다... 끔찍합니다...";
                final2x1 = "저를 놓아주세요";
                respuesta2x2 = "이 동네가 싫으세요?";
                dialogo2x2 = "물론, 내가 싫어하지 않는 이유는 무엇입니까? 모두 가난하고, 더럽고, 대학 학위를 마치면 남부에 살러 갈 것입니다.";
                final2x2 = "나는 당신이 상상할 수 없을 정도로 이곳이 싫습니다";
                break;
        }
    }

    /// <summary>
    /// Maps text length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. Example: "Por favor, dejame irme" has 22 characters and gets 2
    /// seconds. Length counts UTF-16 units, so the much shorter Chinese, Japanese and Korean lines
    /// tend to get smaller delays than their translations.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // The four ranges cover every non-negative length with no gaps, so cooldownTime is always
        // overwritten.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
    #endregion
}
