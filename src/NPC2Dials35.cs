/*
 * Runs a one-time branching conversation with a non-player character. A click while interaction is
 * allowed turns the player, the camera and the NPC toward each other, fills every dialogue field
 * in the current language and shows the introduction. Each spoken line goes to the dialog script,
 * and two answer buttons are wired to the methods of the next step, so control flows from the
 * introduction to Dialogo1 or Dialogo2 and then to one of four endings. The buttons stay disabled
 * for a cooldown that grows with the length of the line. An ending stores a closing line, marks
 * the talk finished and, after the same cooldown, Liberar gives control back; later clicks only
 * repeat the closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// MonoBehaviour placed on the NPC. Start expects a LookAtIK and an Animator on the same
/// GameObject, and the spine bone path and the "Frente" child looked up later must exist under it.
/// </summary>
public class NPC2Dials35 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects which language block GenerateText copies into the dialogue fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player-side object used for the interaction flag, the crosshair states, camera and body
    /// turning, and the movement and mouse switches that Liberar turns back on.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read here, as the trigger for starting or repeating the conversation.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button choice panel; each step fills it with two callbacks and two labels, then keeps it
    /// disabled until the cooldown runs out.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate checked first by Interaction; StartInteraction clears it so a conversation can't
    /// restart while it runs, and PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four endings; from then on a click shows finalDialogo instead of starting
    /// the conversation again.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When set, the NPC body turns to face the player, switches to Idle1, plays talk gestures and
    /// is turned back afterwards.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When set, the LookAtIK weight is faded in toward the player's head and faded out on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed unchanged to every NewDialog call for this NPC.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Rotation captured before the body turn starts, so RegresarRotacion can return to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip layer 0 was playing when the talk began; Liberar plays it again by that
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Closing line of the ending that was reached; shown again on each click once the conversation
    /// is finished.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds the answer buttons stay disabled, or the delay before Liberar on an ending;
    /// SetCooldownTime writes it just before each use.
    /// </summary>
    private float cooldownTime;
    
    /// <summary>
    /// Opening line and the labels of its two answer buttons; the first button leads to Dialogo1,
    /// the second to Dialogo2.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;

    // Respuestas
    private string dialogo1;
    /// <summary>
    /// Labels of the two buttons offered after dialogo1, leading to Dialogo1x1 and Dialogo1x2.
    /// </summary>
    private string respuesta1x1;
    private string respuesta1x2;

    // Respuestas 1x
    private string dialogo1x1;

    /// <summary>
    /// Closing line stored in finalDialogo when the conversation ends through Dialogo1x1.
    /// </summary>
    private string final1x1;

    private string dialogo1x2;

    private string final1x2;

    /// <summary>
    /// Second branch, built like the first: dialogo2 is spoken, then respuesta2x1 and respuesta2x2
    /// lead to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    // Respuestas 2x
    private string dialogo2x1;

    private string final2x1;

    private string dialogo2x2;

    private string final2x2;
    
    /// <summary>
    /// Caches the two components used by the head and body animations; later code reads them only
    /// through these fields.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Handles one check of the player's interaction with this NPC: it sets the crosshair state
    /// and, on a single click, either starts the conversation or repeats its closing line.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar)
        {
            if(interaccionFinalizada == false)
            {
                // The red crosshair marks that a click will do something here.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    // Once the conversation is over only the stored closing line is shown again;
                    // no buttons, turning or animation are involved.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Blocked, for example during a conversation or in the two seconds after it, so the
            // crosshair shows that nothing can be done.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Puts the player into conversation mode, turns everyone toward each other and opens the
    /// dialogue. It runs once per conversation, because puedeInteractuar is cleared at its end.
    /// </summary>
    public void StartInteraction()
    {
        // Raised for the whole conversation; Liberar clears it.
        master.Interactuando = true;
        // Frees the cursor so the answer buttons can be clicked; Liberar locks and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Upper spine bone of the NPC's rig, used by the player object as the point its body and
        // camera turn toward; Find returns null if the path doesn't match the rig.
        Transform A = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        // Both player turns use the same speed value 2 as the NPC's own body and head turns.
        master.GirarCuerpo(A, 2f);
        master.GirarCamara(A, 2f);

        // Captured before GirarCuerpo changes the rotation; taken afterwards, the turned rotation
        // would be the one restored.
        originalRotation = gameObject.transform.rotation;

        // Reads the clip playing on layer 0; indexing [0] needs a clip playing there, since an
        // empty array throws.
        var info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;

        if(animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Idle1 replaces the current clip so the talk gestures start from a known state; the
            // old clip name was saved above.
            anim.Play("Idle1");
        }

        if(animarCabeza)
        {
            // cabezaTalvator is the player-side transform the NPC's head will look at.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialogue opens, so further clicks go to the NoInteraccion branch of
        // Interaction until release.
        puedeInteractuar = false;
        Introduccion();
    }  

    /// <summary>
    /// First step of the conversation: it fills all text for the current language, shows the
    /// opening line and offers the first two answers.
    /// </summary>
    public void Introduccion()
    {
        // Text is regenerated for every new conversation, so a language change between
        // conversations is picked up, but not one made during a conversation.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);

        // The buttons receive method groups, so a click calls Dialogo1 or Dialogo2 directly on
        // this component.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Disabled now and enabled by name after the cooldown, so the player has time to read; the
        // string must match the method name on BotonesDecisionesScript.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of the first branch: speaks dialogo1 and offers the two answers leading to
    /// endings 1x1 and 1x2, with the same delayed button activation as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending of branch 1x1. It empties the choice panel, keeps the player in conversation mode for
    /// the cooldown of the spoken line, then runs Liberar by name through Invoke.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);

        // Limpiar empties the choice panel, since no further answers follow an ending.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        // The buttons are disabled after Limpiar as well, so nothing can be clicked while the last
        // line is read.
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        // Both fields are set here, so the first click after release goes to the finished branch
        // of Interaction.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Same ending steps as Dialogo1x1, storing final1x2 as the closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle step of the second branch, built like Dialogo1 but leading to Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Ending of branch 2x1; same steps as the other endings, with final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ending of branch 2x2; same steps as the other endings, with final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction: locks and hides the cursor, re-enables movement and camera control,
    /// turns the body back, restores the saved clip and fades out the head IK.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        // Movement and camera control are set to true here whatever their state was before the
        // talk.
        master.move.canMove = true;
        master.mouse.CamActive = true;   

        if(animarCuerpo)
        {
            // Turns from wherever GirarCuerpo left the body back to the rotation saved before the
            // talk.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        } 
        if(animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        } 

        // For two seconds after release, Interaction still takes the NoInteraccion branch; this
        // delay doesn't depend on cooldownTime.
        Invoke("PuedeInteractuar", 2f);      

    }

    /// <summary>
    /// Called by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    #region Animaciones

    /// <summary>
    /// Picks one of six talk gestures. Random.Range with int arguments excludes the upper bound, so
    /// numeroRandom is 1 to 6 and one of the cases below always matches.
    /// </summary>
    public void HablarAnimacion()
    {          
        int numeroRandom = Random.Range(1,7);

        switch(numeroRandom)
        {
            // Every case does the same thing: writes its number to the Talk parameter and
            // schedules ResetAnimacion 1.5 seconds later.
            case 1:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }
            case 2:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }
            case 3:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }
            case 4:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }
            case 5:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }
            case 6:
            {
                anim.SetInteger("Talk", numeroRandom);
                Invoke("ResetAnimacion", 1.5f);
                break;
            }                    
        }
        
    }

    /// <summary>
    /// Sets Talk back to 0 so the Animator leaves the gesture; called by name through Invoke.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    #endregion

    #region Animaciones de rotacion

    /// <summary>
    /// Fades the LookAtIK weight down by 2 per second, so a full weight of 1 reaches zero in about
    /// half a second; the loop stops once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC in place toward the given transform over several frames. Each frame it looks
    /// at a point moved from the "Frente" child's position toward the target, with i growing by
    /// tiempo per second; with tiempo 2 the turn takes about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sampled once, so the start point doesn't follow the NPC while it turns.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target is flattened to the NPC's own height, so at the end of the turn the NPC looks
        // at a point level with itself and isn't tilted toward the player's height.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y, direccion.transform.position.z);
        while(i < 0.9999f)
        {
           // The loop ends when i reaches 0.9999, so the last look point is just short of the
           // target.
           transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
           i += Time.deltaTime * tiempo;
           yield return null; 
        }        
    }

    /// <summary>
    /// Points the LookAtIK at the target at once and raises its weight from 0 by tiempo per second;
    /// with tiempo 2 it gets close to 1 after about half a second. The last value written is the
    /// one before i passes 0.9999, so it stays slightly below 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while(i < 0.9999f)
        {
            
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null; 
        }        
    }

    /// <summary>
    /// Turns the NPC back to rot. Each frame it lerps from the current rotation, not the starting
    /// one, by a factor i growing 0.5 per second, so the turn speeds up as i grows and the loop
    /// ends after about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while(i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            i += Time.deltaTime * .5f;
            yield return null; 
        }        
    }

    #endregion

    /// <summary>
    /// Copies one language block into all dialogue fields according to lang.LangIndex: 0 Spanish, 1
    /// English, 2 Portuguese, 3 Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9
    /// Korean. Any other index matches no case, so the fields keep their previous values, or stay
    /// null on the first conversation.
    /// </summary>
    private void GenerateText()
    {
        switch(lang.LangIndex)
        {
            case 0:
            {
                #region Español
                // Each block sets all 17 dialogue fields; a new language case must set every one
                // of them, or the missing ones keep the text of the language used before.
                introduccion = "Señorita, no te habia visto, ¿eres nueva por aqui?";
                respuesta1 = "Si, lo soy";
                respuesta2 = "No, tengo tiempo ya";

                dialogo1 = "Ya veo, esta es la zona comercial de Terminal 81, aqui sirven comida buena, si necesitas viveres en la esquina hay un supermercado, en la otra calle esta la estacion de policia";
                respuesta1x1 = "Yo trabajo en el supermercado";
                dialogo1x1 = "¿Enserio? Vaya si es verdad no me habia fijado en tu uniforme, felicitaciones, ahora que lo pienso, antes de ti, ahi trabajaba una muchacha encantadora...";
                final1x1 = "Me pregunto que habra pasado con esa muchacha encantadora...";
                respuesta1x2 = "Gracias por las indicaciones";
                dialogo1x2 = "De nada, si necesitas de algo, habla con cualquier persona de aqui, somos muy hospitalarios... Y ten cuidado con la delincuencia...";
                final1x2 = "Espero que te vaya bien en Terminal 81";

                dialogo2 = "Vaya, ahora que te miro bien, tu trabajas en el supermercado ¿verdad?, Felicitaciones, antes de ti ahi trabajaba una muchacha encantadora, me pregunto que le habra pasado";
                respuesta2x1 = "¿Muchacha encantadora?";
                dialogo2x1 = "Asi es, siempre atendia con una sonrisa, se veia muy alegre y era muy bonita... Bueno, quiza se retiro para conseguir mejores oportunidades";
                final2x1 = "Me pregunto que habra pasado con esa muchacha encantadora...";
                respuesta2x2 = "Muchas gracias";
                dialogo2x2 = "De nada, si necesitas de algo, habla con cualquier persona de aqui, somos muy hospitalarios... Y ten cuidado con la delincuencia...";
                final2x2 = "Espero que te vaya bien en Terminal 81";
                break;
                #endregion
            }
            case 1:
            {
                #region Ingles
                introduccion = "Miss, I hadn't seen you, are you new here?";
                respuesta1 = "Yes, I am";
                respuesta2 = "No, I have time now";

                dialogo1 = "I see, this is the commercial area of Terminal 81, they serve good food here, if you need groceries there is a supermarket on the corner, on the other street is the police station";
                respuesta1x1 = "I work in the supermarket";
                dialogo1x1 = "Really? Wow, that's true, I hadn't noticed your uniform, congratulations, now that I think about it, before you, a lovely girl worked there...";
                final1x1 = "I wonder what happened to that lovely girl...";
                respuesta1x2 = "Thanks for the directions";
                dialogo1x2 = "You're welcome, if you need anything, talk to anyone here, we are very hospitable... And be careful with crime...";
                final1x2 = "I hope you do well in Terminal 81";

                dialogo2 = "Wow, now that I look at you, you work in the supermarket, right? Congratulations, before you a lovely girl worked there, I wonder what happened to her";
                respuesta2x1 = "Lovely girl?";
                dialogo2x1 = "That's right, she always respuestaed with a smile, she looked very happy and was very pretty... Well, maybe she retired to get better opportunities";
                final2x1 = "I wonder what happened to that lovely girl...";
                respuesta2x2 = "Thank you very much";
                dialogo2x2 = "You're welcome, if you need anything, talk to anyone here, we are very hospitable... And be careful with crime...";
                final2x2 = "I hope you do well in Terminal 81";
                break;

                #endregion
            }
            case 2:
            {
                #region Portugues
                introduccion = "Senhorita, eu não tinha visto você, você é novo aqui?";
                respuesta1 = "Sim, estou";
                respuesta2 = "Não, agora tenho tempo";

                dialogo1 = "Entendo, aqui é a área comercial do Terminal 81, eles servem comida boa aqui, se precisar de mercearia tem um supermercado na esquina, na outra rua fica a delegacia";
                respuesta1x1 = "Eu trabalho no supermercado";
                dialogo1x1 = "Sério? Nossa, é verdade, não tinha reparado no seu uniforme, parabéns, agora que penso nisso, antes de você, uma linda moça trabalhava lá...";
                final1x1 = "Eu me pergunto o que aconteceu com aquela linda garota...";
                respuesta1x2 = "Obrigado pelas instruções";
                dialogo1x2 = "De nada, se precisar de alguma coisa, fale com alguém aqui, somos muito hospitaleiros... E cuidado com o crime...";
                final1x2 = "Espero que você se saia bem no Terminal 81";

                dialogo2 = "Nossa, agora que eu olho para você, você trabalha no supermercado, certo? Parabéns, antes de você uma linda garota trabalhava lá, eu me pergunto o que aconteceu com ela";
                respuesta2x1 = "Menina adorável?";
                dialogo2x1 = "Isso mesmo, ela sempre respondia com um sorriso, parecia muito feliz e era muito bonita... Bem, talvez ela tenha se aposentado para ter melhores oportunidades";
                final2x1 = "Eu me pergunto o que aconteceu com aquela linda garota...";
                respuesta2x2 = "Muito obrigado";
                dialogo2x2 = "De nada, se precisar de alguma coisa, fale com alguém aqui, somos muito hospitaleiros... E cuidado com o crime...";
                final2x2 = "Espero que você se saia bem no Terminal 81";
                break;
                #endregion
            }
            case 3:
            {
                #region Italiano
                introduccion = "Signorina, non l'avevo vista, è nuova qui?";
                respuesta1 = "Sì, lo sono";
                respuesta2 = "No, ora ho tempo";

                dialogo1 = "Ho capito, questa è la zona commerciale del Terminal 81, qui si mangia bene, se hai bisogno di generi alimentari c'è un supermercato all'angolo, nell'altra strada c'è la questura";
                respuesta1x1 = "Lavoro al supermercato";
                dialogo1x1 = "Davvero? Wow, è vero, non avevo notato la tua divisa, complimenti, ora che ci penso, prima di te lavorava lì una bella ragazza...";
                final1x1 = "Mi chiedo cosa sia successo a quella bella ragazza...";
                respuesta1x2 = "Grazie per le indicazioni";
                dialogo1x2 = "Prego, se hai bisogno parla con qualcuno qui, siamo molto ospitali... E stai attento ai delitti...";
                final1x2 = "Spero che tu faccia bene nel Terminal 81";

                dialogo2 = "Wow, ora che ti guardo, lavori al supermercato, vero? Complimenti, prima di te lavorava lì una bella ragazza, chissà cosa le è successo";
                respuesta2x1 = "Bella ragazza?";
                dialogo2x1 = "Esatto, rispondeva sempre con un sorriso, sembrava molto felice ed era molto carina... Beh, forse si è ritirata per avere migliori opportunità";
                final2x1 = "Mi chiedo cosa sia successo a quella bella ragazza...";
                respuesta2x2 = "Grazie mille";
                dialogo2x2 = "Prego, se hai bisogno parla con qualcuno qui, siamo molto ospitali... E stai attento ai delitti...";
                final2x2 = "Spero che tu faccia bene nel Terminal 81";
                break;
                #endregion
            }
            case 4:
            {
                #region Frances
                introduccion = "Mademoiselle, je ne vous avais pas vue, êtes-vous nouvelle ici\u00A0?";
                respuesta1 = "Oui, je le suis";
                respuesta2 = "Non, j'ai le temps maintenant";

                dialogo1 = "Je vois, c'est la zone commerciale du Terminal 81, ils servent de la bonne nourriture ici, si vous avez besoin de courses, il y a un supermarché au coin de la rue, dans l'autre rue se trouve le poste de police";
                respuesta1x1 = "Je travaille au supermarché";
                dialogo1x1 = "Vraiment\u00A0? Wow, c'est vrai, je n'avais pas remarqué votre uniforme, félicitations, maintenant que j'y pense, avant vous, une jolie fille y travaillait...";
                final1x1 = "Je me demande ce qui est arrivé à cette charmante fille...";
                respuesta1x2 = "Merci pour les directions";
                dialogo1x2 = "De rien, si vous avez besoin de quoi que ce soit, parlez à n'importe qui ici, nous sommes très hospitaliers... Et faites attention au crime...";
                final1x2 = "J'espère que vous vous débrouillez bien au Terminal 81";

                dialogo2 = "Wow, maintenant que je te regarde, tu travailles au supermarché, n'est-ce pas\u00A0? Félicitations, avant toi une jolie fille y travaillait, je me demande ce qui lui est arrivé";
                respuesta2x1 = "Charmante fille\u00A0?";
                dialogo2x1 = "C'est vrai, elle répondait toujours avec un sourire, elle avait l'air très heureuse et était très jolie... Eh bien, peut-être qu'elle a pris sa retraite pour avoir de meilleures opportunités";
                final2x1 = "Je me demande ce qui est arrivé à cette charmante fille...";
                respuesta2x2 = "Merci beaucoup";
                dialogo2x2 = "De rien, si vous avez besoin de quoi que ce soit, parlez à n'importe qui ici, nous sommes très hospitaliers... Et faites attention au crime...";
                final2x2 = "J'espère que vous vous débrouillez bien au Terminal 81";
                break;
                #endregion
            }
            case 5:
            {
                #region Aleman
                introduccion = "Fräulein, ich hatte Sie nicht gesehen, sind Sie neu hier?";
                respuesta1 = "Ja, das bin ich";
                respuesta2 = "Nein, ich habe jetzt Zeit";

                dialogo1 = "Ich verstehe, das ist das Gewerbegebiet von Terminal 81, hier gibt es gutes Essen, wenn Sie Lebensmittel brauchen, gibt es einen Supermarkt um die Ecke, auf der anderen Straße ist die Polizeistation";
                respuesta1x1 = "Ich arbeite im Supermarkt";
                dialogo1x1 = "Wirklich? Wow, das stimmt, ich hatte deine Uniform nicht bemerkt, Glückwunsch, jetzt wo ich darüber nachdenke, vor dir hat dort ein nettes Mädchen gearbeitet...";
                final1x1 = "Ich frage mich, was mit diesem hübschen Mädchen passiert ist...";
                respuesta1x2 = "Danke für die Wegbeschreibung";
                dialogo1x2 = "Gern geschehen, wenn Sie etwas brauchen, sprechen Sie mit jemandem hier, wir sind sehr gastfreundlich... Und seien Sie vorsichtig mit Kriminalität...";
                final1x2 = "Ich hoffe, Sie machen sich gut in Terminal 81";

                dialogo2 = "Wow, jetzt wo ich dich ansehe, arbeitest du im Supermarkt, oder? Herzlichen Glückwunsch, vor dir hat dort ein hübsches Mädchen gearbeitet, ich frage mich, was mit ihr passiert ist";
                respuesta2x1 = "Schönes Mädchen?";
                dialogo2x1 = "Das stimmt, sie hat immer mit einem Lächeln geantwortet, sie sah sehr glücklich aus und war sehr hübsch... Na ja, vielleicht hat sie sich zurückgezogen, um bessere Chancen zu bekommen";
                final2x1 = "Ich frage mich, was mit diesem hübschen Mädchen passiert ist...";
                respuesta2x2 = "Vielen Dank";
                dialogo2x2 = "Gern geschehen, wenn Sie etwas brauchen, sprechen Sie mit jemandem hier, wir sind sehr gastfreundlich... Und seien Sie vorsichtig mit Kriminalität...";
                final2x2 = "Ich hoffe, Sie machen sich gut in Terminal 81";
                break;
                #endregion
            }
            case 6:
            {
                #region Ruso
                introduccion = "Мисс, я вас не видел, вы здесь впервые?";
                respuesta1 = "Да, я";
                respuesta2 = "Нет, сейчас у меня есть время";

                dialogo1 = "Я вижу, это коммерческая зона Терминала 81, здесь подают хорошую еду, если вам нужны продукты, то на углу есть супермаркет, на другой улице полицейский участок";
                respuesta1x1 = "Я работаю в супермаркете";
                dialogo1x1 = "Правда? Ух ты, это правда, я не заметил твою форму, поздравляю, теперь, если подумать, до тебя там работала милая девушка...";
                final1x1 = "Интересно, что случилось с той прекрасной девушкой...";
                respuesta1x2 = "Спасибо за указания";
                dialogo1x2 = "Пожалуйста, если вам что-нибудь понадобится, поговорите с кем-нибудь здесь, мы очень гостеприимны... И будьте осторожны с преступностью...";
                final1x2 = "Надеюсь, вы хорошо справляетесь с Терминалом 81";

                dialogo2 = "Вау, теперь, когда я смотрю на вас, вы работаете в супермаркете, верно? Поздравляю, до вас там работала милая девушка, интересно, что с ней случилось";
                respuesta2x1 = "Прекрасная девушка?";
                dialogo2x1 = "Правильно, она всегда отвечала с улыбкой, она выглядела очень счастливой и была очень красивой... Ну, может быть, она ушла на пенсию, чтобы получить больше возможностей";
                final2x1 = "Интересно, что случилось с той прекрасной девушкой...";
                respuesta2x2 = "Большое спасибо";
                dialogo2x2 = "Пожалуйста, если вам что-нибудь понадобится, поговорите с кем-нибудь здесь, мы очень гостеприимны... И будьте осторожны с криминалом...";
                final2x2 = "Надеюсь, вы хорошо справляетесь с Терминалом 81";
                break;
                #endregion
            }
            case 7:
            {
                #region Chino
                introduccion = "小姐，没见过你，你是新来的吗？";
                respuesta1 = "是的，我是";
                respuesta2 = "不，我现在有时间";

                dialogo1 = "我知道了，这里是Terminal 81的商业区，这里的食物很好吃，如果你需要杂货，拐角处有超市，另一条街是警察局";
                respuesta1x1 = "我在超市工作";
                dialogo1x1 = "真的吗？哇哦，原来是这样啊，我没注意到你的制服，恭喜你，现在想起来，在你之前，有个可爱的女孩在那里工作过...";
                final1x1 = "我想知道那个可爱的女孩发生了什么......";
                respuesta1x2 = "谢谢指路";
                dialogo1x2 = "不客气，如果你需要什么，可以和这里的任何人谈谈，我们非常好客......小心犯罪......";
                final1x2 = "希望你在81号航站楼一切顺利";

                dialogo2 = "现在我看着你，你在超市工作，对吧？恭喜，你之前有一个可爱的女孩在那里工作，我不知道她发生了什么事";
                respuesta2x1 = "可爱的女孩？";
                dialogo2x1 = "没错，她总是微笑着回应，看起来很开心，也很漂亮......嗯，也许她退休是为了获得更好的机会";
                final2x1 = "我想知道那个可爱的女孩发生了什么......";
                respuesta2x2 = "非常感谢你";
                dialogo2x2 = "不客气，如果你需要什么，可以和这里的任何人谈谈，我们非常好客......小心犯罪......";
                final2x2 = "希望你在81号航站楼一切顺利";
                break;
                #endregion
            }
            case 8:
            {
                #region Japones
                introduccion = "お嬢さん、私はあなたに会ったことがありませんでした。ここに来たのは初めてですか?";
                respuesta1 = "はい、そうです";
                respuesta2 = "いいえ、今は時間があります";

                dialogo1 = "なるほど、これはターミナル 81 の商業エリアです。ここでおいしい料理を提供しています。食料品が必要な場合は、角にスーパーマーケットがあり、反対側の通りには警察署があります";
                respuesta1x1 = "私はスーパーマーケットで働いています";
                dialogo1x1 = "そうですか。そうですね、あなたの制服に気がつかなかったのですね。おめでとうございます。そういえば、あなたの前に素敵な女の子が働いていました...";
                final1x1 = "あの素敵な女の子はどうなったのかしら…";
                respuesta1x2 = "道案内ありがとう";
                dialogo1x2 = "大歓迎です。何か必要なことがあれば、ここの誰かに相談してください。私たちはとても親切です...そして犯罪には気をつけてください...";
                final1x2 = "ターミナル 81 での成功を願っています";

                dialogo2 = "私があなたを見たとき、あなたはスーパーマーケットで働いていますよね?";
                respuesta2x1 = "素敵な女の子?";
                dialogo2x1 = "そうです、彼女はいつも笑顔で応対してくれました。とても幸せそうな顔をしていて、とてもきれいでした...まあ、彼女はより良い機会を得るために引退したのかもしれません";
                final2x1 = "あの素敵な女の子はどうなったのかしら…";
                respuesta2x2 = "どうもありがとうございました";
                dialogo2x2 = "大歓迎です。何か必要なことがあれば、ここの誰かに相談してください。私たちはとても親切です...そして犯罪には気をつけてください...";
                final2x2 = "ターミナル 81 での成功を願っています";
                break;
                #endregion
            }
            case 9:
            {
                #region Korean
                introduccion = "아가씨, 못 봤어요. 여기 처음 오셨어요?";
                respuesta1 = "예, 그렇습니다";
                respuesta2 = "아니요, 지금은 시간이 있습니다";

                dialogo1 = "알겠습니다. 이곳은 터미널 81의 상업 지역입니다. 여기에서 좋은 음식을 제공합니다. 식료품이 필요하면 모퉁이에 슈퍼마켓이 있고, 반대편 거리에는 경찰서가 있습니다.";
                respuesta1x1 = "슈퍼마켓에서 일합니다";
                dialogo1x1 = "정말요? 와, 사실입니다. 당신의 유니폼을 보지 못했습니다. 축하합니다. 생각해보니 당신 이전에 사랑스러운 소녀가 그곳에서 일했습니다...";
                final1x1 = "그 사랑스러운 소녀에게 무슨 일이 있었는지...";
                respuesta1x2 = "안내해 주셔서 감사합니다";
                dialogo1x2 = "천만에요. 필요한 것이 있으면 여기 있는 누구에게나 말하세요. 우리는 매우 친절합니다... 그리고 범죄에 주의하세요...";
                final1x2 = "터미널 81도 잘 하시길 바랍니다";

                dialogo2 = "이제 보니 슈퍼마켓에서 일하시네요? 축하합니다. 그곳에서 일하기 전에 사랑스러운 소녀에게 무슨 일이 있었는지 궁금합니다.";
                respuesta2x1 = "사랑스러운 소녀?";
                dialogo2x1 = "맞습니다. 그녀는 항상 웃는 얼굴로 대답했습니다. 그녀는 매우 행복해 보였고 매우 예뻤습니다... 음, 아마도 그녀는 더 나은 기회를 얻기 위해 은퇴했을 것입니다.";
                final2x1 = "그 사랑스러운 소녀에게 무슨 일이 있었는지...";
                respuesta2x2 = "대단히 감사합니다";
                dialogo2x2 = "천만에요. 필요한 것이 있으면 여기 있는 누구에게나 말하세요. 우리는 매우 친절합니다... 그리고 범죄에 주의하세요...";
                final2x2 = "터미널 81도 잘 하시길 바랍니다";
                break;
                #endregion
            }
        }
    }

    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if(texto.Length > 89)
        {
            cooldownTime = 5f;
        }
        
    }
}
