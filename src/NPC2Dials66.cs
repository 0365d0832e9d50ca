/*
 * Drives one talking character's two-level dialogue: a click on the character turns both sides to
 * face each other, frees the cursor and shows an opening line with two answer buttons. Each answer
 * leads to a second line with two more buttons, and each of those four leaves ends the talk. Every
 * spoken line is picked from the current language index, shown in the dialogue box in this
 * character's colour, and sets how long the buttons stay locked and when the player is released.
 * Liberar undoes the pose, cursor and head-look changes, and interaction reopens two seconds
 * later. After the first full conversation, a click only repeats the closing line chosen by the
 * last branch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class NPC2Dials66 : MonoBehaviour
{
    #region References
    /// <summary>
    /// Read only in GenerateText; its LangIndex picks which block of strings fills the dialogue
    /// fields.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Shared player object: its crosshair ray, turn helpers, movement, mouse-look flags and head
    /// transform are all used from here.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Every spoken line goes through NewDialog on this component, always with HEXColor as the
    /// second argument.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the answer buttons: it receives the next pair of branch methods with their labels, and
    /// its ActivarBotones is invoked by name after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start, so GirarCabeza and LiberarCabeza need Start to have run before any
    /// interaction.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    /// <summary>
    /// Also fetched in Start; StartInteraction reads layer 0's current clip from it, so that layer
    /// must have a clip playing.
    /// </summary>
    private Animator anim;
    #endregion

    #region Variables
    /// <summary>
    /// Gate checked by Interaction; cleared when a talk starts and set again by PuedeInteractuar,
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending branches; from then on a click repeats finalDialogo instead
    /// of replaying the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the character turns toward the player, plays Idle1 and random talk gestures, and
    /// later turns back and resumes its saved clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the head IK weight is ramped up toward the player's head at the start and faded
    /// out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to every NewDialog call as the colour of this character's lines.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Saved in StartInteraction and eased back to by RegresarRotacion during Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began; Liberar plays it again by name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// Filled by the chosen leaf branch from its final string and shown alone on later clicks.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    //Tiempo de espera entre cambio de dialogos
    private float cooldownTime;

    /// <summary>
    /// All of these strings are empty until GenerateText runs at the start of each conversation;
    /// names ending in x1 or x2 belong to the first or second answer under branch 1 or 2, and the
    /// respuesta fields are button labels.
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
    #endregion

    void Start()
    {
        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    #region Interaccion
    /// <summary>
    /// On each call, either shows the red crosshair and waits for a single click, or shows the
    /// no-interaction crosshair while a talk is still active or cooling down.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar) //Si no está interactuando con el personaje
        {
            if (!interaccionFinalizada) //Si no se han acabado sus dialogos
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Starts the full tree; only reached while no earlier conversation has
                    // finished.
                    StartInteraction();
                }
            }
            else //Si ya se ha acabado
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // After the tree is finished, a click only shows the stored closing line; the
                    // cursor, camera and buttons are left untouched.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else //Si está interactuado con el personaje
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Locks the player into the conversation, turns everyone to face each other, stores the pose
    /// to restore later, then opens the first line.
    /// </summary>
    public void StartInteraction()
    {
        //Activar la interacción y liberar el cursor
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Despite the variable name, this is a spine bone found by its full hierarchy path; if the
        // path is missing, Find returns null and that null is what the player's turn helpers
        // receive.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The player's body and camera turn toward that bone; the 2f matches the speed passed to
        // the character's own turn coroutines.
        master.GirarCuerpo(cabeza, 2f);
        master.GirarCamara(cabeza, 2f);

        //Guardar animacion y rotacion originales
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Captured before Idle1 is played below, so Liberar can restore the clip the character had
        // before the talk.
        originalAnimation = clipInfo[0].clip.name;

        //Animación de girar el cuerpo
        if (animarCuerpo)
        {
            // The player's transform is passed as the target, so the character turns toward where
            // the player stands at this moment, not where the player moves later.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        //Asignar animación de girar la cabeza
        if (animarCabeza)
        {
            // The head IK target is the player's head transform, so the look follows the player
            // for as long as the weight is above zero.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        //Bloquear nuevas interacciones y empezar la interacción
        puedeInteractuar = false;
        // Closing the gate before the opening line means later Interaction calls only show the
        // no-interaction crosshair until PuedeInteractuar runs.
        Introduccion();
    }

    /// <summary>
    /// Root of the tree: rebuilds every string for the current language, shows the opening line and
    /// offers branches Dialogo1 and Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        // Must run before anything reads the text fields; SetCooldownTime reads Length, so a field
        // that was never filled stops the call there.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The buttons are bound to the branch methods themselves, so pressing one calls Dialogo1
        // or Dialogo2 on this component.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        decisiones.DeshabilitarBotones();
        // Buttons stay disabled for the same time the line needs to be read; with a 45-character
        // line the delay is 3 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// First middle branch: shows its line and replaces the buttons with the two leaves Dialogo1x1
    /// and Dialogo1x2, using the same lock and unlock as Introduccion.
    /// </summary>
    public void Dialogo1() //Respuesta de duda por parte del jugador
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
    /// Leaf branch: shows its line, clears the buttons for good and releases the player once the
    /// line's cooldown has passed.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();

        // The release is delayed by the same cooldown, so the player cannot move until the last
        // line has had time to be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Stored here so that clicks after the release repeat this branch's closing line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same pattern as Dialogo1x1, but with the second answer's line and closing text.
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
    /// Second middle branch: like Dialogo1, but its buttons lead to the leaves Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2() //Opinion del jugador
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
    /// Leaf under branch 2; ends the talk the same way as the branch 1 leaves.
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
    /// Last leaf; after it, finalDialogo holds final2x2.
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

    /// <summary>
    /// Called by name from a leaf after its cooldown; undoes everything StartInteraction changed
    /// and reopens interaction after a further fixed delay.
    /// </summary>
    public void Liberar()
    {
        //Desactivar la interacción, bloquear el cursor y liberar el jugador y la camara
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera look are switched back on here directly, besides clearing the
        // Interactuando flag.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        //Asignar animación de originales
        if (animarCuerpo)
        {
            // Runs in parallel with the clip change below; the rotation eases back over about two
            // seconds while the saved clip starts at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second wait keeps a click made right after the release from reopening the
        // conversation while the character is still turning back.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #endregion

    #region Animacion
    /// <summary>
    /// Picks a random talk gesture from 1 to 6, sets it on the Talk parameter and clears it after
    /// 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // With integer arguments the upper bound is excluded, so rand is 1 to 6 and the default
        // case is never taken.
        int rand = UnityEngine.Random.Range(1, 7);
        switch (rand)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Setting Talk to 0 is what lets the Animator leave the gesture; if two lines come within 1.5
    /// seconds, the first pending reset also clears the newer gesture early.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    #region IK
    /// <summary>
    /// Fades the head look out at 2 weight units per second, from full weight in about half a
    /// second; the loop stops once the weight is at or below 0.0001, so it may end slightly below
    /// zero.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    #endregion
    #endregion

    #region Rotociones
    /// <summary>
    /// Turns the character on the spot by aiming LookAt at a point sliding from its Frente child
    /// toward the target, kept at the character's own height so it never tilts.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // Both end points are read once when the coroutine starts, so neither the Frente child nor
        // the target is followed after that.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // With tiempo 2 the fraction grows by 2 per second, so the turn takes about 0.5
            // seconds at any frame rate.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the head IK at the target and raises its weight from 0 toward 1 at tiempo per second;
    /// it stops just short of 1, about 0.5 seconds at tiempo 2.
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
    /// Eases the rotation back to the saved one; i grows by 0.5 per second and each frame lerps
    /// from the current rotation, so the motion is fast at first and slows toward the end, taking
    /// about 2 seconds.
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
    #endregion

    #region Varios
    /// <summary>
    /// Fills every text field for LangIndex cases 0 to 9, each case setting all seventeen fields;
    /// any other index leaves the fields as they were, which are empty before any successful call.
    /// </summary>
    void GenerateText()
    {
        // Read again at every conversation start, so a language change takes effect the next time
        // the talk begins.
        switch (lang.LangIndex)
        {
            default:
                break;
            case 0:
                // ESP
                introduccion = "Que pereza tener que trabajar en el turno nocturno";
                respuesta1 = "¿Por que estas en el turno nocturno?";
                respuesta2 = "Alguien tiene que hacerlo";

                dialogo1 = "De vez en cuando nos asignan, no podemos hacer nada al respecto... Por lo menos espero que no haya ninguna emergencia demasiado complicada";

                respuesta1x1 = "¿Emergencia demasiado complicada?";
                dialogo1x1 = "Si, asesinatos, desapariciones... Cada vez que llaman esperamos que sea algo sencillo, como un borracho dando problemas";
                final1x1 = "Espero que esta noche no ocurra nada grave...";

                respuesta1x2 = "Espero que todo salga bien";
                dialogo1x2 = "Que Dios te oiga, muchacha, si tienes problemas, puedes venir aqui";
                final1x2 = "Espero que esta noche no ocurra nada grave...";

                dialogo2 = "Claro, no tenemos problema en ayudar a las personas si tienen problemas, pero ojala siempre fueran problemas sencillos, como borrachos";

                respuesta2x1 = "¿Han tenido problemas complicados ultimamente?";
                dialogo2x1 = "La mayoria, ayer un tipo recibio una puñalada en el pecho, se lo llevaron grave al hospital, por suerte no ha habido desapariciones en un tiempo";
                final2x1 = "Espero que esta noche no ocurra nada grave...";

                respuesta2x2 = "Tienes razon, ojala fueran siempre borrachos";
                dialogo2x2 = "Que Dios te oiga, muchacha, si tienes problemas, puedes venir aqui";
                final2x2 = "Espero que esta noche no ocurra nada grave...";
                break;
            case 1:
                // ENG
                introduccion = "How lazy to have to work the night shift";
                respuesta1 = "Why are you on the night shift?";
                respuesta2 = "Someone has to do it";

                dialogo1 = "From time to time we get assigned, we can't do anything about it... At least I hope there isn't any emergency too complicated";

                respuesta1x1 = "Emergency too complicated?";
                dialogo1x1 = "Yes, murders, disappearances... Every time they call we hope it's something simple, like a drunk giving trouble";
                final1x1 = "I hope nothing serious happens tonight...";

                respuesta1x2 = "I hope everything goes well";
                dialogo1x2 = "May God hear you, girl, if you have problems, you can come here";
                final1x2 = "I hope nothing serious happens tonight...";

                dialogo2 = "Sure, we have no problem helping people if they have problems, but hopefully they were always simple problems, like drunkards";

                respuesta2x1 = "Have you had any difficult problems lately?";
                dialogo2x1 = "Most of them, yesterday a guy was stabbed in the chest, they took him seriously to the hospital, luckily there haven't been any disappearances in a while";
                final2x1 = "I hope nothing serious happens tonight...";

                respuesta2x2 = "You're right, I wish they were always drunk";
                dialogo2x2 = "May God hear you, girl, if you have problems, you can come here";
                final2x2 = "I hope nothing serious happens tonight...";
                break;
            case 2:
                // POR
                introduccion = "Que preguiça de ter que trabalhar no turno da noite";
                respuesta1 = "Por que você está no turno da noite?";
                respuesta2 = "Alguém tem que fazer";

                dialogo1 = "De vez em quando somos designados, não podemos fazer nada... Pelo menos espero que não haja nenhuma emergência muito complicada";

                respuesta1x1 = "Emergência muito complicada?";
                dialogo1x1 = "Sim, assassinatos, desaparecimentos... Cada vez que ligam esperamos que seja algo simples, como um bêbado dando problema";
                final1x1 = "Espero que nada de grave aconteça esta noite...";

                respuesta1x2 = "Espero que tudo corra bem";
                dialogo1x2 = "Que Deus te ouça menina, se tiver problemas pode vir aqui";
                final1x2 = "Espero que nada de grave aconteça esta noite...";

                dialogo2 = "Claro, não temos problemas em ajudar as pessoas se elas tiverem problemas, mas esperamos que sejam sempre problemas simples, como bêbados";

                respuesta2x1 = "Você teve algum problema difícil ultimamente?";
                dialogo2x1 = "A maioria deles, ontem um cara foi esfaqueado no peito, levaram ele gravemente para o hospital, felizmente não há desaparecimentos há algum tempo";
                final2x1 = "Espero que nada de grave aconteça esta noite...";

                respuesta2x2 = "Você está certo, eu gostaria que eles estivessem sempre bêbados";
                dialogo2x2 = "Que Deus te ouça menina, se tiver problemas pode vir aqui";
                final2x2 = "Espero que nada de grave aconteça esta noite...";
                break;
            case 3:
                // ITA
                introduccion = "Che pigro dover fare il turno di notte";
                respuesta1 = "Perché fai il turno di notte?";
                respuesta2 = "Qualcuno deve farlo";

                dialogo1 = "Di tanto in tanto veniamo assegnati, non possiamo farci niente... Spero almeno che non ci siano emergenze troppo complicate";

                respuesta1x1 = "Emergenza troppo complicata?";
                dialogo1x1 = "Sì, omicidi, sparizioni... Ogni volta che chiamano speriamo sia qualcosa di semplice, come un ubriaco che crea problemi";
                final1x1 = "Spero che non succeda niente di grave stasera...";

                respuesta1x2 = "Spero che vada tutto bene";
                dialogo1x2 = "Che Dio ti ascolti, ragazza, se hai problemi, puoi venire qui";
                final1x2 = "Spero che non succeda niente di grave stasera...";

                dialogo2 = "Certo, non abbiamo problemi ad aiutare le persone se hanno problemi, ma si spera che siano sempre stati problemi semplici, come ubriaconi";

                respuesta2x1 = "Hai avuto problemi difficili ultimamente?";
                dialogo2x1 = "La maggior parte di loro, ieri un ragazzo è stato accoltellato al petto, l'hanno portato seriamente in ospedale, per fortuna non ci sono sparizioni da un po'";
                final2x1 = "Spero che non succeda niente di grave stasera...";

                respuesta2x2 = "Hai ragione, vorrei che fossero sempre ubriachi";
                dialogo2x2 = "Che Dio ti ascolti, ragazza, se hai problemi, puoi venire qui";
                final2x2 = "Spero che non succeda niente di grave stasera...";
                break;
            case 4:
                // FRA
                introduccion = "Comme c'est paresseux d'avoir à travailler le quart de nuit";
                respuesta1 = "Pourquoi êtes-vous de nuit\u00A0?";
                respuesta2 = "Quelqu'un doit le faire";

                dialogo1 = "De temps en temps on se fait assigner, on n'y peut rien... Au moins j'espère qu'il n'y a pas d'urgence trop compliquée";

                respuesta1x1 = "Urgence trop compliquée\u00A0?";
                dialogo1x1 = "Oui, meurtres, disparitions... Chaque fois qu'ils appellent, nous espérons que c'est quelque chose de simple, comme un ivrogne qui donne des ennuis";
                final1x1 = "J'espère qu'il ne se passera rien de grave ce soir...";

                respuesta1x2 = "J'espère que tout va bien";
                dialogo1x2 = "Que Dieu t'entende, ma fille, si tu as des problèmes, tu peux venir ici";
                final1x2 = "J'espère qu'il ne se passera rien de grave ce soir...";

                dialogo2 = "Bien sûr, nous n'avons aucun problème à aider les gens s'ils ont des problèmes, mais j'espère que ce sont toujours des problèmes simples, comme des ivrognes";

                respuesta2x1 = "Avez-vous eu des problèmes difficiles dernièrement\u00A0?";
                dialogo2x1 = "La plupart d'entre eux, hier un gars a été poignardé à la poitrine, ils l'ont emmené sérieusement à l'hôpital, heureusement il n'y a pas eu de disparition depuis un moment";
                final2x1 = "J'espère qu'il ne se passera rien de grave ce soir...";

                respuesta2x2 = "Tu as raison, j'aimerais qu'ils soient toujours ivres";
                dialogo2x2 = "Que Dieu t'entende, ma fille, si tu as des problèmes, tu peux venir ici";
                final2x2 = "J'espère qu'il ne se passera rien de grave ce soir...";
                break;
            case 5:
                // ALE
                introduccion = "Wie faul, in der Nachtschicht arbeiten zu müssen";
                respuesta1 = "Warum hast du Nachtschicht?";
                respuesta2 = "Jemand muss es tun";

                dialogo1 = "Von Zeit zu Zeit werden wir eingesetzt, wir können nichts dagegen tun... Ich hoffe zumindest, dass kein Notfall zu kompliziert ist";

                respuesta1x1 = "Notfall zu kompliziert?";
                dialogo1x1 = "Ja, Morde, Verschwindenlassen... Jedes Mal, wenn sie anrufen, hoffen wir, dass es etwas Einfaches ist, wie ein Betrunkener, der Ärger macht";
                final1x1 = "Ich hoffe, heute Nacht passiert nichts Ernstes...";

                respuesta1x2 = "Ich hoffe, dass alles gut geht";
                dialogo1x2 = "Möge Gott dich erhören, Mädchen, wenn du Probleme hast, kannst du hierher kommen";
                final1x2 = "Ich hoffe, heute Nacht passiert nichts Ernstes...";

                dialogo2 = "Sicher, wir haben kein Problem damit, Leuten zu helfen, wenn sie Probleme haben, aber hoffentlich waren es immer einfache Probleme, wie z. B. Betrunkene";

                respuesta2x1 = "Hatten Sie in letzter Zeit irgendwelche schwierigen Probleme?";
                dialogo2x1 = "Die meisten von ihnen, gestern wurde einem Typen in die Brust gestochen, sie haben ihn ernsthaft ins Krankenhaus gebracht, zum Glück gab es seit einiger Zeit kein Verschwinden mehr";
                final2x1 = "Ich hoffe, heute Nacht passiert nichts Ernstes...";

                respuesta2x2 = "Du hast Recht, ich wünschte, sie wären immer betrunken";
                dialogo2x2 = "Möge Gott dich erhören, Mädchen, wenn du Probleme hast, kannst du hierher kommen";
                final2x2 = "Ich hoffe, heute Nacht passiert nichts Ernstes...";
                break;
            case 6:
                // RUS
                introduccion = "Как лень работать в ночную смену";
                respuesta1 = "Почему ты в ночную смену?";
                respuesta2 = "Кто-то должен это сделать";

                dialogo1 = "Время от времени нас поручают, и мы ничего не можем с этим поделать... По крайней мере, я надеюсь, что нет слишком сложных чрезвычайных ситуаций";

                respuesta1x1 = "Чрезвычайная ситуация слишком сложна?";
                dialogo1x1 = "Да, убийства, исчезновения... Каждый раз, когда они звонят, мы надеемся, что это что-то простое, как пьяный, устроивший неприятности";
                final1x1 = "Надеюсь, сегодня вечером ничего серьезного не произойдет...";

                respuesta1x2 = "Надеюсь, все будет хорошо";
                dialogo1x2 = "Да услышит тебя Бог, девочка, если у тебя проблемы, можешь прийти сюда";
                final1x2 = "Надеюсь, сегодня вечером ничего серьезного не произойдет...";

                dialogo2 = "Конечно, у нас нет проблем с тем, чтобы помочь людям, если у них есть проблемы, но, надеюсь, это всегда были простые проблемы, такие как пьяницы";

                respuesta2x1 = "Были ли у вас в последнее время сложные проблемы?";
                dialogo2x1 = "Большинство из них, вчера парень получил ножевое ранение в грудь, его серьезно отвезли в больницу, к счастью, исчезновений давно не было";
                final2x1 = "Надеюсь, сегодня вечером ничего серьезного не произойдет...";

                respuesta2x2 = "Вы правы, я бы хотел, чтобы они всегда были пьяны";
                dialogo2x2 = "Да услышит тебя Бог, девочка, если у тебя проблемы, можешь прийти сюда";
                final2x2 = "Надеюсь, сегодня вечером ничего серьезного не произойдет...";
                break;
            case 7:
                //Chino
                introduccion = "不得不上夜班是多么懒惰啊";
                respuesta1 = "你为什么上夜班？";
                respuesta2 = "必须有人去做";

                dialogo1 = "有时我们会被分配，我们对此无能为力......至少我希望没有任何紧急情况太复杂";

                respuesta1x1 = "紧急情况太复杂了？";
                dialogo1x1 = "是的，谋杀，失踪......每次他们打电话我们都希望是一些简单的事情，就像醉汉找麻烦一样";
                final1x1 = "我希望今晚没有什么大事发生......";

                respuesta1x2 = "我希望一切顺利";
                dialogo1x2 = "愿上帝听到你的声音，姑娘，如果你有问题，可以来这里";
                final1x2 = "我希望今晚没有什么大事发生......";

                dialogo2 = "当然，如果人们有问题我们可以帮助他们，但希望他们总是简单的问题，就像酒鬼一样";

                respuesta2x1 = "你最近遇到什么难题了吗？";
                dialogo2x1 = "他们中的大多数人，昨天一个人被刺伤了胸部，他们认真地把他送到了医院，幸运的是有一段时间没有失踪";
                final2x1 = "我希望今晚没有什么大事发生......";

                respuesta2x2 = "你是对的，我希望他们总是喝醉";
                dialogo2x2 = "愿上帝听到你的声音，姑娘，如果你有问题，可以来这里";
                final2x2 = "我希望今晚没有什么大事发生......";
                break;
            case 8:
                //Japones
                introduccion = "夜勤をしなければならないなんて怠け者だ";
                respuesta1 = "なぜあなたは夜勤ですか?";
                respuesta2 = "誰かがやらなければならない";

                dialogo1 = "ときどき割り当てられることがありますが、それについては何もできません...少なくとも、複雑すぎる緊急事態が発生しないことを願っています";

                respuesta1x1 = "緊急事態は複雑すぎますか?";
                dialogo1x1 = "はい、殺人、行方不明...彼らが電話するたびに、酔っぱらいがトラブルを起こすような単純なものであることを願っています";
                final1x1 = "今夜深刻なことが起こらないことを願っています...";

                respuesta1x2 = "すべてがうまくいくことを願っています";
                dialogo1x2 = "神があなたの声を聞いてくれますように。問題がある場合は、ここに来てください";
                final1x2 = "今夜深刻なことが起こらないことを願っています...";

                dialogo2 = "確かに、問題を抱えている人を助けることは問題ありませんが、酔っぱらいのような単純な問題であることを願っています";

                respuesta2x1 = "最近何か難しい問題がありましたか?";
                dialogo2x1 = "彼らのほとんどは、昨日男が胸を刺されました。彼らは彼を真剣に病院に連れて行きました。幸いなことに、しばらく行方不明者はいませんでした";
                final2x1 = "今夜深刻なことが起こらないことを願っています...";

                respuesta2x2 = "その通りです。いつも酔っていたらよかったのに";
                dialogo2x2 = "神様、聞いてくださいますように。問題があれば、ここに来てください";
                final2x2 = "今夜深刻なことが起こらないことを願っています...";
                break;
            case 9:
                //Coreano
                introduccion = "야간 근무를 해야 하는 것이 얼마나 게으른가";
                respuesta1 = "야근을 왜 하시나요?";
                respuesta2 = "누군가는 해야 합니다";

                dialogo1 = "때때로 우리가 배정되면 우리는 그것에 대해 아무것도 할 수 없습니다... 적어도 너무 복잡한 비상 사태가 없기를 바랍니다.";

                respuesta1x1 = "응급 상황이 너무 복잡합니까?";
                dialogo1x1 = "예, 살인, 실종... 그들이 전화할 때마다 우리는 그것이 술 취한 사람이 문제를 일으키는 것과 같은 단순한 일이기를 바랍니다.";
                final1x1 = "오늘 밤 아무 일도 일어나지 않았으면 좋겠습니다...";

                respuesta1x2 = "모든 일이 잘 되길 바랍니다";
                dialogo1x2 = "신이 당신의 말을 듣기를 바랍니다. 문제가 있으면 여기로 와도 됩니다.";
                final1x2 = "오늘 밤 아무 일도 일어나지 않았으면 좋겠습니다...";

                dialogo2 = "물론, 문제가 있는 사람들을 돕는 데 문제가 없지만 술고래처럼 항상 단순한 문제였으면 합니다.";

                respuesta2x1 = "요즘 어려운 문제가 있었나요?";
                dialogo2x1 = "그들 중 대부분은 어제 한 남자가 가슴에 찔려 심각하게 병원에 데려갔습니다. 다행스럽게도 한동안 실종되지 않았습니다.";
                final2x1 = "오늘 밤 아무 일도 일어나지 않았으면 좋겠습니다...";

                respuesta2x2 = "네 말이 맞아, 나는 그들이 항상 취했으면 좋겠어";
                dialogo2x2 = "신이 당신의 말을 듣기를 바랍니다. 문제가 있으면 여기로 와도 됩니다.";
                final2x2 = "오늘 밤 아무 일도 일어나지 않았으면 좋겠습니다...";
                break;
        }
    }

    /// <summary>
    /// Maps a line's length in characters to its reading time: under 30 gives 2 s, 30 to 49 gives 3
    /// s, 50 to 89 gives 4 s, and 90 or more gives 5 s; a 60-character line gives 4 s.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters, so lines in some scripts get shorter reading times than
        // a translation of the same sentence in a Latin script.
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
    #endregion
}
