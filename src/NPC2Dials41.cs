/*
 * Runs a one-time branching conversation for a non-player character, with its lines chosen by the
 * current language. Interaction gates a click into StartInteraction, which hands control to the
 * player's dialogue UI, turns the body and head toward the player, and opens Introduccion. Each
 * dialogue method shows a line, then registers the next pair of methods as button callbacks, so
 * the tree is Introduccion, then Dialogo1 or Dialogo2, then one of four ending methods. An ending
 * schedules Liberar, which restores the player's controls and the character's pose. Shared state
 * such as cooldownTime, originalRotation and finalDialogo links these steps, so their call order
 * matters.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials41 : MonoBehaviour
{
    /// <summary>
    /// Supplies LangIndex, which GenerateText reads to pick the set of strings; indices 0 through 9
    /// each have a case.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player-side object used to lock or free the player during the conversation and to give the
    /// head IK its target.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// Only clickOnce is read, once per Interaction call.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Shows every line of the conversation, always with HEXColor as the second argument.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button choice UI that receives this class's dialogue methods as callbacks and is
    /// disabled and re-enabled around each line.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Taken from the same GameObject in Start; GirarCabeza and LiberarCabeza ramp its solver
    /// weight.
    /// </summary>
    LookAtIK lookik;

    /// <summary>
    /// Taken from the same GameObject in Start; used for the stored clip name, the "Idle1" state
    /// and the "Talk" integer.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate for starting a conversation: StartInteraction sets it false, and it comes back true 2
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;

    /// <summary>
    /// Set true by each of the four ending methods and never reset here, so after one full
    /// conversation a click shows finalDialogo only.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the body turns to the player, "Idle1" plays, talk gestures play, and the rotation
    /// and clip are restored at the end.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAt IK is pointed at the player's head and faded in, then faded out in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged to NewDialog with every line, including the repeated final line.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Rotation captured in StartInteraction before any turning, and used by RegresarRotacion in
    /// Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;

    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began; Liberar plays it again by name.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Filled by whichever ending method runs, then shown on every later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// Seconds to wait before enabling buttons or calling Liberar; written by SetCooldownTime just
    /// before each use.
    /// </summary>
    float cooldownTime;

    //Frases
    string introduccion;

    /// <summary>
    /// Button labels on the first choice; respuesta1 leads to Dialogo1 and respuesta2 to Dialogo2.
    /// </summary>
    string respuesta1;
    string respuesta2;

    /// <summary>
    /// Each dialogoN is the line the character says in the matching method; the respuestaNxM fields
    /// label that method's next two buttons.
    /// </summary>
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;

    /// <summary>
    /// Leaf lines: dialogoNxM is said once when that ending is picked, and finalNxM becomes
    /// finalDialogo for later visits.
    /// </summary>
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

    /// <summary>
    /// The Find paths, the "Frente" child and these two components must all be on this GameObject;
    /// later methods use them without null checks.
    /// </summary>
    private void Start()
    {
        lookik=gameObject.GetComponent<LookAtIK>();
        anim=gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Does its work only when called while input.clickOnce is set. Before the conversation ends a
    /// click starts it; afterwards a click only repeats finalDialogo.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
             if (!interaccionFinalizada)
             {
                // Both branches mark the crosshair as interactive; they differ only in what a
                // click does.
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
                     // Repeats the chosen ending line without touching puedeInteractuar, cursor or
                     // movement, so no cleanup is needed.
                     dialogScript.NewDialog(finalDialogo,HEXColor); 
                }
             }
                                             
        }
        else{master.ray.NoInteraccion();}
    }

    /// <summary>
    /// Puts the player in talking mode, turns everyone to face each other, stores what Liberar
    /// needs to restore, and then opens the tree with Introduccion.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando=true;

        // The cursor is unlocked so the player can click the decision buttons; Liberar locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The Spine2 bone is reached through this exact hierarchy path; if the rig names differ,
        // Find returns null and that null is passed to both master calls.
        Transform spine2 = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(spine2,2);
        master.GirarCamara(spine2,2);

        // Stored before GirarCuerpo starts changing the rotation, so Liberar can turn back to the
        // pose from before the talk.
        originalRotation = gameObject.transform.rotation;

        // Reads layer 0 before "Idle1" is played below; index 0 assumes at least one clip is
        // playing on that layer, or the access throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // With speed 2 the turn lasts about 0.5 seconds (the loop runs while i < 0.9999 and i
            // grows by 2 per second).
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2));
        }
        
        // Cleared here so a second click while the talk is open cannot start it again.
        puedeInteractuar=false;

        Introduccion();
    }

    /// <summary>
    /// Entry to the tree. GenerateText runs first so every string reflects the language active
    /// right now.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion,HEXColor);
        // Must run before the Invoke below, because that delay reads the cooldownTime set here.
        SetCooldownTime(introduccion);

        // Dialogo1 and Dialogo2 are passed as method groups, so the chosen button calls straight
        // back into this class.
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo2,respuesta1,respuesta2);

        // Buttons stay disabled while the line is read, then ActivarBotones is called on
        // decisiones by name after cooldownTime seconds.
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones",cooldownTime);

        // Only the body flag controls talk gestures; head-only characters do not gesture.
        if (animarCuerpo) {HablarAnimacion();}
    }
    /// <summary>
    /// Middle node of branch 1: shows dialogo1 and offers the two endings Dialogo1x1 and Dialogo1x2
    /// with the same delayed-button pattern as Introduccion.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2,respuesta1x1,respuesta1x2);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones",cooldownTime);

        if (animarCuerpo) {HablarAnimacion();}
    }
    
    /// <summary>
    /// Ending node: shows the last line, clears the choices, and calls Liberar by name once the
    /// line's cooldown has passed.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);

        // No new decisions are registered, so nothing can be chosen after an ending.
        decisiones.Limpiar();

        Invoke("Liberar",cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo) {HablarAnimacion();}

        // Set after the line is shown, so it affects only later visits through Interaction.
        finalDialogo=final1x1;
        interaccionFinalizada=true;
    }

    /// <summary>
    /// Same ending steps as Dialogo1x1, with its own line and final text.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();

        Invoke("Liberar",cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo) {HablarAnimacion();}

        finalDialogo=final1x2;
        interaccionFinalizada=true;
    }

    /// <summary>
    /// Middle node of branch 2, built like Dialogo1 but leading to Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones",cooldownTime);

        if (animarCuerpo) {HablarAnimacion();}
    }
    /// <summary>
    /// Ending for the first choice of branch 2, with the same steps as the other endings.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();

        Invoke("Liberar",cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo) {HablarAnimacion();}

        finalDialogo=final2x1;
        interaccionFinalizada=true;
    }
    /// <summary>
    /// Ending for the second choice of branch 2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();

        Invoke("Liberar",cooldownTime);

        decisiones.DeshabilitarBotones();

        if (animarCuerpo) {HablarAnimacion();}

        finalDialogo=final2x2;
        interaccionFinalizada=true;
    }

    /// <summary>
    /// Undoes StartInteraction: clears talking mode, locks and hides the cursor, and re-enables
    /// movement and the camera.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando=false;
        
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove=true;
        master.mouse.CamActive=true;

        if (animarCuerpo)
        {
            // RegresarRotacion and the clip restore both rely on the values captured in
            // StartInteraction.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK out at 2 weight units per second, about 0.5 seconds from full
            // weight.
            StartCoroutine(LiberarCabeza());
        }

        // The 2 second delay keeps the same click from restarting the conversation right away;
        // after an ending Interaction goes to the repeat branch anyway.
        Invoke("PuedeInteractuar",2);
    }

    public void PuedeInteractuar() {puedeInteractuar=true;}

    /// <summary>
    /// Plays a random gesture. Unity's integer Random.Range excludes the upper bound, so random is
    /// 1 to 6 and every value has a case.
    /// </summary>
    public void HablarAnimacion()
    {
        int random=Random.Range(1,7);

        switch (random)
        {
            case 1:
            // Each case writes the chosen value to "Talk" and queues ResetAnimacion 1.5 seconds
            // later.
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
            case 2:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
            case 3:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
            case 4:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
            case 5:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
            case 6:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion",1.5f);
            break;
        }
    }
    /// <summary>
    /// Sets "Talk" back to 0. A reset queued by an earlier line can still fire during a later
    /// gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);        
    }


    /// <summary>
    /// Runs until the IK weight is at most 0.0001, lowering it by 2 per second each frame.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight>0.0001f)
        {
            lookik.solver.IKPositionWeight-=Time.deltaTime*2;
             yield return null;
        }
    }

    /// <summary>
    /// Turns the character by looking at a point that slides from the "Frente" child toward the
    /// target. Frente's position is read once, so it is where the character faced at the start.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i=0;

        Vector3 frente=gameObject.transform.Find("Frente").position;
        // The target keeps the character's own height, so LookAt turns only around the vertical
        // axis. For example, a target at (3, 1.7, 4) with this object at y = 0 gives (3, 0, 4).
        Vector3 newdireccion=new Vector3(direccion.transform.position.x,gameObject.transform.position.y,direccion.transform.position.z);
        
        // The loop ends before i reaches 1, so the last look point is slightly short of the
        // target.
        while(i<0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente,newdireccion,i));

            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the IK target once, then raises the weight from 0 by tiempo per second; with tiempo 2
    /// it reaches about 1 in 0.5 seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i=0;

        lookik.solver.target=direccion;

        while(i<0.9999f)
        {
            lookik.solver.IKPositionWeight=i;

            i+=Time.deltaTime*tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Blends from the current rotation toward rot with a growing factor each frame. Because the
    /// start point is the rotation already moved last frame, it closes the gap faster than a linear
    /// blend, over at most about 2 seconds (i grows by 0.5 per second).
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i=0;

        while(i<0.9999f)
        {
            gameObject.transform.rotation=Quaternion.Lerp(gameObject.transform.rotation,rot,i);

            i+=Time.deltaTime*0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Fills every field with the lines for lang.LangIndex. It is called at the start of each
    /// conversation, so changing the language takes effect at the next talk.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // Each case writes all 21 fields: the intro, two reply labels, two middle lines, four
            // second-level labels, four ending lines and four finals.
            case 0:
            
            //Español

            //Frases
            introduccion="Hey! Eres la nueva empleada del supermercado, ¿Verdad?, ¿Que tal esta Fatima?";

            respuesta1="¿Fatima?";
            respuesta2="Trabajo en el supermercado, pero no se de que hablas";

            dialogo1="Claro, Fatima, la chica que trabajaba en tu lugar antes, habia escuchado que desaparecio, pero no sabia si se fue de Terminal, o fue secuestrada, por eso pregunto";
            respuesta1x1="¿Desaparecio?";
            respuesta1x2="No se nada de eso, perdon";

            dialogo1x1="Si, no se mucho por que no era su amigo ni nada, solamente escuche que no se le vio mas, pero no tengo la suficiente confianza para preguntarle a su familia...";
            final1x1="Me pregunto que habra pasado con Fatima...";

            dialogo1x2="Bueno, no importa, es una tonteria, esperemos que Fatima este bien... Felicitaciones por el nuevo trabajo, espero que todo salga bien";
            final1x2="Cuidate mucho alli afuera, Bienvenida a Terminal 81";


            dialogo2="¿Enserio? ¿no conociste a Fatima? Bueno, no importa, es algo sin mucha importancia... Felicitaciones por el nuevo trabajo, Bienvenida a Terminal 81";
            respuesta2x1="¿Quien era Fatima?";
            respuesta2x2="Muchas gracias";

            dialogo2x1="La chica que trabajaba en tu lugar antes, habia escuchado que desaparecio, pero no sabia si se fue de Terminal, o fue secuestrada... Bueno olvidalo esperemos que este bien";
            final2x1="Me pregunto que habra pasado con Fatima...";

            dialogo2x2="De nada, de nuevo, bienvenida y esperemos que todo salga bien";
            final2x2="Cuidate mucho alli afuera";


            break;
            // Same layout as case 0. Only the text changes; the branch structure is fixed by the
            // dialogue methods.
            case 1:
            
            //English

            //Frases
            introduccion="Hey! You're the new employee at the supermarket, right? How's Fatima doing?";

            respuesta1="Fatima?";
            respuesta2="I work in the supermarket, but I don't know what you're talking about";

            dialogo1="Sure, Fatima, the girl who worked in your place before, had heard that she disappeared, but she didn't know if she left Terminal, or she was kidnapped, that's why I ask";
            respuesta1x1="Disappeared?";
            respuesta1x2="I don't know anything about that, sorry";

            dialogo1x1="Yes, I don't know much because she wasn't her friend or anything, I just heard that she didn't see her anymore, but I don't have enough confidence to ask her family...";
            final1x1="I wonder what happened to Fatima...";

            dialogo1x2="Well, never mind, she's silly, let's hope Fatima is okay... Congratulations on the new job, I hope everything goes well";
            final1x2="Take care out there, Welcome to Terminal 81";


            dialogo2="Really? You haven't met Fatima? Well, it doesn't matter, it's something of no importance... Congratulations on the new job, Welcome to Terminal 81";
            respuesta2x1="Who was Fatima?";
            respuesta2x2="Thank you very much";

            dialogo2x1="The girl who worked in your place before, I had heard that she disappeared, but I didn't know if she left Terminal, or she was kidnapped... Well forget it, let's hope she's alright";
            final2x1="I wonder what happened to Fatima...";

            dialogo2x2="You're welcome, welcome back and we hope everything goes well";
            final2x2="Take care of yourself out there";


            break;
            case 2:
            
            //Portugues

            //Frases
            introduccion="Ei! Você é a nova funcionária do supermercado, certo? Como está a Fátima?";

            respuesta1="Fátima?";
            respuesta2="Eu trabalho no supermercado, mas não sei do que você está falando";

            dialogo1="Claro, Fátima, a moça que trabalhava no seu lugar antes, soube que ela sumiu, mas não sabia se ela saiu do Terminal, ou foi sequestrada, por isso eu pergunto";
            respuesta1x1="Desapareceu?";
            respuesta1x2="Não sei nada sobre isso, desculpe";

            dialogo1x1="Sim, não sei muito porque ele não era amigo dele nem nada, só ouvi dizer que ele não foi mais visto, mas não tenho confiança suficiente para perguntar à família dele...";
            final1x1="Gostaria de saber o que aconteceu com Fátima...";

            dialogo1x2="Bem, não importa, é bobagem, esperemos que Fátima esteja bem... Parabéns pelo novo emprego, espero que tudo corra bem";
            final1x2="Cuidado, Bem-vindo ao Terminal 81";


            dialogo2="Sério? Você não conheceu Fátima? Bem, não importa, é algo sem importância... Parabéns pelo novo emprego, Bem-vindo ao Terminal 81";
            respuesta2x1="Quem foi Fátima?";
            respuesta2x2="Muito obrigado";

            dialogo2x1="A menina que trabalhava no seu lugar antes, eu tinha ouvido falar que ela sumiu, mas não sei se ela saiu do Terminal, ou foi sequestrada... Bom, esquece, vamos torcer para que ela esteja bem";
            final2x1="Gostaria de saber o que aconteceu com Fátima...";

            dialogo2x2="De nada, bem-vindo de volta e esperamos que tudo corra bem";
            final2x2="Cuide-se por aí";


            break;
            case 3:
            
            //Italiano

            //Frases
            introduccion="Ehi! Sei la nuova impiegata del supermercato, vero? Come sta Fatima?";

            respuesta1="Fatima?";
            respuesta2="Lavoro al supermercato, ma non so di cosa parli";

            dialogo1="Certo, Fatima, la ragazza che prima lavorava da te, aveva sentito dire che è scomparsa, ma non sapeva se ha lasciato Terminal, o è stata rapita, per questo chiedo";
            respuesta1x1="Scomparso?";
            respuesta1x2="Non ne so niente, mi dispiace";

            dialogo1x1="Sì, non so molto perché non era sua amica o altro, ho solo sentito che non la vedeva più, ma non ho abbastanza fiducia per chiedere alla sua famiglia...";
            final1x1="Mi chiedo cosa sia successo a Fatima...";

            dialogo1x2="Beh, non importa, è sciocca, speriamo che Fatima stia bene... Congratulazioni per il nuovo lavoro, spero che vada tutto bene";
            final1x2="Attento là fuori, benvenuto al Terminal 81";


            dialogo2="Davvero? Non hai conosciuto Fatima? Beh, non importa, è una cosa senza importanza... Congratulazioni per il nuovo lavoro, Benvenuto al Terminal 81";
            respuesta2x1="Chi era Fatima?";
            respuesta2x2="Grazie mille";

            dialogo2x1="La ragazza che lavorava da te prima, avevo sentito dire che era scomparsa, ma non sapevo se fosse uscita da Terminal, o se fosse stata rapita... Beh lascia perdere, speriamo che stia bene";
            final2x1="Mi chiedo cosa sia successo a Fatima...";

            dialogo2x2="Prego, bentornato e speriamo che tutto vada bene";
            final2x2="Prenditi cura di te là fuori";


            break;
            case 4:
            
            //Frances

            //Frases
            introduccion="Hey\u00A0! Tu es la nouvelle employée du supermarché, n'est-ce pas\u00A0? Comment va Fatima\u00A0?";

            respuesta1="Fatima\u00A0?";
            respuesta2="Je travaille au supermarché, mais je ne sais pas de quoi tu parles";

            dialogo1="Bien sûr, Fatima, la fille qui travaillait chez vous auparavant, avait entendu dire qu'elle avait disparu, mais elle ne savait pas si elle avait quitté Terminal ou si elle avait été kidnappée, c'est pourquoi je demande";
            respuesta1x1="Disparu ?";
            respuesta1x2="Je n'en sais rien, désolé";

            dialogo1x1="Oui, je ne sais pas grand-chose car elle n'était pas son amie ou quoi que ce soit, j'ai juste entendu dire qu'elle ne la voyait plus, mais je n'ai pas assez confiance pour demander à sa famille...";
            final1x1="Je me demande ce qui est arrivé à Fatima...";

            dialogo1x2="Eh bien, peu importe, elle est idiote, espérons que Fatima va bien... Félicitations pour le nouveau travail, j'espère que tout se passera bien";
            final1x2="Attention, bienvenue au Terminal 81";


            dialogo2="Vraiment ? Vous n'avez pas rencontré Fatima ? Eh bien, ce n'est pas grave, c'est quelque chose qui n'a aucune importance... Félicitations pour le nouveau travail, Bienvenue au Terminal 81";
            respuesta2x1="Qui était Fatima\u00A0?";
            respuesta2x2="Merci beaucoup";

            dialogo2x1="La fille qui travaillait chez vous avant, j'avais entendu dire qu'elle avait disparu, mais je ne savais pas si elle avait quitté Terminal, ou si elle avait été kidnappée... Bon oubliez ça, espérons qu'elle va bien";
            final2x1="Je me demande ce qui est arrivé à Fatima...";

            dialogo2x2="De rien, bon retour et nous espérons que tout se passera bien";
            final2x2="Prends soin de toi dehors";


            break;
            case 5:
            
            //Aleman

            //Frases
            introduccion="Hey! Du bist die neue Angestellte im Supermarkt, oder? Wie geht es Fatima?";

            respuesta1="Fatima?";
            respuesta2="Ich arbeite im Supermarkt, aber ich weiß nicht, wovon Sie sprechen";

            dialogo1="Sicher, Fatima, das Mädchen, das vorher bei Ihnen gearbeitet hat, hatte gehört, dass sie verschwunden ist, aber sie wusste nicht, ob sie Terminal verlassen hat oder ob sie entführt wurde, deshalb frage ich";
            respuesta1x1="Verschwunden?";
            respuesta1x2="Davon weiß ich nichts, tut mir leid";

            dialogo1x1="Ja, ich weiß nicht viel, weil sie nicht ihre Freundin war oder so. Ich habe gerade gehört, dass sie sie nicht mehr gesehen hat, aber ich habe nicht genug Selbstvertrauen, um ihre Familie zu fragen ...";
            final1x1="Ich frage mich, was mit Fatima passiert ist...";

            dialogo1x2="Tja, macht nichts, sie ist albern, hoffen wir mal, dass es Fatima gut geht... Herzlichen Glückwunsch zum neuen Job, ich hoffe, es geht alles gut";
            final1x2="Passen Sie da draußen auf, Willkommen im Terminal 81";


            dialogo2="Wirklich? Du hast Fatima noch nicht getroffen? Naja, egal, das ist nicht wichtig... Herzlichen Glückwunsch zum neuen Job, Willkommen im Terminal 81";
            respuesta2x1="Wer war Fatima?";
            respuesta2x2="Vielen Dank";

            dialogo2x1="Das Mädchen, das vorher an deiner Stelle gearbeitet hat, ich hatte gehört, dass sie verschwunden ist, aber ich wusste nicht, ob sie das Terminal verlassen hat oder ob sie entführt wurde ... Nun, vergiss es, lass uns hoffen, dass es ihr gut geht.";
            final2x1="Ich frage mich, was mit Fatima passiert ist...";

            dialogo2x2="Gern geschehen, willkommen zurück und wir hoffen, dass alles gut geht";
            final2x2="Pass da draußen auf dich auf";


            break;
            case 6:
            
            //Ruso

            //Frases
            introduccion="Привет! Ты новый сотрудник супермаркета, верно? Как дела у Фатимы?";

            respuesta1="Фатима?";
            respuesta2="Я работаю в супермаркете, но не понимаю, о чем вы говорите";

            dialogo1="Конечно, Фатима, девушка, которая раньше работала у вас, слышала, что она исчезла, но она не знала, то ли она ушла из Терминала, то ли ее похитили, поэтому и спрашиваю";
            respuesta1x1="Исчез?";
            respuesta1x2="Я ничего об этом не знаю, извините";

            dialogo1x1="Да, я мало что знаю, потому что она не была ее другом или что-то в этом роде, я только слышал, что она ее больше не видела, но у меня недостаточно уверенности, чтобы спросить ее семью...";
            final1x1="Интересно, что случилось с Фатимой...";

            dialogo1x2="Ну, ничего, она дура, будем надеяться, что Фатима в порядке... Поздравляю с новой работой, надеюсь, все будет хорошо";
            final1x2="Будьте осторожны, добро пожаловать в Терминал 81";


            dialogo2="Правда? Вы еще не встречались с Фатимой? Ну, это не важно, это неважно... Поздравляю с новой работой, добро пожаловать в Терминал 81";
            respuesta2x1="Кем была Фатима?";
            respuesta2x2="Большое спасибо";

            dialogo2x1="Девушка, которая раньше работала у вас, я слышал, что она исчезла, но я не знал, то ли она ушла из Терминала, то ли ее похитили... Ну, забудь об этом, будем надеяться, что с ней все в порядке";
            final2x1="Интересно, что случилось с Фатимой...";

            dialogo2x2="Добро пожаловать, добро пожаловать обратно, и мы надеемся, что все пройдет хорошо";
            final2x2="Берегите себя там";


            break;
            // Lines in these scripts are shorter in UTF-16 characters, so SetCooldownTime gives
            // them shorter waits than the same line in other languages.
            case 7:
            
            //Chino
            
            //Frases
            introduccion="嘿！你是超市的新员工，对吧？法蒂玛怎么样？";

            respuesta1="法蒂玛？";
            respuesta2="我在超市工作，但我不知道你在说什么";

            dialogo1="当然，法蒂玛，之前在你那里工作的那个女孩，听说她失踪了，但她不知道她是离开了航站楼，还是被绑架了，所以我才问";
            respuesta1x1="失踪了吗？";
            respuesta1x2="抱歉，我对此一无所知";

            dialogo1x1="是的，我知道的不多，因为她不是她的朋友什么的，我只是听说她再也见不到她了，但我没有足够的信心去问她的家人......";
            final1x1="我想知道 Fatima 发生了什么......";

            dialogo1x2="好吧，没关系，她很傻，希望 Fatima 没事......恭喜你找到新工作，希望一切顺利";
            final1x2="保重，欢迎来到 81 号航站楼";


            dialogo2="真的吗？你没见过法蒂玛？好吧，没关系，这无关紧要......恭喜你获得新工作，欢迎来到81号航站楼";
            respuesta2x1="法蒂玛是谁？";
            respuesta2x2="非常感谢你";

            dialogo2x1="之前在你那里工作的那个女孩，我听说她失踪了，但我不知道她是离开了航站楼，还是被绑架了......算了，但愿她没事";
            final2x1="我想知道 Fatima 发生了什么......";

            dialogo2x2="不客气，欢迎回来，我们希望一切顺利";
            final2x2="在外面照顾好自己";


            break;
            case 8:
            
            //Japones
            
            //Frases
            introduccion="ねえ! あなたはスーパーマーケットの新入社員ですよね? ファティマは元気ですか?";

            respuesta1="ファティマ?";
            respuesta2="私はスーパーマーケットで働いていますが、あなたが何について話しているのかわかりません";

            dialogo1="確かに、以前あなたの場所で働いていたファティマは、彼女が姿を消したことを聞いていましたが、ターミナルを離れたのか、それとも誘拐されたのかはわかりませんでした。それが私が尋ねる理由です";
            respuesta1x1="消えましたか?";
            respuesta1x2="それについては何も知りません。申し訳ありません";

            dialogo1x1="はい、彼女は彼女の友人でも何でもなかったので、私はあまり知りません。彼女はもう彼女に会っていないと聞いたばかりですが、彼女の家族に尋ねるのに十分な自信がありません...";
            final1x1="ファティマに何が起こったのかしら...";

            dialogo1x2="まあ、気にしないでください。彼女はばかげています。Fatima が大丈夫であることを祈りましょう...新しい仕事おめでとうございます。すべてがうまくいくことを願っています";
            final1x2="気をつけてください。ターミナル 81 へようこそ";


            dialogo2="本当ですか? ファティマに会ったことがありませんか? まあ、それは問題ではありません。それは重要なことではありません... 新しい仕事、ターミナル 81 へようこそ";
            respuesta2x1="ファティマとは誰?";
            respuesta2x2="どうもありがとうございました";

            dialogo2x1="以前あなたの所で働いていた女の子が行方不明になったと聞いていましたが、彼女がターミナルを離れたのか、それとも誘拐されたのかはわかりませんでした... 忘れてください。彼女が無事であることを祈りましょう";
            final2x1="ファティマに何が起こったのかしら...";

            dialogo2x2="どういたしまして、おかえりなさい。すべてがうまくいくことを願っています";
            final2x2="気をつけてください";


            break;
            case 9:
            
            //Koreano
            
            //Frases
            introduccion="야! 슈퍼마켓의 신입사원이지? 파티마는 잘 지내니?";

            respuesta1="파티마?";
            respuesta2="저는 슈퍼마켓에서 일하지만 무슨 말을 하는지 모르겠습니다.";

            dialogo1="예, 이전에 귀하의 집에서 일했던 파티마는 그녀가 사라졌다는 소식을 들었지만 그녀가 터미널을 떠났는지 또는 납치되었는지 알지 못했습니다. 그래서 묻습니다.";
            respuesta1x1="사라졌습니까?";
            respuesta1x2="죄송합니다. 그것에 대해 아무것도 모릅니다.";

            dialogo1x1="예, 그녀가 그녀의 친구가 아니었기 때문에 잘 모르겠습니다. 그녀가 더 이상 그녀를 보지 못한다고 들었지만 그녀의 가족에게 물어볼 자신이 없습니다...";
            final1x1="파티마에게 무슨 일이 일어났는지 궁금합니다...";

            dialogo1x2="음, 신경 쓰지 마세요. 그녀는 바보입니다. 파티마가 무사하기를 바랍니다... 새 직장을 얻은 것을 축하합니다. 모든 일이 잘 되길 바랍니다.";
            final1x2="조심히 다녀오세요. 터미널 81에 오신 것을 환영합니다.";


            dialogo2="정말입니까? 파티마를 만나본 적이 없습니까? 글쎄요, 상관없습니다. 중요하지 않은 것입니다... 새 직장에 오신 것을 축하합니다. 터미널 81에 오신 것을 환영합니다.";
            respuesta2x1="파티마는 누구였습니까?";
            respuesta2x2="대단히 감사합니다";

            dialogo2x1="이전에 당신 집에서 일하던 소녀가 사라졌다는 소식을 들었지만 그녀가 터미널을 떠난 것인지 납치되었는지는 몰랐습니다... 잊어버리세요. 그녀가 무사하기를 바랍니다.";
            final2x1="파티마에게 무슨 일이 일어났는지 궁금합니다...";

            dialogo2x2="천만에요, 돌아온 걸 환영합니다. 모든 일이 순조롭게 진행되길 바랍니다.";
            final2x2="밖에서 몸 조심하세요";


            break;
        }
    }

    /// <summary>
    /// Maps the text's length in UTF-16 characters to a wait in seconds: under 30 gives 2, 30–49
    /// gives 3, 50–89 gives 4, and 90 or more gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // For example, a 7-character reply label gets 2 seconds, while a 150-character line gets
        // 5. The ranges cover every length, so one branch always runs.
        if (texto.Length<30)
        {
            cooldownTime=2;
        }
        else if (texto.Length>29 && texto.Length<50)
        {
            cooldownTime=3;
        }
         else if (texto.Length>49 && texto.Length<90)
        {
            cooldownTime=4;
        }
         else if (texto.Length>89)
        {
            cooldownTime=5;
        }
    }
}
