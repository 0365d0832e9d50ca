/*
 * Runs a branching two-level conversation with a non-player character and hands control back to
 * the player when it ends. Interaction reads puedeInteractuar and interaccionFinalizada, and on a
 * click calls StartInteraction. StartInteraction unlocks the cursor, captures the pose, starts the
 * body and head turning coroutines and opens Introduccion. Each dialogue step shows a line, loads
 * the next pair of choice buttons with callbacks, and re-enables the buttons after a delay set by
 * the line's length. The four leaf branches store a closing line for later clicks, mark the
 * conversation finished and schedule Liberar, which restores cursor, movement, rotation, animation
 * and head aim, then re-arms interaction two seconds later.
 */
using System.Collections;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;

public class HelenaSecuestradaDial : MonoBehaviour
{       
    /// <summary>
    /// Its LangIndex selects which language block GenerateText fills; indices 0 to 9 are handled,
    /// and any other value leaves the dialogue strings as they were.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object whose ray, move, mouse, Interactuando flag, cabezaTalvator and turning
    /// methods are driven from here.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is the only input read; it gates both starting the conversation and replaying the
    /// closing line.
    /// </summary>
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Choice buttons: receives two callbacks with labels per step, and is disabled and later
    /// re-enabled through a delayed Invoke of ActivarBotones by name.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Fetched in Start; GirarCabeza fades its solver weight in and LiberarCabeza fades it back
    /// out.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Must be true for Interaction to do anything besides NoInteraccion; StartInteraction clears
    /// it and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf branch and by DialogoGracias; nothing in this class sets it back to false,
    /// so after that clicks replay finalDialogo instead of restarting the conversation.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates the body turn, the Idle1 and talking animations, and the rotation and animation
    /// restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the head look-at fade in and out.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Shared scratch value: SetCooldownTime writes it immediately before each delayed Invoke reads
    /// it, so the two calls must stay in that order.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Dialogue fields filled by GenerateText. respuesta fields are button labels, dialogo fields
    /// are the character's replies and final fields are closing lines; the digits trace the path,
    /// so dialogo1x2 answers the second choice after the first.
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
    /// Used only by DialogoGracias.
    /// </summary>
    private string gracias;

    /// <summary>
    /// Caches the look-at and animator components; StartInteraction and the coroutines depend on
    /// them, so this must have run first.
    /// </summary>
    private void Start() 
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // While a conversation is running puedeInteractuar is false, so this branch shows
        // NoInteraccion and further clicks cannot restart it.
        if (puedeInteractuar)
        {
            if (!(interaccionFinalizada))
            {
                master.ray.CrosshairRojo();
                // Clears the info text while pointing at an unfinished conversation; the finished
                // branch below leaves it untouched.
                master.ray.InfoText.text = "";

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
                    // Replays only the stored closing line, with no buttons, cooldown or cursor
                    // change.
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
        // The cursor is freed so the player can click the decision buttons; Liberar locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Bone path of the rig's upper spine; Find returns null if the hierarchy differs, and that
        // null would be passed to both master methods.
        Transform pecho = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(pecho, 2f);
        master.GirarCamara(pecho, 2f);
        // Stored before the GirarCuerpo coroutine starts, so it holds the pre-conversation
        // rotation.
        originalRotation = gameObject.transform.rotation;
        // Assumes at least one clip is playing on layer 0; an empty array makes clips[0] throw.
        AnimatorClipInfo[] clips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clips[0].clip.name;

        if (animarCuerpo)
        {
            // With speed 2 the coroutine's progress reaches 1 after about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue opens so a second click in the same window does nothing.
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // Regenerated at every conversation start, so a language change made between conversations
        // takes effect.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Worked example: the English introduction is 73 characters, so the buttons unlock after 4
        // seconds.
        SetCooldownTime(introduccion);

        // The first button runs Dialogo1 with label respuesta1, the second runs Dialogo2 with
        // label respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled at once and re-enabled only after the cooldown, so a choice cannot
        // be made before the line has been shown for that long.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second tier after the first choice; same shape as Introduccion, leading to the two leaves
    /// Dialogo1x1 and Dialogo1x2.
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
    /// Leaf branch: clears the choices, schedules Liberar after the cooldown so the line stays
    /// readable while the player is still held, and records the closing line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Uses this component's own Invoke, not the buttons', so Liberar runs here after
        // cooldownTime seconds.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Later clicks in the finished state show this line.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf for the second choice after the first; identical flow to Dialogo1x1 with its own reply
    /// and closing line.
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
    /// Second tier after the second choice; same flow as Dialogo1, leading to Dialogo2x1 and
    /// Dialogo2x2.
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
    /// Leaf branch; same flow as Dialogo1x1.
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
    /// Leaf branch; same flow as Dialogo1x1.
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
    /// Unlike the leaves it sets no cooldown, schedules no Liberar and leaves finalDialogo as it
    /// was; it only shows the thanks line, clears the choices and marks the conversation finished.
    /// </summary>
    public void DialogoGracias()
    {
        dialogScript.NewDialog(gracias, HEXColor);
        decisiones.Limpiar();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction: locks and hides the cursor, re-enables movement and camera, and
    /// returns the pose.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Both are set true here; nothing in this class sets them false.
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Jumps straight back to the recorded clip by name while the rotation is still easing
            // back.
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // For these 2 seconds puedeInteractuar stays false, so Interaction shows NoInteraccion and
        // a click cannot immediately restart the conversation.
        Invoke("PuedeInteractuar", 2f);
    }   

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so the value is 1 to 6; every case
    /// does the same thing, setting Talk to that value and scheduling a reset 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int randomint = Random.Range(1, 7);
        // Calls close together each schedule their own reset, so the first pending reset sets Talk
        // to 0 even if a newer talk value was set since.
        switch (randomint)
        {
            case 1:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomint);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0, the value it holds between talking gestures.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from 1 it takes about half a second; the last
    /// step can overshoot below zero, for example 0.01 minus 2 times 0.016 gives -0.022.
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
    /// Turns the character from its Frente child toward the target. The target point keeps this
    /// object's height so only the destination is flattened, and progress rises by tiempo per
    /// second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;

        // Frente's position is read once at the start; if no child of that name exists, Find
        // returns null and this line throws.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // Each frame looks at a point further along the line from Frente to the target; the
            // loop stops before progress reaches 1, so the last aim is just short of the target
            // itself.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the head at the target and ramps the IK weight from 0 at tiempo per second; the last
    /// weight written is the final value below 0.9999, not exactly 1.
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
    /// Each frame lerps from the current rotation rather than from a fixed start, so the turn eases
    /// out and closes in faster than the linear progress suggests; at 0.5 per second the loop lasts
    /// about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Assigns the full set of dialogue fields for the language chosen by LangIndex. Both
    /// first-tier branches lead to matching leaf texts, so the two paths differ mainly in the
    /// first-tier reply.
    /// </summary>
    public void GenerateText()
    {
        switch (lang.LangIndex) 
        {
            case 0:
                introduccion = "¡Eres tu! Ayudame por favor, ¿Que es este lugar? no se como llegue aqui";
                respuesta1 = "Felicidades, fuiste secuestrada";
                respuesta2 = "Tu eres la mujer racista de antes";
                dialogo1 = "¿Secuestrada? No puede ser... No quiero morir aqui... ¡Por favor ayudame! ¡Perdon por todas las cosas feas que te dije!";
                respuesta1x1 = "La perra morena no se acuerda de ti";
                dialogo1x1 = "Por favor, ten piedad de mi... Soy un desastre, soy una estupida, pero por favor, no quiero morir aqui";
                final1x1 = "Por favor, no me dejes aqui...";
                respuesta1x2 = "Intentare conseguir las llaves";
                dialogo1x2 = "¡Por favor! ¡Intentalo! ¡Te estare agradecida para siempre! De nuevo, perdon por todo lo malo que te dije";
                final1x2 = "¿Has conseguido algo?";
                dialogo2 = "¡Ah! ¡Antes dije cosas muy feas de ti! Perdon, perdoname, no era mi intencion, no quiero morir aqui";
                respuesta2x1 = "La perra morena no se acuerda de ti";
                dialogo2x1 = "Por favor, ten piedad de mi... Soy un desastre, soy una estupida, pero por favor, no quiero morir aqui";
                final2x1 = "Por favor, no me dejes aqui...";
                respuesta2x2 = "Intentare conseguir las llaves";
                dialogo2x2 = "¡Por favor! ¡Intentalo! ¡Te estare agradecida para siempre! De nuevo, perdon por todo lo malo que te dije";
                final2x2 = "¿Has conseguido algo?";
                gracias = "¡Muchisimas Gracias! ¡Gracias! ¡Gracias! ¡Gracias! Nunca me olvidare de ti, ¡Gracias!";
                break;

            case 1:
                introduccion = "It's you! Please help me, what is this place? I don't know how I got here";
                respuesta1 = "Congratulations, you were kidnapped";
                respuesta2 = "You are the racist woman from before";
                dialogo1 = "Kidnapped? It can't be... I don't want to die here... Please help me! I'm sorry for all the ugly things I said to you!";
                respuesta1x1 = "The brown bitch doesn't remember you";
                dialogo1x1 = "Please, have pity on me... I'm a mess, I'm stupid, but please, I don't want to die here";
                final1x1 = "Please don't leave me here...";
                respuesta1x2 = "I'll try to get the keys";
                dialogo1x2 = "Please! Try it! I'll be forever grateful to you! Again, sorry for all the bad things I said to you";
                final1x2 = "Did you get anything?";
                dialogo2 = "Ah! Before I said very ugly things about you! I'm sorry, sorry, I didn't mean to, I don't want to die here";
                respuesta2x1 = "The brown bitch doesn't remember you";
                dialogo2x1 = "Please, have pity on me... I'm a mess, I'm stupid, but please, I don't want to die here";
                final2x1 = "Please don't leave me here...";
                respuesta2x2 = "I'll try to get the keys";
                dialogo2x2 = "Please! Try it! I'll be forever grateful to you! Again, sorry for all the bad things I said to you";
                final2x2 = "Did you get anything?";
                gracias = "Thank you so much! Thank you! Thank you! Thank you! I will never forget you, thank you!";  
                break;

            case 2: 
                introduccion = "É você! Por favor me ajude, que lugar é esse? Não sei como vim parar aqui";
                respuesta1 = "Parabéns, você foi sequestrada";
                respuesta2 = "Você é a mulher racista de antes";
                dialogo1 = "Sequestrada? Não pode ser... Não quero morrer aqui... Por favor me ajude! Me desculpe por todas as coisas feias que te disse!";
                respuesta1x1 = "A cadela morena não lembra de você";
                dialogo1x1 = "Por favor, tenha pena de mim... eu sou uma bagunça, eu sou estúpido, mas por favor, eu não quero morrer aqui";
                final1x1 = "Por favor, não me deixe aqui...";
                respuesta1x2 = "Vou tentar pegar as chaves";
                dialogo1x2 = "Por favor! Experimente! Serei eternamente grato a você! Mais uma vez, desculpe por todas as coisas ruins que eu disse a você";
                final1x2 = "Você conseguiu alguma coisa?";
                dialogo2 = "Ah! Antes eu falava muito mal de você! Desculpa, desculpa, não era minha intenção, não quero morrer aqui";
                respuesta2x1 = "A cadela morena não lembra de você";
                dialogo2x1 = "Por favor, tenha pena de mim... eu sou um desastre, sou estúpido, mas por favor, eu não quero morrer aqui";
                final2x1 = "Por favor, não me deixe aqui...";
                respuesta2x2 = "Vou tentar pegar as chaves";
                dialogo2x2 = "Por favor! Experimente! Serei eternamente grata! Mais uma vez, desculpe por todas as coisas ruins que eu disse a você";
                final2x2 = "Você conseguiu alguma coisa?";
                gracias = "Muito obrigada! Obrigada! Obrigada! Obrigada! Nunca vou te esquecer, obrigada!";  
                break;

            case 3:
                introduccion = "Sei tu! Per favore aiutami, cos'è questo posto? Non so come sono arrivato qui";
                respuesta1 = "Congratulazioni, sei stato rapito";
                respuesta2 = "Sei la donna razzista di prima";
                dialogo1 = "Rapito? Non può essere... Non voglio morire qui... Aiutatemi! Mi dispiace per tutte le cose brutte che vi ho detto!";
                respuesta1x1 = "La mora sporca non si ricorda di te";
                dialogo1x1 = "Ti prego, abbi pietà di me... sono un disastro, sono stupido, ma ti prego, non voglio morire qui";
                final1x1 = "Per favore, non lasciarmi qui...";
                respuesta1x2 = "Cercherò di prendere le chiavi";
                dialogo1x2 = "Per favore! Provalo! Ti sarò per sempre grato! Ancora una volta, scusa per tutte le cose brutte che ti ho detto";
                final1x2 = "Hai ricevuto qualcosa?";
                dialogo2 = "Ah! Prima ho detto cose molto brutte su di te! Scusa, scusa, non volevo, non voglio morire qui";
                respuesta2x1 = "La mora sporca non si ricorda di te";
                dialogo2x1 = "Ti prego, abbi pietà di me... sono un disastro, sono stupido, ma ti prego, non voglio morire qui";
                final2x1 = "Per favore, non lasciarmi qui...";
                respuesta2x2 = "Cercherò di prendere le chiavi";
                dialogo2x2 = "Per favore! Provalo! Ti sarò per sempre grato! Ancora una volta, scusa per tutte le cose brutte che ti ho detto";
                final2x2 = "Hai ricevuto qualcosa?";
                gracias = "Grazie mille! Grazie! Grazie! Grazie! Non ti dimenticherò mai, grazie!";  
                break;

            case 4:
                // The French strings use non-breaking spaces before punctuation; each counts as
                // one character toward the cooldown length.
                introduccion = "C'est vous\u00A0! Aidez-moi s'il vous plaît, qu'est-ce que c'est que cet endroit\u00A0? Je ne sais pas comment je suis arrivé ici";
                respuesta1 = "Félicitations, vous avez été kidnappé";
                respuesta2 = "Tu es la femme raciste d'avant";
                dialogo1 = "Kidnappé ? C'est pas possible... Je ne veux pas mourir ici... Aidez-moi s'il vous plait ! Je suis désolé pour toutes les vilaines choses que je vous ai dites !";
                respuesta1x1 = "La sale brune ne se souvient pas de vous";
                dialogo1x1 = "S'il vous plaît, ayez pitié de moi... Je suis un gâchis, je suis stupide, mais s'il vous plaît, je ne veux pas mourir ici";
                final1x1 = "S'il vous plaît, ne me laissez pas ici...";
                respuesta1x2 = "Je vais essayer d'obtenir les clés";
                dialogo1x2 = "S'il vous plaît\u00A0! Essayez-le\u00A0! Je vous serai éternellement reconnaissant\u00A0! Encore une fois, désolé pour toutes les mauvaises choses que je vous ai dites";
                final1x2 = "As-tu reçu quelque chose\u00A0?";
                dialogo2 = "Ah\u00A0! Avant, je disais des choses très moches sur vous\u00A0! Je suis désolé, désolé, je ne voulais pas, je ne veux pas mourir ici";
                respuesta2x1 = "La sale brune ne se souvient pas de vous";
                dialogo2x1 = "S'il vous plaît, ayez pitié de moi... Je suis un gâchis, je suis stupide, mais s'il vous plaît, je ne veux pas mourir ici";
                final2x1 = "S'il vous plaît, ne me laissez pas ici...";
                respuesta2x2 = "Je vais essayer d'obtenir les clés";
                dialogo2x2 = "S'il vous plaît\u00A0! Essayez-le\u00A0! Je vous serai éternellement reconnaissant\u00A0! Encore une fois, désolé pour toutes les mauvaises choses que je vous ai dites";
                final2x2 = "As-tu reçu quelque chose\u00A0?";
                gracias = "Merci beaucoup\u00A0! Merci\u00A0! Merci\u00A0! Merci\u00A0! Je ne vous oublierai jamais, merci\u00A0!";  
                break;

            case 5:
                introduccion = "Du bist es! Bitte hilf mir, was ist das für ein Ort? Ich weiß nicht, wie ich hierher gekommen bin";
                respuesta1 = "Herzlichen Glückwunsch, Sie wurden entführt";
                respuesta2 = "Du bist die rassistische Frau von früher";
                dialogo1 = "Entführt? Das kann nicht sein... Ich möchte hier nicht sterben... Bitte hilf mir! Es tut mir leid für all die hässlichen Dinge, die ich zu dir gesagt habe!";
                respuesta1x1 = "Die schmutzige Brünette erinnert sich nicht an dich";
                dialogo1x1 = "Bitte haben Sie Mitleid mit mir ... Ich bin ein Chaos, ich bin dumm, aber bitte, ich möchte hier nicht sterben";
                final1x1 = "Bitte lass mich nicht hier…";
                respuesta1x2 = "Ich werde versuchen, die Schlüssel zu bekommen";
                dialogo1x2 = "Bitte! Probieren Sie es aus! Ich werde Ihnen für immer dankbar sein! Nochmals: Entschuldigung für all die schlechten Dinge, die ich zu Ihnen gesagt habe";
                final1x2 = "Hast du etwas bekommen?";
                dialogo2 = "Ah! Bevor ich sehr hässliche Dinge über dich gesagt habe! Es tut mir leid, tut mir leid, ich wollte es nicht, ich möchte hier nicht sterben";
                respuesta2x1 = "Die schmutzige Brünette erinnert sich nicht an dich";
                dialogo2x1 = "Bitte haben Sie Mitleid mit mir ... Ich bin ein Chaos, ich bin dumm, aber bitte, ich möchte hier nicht sterben";
                final2x1 = "Bitte lass mich nicht hier…";
                respuesta2x2 = "Ich werde versuchen, die Schlüssel zu bekommen";
                dialogo2x2 = "Bitte! Probieren Sie es aus! Ich werde Ihnen für immer dankbar sein! Nochmals: Entschuldigung für all die schlechten Dinge, die ich zu Ihnen gesagt habe";
                final2x2 = "Hast du etwas bekommen?";
                gracias = "Vielen Dank! Danke! Danke! Danke! Ich werde dich nie vergessen, danke!";
                break;

            case 6:
                introduccion = "Это ты! Пожалуйста, помоги мне, что это за место? Я не знаю, как я сюда попал";
                respuesta1 = "Поздравляем, вас похитили";
                respuesta2 = "Вы расистка из прошлого";
                dialogo1 = "Похищен? Этого не может быть... Я не хочу здесь умирать... Пожалуйста, помогите мне! Я прошу прощения за все те гадости, которые я вам наговорил!";
                respuesta1x1 = "Грязная брюнетка тебя не помнит";
                dialogo1x1 = "Пожалуйста, пожалейте меня... Я неряха, я тупой, но пожалуйста, я не хочу здесь умирать";
                final1x1 = "Пожалуйста, не оставляйте меня здесь...";
                respuesta1x2 = "Я попробую получить ключи";
                dialogo1x2 = "Пожалуйста! Попробуйте! Я буду вам вечно благодарен! Еще раз извините за все плохое, что я вам сказал";
                final1x2 = "Вы что-нибудь получили?";
                dialogo2 = "Ах! Раньше я говорил о тебе очень гадости! Прости, прости, я не хотел, я не хочу здесь умирать";
                respuesta2x1 = "Грязная брюнетка тебя не помнит";
                dialogo2x1 = "Пожалуйста, пожалейте меня... Я неряха, я глупая, но, пожалуйста, я не хочу здесь умирать";
                final2x1 = "Пожалуйста, не оставляйте меня здесь...";
                respuesta2x2 = "Я попробую получить ключи";
                dialogo2x2 = "Пожалуйста! Попробуйте! Я буду вам вечно благодарен! Еще раз извините за все плохое, что я вам сказал";
                final2x2 = "Вы что-нибудь получили?";
                gracias = "Большое спасибо! Спасибо! Спасибо! Спасибо! Никогда не забуду вас, спасибо!";
                break;

            case 7:
                // These lines are far shorter in characters than the Latin-script ones; this
                // introduction is 27 characters and so gets the 2-second cooldown, against 4
                // seconds for English.
                introduccion = "是你！请帮帮我，这是什么地方？我不知道我是怎么到这里的";
                respuesta1 = "恭喜你，你被绑架了";
                respuesta2 = "你就是以前那个种族主义女人";
                dialogo1 = "被绑架了？不可能...我不想死在这里...请帮助我！我为我对你说过的所有难听的话感到抱歉！";
                respuesta1x1 = "肮脏的黑发不记得你";
                dialogo1x1 = "请可怜可怜我吧...我很混乱，我很愚蠢，但是拜托，我不想死在这里";
                final1x1 = "请不要把我留在这里......";
                respuesta1x2 = "我会尽力拿到钥匙";
                dialogo1x2 = "拜托！试试吧！我将永远感激你！再次为我对你说过的所有坏话道歉";
                final1x2 = "你得到什么了吗？";
                dialogo2 = "啊！之前我说过关于你的非常难听的话！对不起，对不起，我不是故意的，我不想死在这里";
                respuesta2x1 = "肮脏的黑发不记得你了";
                dialogo2x1 = "求你了，可怜可怜我吧……我一团糟，我很蠢，但是求你了，我不想死在这里";
                final2x1 = "请不要把我留在这里......";
                respuesta2x2 = "我会尽力拿到钥匙";
                dialogo2x2 = "拜托！试试吧！我将永远感激你！再次为我对你说过的所有坏话道歉";
                final2x2 = "你得到什么了吗？";
                gracias = "非常感谢！谢谢！谢谢！谢谢！我永远不会忘记你，谢谢！";
                break;

            case 8:
                introduccion = "あなたです! 助けてください、ここは何ですか? どうやってここに来たのかわかりません。";
                respuesta1 = "おめでとうございます、あなたは誘拐されました";
                respuesta2 = "あなたは以前から人種差別主義者の女性です。";
                dialogo1 = "誘拐？そんなはずはない...ここで死にたくない...助けてください!見苦しいことばかり言ってごめんなさい!";
                respuesta1x1 = "汚いブルネットはあなたのことを覚えていません";
                dialogo1x1 = "どうか、私を憐れんでください...私はめちゃくちゃで、愚かですが、お願いします、私はここで死にたくありません。";
                final1x1 = "私をここに残さないでください...";
                respuesta1x2 = "鍵を入手してみます";
                dialogo1x2 = "お願いします! 試してみてください! あなたには永遠に感謝します! 繰り返しますが、私があなたにひどいことを言ってごめんなさい。";
                final1x2 = "何か得られましたか?";
                dialogo2 = "ああ! 前に、あなたのことについて非常に醜いことを言いました! ごめんなさい、ごめんなさい、そんなつもりはなかったのですが、ここで死にたくありません。";
                respuesta2x1 = "汚いブルネットはあなたのことを覚えていません";
                dialogo2x1 = "どうか、私を憐れんでください...私はめちゃくちゃで、愚かですが、お願いします、私はここで死にたくありません。";
                final2x1 = "私をここに残さないでください...";
                respuesta2x2 = "鍵を入手してみます";
                dialogo2x2 = "お願いします! 試してみてください! あなたには永遠に感謝します! 繰り返しになりますが、私があなたにひどいことを言って申し訳ありませんでした。";
                final2x2 = "何か得られましたか?";
                gracias = "本当にありがとう! ありがとう! ありがとう! ありがとう! あなたのことは決して忘れません、ありがとう!";
                break;

            case 9:
                introduccion = "당신입니다! 저를 도와주세요. 이곳이 어디죠? 어떻게 여기까지 오게 되었는지 모르겠습니다.";
                respuesta1 = "축하합니다. 납치되셨습니다.";
                respuesta2 = "당신은 예전의 인종차별 여성입니다";
                dialogo1 = "납치? 그럴 리가 없어... 난 여기서 죽고 싶지 않아... 제발 도와줘! 내가 너에게 말한 추악한 말들에 대해 미안해!";
                respuesta1x1 = "더러운 갈색 머리는 당신을 기억하지 못합니다";
                dialogo1x1 = "저를 불쌍히 여겨주세요... 저는 엉망이고 멍청하지만 제발 여기서 죽고 싶지는 않습니다";
                final1x1 = "저를 여기에 두지 마세요...";
                respuesta1x2 = "열쇠를 가져오겠습니다";
                dialogo1x2 = "제발! 해봐! 너에게 영원히 감사할게! 다시한번, 내가 너에게 말한 모든 나쁜 말들에 대해 미안해";
                final1x2 = "얻은 것이 있습니까?";
                dialogo2 = "아! 전에 당신에 대해 매우 못생긴 말을 하기 전에! 미안해, 미안해, 그럴 의도가 아니었어, 여기서 죽고 싶지 않아";
                respuesta2x1 = "더러운 갈색머리는 당신을 기억하지 못합니다";
                dialogo2x1 = "저를 불쌍히 여겨주세요... 저는 엉망이고 멍청하지만 제발 여기서 죽고 싶지는 않습니다";
                final2x1 = "저를 여기에 두지 마세요...";
                respuesta2x2 = "열쇠를 가져오겠습니다";
                dialogo2x2 = "제발! 해봐! 너에게 영원히 감사할게! 다시 한 번, 내가 너에게 말한 모든 나쁜 말에 대해 미안해";
                final2x2 = "얻은 것이 있습니까?";
                gracias = "정말 감사합니다! 감사합니다! 감사합니다! 감사합니다! 잊지 않겠습니다. 감사합니다!";
                break;
        }
    }

    /// <summary>
    /// Maps length to delay: under 30 characters gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives
    /// 4, and 90 or more gives 5. The ranges cover every length, so cooldownTime is always written.
    /// Length counts UTF-16 code units, not words.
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
