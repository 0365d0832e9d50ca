/*
 * Runs a two-level branching conversation with a non-player character and gives control back to
 * the player when it ends. A click seen by Interaction starts it: StartInteraction frees the
 * cursor, records the character's rotation and animation, can turn its body and head toward the
 * player, and shows an introduction that GenerateText builds for the current language. Each step
 * shows one line through dialogScript, sets a delay from the line's length with SetCooldownTime,
 * and offers two answers through decisiones, whose buttons unlock after that delay. A second-level
 * answer stores a closing line, marks the interaction finished and schedules Liberar, which locks
 * the cursor again, undoes the turning and re-enables interaction two seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

public class NPC2Dials86 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Filled in Start and used only by the head coroutines, so a missing LookAtIK matters only
    /// when animarCabeza is set.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Also filled in Start. StartInteraction reads it without checking any flag, so an Animator
    /// must be present on the same object.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again two
    /// seconds after Liberar. While it is false, clicks are ignored and the no-interaction
    /// crosshair is shown.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by the four second-level methods and never cleared in this class. Once it is true, a
    /// click repeats finalDialogo and no longer restarts the conversation.
    /// </summary>
    public bool interaccionFinalizada;


    /// <summary>
    /// Controls the body turn, the Idle1 and talk animations, and the rotation restore in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Controls the look-at weight ramp up in StartInteraction and down in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call here.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    
    /// <summary>
    /// SetCooldownTime writes it just before each use. It is both the delay before the answer
    /// buttons unlock and the delay before Liberar.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Naming of the dialogue fields: respuestaN and respuestaNxM are button labels, dialogoN and
    /// dialogoNxM are the character's replies to them, and finalNxM is the closing line repeated
    /// after branch N then M.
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
    
    // Start is called before the first frame update
    void Start()
    {
        // GetComponent returns null when the component is absent. No check is made here.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    
    public void Interaction()
    {   
        
        // puedeInteractuar is checked first, so during the two seconds after Liberar a finished
        // conversation also shows the no-interaction crosshair.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // The same click test decides between starting a conversation and repeating its
                // closing line.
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
                    // Only shows the stored line. No choices, cursor changes or timers are
                    // involved.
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
    /// Puts the player into conversation mode, optionally turns the character, and then runs
    /// Introduccion. The order matters: the rotation and clip are recorded before GirarCuerpo and
    /// Idle1 change them.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        // Transform.Find walks this child path and returns null if any segment is missing. The
        // resulting bone is what the player's body and camera are turned toward.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        originalRotation = gameObject.transform.rotation;
        // Index 0 needs at least one clip active on layer 0, or the array access throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo)
        {
            // GirarCuerpo copies the player's position once at this call, so the character faces
            // where the player stood when the conversation began.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        { 
            // The head target is cabezaTalvator on the player, so the look-at follows it if the
            // player moves.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared here so that further clicks during the conversation are not treated as a new
        // start.
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// GenerateText runs on every start, so a language change between conversations takes effect in
    /// the next one.
    /// </summary>
    public void Introduccion()
    {
            GenerateText();
            dialogScript.NewDialog(introduccion, HEXColor);
            // Must come before the Invoke on the next lines, which reads cooldownTime.
            SetCooldownTime(introduccion);
            // Gives decisiones the two next-step methods and their two answer labels, in matching
            // order. The same argument pattern is used at every call site.
            decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
            // Buttons stay disabled until ActivarBotones runs on decisiones after cooldownTime.
            // For example, a 45-character line keeps them locked for 3 seconds.
            decisiones.DeshabilitarBotones();
            decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
             HablarAnimacion();
        }
    }
    /// <summary>
    /// First-branch middle step. It offers the two first-branch endings the same way Introduccion
    /// offers the branches.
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
    /// Ending for answers 1 then 1. It removes the choices, schedules Liberar after this line's
    /// cooldown, and marks the conversation finished right away. Clicks still do nothing until two
    /// seconds after Liberar, because puedeInteractuar stays false.
    /// </summary>
    public void Dialogo1x1()
    {
            dialogScript.NewDialog(dialogo1x1, HEXColor);
            SetCooldownTime(dialogo1x1);
            decisiones.Limpiar();
            Invoke("Liberar", cooldownTime);
            decisiones.DeshabilitarBotones();
            if (animarCuerpo)
            {
                HablarAnimacion();
            }

            // This must be set before interaccionFinalizada becomes true, because Interaction
            // shows this line from then on.
            finalDialogo = final1x1;
            interaccionFinalizada = true;
            
            
    }
    
    /// <summary>
    /// Ending for answers 1 then 2. It follows the same steps as Dialogo1x1 with its own line and
    /// final line.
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
    /// Second-branch middle step. It mirrors Dialogo1 with the second-branch lines and endings.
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
    /// Ending for answers 2 then 1. It works like the other endings.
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
    /// Ending for answers 2 then 2. It works like the other endings.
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
    /// Reverses what StartInteraction changed: it locks and hides the cursor again, turns movement
    /// and the camera back on, and starts the rotation and head releases. Interaction is re-enabled
    /// only after a further two seconds.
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
            // This coroutine takes about two seconds, and Play switches the animation straight
            // away, so the turn back and the old animation overlap.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
         
        
        // Invoke calls PuedeInteractuar by name, so renaming that method breaks this call
        // silently.
        Invoke("PuedeInteractuar", 2f);
        
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    
    
    /// <summary>
    /// Picks one of six talk gestures through the Talk integer parameter and schedules its reset.
    /// Every case does the same thing with its own value.
    /// </summary>
    public void HablarAnimacion()
    {

        // The integer overload of Random.Range excludes its upper bound, so random is 1 to 6.
        int random = UnityEngine.Random.Range(1, 7);

        switch (random)
        {
            case 1:
                anim.SetInteger("Talk", random);
                // Each call schedules its own reset 1.5 seconds later, so Talk returns to 0 after
                // each gesture.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", random);
                Invoke("ResetAnimacion",1.5f);
                break;
            default:
                return;
        }
    }

    /// <summary>
    /// Zero is the Talk value that ResetAnimacion writes to end a gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    
    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from a weight near 1 it takes about half a
    /// second. It stops once the weight is 0.0001 or less.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the character by moving its look target from the "Frente" child toward the player.
    /// tiempo is the progress per second, so 2 finishes in about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // The "Frente" position is sampled once, at the start. Find returns null if that child is
        // missing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target takes the character's own height, so LookAt only turns it around the vertical
        // axis instead of tilting it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,
            gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // At 60 frames per second with tiempo 2, i rises about 0.033 each frame, which gives
            // roughly 30 frames. The last target used is just short of newdireccion.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the look-at solver at direccion and raises its weight from 0 at tiempo per second.
    /// The last weight assigned is just below 0.9999, not exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        

        // The solver keeps following the target transform, so the head tracks the player if the
        // player moves.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            
            yield return null;
        }
    }
    
    
    /// <summary>
    /// Turns back toward rot over about two seconds, because i grows by 0.5 per second.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        while (i < 0.9999f)
        {
            // Each step lerps from the current rotation, not from the start rotation, with a
            // growing t, so the turn eases in fast and ends very close to rot.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all the dialogue fields for the language selected by lang.LangIndex. Each case sets
    /// every field for one language.
    /// </summary>
    void GenerateText()
    {
        // The cases run 0 to 9: Spanish, English, Portuguese, Italian, French, German, Russian,
        // Chinese, Japanese and Korean. For any other index nothing is assigned, so the fields
        // keep earlier values, or null on the first run.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey... Ese uniforme... ¿Trabajas en el supermercado?";
                respuesta1 = "Asi es";
                respuesta2 = "¿Por que lo preguntas?";
                dialogo1 = "Alli trabajaba una chica llamada Fatima antes, ¿Sabes quien es?";
                respuesta1x1 = "No la conozco";
                dialogo1x1 =
                    "Ya veo... Era una buena chica, cristiana, responsable... He escuchado algunos rumores, pero espero que solo sean rumores";
                final1x1 = "Buenas noches";
                
                respuesta1x2 = "Soy nueva";
                dialogo1x2 =
                    "Ya veo... Era una buena chica, cristiana, responsable... He escuchado algunos rumores, pero espero que solo sean rumores";
                final1x2 = "Buenas noches";

                dialogo2 = "Alli trabajaba una chica llamada Fatima antes, ¿Sabes quien es?";
                respuesta2x1 = "No la conozco";
                dialogo2x1 =
                    "Ya veo... Era una buena chica, cristiana, responsable... He escuchado algunos rumores, pero espero que solo sean rumores";
                final2x1 = "Buenas noches";
                
                respuesta2x2 = "Soy nueva";
                dialogo2x2 =
                    "Ya veo... Era una buena chica, cristiana, responsable... He escuchado algunos rumores, pero espero que solo sean rumores";
                final2x2 = "Buenas noches";
                break;
            case 1:
                introduccion = "Hey... That uniform... Do you work at the supermarket?";
                respuesta1 = "That's right";
                respuesta2 =  "Why do you ask?";
                dialogo1 = "A girl named Fatima used to work there, do you know who she is?";
                respuesta1x1 = "I don't know her";
                dialogo1x1 =
                    "I see... she was a good girl, Christian, responsible... I've heard some rumors, but I hope it's just rumors";
                final1x1 = "Good night";
                respuesta1x2 = "I'm new";
                dialogo1x2 =
                    "I see... she was a good girl, Christian, responsible... I've heard some rumors, but I hope they're just rumors";
                final1x2 = "Good night";

                dialogo2 = "A girl called Fatima used to work there, do you know who she is?";
                respuesta2x1 = "I don't know her";
                dialogo2x1 =
                    "I see... she was a good girl, Christian, responsible... I've heard some rumors, but I hope they're just rumors";
                final2x1 = "Good night";
                respuesta2x2 = "I'm new";
                dialogo2x2 =
                    "I see... she was a good girl, Christian, responsible... I've heard some rumors, but I hope they're just rumors";
                final2x2 = "Good night";
                break;
            case 2:
                introduccion = "Ei... Esse uniforme... Você trabalha no supermercado?";
                respuesta1 = "Isso mesmo";
                respuesta2 =  "Por que você pergunta?";
                dialogo1 = "Uma menina chamada Fátima trabalhava lá, você sabe quem ela é?";
                respuesta1x1 = "Não a conheço";
                dialogo1x1 =
                    "Entendo... ela era uma boa menina, cristã, responsável... ouvi alguns boatos, mas espero que sejam só boatos";
                final1x1 = "Boa noite";
                respuesta1x2 = "Sou nova";
                dialogo1x2 =
                    "Entendo... ela era uma boa menina, cristã, responsável... ouvi alguns boatos, mas espero que sejam só boatos";
                final1x2 = "Boa noite";

                dialogo2 = "Uma garota chamada Fátima trabalhava lá, você sabe quem ela é?";
                respuesta2x1 = "Não a conheço";
                dialogo2x1 =
                    "Entendo... ela era uma boa menina, cristã, responsável... ouvi alguns boatos, mas espero que sejam apenas boatos";
                final2x1 = "Boa noite";
                respuesta2x2 = "Sou nova";
                dialogo2x2 =
                    "Entendo... ela era uma boa menina, cristã, responsável... ouvi alguns boatos, mas espero que sejam apenas boatos";
                final2x2 = "Boa noite";
                break;
            case 3:
                introduccion = "Ehi... Quella divisa... Lavori al supermercato?";
                respuesta1 = "Esatto";
                respuesta2 = "Perché me lo chiedi?";
                dialogo1 = "Ci lavorava una ragazza di nome Fatima, sai chi è?";
                respuesta1x1 = "Non la conosco";
                dialogo1x1 =
                    "Capisco... era una brava ragazza, cristiana, responsabile... ho sentito delle voci, ma spero siano solo voci";
                final1x1 = "Buona notte";
                respuesta1x2 = "Sono nuovo";
                dialogo1x2 =
                    "Capisco... era una brava ragazza, cristiana, responsabile... ho sentito delle voci, ma spero che siano solo voci";
                final1x2 = "Buona notte";

                dialogo2 = "Ci lavorava una ragazza di nome Fatima, sai chi è?";
                respuesta2x1 = "Non la conosco";
                dialogo2x1 =
                    "Capisco... era una brava ragazza, cristiana, responsabile... ho sentito delle voci, ma spero siano solo voci";
                final2x1 = "Buona notte";
                respuesta2x2 = "Sono nuovo";
                dialogo2x2 =
                    "Capisco... era una brava ragazza, cristiana, responsabile... ho sentito delle voci, ma spero siano solo voci";
                final2x2 = "Buona notte";
                break;
            case 4:
                introduccion = "Hey... Cet uniforme... Tu travailles au supermarché ?";
                respuesta1 = "C'est vrai";
                respuesta2 = "Pourquoi demandez-vous ?";
                dialogo1 = "Une fille nommée Fatima y travaillait, savez-vous qui elle est\u00A0?";
                respuesta1x1 = "Je ne la connais pas";
                dialogo1x1 =
                    
                    "Je vois... c'était une fille bien, chrétienne, responsable... J'ai entendu des rumeurs, mais j'espère que ce ne sont que des rumeurs";
                final1x1 = "Bonne nuit";
                respuesta1x2 = "Je suis nouveau";
                dialogo1x2 =
                    "Je vois... c'était une fille bien, chrétienne, responsable... J'ai entendu des rumeurs, mais j'espère que ce ne sont que des rumeurs";
                final1x2 = "Bonne nuit";

                dialogo2 = "Une fille appelée Fatima y travaillait, savez-vous qui elle est\u00A0?";
                respuesta2x1 = "Je ne la connais pas";
                dialogo2x1 =
                    "Je vois... c'était une fille bien, chrétienne, responsable... J'ai entendu des rumeurs, mais j'espère que ce ne sont que des rumeurs";
                final2x1 = "Bonne nuit";
                respuesta2x2 = "Je suis nouveau";
                dialogo2x2 =
                    "Je vois... c'était une fille bien, chrétienne, responsable... J'ai entendu des rumeurs, mais j'espère que ce ne sont que des rumeurs";
                final2x2 = "Bonne nuit";
                break;
            case 5:
                introduccion = "Hey... Diese Uniform... Arbeitest du im Supermarkt?";
                respuesta1 = "Das stimmt";
                respuesta2 = "Warum fragst du?";
                dialogo1 = "Ein Mädchen namens Fatima hat dort gearbeitet. Wissen Sie, wer sie ist?";
                respuesta1x1 = "Ich kenne sie nicht";
                dialogo1x1 =
                    "Ich verstehe … sie war ein gutes Mädchen, Christin, verantwortungsbewusst … Ich habe einige Gerüchte gehört, aber ich hoffe, es sind nur Gerüchte";
                final1x1 = "Gute Nacht";
                respuesta1x2 = "Ich bin neu";
                dialogo1x2 =
                    "Ich verstehe... sie war ein gutes Mädchen, Christin, verantwortungsbewusst... Ich habe einige Gerüchte gehört, aber ich hoffe, es sind nur Gerüchte";
                final1x2 = "Gute Nacht";

                dialogo2 = "Ein Mädchen namens Fatima hat dort gearbeitet. Wissen Sie, wer sie ist?";
                respuesta2x1 = "Ich kenne sie nicht";
                dialogo2x1 =
                    "Ich verstehe … sie war ein gutes Mädchen, Christin, verantwortungsbewusst … Ich habe einige Gerüchte gehört, aber ich hoffe, es sind nur Gerüchte";
                final2x1 = "Gute Nacht";
                respuesta2x2 = "Ich bin neu";
                dialogo2x2 =
                    "Ich verstehe … sie war ein gutes Mädchen, Christin, verantwortungsbewusst … Ich habe einige Gerüchte gehört, aber ich hoffe, es sind nur Gerüchte";
                final2x2 = "Gute Nacht";
                break;
            case 6:
                introduccion = "Эй... Эта униформа... Ты работаешь в супермаркете?";
                respuesta1 = "Верно";
                respuesta2 = "Почему ты спрашиваешь?";
                dialogo1 = "Там работала девушка по имени Фатима, вы знаете, кто она?";
                respuesta1x1 = "Я ее не знаю";
                dialogo1x1 =
                    "Понятно... она была хорошей девочкой, христианкой, ответственной... До меня доходили слухи, но я надеюсь, что это только слухи";
                final1x1 = "Спокойной ночи";
                respuesta1x2 = "Я новичок";
                dialogo1x2 =
                    "Понятно... она была хорошей девочкой, христианкой, ответственной... До меня доходили слухи, но я надеюсь, что это только слухи";
                final1x2 = "Спокойной ночи";

                dialogo2 = "Раньше там работала девушка по имени Фатима, вы знаете, кто она?";
                respuesta2x1 = "Я ее не знаю";
                dialogo2x1 =
                    "Понятно... она была хорошей девочкой, христианкой, ответственной... До меня доходили слухи, но я надеюсь, что это только слухи";
                final2x1 = "Спокойной ночи";
                respuesta2x2 = "Я новичок";
                dialogo2x2 =
                    "Понятно... она была хорошей девочкой, христианкой, ответственной... До меня доходили слухи, но я надеюсь, что это только слухи";
                final2x2 = "Спокойной ночи";
                break;
            case 7:
                introduccion = "嘿...那套制服...你在超市工作吗?";
                respuesta1 = "没错";
                respuesta2 = "你为什么问这个？";
                dialogo1 = "一个叫法蒂玛的女孩曾经在那里工作，你知道她是谁吗？";
                respuesta1x1 = "我不认识她";
                dialogo1x1 =
                    "我明白了......她是一个好女孩，基督徒，负责任......我听到了一些谣言，但我希望这只是谣言";
                final1x1 = "晚安";
                respuesta1x2 = "我是新人";
                dialogo1x2 =
                    "我明白了......她是一个好女孩，基督徒，负责任......我听到了一些谣言，但我希望它们只是谣言";
                final1x2 = "晚安";

                dialogo2 = "一个叫法蒂玛的女孩曾经在那里工作，你知道她是谁吗？";
                respuesta2x1 = "我不认识她";
                dialogo2x1 =
                    "我明白了......她是一个好女孩，基督徒，负责任......我听到了一些谣言，但我希望它们只是谣言";
                final2x1 = "晚安";
                respuesta2x2 = "我是新人";
                dialogo2x2 =
                    "我明白了......她是一个好女孩，基督徒，负责任......我听到了一些谣言，但我希望它们只是谣言";
                final2x2 = "晚安";
                break;
            case 8:
                introduccion = "ねえ...その制服...あなたはスーパーで働いていますか?";
                respuesta1 = "その通りです";
                respuesta2 = "なぜ聞くのですか?";
                dialogo1 = "ファティマという名前の女の子がそこで働いていました。彼女が誰であるか知っていますか?";
                respuesta1x1 = "私は彼女を知りません";
                dialogo1x1 =
                    "そうですか...彼女は良い子でした、クリスチャンで、責任感がありました...いくつかの噂を聞いたことがありますが、それが単なる噂であることを願っています";
                final1x1 = "おやすみ";
                respuesta1x2 = "私は新人です";
                dialogo1x2 =
                    "なるほど...彼女は良い子でした、クリスチャンで、責任感がありました...いくつかの噂を聞いたことがありますが、それが単なる噂であることを願っています";
                final1x2 = "おやすみ";

                dialogo2 = "ファティマという女の子がそこで働いていました。彼女が誰であるか知っていますか?";
                respuesta2x1 = "私は彼女を知りません";
                dialogo2x1 =
                    "そうですか...彼女は良い子でした、クリスチャンで、責任感がありました...いくつかの噂を聞いたことがありますが、それが単なる噂であることを願っています";
                final2x1 = "おやすみ";
                respuesta2x2 = "私は新人です";
                dialogo2x2 =
                    "そうですか...彼女は良い子でした、クリスチャンで、責任感がありました...いくつかの噂を聞いたことがありますが、それが単なる噂であることを願っています";
                final2x2 = "おやすみ";
                break;
            case 9:
                introduccion = "야... 그 유니폼... 슈퍼마켓에서 일하니?";
                respuesta1 = "맞습니다";
                respuesta2 = "왜 물어보나요?";
                dialogo1 = "Fatima라는 소녀가 그곳에서 일했습니다. 그녀가 누구인지 아십니까?";
                respuesta1x1 = "나는 그녀를 모른다";
                dialogo1x1 =
                    "그래... 그녀는 착한 여자였고, 기독교인이었고, 책임감이 있었다... 소문을 좀 들었지만, 그냥 소문이었으면 좋겠어.";
                final1x1 = "잘자";
                respuesta1x2 = "초보입니다";
                dialogo1x2 =
                    "그래... 그녀는 착한 여자였고, 기독교인이었고, 책임감이 있었다... 소문을 좀 들었지만, 그냥 소문이었으면 좋겠어.";
                final1x2 = "잘자";

                dialogo2 = "Fatima라는 소녀가 그곳에서 일했습니다. 그녀가 누구인지 아십니까?";
                respuesta2x1 = "나는 그녀를 모른다";
                dialogo2x1 =
                    "그래... 그녀는 착한 여자였고, 기독교인이었고, 책임감이 있었다... 소문을 좀 들었지만, 그냥 소문이었으면 좋겠어.";
                final2x1 = "잘자";
                respuesta2x2 = "초보입니다";
                dialogo2x2 =
                    "그래... 그녀는 착한 여자였고, 기독교인이었고, 책임감이 있었다... 소문을 좀 들었지만, 그냥 소문이었으면 좋겠어.";
                final2x2 = "잘자";
                break;
        }
    }



    /// <summary>
    /// Maps a line's length to a delay in seconds: under 30 characters gives 2, 30 to 49 gives 3,
    /// 50 to 89 gives 4, and 90 or more gives 5. These ranges cover every length, so one branch
    /// always runs. For example, a 10-character closing line gives 2 and a 120-character reply
    /// gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Reading Length throws on a null string, which happens when GenerateText has not filled
        // the field.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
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
        
        if(texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }
        
    }
    
}
