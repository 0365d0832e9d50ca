/*
 * Runs one branching conversation with a non-player character. Interaction watches for a click,
 * and StartInteraction turns the player and the character toward each other before showing the
 * introduction. Each node then shows a line and offers two choices until one of four leaf lines
 * ends the exchange. GenerateText fills every node's text for the current language, and
 * SetCooldownTime turns each line's length into the delay before the buttons reactivate or control
 * returns. Liberar restores the cursor, movement, rotation, animation and head IK, then re-arms
 * interaction after two seconds; from then on a click only repeats the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, a child named Frente and the mixamorig
/// spine path used in StartInteraction. Several steps are scheduled through Invoke by method name
/// (Liberar, PuedeInteractuar, ResetAnimacion, and ActivarBotones on decisiones), so renaming any
/// of them silently stops it from being called.
/// </summary>
public class NPC2Dials97 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects the translation that GenerateText loads; values outside 0 to 9 leave
    /// the text fields as they were.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: it supplies the crosshair, turns the player's body and camera, and
    /// holds the Interactuando flag. Liberar re-enables its movement and camera. Its transform is
    /// the body-turn target and cabezaTalvator is the head-look target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, so a conversation starts on a single click rather than while the
    /// button is held.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Every line goes through NewDialog with HEXColor, including the closing line that is repeated
    /// after the conversation ends.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Receives two callbacks and two labels at each branching node; its ActivarBotones is reached
    /// only by name through Invoke after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for starting a conversation. StartInteraction clears it so repeated clicks cannot
    /// restart the tree mid-dialogue, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by every leaf. Once true, the next permitted click replays finalDialogo instead of
    /// reopening the tree.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// When false, the character keeps its rotation and animation through the whole exchange and
    /// only the player turns.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When false, LookAtIK is never targeted or faded by this script.
    /// </summary>
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction and restored in Liberar; each new StartInteraction overwrites
    /// it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer-0 clip playing before Idle1, replayed by name in Liberar.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line of whichever leaf was reached last.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds computed by SetCooldownTime and read by the Invoke calls that follow it. Each node
    /// sets it before scheduling, so a node never uses the previous node's delay.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Node text: introduccion opens the tree, and respuesta1 and respuesta2 label the first
    /// buttons, which lead to dialogo1 and dialogo2. The respuesta fields with two indices label
    /// the second buttons, which lead to the matching dialogo leaf. Each final field is the closing
    /// line stored for its leaf.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    // Start is called before the first frame update
    void Start()
    {
        // lookik is used only by the head coroutines, but anim is used unconditionally in
        // StartInteraction, so a missing Animator affects every conversation.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Reads the state on each call and acts only on clickOnce. The red crosshair marks an
    /// available character in both the fresh and the finished state; otherwise the crosshair is
    /// reset through NoInteraccion.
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
                    // Does not free the cursor, add buttons or set a cooldown. puedeInteractuar
                    // stays true, so every further click shows the closing line again.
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
        // Hands control to the dialogue: Interactuando is raised and the cursor is freed and
        // unlocked so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // A path lookup through mixamorig bone names; the player's body and camera turn toward
        // this upper spine bone with 2f as the timing argument.
        Transform pos = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(pos, 2f);
        master.GirarCamara(pos, 2f);

        //Animaciones
        originalRotation = gameObject.transform.rotation;
        // Read before Idle1 is played, so originalAnimation records what the character was doing
        // beforehand. Indexing element 0 requires at least one clip playing on layer 0.
        AnimatorClipInfo[] animationClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animationClip[0].clip.name;
        if (animarCuerpo)
        {
            // Turns toward the player's root transform, flattened to this character's height
            // inside GirarCuerpo, while Idle1 replaces the saved animation.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue opens, so Interaction takes the no-interaction branch until
        // Liberar re-arms it.
        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // Text is rebuilt at the start of every conversation, so a language change takes effect
        // the next time the character is engaged.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        //Cooldown
        SetCooldownTime(introduccion);
        //Decisiones
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled until ActivarBotones fires after cooldownTime, giving the line
        // time to be read. For example, an 80-character introduction falls in the 50–89 band, so
        // the buttons wake after 4 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        //Animacion cuerpo
        if (animarCuerpo)
        {
            // Plays a random talk gesture with each line, but only when the body is animated.
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node of the first branch. It follows the same steps as Introduccion, offering the two
    /// first-branch leaves as the next choices.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        //Cooldown
        SetCooldownTime(dialogo1);
        //Decisiones
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        //Animacion cuerpo
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node: it clears the buttons instead of offering new ones and schedules Liberar after
    /// the line's cooldown. It then stores this leaf's closing line and marks the conversation
    /// finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        //Cooldown
        SetCooldownTime(dialogo1x1);
        //Decisiones
        decisiones.Limpiar();
        // Liberar is delayed by the line's own cooldown, so the last line stays readable before
        // the cursor locks and movement returns.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        //Animacion cuerpo
        if (animarCuerpo)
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
        //Cooldown
        SetCooldownTime(dialogo1x2);
        //Decisiones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        //Animacion cuerpo
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of the second branch, with the same pattern as Dialogo1 but offering the two
    /// second-branch leaves.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        //Cooldown
        SetCooldownTime(dialogo2);
        //Decisiones
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        //Animacion cuerpo
        if (animarCuerpo)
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
        //Cooldown
        SetCooldownTime(dialogo2x1);
        //Decisiones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        //Animacion cuerpo
        if (animarCuerpo)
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
        //Cooldown
        SetCooldownTime(dialogo2x2);
        //Decisiones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        //Animacion cuerpo
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Reverses StartInteraction: the cursor is hidden and locked again, and the player's movement
    /// and camera are re-enabled.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        //Animaciones
        if (animarCuerpo)
        {
            // The rotation eases back over about two seconds while the saved clip restarts at
            // once; both use values captured in StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK out rather than retargeting it, so the head drifts back to its
            // animated pose.
            StartCoroutine(LiberarCabeza());
        }
        // Two seconds pass before puedeInteractuar is set again, keeping the click that ended the
        // dialogue from immediately hitting the character.
        Invoke("PuedeInteractuar", 2f);

    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //Iniciar animacion
    public void HablarAnimacion()
    {
        // The integer Random.Range excludes its upper bound, so random is 1 to 6 and the default
        // branch is never taken. Each value selects a Talk state, which is cleared to 0 after 1.5
        // seconds.
        int random = Random.Range(1, 7);
        switch (random)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Returns Talk to 0 so the animator leaves the gesture. Lines chosen in quick succession each
    /// schedule their own reset.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // Lowers the weight by 2 per second, so a full weight of 1 fades out in about half a
        // second. The loop stops once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Swings the facing by moving a LookAt point from in front of the character to the target,
    /// rather than interpolating rotations.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // Captured once, so the start of the lerp stays fixed even as the body turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to this character's own height, so LookAt changes only yaw and
        // the body never tilts.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // i advances by tiempo per second, so with tiempo 2 the turn takes about 0.5 seconds,
        // roughly 30 frames at 60 fps. The loop exits just before i reaches 1, so the last look
        // point is very close to the target.
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // The target is set before the weight ramps from 0, so the head eases toward the player
        // instead of snapping.
        lookik.solver.target = direccion;
        // The weight rises by tiempo per second, giving about 0.5 seconds at tiempo 2. The last
        // value written is just under 1.
        while (i < 0.9999f)
        {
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
            // Each frame lerps from the current rotation, not a fixed start, so a growing fraction
            // i of the remaining gap is closed. At i = 0.5, half the remaining angle goes in that
            // frame, and the final frames land almost exactly on rot.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // i grows by only 0.5 per second, so the return lasts about two seconds, slower than
            // the turn toward the player.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    void GenerateText()
    {
        // Cases 0 to 9 each assign the same set of text fields in one language. Any other index
        // leaves the fields unchanged, which means null before the first valid call.
        switch (lang.LangIndex)
        {
            default:
                break;

            case 0:
                introduccion = "Oh, ¿Eres la nueva empleada del supermercado? Eres tan bonita, cuidate mucho";
                respuesta1 = "Muchas gracias";
                respuesta2 = "¿Es peligroso Terminal 81?";
                dialogo1 = "Oye ten cuidado, este barrio se va vuelto muy peligroso, no estes tan tarde en la calle";
                respuesta1x1 = "¿Antes era asi?";
                dialogo1x1 = "Oh no, antes las cosas eran muy diferentes aqui, era un barrio pintoresco y seguro, pero ha degenerado mucho...";
                final1x1 = "Ten cuidado, Terminal 81 no es seguro";
                respuesta1x2 = "¿Es peligroso Terminal 81?";
                dialogo1x2 = "Ultimamente, bastante, antes las cosas eran muy diferentes aqui, era un barrio pintoresco y seguro, pero ha degenerado mucho...";
                final1x2 = "Ten cuidado, Terminal 81 no es seguro";
                dialogo2 = "Bastante, este barrio se va vuelto muy peligroso, asi que no estes tan tarde en la calle";
                respuesta2x1 = "¿Antes era asi?";
                dialogo2x1 = "Ultimamente, bastante, antes las cosas eran muy diferentes aqui, era un barrio pintoresco y seguro, pero ha degenerado mucho...";
                final2x1 = "Ten cuidado, Terminal 81 no es seguro";
                respuesta2x2 = "Muchas gracias por el consejo";
                dialogo2x2 = "Tranquila, bienvenida a Terminal 81, espero que pases tu estancia aqui muy bien";
                final2x2 = "Ten cuidado, Terminal 81 no es seguro";
                break;

            case 1:
                introduccion = "Oh, are you the new employee at the supermarket? You're so pretty, take care of yourself";
                respuesta1 = "Thank you very much";
                respuesta2 = "Is Terminal 81 dangerous?";
                dialogo1 = "Hey, be careful, this neighborhood is becoming very dangerous, don't be out so late";
                respuesta1x1 = "Was it like this before?";
                dialogo1x1 = "Oh no, before things were very different here, it was a picturesque and safe neighborhood, but it has degenerated a lot...";
                final1x1 = "Be careful, Terminal 81 is not secure";
                respuesta1x2 = "Is Terminal 81 dangerous?";
                dialogo1x2 = "Lately, quite a lot, before things were very different here, it was a picturesque and safe neighborhood, but it has degenerated a lot...";
                final1x2 = "Be careful, Terminal 81 is not secure";
                dialogo2 = "Quite a lot, this neighborhood is becoming very dangerous, so don't be out so late";
                respuesta2x1 = "Was it like this before?";
                dialogo2x1 = "Lately, quite a lot, before things were very different here, it was a picturesque and safe neighborhood, but it has degenerated a lot...";
                final2x1 = "Be careful, Terminal 81 is not secure";
                respuesta2x2 = "Thank you very much for the advice";
                dialogo2x2 = "Calm down, welcome to Terminal 81, I hope you spend your stay here very well";
                final2x2 = "Be careful, Terminal 81 is not secure";
                break;

            case 2:
                introduccion = "Ah, você é a nova funcionária do supermercado? Você é tão bonita, cuide-se";
                respuesta1 = "Muito obrigado";
                respuesta2 = "O Terminal 81 é perigoso?";
                dialogo1 = "Ei, cuidado, esse bairro está ficando muito perigoso, não saia tão tarde";
                respuesta1x1 = "Era assim antes?";
                dialogo1x1 = "Ah não, antes as coisas eram muito diferentes aqui, era um bairro pitoresco e seguro, mas degenerou muito...";
                final1x1 = "Cuidado, Terminal 81 não é seguro";
                respuesta1x2 = "O Terminal 81 é perigoso?";
                dialogo1x2 = "Ultimamente bastante, antes as coisas eram muito diferentes aqui, era um bairro pitoresco e seguro, mas degenerou muito...";
                final1x2 = "Cuidado, Terminal 81 não é seguro";
                dialogo2 = "Muito, este bairro está ficando muito perigoso, então não saia tão tarde";
                respuesta2x1 = "Era assim antes?";
                dialogo2x1 = "Ultimamente bastante, antes as coisas eram muito diferentes aqui, era um bairro pitoresco e seguro, mas degenerou muito...";
                final2x1 = "Cuidado, Terminal 81 não é seguro";
                respuesta2x2 = "Muito obrigado pelo conselho";
                dialogo2x2 = "Calma, bem-vindo ao Terminal 81, espero que passem muito bem por aqui";
                final2x2 = "Cuidado, Terminal 81 não é seguro";
                break;

            case 3:
                introduccion = "Oh, sei la nuova impiegata del supermercato? Sei così carina, abbi cura di te";
                respuesta1 = "Grazie mille";
                respuesta2 = "Il Terminal 81 è pericoloso?";
                dialogo1 = "Ehi, stai attento, questo quartiere sta diventando molto pericoloso, non uscire così tardi";
                respuesta1x1 = "Era così prima?";
                dialogo1x1 = "Oh no, prima le cose erano molto diverse qui, era un quartiere pittoresco e sicuro, ma è molto degenerato...";
                final1x1 = "Attenzione, il Terminal 81 non è sicuro";
                respuesta1x2 = "Il Terminal 81 è pericoloso?";
                dialogo1x2 = "Ultimamente, molto, prima le cose erano molto diverse qui, era un quartiere pittoresco e sicuro, ma è molto degenerato...";
                final1x2 = "Attenzione, il Terminal 81 non è sicuro";
                dialogo2 = "Molto spesso, questo quartiere sta diventando molto pericoloso, quindi non uscire così tardi";
                respuesta2x1 = "Era così prima?";
                dialogo2x1 = "Ultimamente, parecchio, prima qui le cose erano molto diverse, era un quartiere pittoresco e sicuro, ma è molto degenerato...";
                final2x1 = "Attenzione, il Terminal 81 non è sicuro";
                respuesta2x2 = "Grazie mille per il consiglio";
                dialogo2x2 = "Calmati, benvenuto al Terminal 81, spero che trascorrerai molto bene il tuo soggiorno qui";
                final2x2 = "Attenzione, il Terminal 81 non è sicuro";
                break;

            case 4:
                introduccion = "Oh, c'est toi la nouvelle employée du supermarché ? Tu es si jolie, prends soin de toi";
                respuesta1 = "Merci beaucoup";
                respuesta2 = "Le terminal 81 est-il dangereux\u00A0?";
                dialogo1 = "Hey, fais attention, ce quartier devient très dangereux, ne sors pas si tard";
                respuesta1x1 = "C'était comme ça avant\u00A0?";
                dialogo1x1 = "Ah non, avant c'était très différent ici, c'était un quartier pittoresque et sûr, mais il a beaucoup dégénéré...";
                final1x1 = "Attention, le terminal 81 n'est pas sécurisé";
                respuesta1x2 = "Le terminal 81 est-il dangereux\u00A0?";
                dialogo1x2 = "Ces derniers temps, pas mal, avant que les choses ne soient très différentes ici, c'était un quartier pittoresque et sûr, mais il a beaucoup dégénéré...";
                final1x2 = "Attention, le terminal 81 n'est pas sécurisé";
                dialogo2 = "Beaucoup, ce quartier devient très dangereux, alors ne sortez pas si tard";
                respuesta2x1 = "C'était comme ça avant ?";
                dialogo2x1 = "Ces derniers temps, pas mal, avant que les choses ne soient très différentes ici, c'était un quartier pittoresque et sûr, mais il a beaucoup dégénéré...";
                final2x1 = "Attention, le terminal 81 n'est pas sécurisé";
                respuesta2x2 = "Merci beaucoup pour le conseil";
                dialogo2x2 = "Calmez-vous, bienvenue au Terminal 81, j'espère que vous passerez très bien votre séjour ici";
                final2x2 = "Attention, le Terminal 81 n'est pas sécurisé";
                break;

            case 5:
                introduccion = "Oh, bist du die neue Angestellte im Supermarkt? Du bist so hübsch, pass auf dich auf";
                respuesta1 = "Vielen Dank";
                respuesta2 = "Ist Terminal 81 gefährlich?";
                dialogo1 = "Hey, sei vorsichtig, diese Gegend wird sehr gefährlich, sei nicht so lange draußen";
                respuesta1x1 = "War das schon einmal so?";
                dialogo1x1 = "Oh nein, bevor die Dinge hier ganz anders waren, war es ein malerisches und sicheres Viertel, aber es ist stark degeneriert...";
                final1x1 = "Seien Sie vorsichtig, Terminal 81 ist nicht sicher";
                respuesta1x2 = "Ist Terminal 81 gefährlich?";
                dialogo1x2 = "In letzter Zeit war es ziemlich oft, bevor die Dinge hier ganz anders waren, ein malerisches und sicheres Viertel, aber es ist stark degeneriert...";
                final1x2 = "Seien Sie vorsichtig, Terminal 81 ist nicht sicher";
                dialogo2 = "Ziemlich sehr, diese Gegend wird sehr gefährlich, also seid nicht so lange draußen.";
                respuesta2x1 = "War das schon einmal so?";
                dialogo2x1 = "In letzter Zeit war es ziemlich oft, bevor die Dinge hier ganz anders waren, ein malerisches und sicheres Viertel, aber es ist stark degeneriert...";
                final2x1 = "Seien Sie vorsichtig, Terminal 81 ist nicht sicher";
                respuesta2x2 = "Vielen Dank für den Rat";
                dialogo2x2 = "Beruhigen Sie sich, willkommen im Terminal 81, ich hoffe, Sie verbringen Ihren Aufenthalt hier sehr gut";
                final2x2 = "Seien Sie vorsichtig, Terminal 81 ist nicht sicher";
                break;

            case 6:
                introduccion = "О, ты новый сотрудник супермаркета? Ты такой красивый, береги себя";
                respuesta1 = "Большое спасибо";
                respuesta2 = "Терминал 81 опасен?";
                dialogo1 = "Эй, будь осторожен, этот район становится очень опасным, не выходи так поздно";
                respuesta1x1 = "Так было раньше?";
                dialogo1x1 = "О нет, раньше здесь было совсем по-другому, это был живописный и безопасный район, но он сильно деградировал...";
                final1x1 = "Будьте осторожны, Терминал 81 небезопасен";
                respuesta1x2 = "Терминал 81 опасен?";
                dialogo1x2 = "В последнее время довольно много, раньше здесь было совсем по-другому, это был живописный и безопасный район, но он сильно деградировал...";
                final1x2 = "Будьте осторожны, Терминал 81 небезопасен";
                dialogo2 = "Довольно много, этот район становится очень опасным, так что не выходите так поздно";
                respuesta2x1 = "Так было раньше?";
                dialogo2x1 = "В последнее время довольно много, раньше здесь было совсем по-другому, это был живописный и безопасный район, но он сильно деградировал...";
                final2x1 = "Будьте осторожны, Терминал 81 небезопасен";
                respuesta2x2 = "Большое спасибо за совет";
                dialogo2x2 = "Успокойтесь, добро пожаловать в Терминал 81, надеюсь, вы хорошо проведете здесь свое пребывание";
                final2x2 = "Будьте осторожны, Терминал 81 небезопасен";
                break;

            case 7:
                introduccion = "哦，你是超市新员工吗？你好漂亮，照顾好自己";
                respuesta1 = "非常感谢";
                respuesta2 = "81号航站楼危险吗？";
                dialogo1 = "嘿，小心点，这个街区变得很危险，别这么晚了出去";
                respuesta1x1 = "以前也是这样吗？";
                dialogo1x1 = "哦不，在事情变得非常不同之前，这里是一个风景如画且安全的社区，但现在已经退化了很多......";
                final1x1 = "小心，终端 81 不安全";
                respuesta1x2 = "81号航站楼危险吗？";
                dialogo1x2 = "最近，很多，在事情与这里大不相同之前，这是一个风景如画且安全的社区，但它已经退化了很多......";
                final1x2 = "小心，终端 81 不安全";
                dialogo2 = "相当多，这个社区变得非常危险，所以不要这么晚出去";
                respuesta2x1 = "以前也是这样吗？";
                dialogo2x1 = "最近，很多，在事情变得非常不同之前，这里是一个风景如画且安全的社区，但它已经退化了很多......";
                final2x1 = "小心，终端 81 不安全";
                respuesta2x2 = "非常感谢您的建议";
                dialogo2x2 = "冷静一点，欢迎来到81航站楼，希望您在这里度过愉快的时光";
                final2x2 = "小心，终端 81 不安全";
                break;

            case 8:
                introduccion = "ああ、あなたはスーパーの新入社員ですか？ とてもきれいですね、元気を出してください。";
                respuesta1 = "ありがとうございます";
                respuesta2 = "ターミナル 81 は危険ですか?";
                dialogo1 = "おい、気をつけろ、この辺りは非常に危険になってきているから、そんなに遅くまで出歩かないでね";
                respuesta1x1 = "以前はこうでしたか?";
                dialogo1x1 = "ああ、いや、ここの状況が大きく変わる前は、絵のように美しく安全な地域でしたが、かなり劣化してしまいました...";
                final1x1 = "注意してください、ターミナル 81 は安全ではありません";
                respuesta1x2 = "ターミナル 81 は危険ですか?";
                dialogo1x2 = "最近、かなり、ここの状況が大きく異なる前は、ここは絵のように美しく安全な地域でしたが、かなり退化しています...";
                final1x2 = "注意してください、ターミナル 81 は安全ではありません";
                dialogo2 = "かなり、この地域は非常に危険になってきているので、そんなに遅くまで外出しないでください。";
                respuesta2x1 = "以前はこうでしたか?";
                dialogo2x1 = "最近、かなりの頻度で、ここの状況が大きく異なる前は、ここは絵のように美しく安全な地域でしたが、かなり退化しています...";
                final2x1 = "注意してください、ターミナル 81 は安全ではありません";
                respuesta2x2 = "アドバイスありがとうございます";
                dialogo2x2 = "落ち着いて、ターミナル 81 へようこそ。ここでの滞在がうまく過ごせることを願っています";
                final2x2 = "注意してください、ターミナル 81 は安全ではありません";
                break;

            case 9:
                introduccion = "아, 마트 신입사원이신가요? 너무 예뻐요 몸조심하세요";
                respuesta1 = "대단히 감사합니다";
                respuesta2 = "터미널 81은 위험한가요?";
                dialogo1 = "이봐, 조심해, 이 동네는 매우 위험해지고 있어, 너무 늦게 나가지 마";
                respuesta1x1 = "이전에도 이랬나요?";
                dialogo1x1 = "아뇨, 여기가 크게 달라지기 전에는 그림처럼 아름답고 안전한 동네였지만 많이 퇴화했습니다...";
                final1x1 = "조심하세요. 터미널 81은 안전하지 않습니다.";
                respuesta1x2 = "터미널 81은 위험한가요?";
                dialogo1x2 = "최근에 여기 상황이 크게 달라지기 전에는 그림처럼 아름답고 안전한 동네였지만 많이 퇴화했습니다...";
                final1x2 = "조심하세요. 터미널 81은 안전하지 않습니다.";
                dialogo2 = "많이, 이 동네는 매우 위험해지고 있으니 너무 늦게 나가지 마세요";
                respuesta2x1 = "예전에도 이랬었나요?";
                dialogo2x1 = "최근에 여기 상황이 크게 달라지기 전에는 그림처럼 아름답고 안전한 동네였지만 많이 퇴화했습니다...";
                final2x1 = "조심하세요. 터미널 81은 안전하지 않습니다.";
                respuesta2x2 = "조언해 주셔서 대단히 감사합니다.";
                dialogo2x2 = "진정하세요. 터미널 81에 오신 것을 환영합니다. 이곳에서 즐거운 시간을 보내시기 바랍니다.";
                final2x2 = "조심하세요. 터미널 81은 안전하지 않습니다.";
                break;
        }
    }

    /// <summary>
    /// Maps text length to seconds in four bands: under 30 gives 2, 30–49 gives 3, 50–89 gives 4
    /// and 90 or more gives 5. Length counts UTF-16 characters, so a Chinese, Japanese or Korean
    /// line usually scores shorter than its translations and gets a shorter delay. For example, a
    /// 45-character line lands in the second band and yields 3 seconds. A null text throws on
    /// Length before any band is chosen.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2.0f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5.0f;
        }
    }
}
