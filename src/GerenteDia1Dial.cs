/*
 * Runs a branching conversation with this character that can be fully played only until it
 * completes once, through the shared dialogue box and two-choice button components. A click from
 * Interaction calls StartInteraction, which pauses the player, frees the cursor, turns both
 * characters toward each other and opens Introduccion. Each choice calls the next node: Dialogo1
 * or Dialogo2, then one of four endings. Every ending stores a closing line, sets the day flag and
 * schedules Liberar, which restores the player and character and re-enables interaction two
 * seconds later. Later clicks only repeat the stored closing line, and each node's buttons unlock
 * after a delay set from its text length.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject, plus a child named "Frente" when
/// animarCuerpo is set.
/// </summary>
public class GerenteDia1Dial : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which set of texts GenerateText writes into the string fields below.
    /// </summary>
    public LangController lang;
    
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// HabloGerenteD1 on this object decides whether a click replays the whole conversation or only
    /// the closing line.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Filled in Start and used only by the head coroutines, which blend its IKPositionWeight
    /// between 0 and 1.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Interaction does nothing but show the no-interaction crosshair while this is false;
    /// StartInteraction clears it and PuedeInteractuar sets it back.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Gates the body turn, the idle and talk animations and the rotation and clip restore, so the
    /// start and release stay matched.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the head look-at in StartInteraction and its release in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime just before each Invoke that reads it, so it always holds the
    /// delay for the most recent line.
    /// </summary>
    private float cooldownTime;

    //texto
    private string introduccion;
    
    //respuesta1
    private string respuesta1;
    /// <summary>
    /// Button labels for the first choice; they lead to Dialogo1 and Dialogo2.
    /// </summary>
    private string respuesta2;

    //dialogo 1
    private string dialogo1;
    
    //respuesta 1x1
    private string respuesta1x1;
    private string respuesta1x2;

    //dialogo 1x1
    private string dialogo1x1;
    /// <summary>
    /// The final* strings are never shown by the endings themselves; they are kept as the line
    /// replayed after the conversation is done.
    /// </summary>
    private string final1x1;

    //dialogo 1x2
    private string dialogo1x2;
    private string final1x2;
    
    //dialogo 2
    private string dialogo2;
    
    //respuesta 2x1
    private string respuesta2x1;
    private string respuesta2x2;
    
    //dialogo 2x1
    private string dialogo2x1;
    private string final2x1;

    //dialogo 2x2
    private string dialogo2x2;
    private string final2x2;
    
    /// <summary>
    /// Looks up both components once here, so the coroutines and animation calls rely on Start
    /// having run first.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Each call sets the crosshair state, and a click only does something when input.clickOnce is
    /// true on that call.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar)
        {
            // First branch: the conversation has not been completed, so a click starts the full
            // dialogue tree.
            if(!dias.HabloGerenteD1)
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                // Second branch: the conversation already finished, so a click only shows one
                // line, without pausing the player or changing the cursor.
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    // If no branch end has been stored, the first branch's reminder is used.
                    // final1x1 is only filled by GenerateText, so the texts are generated first.
                    if(finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }

                    // finalDialogo may hold text from an earlier language; it is not regenerated
                    // here unless it was empty.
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
    /// Runs the setup once per conversation; it clears puedeInteractuar at the end, so further
    /// clicks are ignored until Liberar's delayed PuedeInteractuar.
    /// </summary>
    public void StartInteraction()
    {
        //iniciar el dialogo
        //pausar juego                                 
        master.Interactuando = true;

        //cursor
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //mirar al jugador, lo que pasa es que el jugador esta inactivo pero aun puede mirar, por eso no se bloquea
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        // The value 2 is passed to the player's own turn methods, the same speed argument given to
        // this character's coroutines below.
        master.GirarCuerpo(direccion,2);
        master.GirarCamara(direccion,2);

        // Saved before GirarCuerpo starts changing the rotation; taking it later would make the
        // restore return to a half-turned pose.
        originalRotation = this.gameObject.transform.rotation;

        // Reading clipInfo[0] requires at least one clip active on layer 0 at this moment, or the
        // index is out of range.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        
        if(animarCuerpo)
        {
            // With tiempo 2 the turn takes about half a second, since the coroutine adds
            // deltaTime*2 to its progress each frame.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2));
            // Forces an idle state so the talk animations from HablarAnimacion start from it; the
            // previous clip name was already saved above.
            anim.Play("Idle1");
        }

        if(animarCabeza)
        {
            // Blends the head toward master.cabezaTalvator over about half a second with the same
            // deltaTime*2 step.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// The only node that calls GenerateText, so Dialogo1, Dialogo2 and the endings show whatever
    /// this call wrote and must come after it.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        // Must run before the Invoke below, because the delay read there is the value this call
        // stores.
        SetCooldownTime(introduccion);

        // Wires the two buttons to Dialogo1 and Dialogo2, labelled with respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled while the line is shown; Invoke calls ActivarBotones on the
        // decisiones component by name after cooldownTime seconds, e.g. 5 s for a line of 90 or
        // more characters.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if(animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Middle node for the first choice; it opens the 1x1 and 1x2 endings with the same show,
    /// disable and delayed enable steps as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);

        if(animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Ending node: Limpiar removes the choices, and Liberar is scheduled after the same reading
    /// delay, so the player stays paused until the line has been up long enough.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        
        decisiones.Limpiar();
        // Invoked on this component by method name, so renaming Liberar would silently stop the
        // release.
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        
        if(animarCuerpo)
            HablarAnimacion();
        
        // Stored so that later clicks in Interaction show this ending's reminder rather than
        // restarting the tree.
        finalDialogo = final1x1;
        // Setting this flag sends later clicks to the replay branch of Interaction.
        dias.HabloGerenteD1 = true;
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, storing final1x2 as the line to replay.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
            HablarAnimacion();
        
        finalDialogo = final1x2;
        dias.HabloGerenteD1 = true;
    }

    /// <summary>
    /// Middle node for the second choice; it opens the 2x1 and 2x2 endings.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if(animarCuerpo)
            HablarAnimacion();
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, storing final2x1 as the line to replay.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
            HablarAnimacion();

        finalDialogo = final2x1;
        dias.HabloGerenteD1 = true;
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, storing final2x2 as the line to replay.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
            HablarAnimacion();
        
        finalDialogo = final2x2;
        dias.HabloGerenteD1 = true;
    }

    /// <summary>
    /// Undoes StartInteraction: it clears the pause flag, locks and hides the cursor, and
    /// re-enables player movement and camera control.
    /// </summary>
    public void Liberar()
    {
        //desbloquear
        master.Interactuando=false;
        
        //cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        //puede moverse y mirar
        master.move.canMove=true;
        master.mouse.CamActive=true;
        
        //regresar rotacion original
        if(animarCuerpo)
        {
            // Starts the eased return to the rotation saved in StartInteraction; the old animation
            // resumes at once while the body turns.
            StartCoroutine(RegresarRotacion(originalRotation));
            // Animator.Play takes a state name, so this restores the earlier animation only if a
            // state is named like the recorded clip.
            anim.Play(originalAnimation);
        }

        if(animarCabeza)
        {
            // Fades the look-at weight back to zero instead of dropping it, so the head does not
            // snap back.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second wait before the next click is accepted lets the body and head return
        // first.
        Invoke("PuedeInteractuar",2);
    }

    /// <summary>
    /// Called by Invoke from Liberar; it is what lets Interaction respond again.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so the value is 1 to 6; every case
    /// sets the same "Talk" parameter to it and clears it 1.5 s later.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1,7);
        switch(random)
        {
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
        /// Setting "Talk" back to 0 ends the talk gesture; it runs through Invoke from
        /// HablarAnimacion.
        /// </summary>
        void ResetAnimacion()
        {
            anim.SetInteger("Talk",0);
        }
        
        /// <summary>
        /// Lowers the weight by 2 per second, so from 1 it reaches the 0.0001 threshold in about
        /// half a second and then stops.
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
        /// Each frame points the body at a spot moved from the "Frente" child toward the target,
        /// which turns it gradually; frente is read once, before the turn starts.
        /// </summary>
        IEnumerator GirarCuerpo(Transform direccion,float tiempo)
        {
            float i = 0;

            Vector3 frente = this.gameObject.transform.Find("Frente").position;
            // The target position takes this character's own height, so LookAt turns it only
            // around the vertical axis and it does not tilt.
            Vector3 newdireccion = new Vector3 (direccion.transform.position.x, this.gameObject.transform.position.y , direccion.transform.position.z);
            
            while(i < 0.9999f)
            {
                this.transform.LookAt(Vector3.Lerp(frente,newdireccion, i));
                
                // With tiempo 2 and about 60 frames per second, i grows by about 0.033 per frame
                // and passes 0.9999 after about 30 frames.
                i+= Time.deltaTime * tiempo;

                yield return null;
            }
            
        }
        
        /// <summary>
        /// Assigns the look-at target first, then raises the weight from 0 toward 1 at tiempo per
        /// second.
        /// </summary>
        IEnumerator GirarCabeza(Transform direccion, float tiempo)
        {
            float i = 0;

            lookik.solver.target = direccion;

            while(i<0.9999f)
            {
                lookik.solver.IKPositionWeight = i;
              

                i+=Time.deltaTime * tiempo;

                yield return null;
            }
        }
        
        /// <summary>
        /// Lerps from the current rotation each frame, not from a fixed start, so the turn eases
        /// out: at i 0.5 the body covers half of whatever angle remains.
        /// </summary>
        IEnumerator RegresarRotacion(Quaternion rot)
        {
            float i = 0;

            while(i < 0.9999f)
            {
                this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
                // Progress grows at 0.5 per second, so the loop lasts about two seconds, matching
                // the delay before PuedeInteractuar.
                i+= Time.deltaTime * 0.5f;

                yield return null;
            }
        }
    
    /// <summary>
    /// LangIndex 0 to 9 selects a language; any other index matches no case, so every text field
    /// keeps its previous value.
    /// </summary>
    void GenerateText()
    {
        // Each case writes all nineteen fields, so switching language between conversations fully
        // replaces the previous set.
        switch(lang.LangIndex)
        {
            case 0://español
            {
                introduccion = "Hey, Hola, ¿eres Talvator? Bienvenida a Terminal 81, Soy Henrique, el gerente, ya hablamos antes por telefono";

                respuesta1 = "Hola, si, soy yo";
                respuesta2 = "Muchas gracias";

                dialogo1 = "Perdon, estoy un poco distraido, la situacion esta complicada, removieron al alcalde por corrupcion, pero no importa, ¿Estas lista para trabajar?";
                
                respuesta1x1 = "Asi es, ¿Me explicas como trabajo?";
                dialogo1x1 = "Para comenzar a trabajar solo acercate a la caja de pago, atiende a los clientes, y realiza las tareas que aparecen en la pizarra de atras, si necesitas algo, me dices";
                final1x1 = "Recuerda, basta con acercarte a la caja de pago para comenzar el trabajo, buena suerte";

                respuesta1x2 = "¿Removieron al alcalde?";
                dialogo1x2 = "Asi es, espero que esto no afecte demasiado a la economia... En fin, para comenzar a trabajar solo acercate a la caja de pago, si necesitas algo, me dices";
                final1x2 = "Recuerda, basta con acercarte a la caja de pago para comenzar el trabajo, buena suerte";

                dialogo2 = "Perdon, estoy un poco distraido, la situacion esta complicada, removieron al alcalde por corrupcion, pero no importa, ¿Estas lista para trabajar?";
                
                respuesta2x1 = "Asi es, ¿Me explicas como trabajo?";
                dialogo2x1 = "Para comenzar a trabajar solo acercate a la caja de pago, atiende a los clientes, y realiza las tareas que aparecen en la pizarra de atras, si necesitas algo, me dices";
                final2x1 = "Recuerda, basta con acercarte a la caja de pago para comenzar el trabajo, buena suerte";

                respuesta2x2 = "¿Removieron al alcalde?";
                dialogo2x2 = "Asi es, espero que esto no afecte demasiado a la economia... En fin, para comenzar a trabajar solo acercate a la caja de pago, si necesitas algo, me dices";
                final2x2 = "Recuerda, basta con acercarte a la caja de pago para comenzar el trabajo, buena suerte";

            }
            break;

            case 1://ingles
            {
                introduccion = "Hey, Hi, are you Talvator? Welcome to Terminal 81, I'm Henrique, the manager, we talked earlier on the phone";

                respuesta1 = "Hello, yes, it's me";
                respuesta2 = "Thank you very much";

                dialogo1 = "Sorry, I'm a little distracted, the situation is complicated, the mayor was removed for corruption, but it doesn't matter, are you ready to work?";

                respuesta1x1 = "That's right, can you explain how I work?";
                dialogo1x1 = "To start working, just go to the checkout, serve customers, and do the tasks that appear on the blackboard in the back, if you need something, tell me";
                final1x1 = "Remember, just approach the checkout to start the job, good luck";

                respuesta1x2 = "Did they remove the mayor?";
                dialogo1x2 = "That's right, I hope this doesn't affect the economy too much... Anyway, to start working just go to the pay box, if you need something, tell me";
                final1x2 = "Remember, just approach the checkout to start the job, good luck";

                dialogo2 = "Sorry, I'm a little distracted, the situation is complicated, the mayor was removed for corruption, but it doesn't matter, are you ready to work?";

                respuesta2x1 = "That's right, can you explain how I work?";
                dialogo2x1 = "To start working, just go to the checkout, serve customers, and do the tasks that appear on the blackboard in the back. If you need something, tell me";
                final2x1 = "Remember, just approach the checkout to start the job, good luck";

                respuesta2x2 = "Did they remove the mayor?";
                dialogo2x2 = "That's right, I hope this doesn't affect the economy too much... Anyway, to start working just go to the pay box, if you need something, tell me";
                final2x2 = "Remember, just approach the checkout to start the job, good luck";
            }
            break;

            case 2://portugues
            {
                introduccion = "Ei, oi, você é a Talvator? Bem-vinda ao Terminal 81, sou o Henrique, o gerente, conversamos antes pelo telefone";

                respuesta1 = "Olá, sim, sou eu";
                respuesta2 = "Muito obrigado";

                dialogo1 = "Desculpe, estou um pouco distraído, a situação está complicada, o prefeito foi afastado por corrupção, mas não importa, você está pronto para trabalhar?";
                
                respuesta1x1 = "Isso mesmo, você pode explicar como eu trabalho?";
                dialogo1x1 = "Para começar a trabalhar, basta ir ao caixa, atender os clientes, e fazer as tarefas que aparecem no quadro negro ao fundo, se precisar de algo me fale";
                final1x1 = "Lembre-se, basta se aproximar do checkout para iniciar o trabalho, boa sorte";

                respuesta1x2 = "Eles removeram o prefeito?";
                dialogo1x2 = "Isso mesmo, espero que isso não afete muito a economia... Enfim, para começar a trabalhar é só ir na caixa de pagamento, se precisar de alguma coisa me fala";
                final1x2 = "Lembre-se, basta se aproximar do caixa para iniciar o trabalho, boa sorte";

                dialogo2 = "Desculpe, estou um pouco distraído, a situação está complicada, o prefeito foi afastado por corrupção, mas não importa, você está pronto para trabalhar?";
                
                respuesta2x1 = "Isso mesmo, você pode explicar como eu trabalho?";
                dialogo2x1 = "Para começar a trabalhar, basta ir ao caixa, atender os clientes e fazer as tarefas que aparecem no quadro-negro ao fundo. Se precisar de algo, me diga";
                final2x1 = "Lembre-se, basta se aproximar do checkout para iniciar o trabalho, boa sorte";

                respuesta2x2 = "Eles tiraram o prefeito?";
                dialogo2x2 = "Isso mesmo, espero que isso não afete muito a economia... Enfim, para começar a trabalhar é só ir na caixa de pagamento, se precisar de alguma coisa me fala";
                final2x2 = "Lembre-se, basta se aproximar do caixa para iniciar o trabalho, boa sorte";

                
            }
                break;

            case 3://italiano
            {
                introduccion = "Ehi, ciao, sei Talvator? Benvenuto al Terminal 81, sono Henrique, il manager, abbiamo parlato prima al telefono";

                respuesta1 = "Ciao, sì, sono io";
                respuesta2 = "Grazie mille";

                dialogo1 = "Scusa, sono un po' distratto, la situazione è complicata, il sindaco è stato rimosso per corruzione, ma non importa, sei pronto a lavorare?";
                
                respuesta1x1 = "Esatto, puoi spiegare come lavoro?";
                dialogo1x1 = "Per iniziare a lavorare basta andare alla cassa, servire i clienti, e fare i compiti che compaiono sulla lavagna in fondo, se hai bisogno dimmi qualcosa";
                final1x1 = "Ricorda, avvicinati alla cassa per iniziare il lavoro, buona fortuna";

                respuesta1x2 = "Hanno rimosso il sindaco?";
                dialogo1x2 = "Esatto, spero che questo non influisca troppo sull'economia... Comunque per iniziare a lavorare basta andare in cassa, se ti serve qualcosa dimmelo";
                final1x2 = "Ricorda, avvicinati alla cassa per iniziare il lavoro, buona fortuna";

                dialogo2 = "Scusa, sono un po' distratto, la situazione è complicata, il sindaco è stato rimosso per corruzione, ma non importa, sei pronto a lavorare?";
                
                respuesta2x1 = "Esatto, puoi spiegare come lavoro?";
                dialogo2x1 = "Per iniziare a lavorare, basta andare alla cassa, servire i clienti, e svolgere i compiti che compaiono sulla lavagna in fondo. Se hai bisogno di qualcosa, dimmelo";
                final2x1 = "Ricorda, avvicinati alla cassa per iniziare il lavoro, buona fortuna";

                respuesta2x2 = "Hanno rimosso il sindaco?";
                dialogo2x2 = "Esatto, spero che questo non influisca troppo sull'economia... Comunque per iniziare a lavorare basta andare in cassa, se ti serve qualcosa dimmelo";
                final2x2 = "Ricorda, avvicinati alla cassa per iniziare il lavoro, buona fortuna";
            }
                break;

            case 4://frances
            {
                introduccion = "Hé, Salut, c'est toi Talvator\u00A0? Bienvenue au Terminal 81, je suis Henrique, le manager, nous avons parlé plus tôt au téléphone";

                respuesta1 = "Bonjour, oui, c'est moi";
                respuesta2 = "Merci beaucoup";

                dialogo1 = "Désolé, je suis un peu distrait, la situation est compliquée, le maire a été démis de ses fonctions pour corruption, mais ce n'est pas grave, êtes-vous prêt à travailler ?";
                
                respuesta1x1 = "C'est vrai, pouvez-vous m'expliquer comment je travaille\u00A0?";
                dialogo1x1 = "Pour commencer à travailler, allez simplement à la caisse, servez les clients et effectuez les tâches qui apparaissent sur le tableau noir à l'arrière, si vous avez besoin de quelque chose, dites-le moi";
                final1x1 = "N'oubliez pas, approchez-vous simplement de la caisse pour commencer le travail, bonne chance";

                respuesta1x2 = "Est-ce qu'ils ont destitué le maire\u00A0?";
                dialogo1x2 = "C'est vrai, j'espère que cela n'affecte pas trop l'économie... Quoi qu'il en soit, pour commencer à travailler, il suffit d'aller à la caisse, si vous avez besoin de quelque chose, dites-le moi";
                final1x2 = "N'oubliez pas, approchez-vous simplement de la caisse pour commencer le travail, bonne chance";

                dialogo2 = "Désolé, je suis un peu distrait, la situation est compliquée, le maire a été démis de ses fonctions pour corruption, mais ce n'est pas grave, êtes-vous prêt à travailler ?";
                
                respuesta2x1 = "C'est vrai, pouvez-vous m'expliquer comment je travaille\u00A0?";
                dialogo2x1 = "Pour commencer à travailler, il suffit d'aller à la caisse, de servir les clients et d'effectuer les tâches qui s'affichent sur le tableau à l'arrière. Si vous avez besoin de quelque chose, dites-le moi";
                final2x1 = "N'oubliez pas, approchez-vous simplement de la caisse pour commencer le travail, bonne chance";

                respuesta2x2 = "Est-ce qu'ils ont destitué le maire\u00A0?";
                dialogo2x2 = "C'est vrai, j'espère que cela n'affecte pas trop l'économie... Quoi qu'il en soit, pour commencer à travailler, il suffit d'aller à la caisse, si vous avez besoin de quelque chose, dites-le moi";
                final2x2 = "N'oubliez pas, approchez-vous simplement de la caisse pour commencer le travail, bonne chance";
            }
                break;

            case 5://aleman
            {
                introduccion = "Hey, Hallo, sind Sie Talvator? Willkommen im Terminal 81, ich bin Henrique, der Manager, wir haben vorhin am Telefon gesprochen";

                respuesta1 = "Hallo, ja, ich bin es";
                respuesta2 = "Vielen Dank";

                dialogo1 = "Tut mir leid, ich bin etwas abgelenkt, die Situation ist kompliziert, der Bürgermeister wurde wegen Korruption abgesetzt, aber das spielt keine Rolle, sind Sie bereit zu arbeiten?";
                
                respuesta1x1 = "Das stimmt, können Sie erklären, wie ich arbeite?";
                dialogo1x1 = "Um mit der Arbeit zu beginnen, gehen Sie einfach zur Kasse, bedienen Sie die Kunden und erledigen Sie die Aufgaben, die auf der Tafel hinten angezeigt werden. Wenn Sie etwas brauchen, sagen Sie es mir";
                final1x1 = "Denken Sie daran, gehen Sie einfach zur Kasse, um mit der Arbeit zu beginnen. Viel Glück";

                respuesta1x2 = "Haben sie den Bürgermeister abgesetzt?";
                dialogo1x2 = "Das stimmt, ich hoffe, dass sich das nicht allzu sehr auf die Wirtschaft auswirkt … Wie auch immer, um mit der Arbeit zu beginnen, gehen Sie einfach zur Lohnbox. Wenn Sie etwas brauchen, sagen Sie es mir";
                final1x2 = "Denken Sie daran, gehen Sie einfach zur Kasse, um mit der Arbeit zu beginnen. Viel Glück";

                dialogo2 = "Tut mir leid, ich bin etwas abgelenkt, die Situation ist kompliziert, der Bürgermeister wurde wegen Korruption abgesetzt, aber das spielt keine Rolle, sind Sie bereit zu arbeiten?";
                
                respuesta2x1 = "Das stimmt, können Sie erklären, wie ich arbeite?";
                dialogo2x1 = "Um mit der Arbeit zu beginnen, gehen Sie einfach zur Kasse, bedienen Sie die Kunden und erledigen Sie die Aufgaben, die auf der Tafel hinten angezeigt werden. Wenn Sie etwas brauchen, sagen Sie es mir";
                final2x1 = "Denken Sie daran, gehen Sie einfach zur Kasse, um mit der Arbeit zu beginnen. Viel Glück";

                respuesta2x2 = "Haben sie den Bürgermeister abgesetzt?";
                dialogo2x2 = "Das stimmt, ich hoffe, dass sich das nicht allzu sehr auf die Wirtschaft auswirkt … Wie auch immer, um mit der Arbeit zu beginnen, gehen Sie einfach zur Lohnbox. Wenn Sie etwas brauchen, sagen Sie es mir";
                final2x2 = "Denken Sie daran, gehen Sie einfach zur Kasse, um mit der Arbeit zu beginnen. Viel Glück";
            }
                break;

            case 6://ruso
            {
                introduccion = "Привет, привет, вы Лорена? Добро пожаловать в Терминал 81, я Энрике, менеджер, мы говорили ранее по телефону";

                respuesta1 = "Привет, да, это я";
                respuesta2 = "Большое спасибо";

                dialogo1 = "Извините, я немного отвлёкся, ситуация сложная, мэра сняли за коррупцию, но не беда, вы готовы работать?";
                
                respuesta1x1 = "Правильно, можете объяснить, как я работаю?";
                dialogo1x1 = "Чтобы начать работать, просто подойдите к кассе, обслуживайте клиентов и выполняйте задачи, которые появляются на доске сзади, если вам что-то нужно, скажите мне";
                final1x1 = "Помните, просто подойдите к кассе, чтобы начать работу, удачи";

                respuesta1x2 = "Они удалили мэра?";
                dialogo1x2 = "Правильно, надеюсь, это не сильно повлияет на экономику... В любом случае, чтобы начать работать, просто подойдите к кассе, если вам что-то нужно, скажите";
                final1x2 = "Помните, просто подойдите к кассе, чтобы начать работу, удачи";

                dialogo2 = "Извините, я немного отвлёкся, ситуация сложная, мэра сняли за коррупцию, но не беда, вы готовы работать?";
                
                respuesta2x1 = "Правильно, можете объяснить, как я работаю?";
                dialogo2x1 = "Чтобы начать работать, просто подойдите к кассе, обслуживайте клиентов и выполняйте задания, которые появляются на доске сзади. Если вам что-то нужно, скажите мне";
                final2x1 = "Помните, просто подойдите к кассе, чтобы начать работу, удачи";

                respuesta2x2 = "Они удалили мэра?";
                dialogo2x2 = "Правильно, надеюсь, это не сильно повлияет на экономику... В любом случае, чтобы начать работать, просто подойдите к кассе, если вам что-то нужно, скажите";
                final2x2 = "Помните, просто подойдите к кассе, чтобы начать работу, удачи";
            }
                break;

            case 7://chino
            {
                introduccion = "嘿，嗨，你是 Talvator 吗？欢迎来到 81 号航站楼，我是经理 Henrique，我们之前在电话中谈过";

                respuesta1 = "你好，是的，是我";
                respuesta2 = "非常感谢";

                dialogo1 = "对不起，我有点走神，情况复杂，市长因腐败被免职，不过没关系，你准备好工作了吗？";
                
                respuesta1x1 = "没错，你能解释一下我是如何工作的吗？";
                dialogo1x1 = "要开始工作，就去收银台，为顾客服务，完成后面黑板上出现的任务，如果你需要什么，告诉我";
                final1x1 = "记住，只要接近收银台就可以开始工作了，祝你好运";

                respuesta1x2 = "他们是否罢免了市长？";
                dialogo1x2 = "是的，我希望这不会对经济造成太大影响......无论如何，开始工作就去工资箱，如果你需要什么，告诉我";
                final1x2 = "记住，只要接近收银台就可以开始工作，祝你好运";

                dialogo2 = "对不起，我有点走神，情况复杂，市长因腐败被免职，不过没关系，你准备好工作了吗？";
                
                respuesta2x1 = "没错，你能解释一下我是如何工作的吗？";
                dialogo2x1 = "要开始工作，只需去收银台，为客户服务，并完成后面黑板上出现的任务。如果你需要什么，请告诉我";
                final2x1 = "记住，只要接近收银台就可以开始工作，祝你好运";

                respuesta2x2 = "他们是否罢免了市长？";
                dialogo2x2 = "没错，我希望这不会对经济造成太大影响......无论如何，开始工作就去工资箱，如果你需要什么，请告诉我";
                final2x2 = "记住，只要接近收银台就可以开始工作，祝你好运";
            }
                break;

            case 8://japonés
            {
                introduccion = "こんにちは、あなたはロレーナですか? ターミナル 81 へようこそ、私はマネージャーのエンリケです。先ほど電話で話しました。";

                respuesta1 = "こんにちは、はい、私です";
                respuesta2 = "ありがとうございます";

                dialogo1 = "申し訳ありませんが、少し気が散っています。状況は複雑で、市長は汚職で解任されましたが、それは問題ではありません。働く準備はできていますか?";
                
                respuesta1x1 = "そうです。私の仕事の仕組みを説明してもらえますか?";
                dialogo1x1 = "仕事を始めるには、レジに行き、顧客にサービスを提供し、後ろの黒板に表示されるタスクを実行するだけです。何か必要な場合は、言ってください。";
                final1x1 = "覚えておいてください、レジに近づくだけで仕事が始まります、頑張ってください";

                respuesta1x2 = "彼らは市長を排除したのか?";
                dialogo1x2 = "そうです、これが経済にあまり影響しないことを願っています...とにかく、仕事を始めるには、給料箱に行くだけです。何か必要な場合は、言ってください";
                final1x2 = "覚えておいてください、ただレジに近づくだけで仕事が始まります、頑張ってください";

                dialogo2 = "申し訳ありませんが、少し気が散っています。状況は複雑で、市長は汚職で解任されましたが、それは問題ではありません。働く準備はできていますか?";
                
                respuesta2x1 = "そうです。私の仕事の仕組みを説明してもらえますか?";
                dialogo2x1 = "仕事を始めるには、レジに行き、顧客にサービスを提供し、後ろの黒板に表示されるタスクを実行するだけです。何か必要な場合は、言ってください。";
                final2x1 = "覚えておいてください、ただレジに近づくだけで仕事が始まります、頑張ってください";

                respuesta2x2 = "彼らは市長を排除したのか?";
                dialogo2x2 = "そうです、これが経済にあまり影響しないことを願っています...とにかく、仕事を始めるには、給料箱に行くだけです。何か必要な場合は、言ってください";
                final2x2 = "覚えておいてください、ただレジに近づくだけで仕事が始まります、頑張ってください";
            }
                break;

            case 9://coreano
            {
                introduccion = "안녕하세요, Lorena입니까? Terminal 81에 오신 것을 환영합니다. 저는 관리자인 Henrique입니다. 이전에 전화 통화를 했습니다.";

                respuesta1 = "안녕하세요, 네, 저입니다";
                respuesta2 = "대단히 감사합니다";

                dialogo1 = "죄송합니다. 조금 산만합니다. 상황이 복잡합니다. 시장이 부패로 해임되었지만 상관 없습니다. 일할 준비가 되셨습니까?";
                
                respuesta1x1 = "그렇습니다. 제가 어떻게 작업하는지 설명해 주시겠습니까?";
                dialogo1x1 = "작업을 시작하려면 체크아웃으로 가서 고객에게 서비스를 제공하고 뒷면의 칠판에 표시된 작업을 수행하세요. 필요한 것이 있으면 말씀해 주세요.";
                final1x1 = "기억하세요. 작업을 시작하려면 체크아웃에 접근하세요. 행운을 빕니다.";

                respuesta1x2 = "그들이 시장을 제거했습니까?";
                dialogo1x2 = "그렇습니다. 경제에 큰 영향을 미치지 않기를 바랍니다... 어쨌든 일을 시작하려면 급여 상자로 가십시오. 필요한 것이 있으면 말씀해 주십시오.";
                final1x2 = "기억하세요. 작업을 시작하려면 체크아웃에 접근하세요. 행운을 빕니다.";

                dialogo2 = "죄송합니다. 조금 산만합니다. 상황이 복잡합니다. 시장이 부패로 해임되었지만 상관 없습니다. 일할 준비가 되셨습니까?";
                
                respuesta2x1 = "그렇습니다. 제가 어떻게 작업하는지 설명해 주시겠습니까?";
                dialogo2x1 = "작업을 시작하려면 계산대에 가서 고객을 응대하고 뒷면 칠판에 표시된 작업을 수행하십시오. 필요한 것이 있으면 말씀해 주십시오.";
                final2x1 = "기억하세요. 작업을 시작하려면 체크아웃에 접근하세요. 행운을 빕니다";

                respuesta2x2 = "그들이 시장을 제거했습니까?";
                dialogo2x2 = "그렇습니다. 경제에 큰 영향을 미치지 않기를 바랍니다... 어쨌든 일을 시작하려면 급여 상자로 가십시오. 필요한 것이 있으면 말씀해 주십시오.";
                final2x2 = "기억하세요. 작업을 시작하려면 체크아웃에 접근하세요. 행운을 빕니다.";
            }
                break;

        }
    }
    
    /// <summary>
    /// Maps text length to a reading delay in seconds: under 30 characters gives 2, 30 to 49 gives
    /// 3, 50 to 89 gives 4, 90 and over gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // The ranges join without gaps, so every length sets a value; for example a 45-character
        // line gives 3 seconds.
        if(texto.Length<30)
        {
            cooldownTime = 2;
        }

        else
        if(texto.Length>29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        else
        if(texto.Length>49 && texto.Length<90) 
        {
            cooldownTime = 4;
        }

        else
        if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
