/*
 * Runs a two-level branching conversation with an NPC. A click passed through Interaction starts
 * it, StartInteraction turns the player and the NPC toward each other and saves the NPC's pose,
 * and Introduccion fills every line for the current language and offers two answers. Each answer
 * leads to Dialogo1 or Dialogo2, which offer two more answers, and each of the four leaf methods
 * ends the talk by scheduling Liberar after a delay based on text length and storing a closing
 * line. The methods share the message fields, cooldownTime and the saved rotation and animation,
 * so GenerateText and the captures must run before the branches read them. After a leaf, clicks
 * only repeat the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using RootMotion.FinalIK;


//Codigo para invocar una interaccion con un NPC
//Se llama al Dialogo1() => 
//Primera respuesta del jugador => Se llama a Dialogo1x1() => Termina la interaccion
//Segunda respuesta del jugador => Se llama a Dialogo1x2() => Termina la interaccion
//Se llama al Dialogo2() => 
//Primera respuesta del jugador => Se llama al Dialogo2x1() => Termina la interaccion
//Segunda respuesta del jugador => Se llama al Dialogo2x2() => Termina la interaccion
public class NPC2Dials88 : MonoBehaviour
{
    /// <summary>
    /// Source of LangIndex, which GenerateText reads to pick one of ten language blocks (0 to 9)
    /// each time the introduction starts.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player hub used for the crosshair state, the Interactuando flag, turning the player's body
    /// and camera, and re-enabling movement and camera control in Liberar.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;

    /// <summary>
    /// Shows each NPC line, always with HEXColor as its second argument.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button decision panel: each non-leaf step binds two callbacks with their labels,
    /// disables the buttons, and has them re-enabled by name after cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Read in Start and used by the head coroutines, whose IK weight fades in toward the player's
    /// head and back out to zero.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Also read in Start; StartInteraction and HablarAnimacion use it, so Start must have run
    /// before the first interaction.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for starting a talk: nothing in this class sets it to true except PuedeInteractuar, so
    /// its first true value must come from outside, such as the inspector.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf dialogue; once true, a click shows finalDialogo instead of restarting the
    /// conversation.
    /// </summary>
    public bool interaccionFinalizada;

    /// <summary>
    /// When true, the NPC turns its body toward the player, switches to Idle1, plays random talk
    /// gestures, and gets its rotation and animation back in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is raised toward the player's head at the start and lowered
    /// again in Liberar.
    /// </summary>
    public bool animarCabeza;

    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo turns the NPC, and used as the target of
    /// RegresarRotacion in Liberar.
    /// </summary>
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk starts, replayed in Liberar; it is read
    /// before Idle1 replaces it.
    /// </summary>
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Closing line chosen by the leaf that ended the talk, repeated on later clicks.
    /// </summary>
    [HideInInspector]public string finalDialogo;
    /// <summary>
    /// Delay in seconds for the current text, set by SetCooldownTime just before each Invoke that
    /// reads it.
    /// </summary>
    float cooldownTime;

    //Mensajes:
    string introduccion; 
    /// <summary>
    /// Button labels for the first choice; the first leads to Dialogo1, the second to Dialogo2.
    /// </summary>
    string respuesta1, respuesta2; 
    string dialogo1;

    /// <summary>
    /// Button labels offered after dialogo1; the first leads to Dialogo1x1, the second to
    /// Dialogo1x2.
    /// </summary>
    string respuesta1x1, respuesta1x2; 
    string dialogo1x1;
    /// <summary>
    /// Each final field is copied to finalDialogo by its matching leaf method.
    /// </summary>
    string final1x1;

    string dialogo1x2; 
    string final1x2; 

    string dialogo2; 

    /// <summary>
    /// Button labels offered after dialogo2; the first leads to Dialogo2x1, the second to
    /// Dialogo2x2.
    /// </summary>
    string respuesta2x1, respuesta2x2; 
    string dialogo2x1;
    string final2x1;

    string dialogo2x2; 
    string final2x2; 

    private void Start() 
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides what a look at this NPC does on this call. It shows the red crosshair when
    /// interaction is allowed, and acts only when input.clickOnce is true: it starts the talk the
    /// first time, and only shows finalDialogo after the talk has ended. While puedeInteractuar is
    /// false (during a talk, and for 2 seconds after Liberar), it shows the no-interaction
    /// crosshair and ignores clicks.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar == true)
        {
            if(interaccionFinalizada == false)
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce == true)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce == true)
                {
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
    /// Enters conversation mode: it sets Interactuando, unlocks and shows the cursor for the
    /// decision buttons, turns the player's body and camera toward the NPC's Spine2 bone, saves the
    /// NPC's pose, starts the NPC's turn toward the player, and then runs the introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true; 
        Cursor.lockState = CursorLockMode.None;

        
        // Hierarchy path to the Spine2 bone under the NPC's Hips bone; this transform is what the
        // player's body and camera are turned toward.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        
        // Rotation and clip are saved before GirarCuerpo and anim.Play change them, so Liberar can
        // restore the pose from before the talk.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] currentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        if(animarCuerpo == true)
        {
            // Turns the NPC toward the player's root transform with speed 2, which takes about
            // half a second (see GirarCuerpo).
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
        
            anim.Play("Idle1");   
        }

        if(animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared here so further clicks during the conversation fall into the NoInteraccion
        // branch of Interaction instead of starting the talk again.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// Root of the dialogue tree. It rebuilds every message for the current language, shows the
    /// greeting, binds the two first answers to Dialogo1 and Dialogo2, and keeps the buttons
    /// disabled until the greeting's cooldown has passed.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        
        // Must run before the Invoke below so the button delay matches this text; for example, a
        // greeting of 60 characters gives 4 seconds.
        SetCooldownTime(introduccion);
        //Direcciones de las deciciones al final
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Calls ActivarBotones on the decision panel by name after the delay, so the player cannot
        // answer before the line has been shown for its cooldown.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    } 

    /// <summary>
    /// Second level, reached from the first answer. It shows dialogo1 and rewires the same two
    /// buttons to the leaves Dialogo1x1 and Dialogo1x2 with the same disable-then-delayed-enable
    /// pattern.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf of the tree. It shows its line, clears the buttons, schedules Liberar after the line's
    /// cooldown, and marks the talk finished with final1x1 as the closing line. The other three
    /// leaves follow the same steps with their own fields.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is delayed by the same cooldown, so the player stays in conversation mode while
        // the last line is shown.
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Set at once, but puedeInteractuar stays false until Liberar plus 2 seconds, so the
        // closing line can only be requested after that.
        interaccionFinalizada = true;
    }

    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second level, reached from the second answer. It mirrors Dialogo1 but leads to Dialogo2x1
    /// and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaves conversation mode. It clears Interactuando, hides and locks the cursor, re-enables
    /// player movement and camera control, and undoes the NPC's body turn and head IK when those
    /// flags are on. Interaction is allowed again only 2 seconds later.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;

        Cursor.visible = false; 
        Cursor.lockState = CursorLockMode.Locked;

        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Replays the clip name saved in StartInteraction, replacing the Idle1 started there.
            anim.Play(originalAnimation);
        }

        if(animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps puedeInteractuar false right after release, so Interaction
        // keeps showing NoInteraccion during that time.
        Invoke("PuedeInteractuar", 2f);
        return;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures at random by setting the Talk integer to 1 through 6, and
    /// schedules ResetAnimacion to set it back to 0 after 1.5 seconds. Random.Range with int
    /// arguments excludes its upper bound, so every possible index has a case.
    /// </summary>
    public void HablarAnimacion()
    {
        int index = Random.Range(1, 7); //[rango_inferior, rango_superior)
    
        switch(index) 
        {
            case 1:
                anim.SetInteger("Talk",1);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 2:
                anim.SetInteger("Talk",2);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 3:
                anim.SetInteger("Talk",3);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 4:
                anim.SetInteger("Talk",4);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 5:
                anim.SetInteger("Talk",5);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 6:
                anim.SetInteger("Talk",6);
                Invoke("ResetAnimacion",1.5f);
                break;
        }
        return;
    }

    /// <summary>
    /// Sets Talk back to 0. If HablarAnimacion runs again within 1.5 seconds, the earlier scheduled
    /// reset still fires, so a newer gesture can be cleared early.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second until it is at or below 0.0001; from a full
    /// weight of 1 this takes about half a second.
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
    /// Turns the NPC by making it look at a point that moves from its Frente child toward the
    /// target each frame. i grows by deltaTime times tiempo; with tiempo 2 at 60 fps it rises about
    /// 0.033 per frame and ends after about 30 frames.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0f;

        // Frente's position is read once, so the start point of the interpolation stays fixed
        // while the NPC rotates.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // Uses the target's x and z with the NPC's own height, so LookAt turns the NPC only around
        // its vertical axis and does not tilt it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,this.gameObject.transform.position.y,direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK solver at the given transform and raises its weight from 0 toward 1 at
    /// tiempo per second; with tiempo 2 this takes about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion ,float tiempo)
    {
        float i = 0f;
        
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Returns the NPC to the saved rotation. Each frame it interpolates from the current rotation,
    /// not the starting one, with t = i rising 0.5 per second. The turn therefore eases in quickly
    /// and settles within about 2 seconds, when i is close to 1 and the last step lands almost
    /// exactly on rot.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;

        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * (0.5f);
            yield return null;
        }
    }

    /// <summary>
    /// Fills every message field for the LangIndex read at this moment, so a change of language
    /// takes effect the next time Introduccion runs. Each case sets the same set of fields, which
    /// keeps all branches of the tree in the same language.
    /// </summary>
    void GenerateText()
    {
        // Cases 0 to 9 follow the language labels in the comments inside each block.
        switch (lang.LangIndex)
        {
            case 0: 
                
                //0.- español
                introduccion = "Vaya, ¿En el supermercado solo emplean bellezas y supermodelos?";
                respuesta1 = "Mmmmm, Gracias";
                respuesta2 = "Dejame en paz";

                    dialogo1 = "Bellezas, supermodelos, y ademas muy educadas, jajajaja, la muchacha que trabajaba ahi antes tambien era muy dulce";
                    respuesta1x1 = "¿De quien habla?";
                    dialogo1x1 = "Creo que su nombre era Fatima, era mas o menos conocida aqui en Terminal 81, pero era una buena chica, espero que este bien";
                    final1x1 = "Buenas noches preciosa";

                    respuesta1x2 = "Muchas gracias";
                    dialogo1x2 = "De nada, ten cuidado, y si tienes algun problema, no dudes en hablarme";
                    final1x2 = "Buenas noches preciosa";

                    dialogo2 = "Vaya, a diferencia de la chica que trabajaba ahi antes, tu eres bastante acida y maleducada";
                    respuesta2x1 = "¿De quien habla?";
                    dialogo2x1 = "Creo que su nombre era Fatima, era mas o menos conocida aqui en Terminal 81, pero era una buena chica, espero que este bien";
                    final2x1 = "Buenas noches preciosa";

                    respuesta2x2 = "Como sea, adios";
                    dialogo2x2 = "Adios, espero no te secuestren ni te pase nada malo";
                    final2x2 = "Buenas noches odiosa";
                break;
            case 1:

                //1.- ingles
                introduccion = "Wow, does the supermarket only use beauties and supermodels?";
                respuesta1 = "Mmmmm, Thanks";
                respuesta2 = "Leave me alone";

                    dialogo1 = "Beauties, supermodels, and also very educated, hahahaha, the girl who worked there before was also very sweet";
                    respuesta1x1 = "Who are you talking about?";
                    dialogo1x1 = "I think her name was Fatima, she was more or less known here in Terminal 81, but she was a good girl, I hope she's okay";
                    final1x1 = "Good night precious";

                    respuesta1x2 = "Thank you very much";
                    dialogo1x2 = "You're welcome, be careful, and if you have any problem, don't hesitate to talk to me";
                    final1x2 = "Good night beautiful";

                    dialogo2 = "Wow, unlike the girl who worked there before, you are quite acid and rude";
                    respuesta2x1 = "Who are you talking about?";
                    dialogo2x1 = "I think her name was Fatima, she was pretty well known here in Terminal 81, but she was a nice girl, I hope she's okay";
                    final2x1 = "Good night precious";

                    respuesta2x2 = "Whatever, bye";
                    dialogo2x2 = "Goodbye, I hope you don't get kidnapped or anything bad happens to you";
                    final2x2 = "Goodnight hateful";
                break;
            case 2:
            
                //2.-portugues 
                introduccion = "Nossa, o supermercado só usa beldades e supermodelos?";
                respuesta1 = "Mmmmm, obrigado";
                respuesta2 = "Deixe-me em paz";

                    dialogo1 = "Belezas, supermodelos, e também muito educadas, hahahaha, a moça que trabalhava lá antes também era muito querida";
                    respuesta1x1 = "De quem você está falando?";
                    dialogo1x1 = "Acho que o nome dela era Fátima, era mais ou menos conhecida aqui no Terminal 81, mas era uma boa menina, espero que esteja bem";
                    final1x1 = "Boa noite precioso";

                    respuesta1x2 = "Muito obrigado";
                    dialogo1x2 = "De nada, tenha cuidado, e se tiver algum problema, não hesite em falar comigo";
                    final1x2 = "Boa noite linda";

                    dialogo2 = "Nossa, ao contrário da garota que trabalhava lá antes, você é bastante ácida e amargurada";
                    respuesta2x1 = "De quem você está falando?";
                    dialogo2x1 = "Acho que o nome dela era Fatima, ela era bastante conhecida aqui no Terminal 81, mas era uma garota legal, espero que esteja bem";
                    final2x1 = "Boa noite precioso";

                    respuesta2x2 = "Tanto faz, tchau";
                    dialogo2x2 = "Adeus, espero que não seja sequestrado ou que nada de ruim aconteça com você";
                    final2x2 = "Boa noite odioso";
                break;
            case 3:

                //3.-italiano
                introduccion = "Wow, il supermercato usa solo bellezze e top model?";
                respuesta1 = "Mmmmm, grazie";
                respuesta2 = "Lasciami in pace";

                    dialogo1 = "Belle, top model, e anche molto istruite, hahahaha, anche la ragazza che ci lavorava prima era dolcissima";
                    respuesta1x1 = "Di chi stai parlando?";
                    dialogo1x1 = "Credo si chiamasse Fatima, era più o meno conosciuta qui al Terminal 81, ma era una brava ragazza, spero stia bene";
                    final1x1 = "Buonanotte tesoro";

                    respuesta1x2 = "Grazie mille";
                    dialogo1x2 = "Prego, stai attento e se hai qualche problema non esitare a parlarmene";
                    final1x2 = "Buonanotte bella";

                    dialogo2 = "Wow, a differenza della ragazza che ci lavorava prima, sei abbastanza acido e maleducato";
                    respuesta2x1 = "Di chi stai parlando?";
                    dialogo2x1 = "Credo si chiamasse Fatima, era abbastanza conosciuta qui al Terminal 81, ma era una brava ragazza, spero che stia bene";
                    final2x1 = "Buonanotte tesoro";

                    respuesta2x2 = "Come vuoi, ciao";
                    dialogo2x2 = "Addio, spero che tu non venga rapito o che non ti succeda qualcosa di brutto";
                    final2x2 = "Buonanotte odiosa";
                break;
            case 4:

                //4.-frances
                introduccion = "Wow, le supermarché n'utilise-t-il que des beautés et des mannequins\u00A0?";
                respuesta1 = "Mmmmm, merci";
                respuesta2 = "Laissez-moi tranquille";

                    dialogo1 = "Des beautés, des mannequins, et aussi très éduquées, hahahaha, la fille qui y travaillait avant était aussi très gentille";
                    respuesta1x1 = "De qui parlez-vous ?";
                    dialogo1x1 = "Je crois qu'elle s'appelait Fatima, elle était plus ou moins connue ici au Terminal 81, mais c'était une gentille fille, j'espère qu'elle va bien";
                    final1x1 = "Bonne nuit chérie";

                    respuesta1x2 = "Merci beaucoup";
                    dialogo1x2 = "De rien, soyez prudent, et si vous avez un problème, n'hésitez pas à m'en parler";
                    final1x2 = "Bonne nuit ma belle";

                    dialogo2 = "Wow, contrairement à la fille qui y travaillait avant, tu es assez acide et grossier";
                    respuesta2x1 = "De qui parlez-vous ?";
                    dialogo2x1 = "Je pense qu'elle s'appelait Fatima, elle était assez connue ici au Terminal 81, mais c'était une gentille fille, j'espère qu'elle va bien";
                    final2x1 = "Bonne nuit chérie";

                    respuesta2x2 = "Peu importe, au revoir";
                    dialogo2x2 = "Au revoir, j'espère que vous ne serez pas kidnappé ou qu'il ne vous arrivera rien de mal";
                    final2x2 = "Bonsoir haineux";
                break;
            case 5:
            
                //5.-aleman
                introduccion = "Wow, gibt es im Supermarkt nur Schönheiten und Supermodels?";
                respuesta1 = "Mmmmm, Danke";
                respuesta2 = "Lass mich in Ruhe";

                    dialogo1 = "Schönheiten, Supermodels und auch sehr gebildet, hahahaha, das Mädchen, das vorher dort gearbeitet hat, war auch sehr süß";
                    respuesta1x1 = "Von wem redest du?";
                    dialogo1x1 = "Ich glaube, ihr Name war Fatima, sie war hier im Terminal 81 mehr oder weniger bekannt, aber sie war ein gutes Mädchen, ich hoffe, es geht ihr gut";
                    final1x1 = "Gute Nacht Schatz";

                    respuesta1x2 = "Vielen Dank";
                    dialogo1x2 = "Gerne geschehen, seien Sie vorsichtig, und wenn Sie ein Problem haben, zögern Sie nicht, mit mir zu sprechen";
                    final1x2 = "Gute Nacht, meine Schöne";

                    dialogo2 = "Wow, im Gegensatz zu dem Mädchen, das vorher dort gearbeitet hat, bist du ziemlich sauer und unhöflich";
                    respuesta2x1 = "Über wen sprichst du?";
                    dialogo2x1 = "Ich glaube, ihr Name war Fatima, sie war hier im Terminal 81 ziemlich bekannt, aber sie war ein nettes Mädchen, ich hoffe, es geht ihr gut";
                    final2x1 = "Gute Nacht Schatz";

                    respuesta2x2 = "Wie auch immer, tschüss";
                    dialogo2x2 = "Auf Wiedersehen, ich hoffe, Sie werden nicht entführt, sonst passiert Ihnen etwas Schlimmes";
                    final2x2 = "Gute Nacht, hasserfüllt";
                break;
            case 6:

                //6.-ruso
                introduccion = "Вау, в супермаркете только красавицы и супермодели?";
                respuesta1 = "Ммммм, спасибо";
                respuesta2 = "Оставь меня в покое";

                    dialogo1 = "Красавицы, супермодели, а еще очень образованные, хахахаха, девушка, которая раньше там работала, тоже была очень милой";
                    respuesta1x1 = "О ком вы говорите?";
                    dialogo1x1 = "Я думаю, ее звали Фатима, она была более или менее известна здесь, в Терминале 81, но она была хорошей девочкой, надеюсь, с ней все в порядке";
                    final1x1 = "Дорогой спокойной ночи";

                    respuesta1x2 = "Большое спасибо";
                    dialogo1x2 = "Пожалуйста, будьте осторожны, и если у вас возникнут проблемы, не стесняйтесь обращаться ко мне";
                    final1x2 = "Спокойной ночи, красавица";

                    dialogo2 = "Вау, в отличие от девушки, которая там работала раньше, ты довольно едкий и грубый";
                    respuesta2x1 = "О ком вы говорите?";
                    dialogo2x1 = "Я думаю, ее звали Фатима, она была хорошо известна здесь, в Терминале 81, но она была милой девушкой, надеюсь, с ней все в порядке";
                    final2x1 = "Дорогой спокойной ночи";

                    respuesta2x2 = "Все равно, пока";
                    dialogo2x2 = "До свидания, надеюсь, вас не похитят и с вами не случится ничего плохого";
                    final2x2 = "Спокойной ночи, ненавистный";
                break;
            case 7:

                //7.-chino
                introduccion = "哇，超市只招美女和超模吗？";
                respuesta1 = "嗯嗯，谢谢";
                respuesta2 = "别打扰我";

                    dialogo1 = "美女，超模，学历也很高，哈哈哈哈，以前在那里工作的那个女孩也很甜";
                    respuesta1x1 = "你在说谁？";
                    dialogo1x1 = "我认为她的名字是法蒂玛，她在 81 号航站楼或多或少都出名，但她是个好女孩，我希望她没事";
                    final1x1 = "晚安，宝贝";

                    respuesta1x2 = "非常感谢";
                    dialogo1x2 = "不客气，请小心，如果您有任何问题，请随时与我联系";
                    final1x2 = "晚安美丽";

                    dialogo2 = "哇，不像以前在那里工作的那个女孩，你很尖酸刻薄，而且很粗鲁";
                    respuesta2x1 = "你在说谁？";
                    dialogo2x1 = "我认为她的名字是法蒂玛，她在 81 号航站楼非常有名，但她是一个好女孩，我希望她没事";
                    final2x1 = "晚安，宝贝";

                    respuesta2x2 = "无论如何，再见";
                    dialogo2x2 = "再见，我希望你不会被绑架或者发生任何不好的事情";
                    final2x2 = "晚安可恶";
                break;
            case 8:

                //8.-japones
                introduccion = "うわー、そのスーパーマーケットには美人とスーパーモデルしかいないの?";
                respuesta1 = "うーん、ありがとう";
                respuesta2 = "放っておいてください";

                    dialogo1 = "美人、スーパーモデル、そして非常に教育を受けています、ははは、前にそこで働いていた女の子もとても優しかったです。";
                    respuesta1x1 = "誰のことを話しているのですか?";
                    dialogo1x1 = "彼女の名前はファティマだったと思います。ここターミナル 81 では多かれ少なかれ知られていましたが、良い子でした。無事であることを願っています。";
                    final1x1 = "貴重なおやすみ";

                    respuesta1x2 = "ありがとうございます";
                    dialogo1x2 = "どういたしまして、気をつけてください。何か問題があれば、遠慮せずに私に相談してください。";
                    final1x2 = "おやすみ、美しい";

                    dialogo2 = "うわー、前にそこで働いていた女の子とは違って、あなたはかなり無愛想で失礼です。";
                    respuesta2x1 = "誰のことを話しているのですか?";
                    dialogo2x1 = "彼女の名前はファティマだったと思います。彼女はここターミナル 81 ではかなり有名でしたが、いい子でした。無事だといいのですが";
                    final2x1 = "貴重なおやすみ";

                    respuesta2x2 = "何でも、さようなら";
                    dialogo2x2 = "さようなら、あなたが誘拐されたり、何か悪いことが起こらないことを願っています";
                    final2x2 = "おやすみ憎たらしい";
                break;
            case 9:
                
                //9.-koreano
                introduccion = "와, 슈퍼마켓은 미녀와 슈퍼모델만 이용하나요?";
                respuesta1 = "음, 감사합니다";
                respuesta2 = "날 내버려둬";

                    dialogo1 = "미녀, 슈퍼모델, 교육 수준도 매우 높음. 하하하, 이전에 그곳에서 일했던 소녀도 매우 상냥했습니다.";
                    respuesta1x1 = "누구를 말하는 겁니까?";
                    dialogo1x1 = "내 생각에 그녀의 이름은 파티마였던 것 같아요. 그녀는 여기 터미널 81에서 다소 알려져 있었지만 그녀는 착한 소녀였습니다. 그녀가 괜찮기를 바랍니다.";
                    final1x1 = "귀한 밤 잘 주무세요";

                    respuesta1x2 = "대단히 감사합니다";
                    dialogo1x2 = "천만에요. 조심하세요. 문제가 있으면 주저하지 말고 저에게 말해주세요.";
                    final1x2 = "좋은 밤 되세요";

                    dialogo2 = "와우, 이전에 그곳에서 일했던 소녀와 달리, 당신은 상당히 냉담하고 무례합니다";
                    respuesta2x1 = "누구를 말하는 겁니까?";
                    dialogo2x1 = "제 생각에 그녀의 이름은 파티마였습니다. 그녀는 여기 터미널 81에서 꽤 유명했지만 그녀는 좋은 여자였습니다. 그녀가 괜찮기를 바랍니다.";
                    final2x1 = "소중한 잘자";

                    respuesta2x2 = "뭐든지 안녕";
                    dialogo2x2 = "안녕히 계세요. 납치당하거나 나쁜 일이 생기지 않길 바랍니다.";
                    final2x2 = "잘자";
                break;
        }
    }

    /// <summary>
    /// Maps text length to how long the line stays before the next step: under 30 characters gives
    /// 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. Length counts UTF-16
    /// characters, so a sentence written in ideographic scripts usually gets a shorter delay than
    /// the same sentence in a Latin script. For example, a 45-character line falls in the second
    /// band and gives 3 seconds.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        //Segundos
        if (texto.Length < 30)
        {   
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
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
