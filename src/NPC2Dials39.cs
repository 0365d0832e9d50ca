/*
 * Runs a two-level branching conversation between the player and this character in one of ten
 * languages, ending in one of four closing lines. When Interaction sees a click while the
 * character is available, StartInteraction takes over the player and camera, saves the character's
 * rotation and animation, starts the body and head turning coroutines and calls Introduccion.
 * Introduccion fills every line through GenerateText and shows the opening, and each choice method
 * shows its line and then either offers the next pair of choices or, at the four leaves, marks the
 * conversation finished and schedules Liberar. Every shown line sets cooldownTime from its length,
 * and that value times the re-enabling of the choice buttons or the call to Liberar. Liberar hands
 * control back, restores the pose and head, and two seconds later makes the character available
 * again, after which a click only replays the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials39 : MonoBehaviour
{
   /// <summary>
   /// Only LangIndex is read, in GenerateText, to pick which of the ten text sets (0 to 9) fills
   /// the string fields.
   /// </summary>
   public LangController lang;
   /// <summary>
   /// Used for the crosshair (ray), the Interactuando flag, movement and camera locks, the head
   /// transform that the IK looks at, and the player's own body and camera turning.
   /// </summary>
   public MasterPlayer master;
   
   /// <summary>
   /// Its clickOnce flag decides whether Interaction starts the conversation or replays the closing
   /// line.
   /// </summary>
   public InputManager input;
   public DialogoScript dialogScript;

   /// <summary>
   /// Receives each pair of branch methods and answer labels; its buttons are disabled right after
   /// and switched back on by name through Invoke once cooldownTime runs out.
   /// </summary>
   public BotonesDecisionesScript decisiones;
   /// <summary>
   /// Both are fetched from this GameObject in Start rather than set in the inspector.
   /// </summary>
   LookAtIK lookik;
   Animator anim;

   /// <summary>
   /// Cleared by StartInteraction and set again only by PuedeInteractuar, two seconds after
   /// Liberar; while false, Interaction shows the no-interaction crosshair and ignores clicks.
   /// </summary>
   public bool puedeInteractuar;   

   /// <summary>
   /// Set true by each of the four leaf methods; from then on a click in Interaction replays
   /// finalDialogo instead of restarting the tree.
   /// </summary>
   public bool interaccionFinalizada;

   /// <summary>
   /// Gates the body turn, the switch to Idle1, the talk gestures and the rotation and animation
   /// restore in Liberar.
   /// </summary>
   public bool animarCuerpo;
   /// <summary>
   /// Gates the IK head fade-in in StartInteraction and the fade-out in Liberar.
   /// </summary>
   public bool animarCabeza;

   /// <summary>
   /// Passed unchanged with every NewDialog call, including the replayed closing line.
   /// </summary>
   public string HEXColor;

   /// <summary>
   /// Captured in StartInteraction before any turning starts; RegresarRotacion turns the body back
   /// to it.
   /// </summary>
   [HideInInspector]
   public Quaternion originalRotation;

   /// <summary>
   /// Clip name saved in StartInteraction and handed to Animator.Play in Liberar.
   /// </summary>
   [HideInInspector]
   public string originalAnimation;

   /// <summary>
   /// Filled by whichever leaf method ran, so it holds the closing line of the branch the player
   /// took.
   /// </summary>
   [HideInInspector]
   public string finalDialogo;

   /// <summary>
   /// Shared scratch value: SetCooldownTime writes it and the same dialog method reads it at once
   /// for its Invoke, so SetCooldownTime must run before the scheduling in each method.
   /// </summary>
   float cooldownTime;

   /// <summary>
   /// Opening line plus the two first-level answer labels, passed alongside Dialogo1 and Dialogo2.
   /// </summary>
   string introduccion;
   string respuesta1;
   string respuesta2;

   /// <summary>
   /// Line for branch 1 and the labels for its two follow-up choices.
   /// </summary>
   string dialogo1;
   string respuesta1x1;
   string respuesta1x2;

   /// <summary>
   /// Leaf lines of branch 1, each paired with the shorter closing line that is stored in
   /// finalDialogo.
   /// </summary>
   string dialogo1x1;
   string final1x1;
   string dialogo1x2;
   string final1x2;

   /// <summary>
   /// Same layout for branch 2: its line, its two labels, then its leaf and closing lines.
   /// </summary>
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
       //Gets the look IK and animator components for head and body movement.
       lookik = gameObject.GetComponent<LookAtIK>();
       // Every later animator and IK call goes through these cached references.
       anim = gameObject.GetComponent<Animator>();
   }

   /// <summary>
   /// Only picks the crosshair and what a click does; the red crosshair is set in both the
   /// unfinished and the finished case.
   /// </summary>
   public void Interaction(){
       
       //Checks if the character can talk
       if(puedeInteractuar){

           //Checks if the conversation is finished
           if(interaccionFinalizada == false){
               //Set the red crosshair
               master.ray.CrosshairRojo();
               if(input.clickOnce)
               {
                   //Directuibes to the start of the interaction.
                   StartInteraction();
               }
           }
           //If the interaction is finished:
           else{
               master.ray.CrosshairRojo();
               if(input.clickOnce){
                   //The final dialog is redirected to the direct dialog system.
                   dialogScript.NewDialog(finalDialogo, HEXColor);
               }
           }
       }
       else{
           //Set the white crosshair
           master.ray.NoInteraccion();
       }
   }

   /// <summary>
   /// The order matters: the pose is saved before the coroutines move it, and puedeInteractuar is
   /// cleared before the first line is shown.
   /// </summary>
   public void StartInteraction()
   {
       //The master goes to interaction mode:
       master.Interactuando = true;

       //Shows the mouse cursor
        Cursor.visible = true;
        // The cursor stays visible and free for the whole conversation, until Liberar locks it
        // again.
        Cursor.lockState = CursorLockMode.None;

       //Makes the Master player look towards the character.
       Transform HipsSpine2 = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
       // Both player turns aim at the spine bone found by this hierarchy path; Transform.Find
       // returns null when the path does not exist under this object.
       master.GirarCuerpo(HipsSpine2, 2.0f);
       master.GirarCamara(HipsSpine2, 2.0f);

       //Saves the original rotation.
        originalRotation = this.gameObject.transform.rotation;

        //Saves the original animation.
        AnimatorClipInfo[] infoAnimation = anim.GetCurrentAnimatorClipInfo(0);
        // Takes the first clip playing on animator layer 0; with no clip playing the array is
        // empty and this index throws. The rotation above must be saved before GirarCuerpo starts,
        // because StartCoroutine runs the coroutine up to its first yield at once, and that first
        // step already rotates the transform.
        originalAnimation = infoAnimation[0].clip.name;
        
        //If the body move animation is selected:
        if(animarCuerpo)
        {   
            //Makes the character look towards the Master player.
             StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
            //Stops the walking animation
            anim.Play("Idle1");
        }

        // Head and body options are independent; either, both or neither may run.
        if(animarCabeza)
        {
            //Head movement towards the master player
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
        }
       
       //Since the interaction has started it can't be interacted with.
       puedeInteractuar = false;

       // Runs last, once the character is already marked as unavailable, so further clicks during
       // the conversation are ignored by Interaction.
       Introduccion();
   }

    /// <summary>
    /// GenerateText is called only here, so the language is read once per conversation start. The
    /// steps here (show, time, offer choices, disable, schedule re-enable, gesture) repeat in
    /// Dialogo1 and Dialogo2.
    /// </summary>
    public void Introduccion(){
        //Generate the text based on the language index selected.
        GenerateText();

        //start the character talking
        dialogScript.NewDialog(introduccion, HEXColor); 

        //get the lenght of the text
        SetCooldownTime(introduccion);

        //Start the first decision between 2 options.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        //Deactivates the buttons for a little while.
        decisiones.DeshabilitarBotones();
        // Invoke runs on the decisiones component, so ActivarBotones is looked up there by name
        // and runs cooldownTime seconds later; the English opening, 28 characters long, gives 2 s.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        //If the body animation is selected, the character is going to animate its body
        if(animarCuerpo){
            // One random talk gesture per shown line.
            HablarAnimacion();
        }
    }



    /// <summary>
    /// Middle node of branch 1: instead of ending, it offers the Dialogo1x1 and Dialogo1x2 pair,
    /// whose buttons are disabled right after being set.
    /// </summary>
    public void Dialogo1(){
        //start the character talking
        dialogScript.NewDialog(dialogo1, HEXColor);

        // Any line of 90 or more characters, such as the English text of this line, gives the
        // maximum 5 s.
        SetCooldownTime(dialogo1);

        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node: clears the choices, keeps the buttons disabled, schedules Liberar after the
    /// line's cooldown and records the closing line. Dialogo1x2, Dialogo2x1 and Dialogo2x2 repeat
    /// these steps with their own texts.
    /// </summary>
    public void Dialogo1x1(){
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        
        // Liberar runs on this component after cooldownTime, so control returns to the player only
        // after the last line's reading time; the English dialogo1x1 is 95 characters long, so 5
        // s.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){
            HablarAnimacion();
        }
        
        // Stored after the spoken line, so later clicks in Interaction's finished branch replay
        // this shorter line instead.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf node ending branch 1 with final1x2; the English dialogo1x2 is 81 characters long, which
    /// falls in the 50 to 89 band and gives 4 s before Liberar.
    /// </summary>
    public void Dialogo1x2(){
        dialogScript.NewDialog(dialogo1x2, HEXColor);

        SetCooldownTime(dialogo1x2);

        decisiones.Limpiar();
        
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node of branch 2, offering the Dialogo2x1 and Dialogo2x2 pair with the same disable
    /// and timed re-enable.
    /// </summary>
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);

        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node ending branch 2 with final2x1, with the same clear, schedule and finish steps.
    /// </summary>
    public void Dialogo2x1(){
        dialogScript.NewDialog(dialogo2x1, HEXColor);

        SetCooldownTime(dialogo2x1);

        decisiones.Limpiar();
        
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
        
    }

    /// <summary>
    /// Leaf node ending branch 2 with final2x2, with the same clear, schedule and finish steps.
    /// </summary>
    public void Dialogo2x2(){
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        SetCooldownTime(dialogo2x2);

        decisiones.Limpiar();
        
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
        
    }

    /// <summary>
    /// Undoes StartInteraction: locks the cursor, frees player movement and camera, and under the
    /// same flags restores the body pose and fades out the head IK.
    /// </summary>
    public void Liberar()   
    {
       //The master leaves interaction mode
       master.Interactuando = false;

       //Hides the mouse cursor
       Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked; 

       //Master un lock the move system
       master.move.canMove = true;
       //Master un lock the camera system
       master.mouse.CamActive = true;

       if(animarCuerpo)
       {
           // The rotation coroutine and the Play call start together, so the saved animation
           // resumes while the body is still turning back.
           StartCoroutine(RegresarRotacion(originalRotation));
           anim.Play(originalAnimation);
       }

       if(animarCabeza)
       {
           StartCoroutine(LiberarCabeza());
       }
       
       // Delayed 2 s, the time RegresarRotacion takes at its rate of 0.5, so the character cannot
       // be started again while still turning back.
       Invoke("PuedeInteractuar", 2.0f);

    }
    /// <summary>
    /// Reached only by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;  
    }


   #region DialogSystem

   /// <summary>
   /// Random.Range with int arguments excludes the upper bound, so num is 1 to 6 and each value has
   /// a case; each case writes num to Talk and schedules ResetAnimacion 1.5 s later.
   /// </summary>
   public void HablarAnimacion()
   {
       int num = Random.Range(1, 7);
       switch(num)
       {
           case 1:
           anim.SetInteger("Talk", num);
            Invoke("ResetAnimacion", 1.5f);
           break;

           case 2:
           anim.SetInteger("Talk", num);
           Invoke("ResetAnimacion", 1.5f);
           break;

           case 3:
           anim.SetInteger("Talk", num);
           Invoke("ResetAnimacion", 1.5f);
           break;

           case 4:
           anim.SetInteger("Talk", num);
           Invoke("ResetAnimacion", 1.5f);
           break;

           case 5:
           anim.SetInteger("Talk", num);
           Invoke("ResetAnimacion", 1.5f);
           break;

           case 6:
           anim.SetInteger("Talk", num);
           Invoke("ResetAnimacion", 1.5f);
           break;


       }
   }

   /// <summary>
   /// 0 lies outside the 1 to 6 range that HablarAnimacion writes.
   /// </summary>
   void ResetAnimacion()
   {
       anim.SetInteger("Talk", 0);
   }

   #endregion

   #region DialogAnimations

   /// <summary>
   /// Lowers the look-at weight by 2 per second, so from a weight near 1 it takes about 0.5 s; it
   /// stops on the first frame the weight is at or below 0.0001, and the solver target is left
   /// pointing at the player's head.
   /// </summary>
   IEnumerator LiberarCabeza()
   {   
       while(lookik.solver.IKPositionWeight > 0.0001f)
       {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2.0f;
            yield return null;
       }
   }

   /// <summary>
   /// Each frame looks at a point slid from the Frente child's position toward the target, whose
   /// height is replaced by this object's own. Both points are captured once at the start. With
   /// tiempo 2 at 60 fps, num grows by about 0.033 per frame and the loop ends after roughly 30
   /// frames, or 0.5 s.
   /// </summary>
   IEnumerator GirarCuerpo(Transform direccion, float tiempo)
   {
       float num = 0.0f;
       Vector3 frente = gameObject.transform.Find("Frente").position;
       Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
       while(num < 0.9999f)
       {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, num));
            
            num += Time.deltaTime * tiempo;
            yield return null;
       }
   }

   /// <summary>
   /// Points the IK solver at the given transform and raises its weight from 0, about 0.5 s at rate
   /// 2. The loop exits once num reaches 0.9999, so the last weight written is the previous step's
   /// value, just under 1.
   /// </summary>
   IEnumerator GirarCabeza(Transform direccion, float tiempo)
   {
        float num = 0.0f;
        lookik.solver.target = direccion;
        while(num < 0.9999f)
        {
            lookik.solver.IKPositionWeight = num;
            num += Time.deltaTime * tiempo;
            yield return null; 
       }
   }

   /// <summary>
   /// Each frame lerps from the current rotation, not the starting one, toward rot with a growing
   /// factor, so the turn slows as it nears rot; num grows by 0.5 per second, so the loop lasts
   /// about 2 s at any frame rate.
   /// </summary>
   IEnumerator RegresarRotacion(Quaternion rot)
   {
       float num = 0.0f;
       while(num < 0.9999f)
       {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, num); 
            
            num += Time.deltaTime * 0.5f;
            yield return null;
       }
   }

   #endregion

   /// <summary>
   /// Each case from 0 to 9 assigns all seventeen string fields in the same tree layout; any other
   /// index reaches default and leaves the fields as they were, which is null before any valid
   /// call.
   /// </summary>
   void GenerateText()
    {
        // The default label's position first in the switch does not change which case matches.
        switch(lang.LangIndex){
        default:
            break;

        case 0:
            introduccion = "¿Que pasa? ¿Que quieres?";
                respuesta1 = "¿Sabes algo de los secuestros?";
                respuesta2 = "No es nada";

                dialogo1 = "No realmente, no soy de aqui, soy de Rio de Janeiro, solo estoy de visita, pero si he escuchado que estan secuestrando personas, ¿Es verdad?";
                    respuesta1x1 = "Si, estan secuestrando jovenes";
                    respuesta1x2 = "No estoy segura";

                    dialogo1x1 = "Que terrible, espero que la situacion mejore pronto, dejando de lado la pobreza, este barrio se ve encantador";
                    final1x1 = "Ojala la situacion mejore pronto";

                    dialogo1x2 = "Ya veo, bueno, quiza exageraron un poco, hay crimen en todo el pais...";
                    final1x2 = "Cuidate mucho";

                dialogo2 = "¿De verdad? Bueno no importa, solo estoy de visita aqui, asi que de todos modos no se muchas cosas sobre este lugar";
                    respuesta2x1 = "¿Cual es el motivo de tu visita?";
                    respuesta2x2 = "Ten cuidado";

                    dialogo2x1 = "Estoy visitando a mi familia paterna, voy a regresar a Rio de Janeiro la semana que viene... Terminal 81 es bonito, aunque tiene mucha pobreza";
                    final2x1 = "Ojala la situacion mejore pronto";

                    dialogo2x2 = "¿Enserio? Bueno he escuchado que es un poco peligroso por aqui, pero hasta ahora no me ha pasado nada... De todos modos tendre precaucion, gracias";
                    final2x2 = "Sere cuidadosa de ahora en adelante";
            break;

           case 1:
            introduccion = "What's up? What do you want?";
                respuesta1 = "Do you know anything about kidnappings?";
                respuesta2 = "It's nothing";

                dialogo1 = "Not really, I'm not from here, I'm from Rio de Janeiro, I'm just visiting, but I've heard that people are being kidnapped, is it true?";
                    respuesta1x1 = "Yes, they are kidnapping young people";
                    respuesta1x2 = "I'm not sure";

                    dialogo1x1 = "How terrible, I hope the situation improves soon, poverty aside, this neighborhood looks lovely";
                    final1x1 = "Hopefully the situation improves soon";

                    dialogo1x2 = "I see, well, maybe they exaggerated a bit, there is crime all over the country...";
                    final1x2 = "Take care of yourself";

                dialogo2 = "Really? Well it doesn't matter, I'm just visiting here, so I don't know much about this place anyway";
                    respuesta2x1 = "What is the reason for your visit?";
                    respuesta2x2 = "Be careful";

                    dialogo2x1 = "I'm visiting my parents' family, I'm going back to Rio de Janeiro next week... Terminal 81 is nice, although it's very poor";
                    final2x1 = "Hopefully the situation improves soon";

                    dialogo2x2 = "Really? Well, I've heard that it's a bit dangerous around here, but nothing has happened to me so far... Anyway, I'll be careful, thanks";
                    final2x2 = "I'll be careful from now on";
        break;

        case 2:
        introduccion = "E aí? O que você quer?";
                respuesta1 = "Você sabe alguma coisa sobre sequestros?";
                respuesta2 = "Não é nada";

                dialogo1 = "Na verdade não, não sou daqui, sou do Rio de Janeiro, estou apenas de passagem, mas ouvi dizer que estão sendo sequestrados, é verdade?";
                    respuesta1x1 = "Sim, eles estão sequestrando jovens";
                    respuesta1x2 = "Não tenho certeza";

                    dialogo1x1 = "Que terrível, espero que a situação melhore logo, pobreza à parte, este bairro está lindo";
                    final1x1 = "Esperamos que a situação melhore em breve";

                    dialogo1x2 = "Entendo, bem, talvez tenham exagerado um pouco, há crime em todo o país...";
                    final1x2 = "Cuide-se";

                dialogo2 = "Sério? Bem, não importa, estou apenas visitando aqui, então não sei muito sobre este lugar de qualquer maneira";
                    respuesta2x1 = "Qual é o motivo da sua visita?";
                    respuesta2x2 = "Cuidado";

                    dialogo2x1 = "Vou visitar a família dos meus pais, volto para o Rio de Janeiro semana que vem... O Terminal 81 é bom, embora seja muito ruim";
                    final2x1 = "Esperamos que a situação melhore em breve";

                    dialogo2x2 = "Sério? Bem, ouvi dizer que é um pouco perigoso por aqui, mas até agora nada me aconteceu... De qualquer forma, terei cuidado, obrigado";
                    final2x2 = "Serei cuidadoso a partir de agora";
            break;
        
        case 3:
        introduccion = "Che c'è? Cosa vuoi?";
                respuesta1 = "Sai qualcosa sui rapimenti?";
                respuesta2 = "Non è niente";

                dialogo1 = "Non proprio, non sono di qui, sono di Rio de Janeiro, sono solo in visita, ma ho sentito che le persone vengono rapite, è vero?";
                    respuesta1x1 = "Sì, rapiscono giovani";
                    respuesta1x2 = "Non sono sicuro";

                    dialogo1x1 = "Che terribile, spero che la situazione migliori presto, miseria a parte, questo quartiere sembra adorabile";
                    final1x1 = "Speriamo che la situazione migliori presto";

                    dialogo1x2 = "Capisco, beh, forse hanno un po' esagerato, c'è criminalità in tutto il paese...";
                    final1x2 = "Prenditi cura di te stesso";

                dialogo2 = "Davvero? Beh, non importa, sto solo visitando qui, quindi non so molto di questo posto comunque";
                    respuesta2x1 = "Qual è il motivo della tua visita?";
                    respuesta2x2 = "Stai attento";

                    dialogo2x1 = "Vado a trovare la famiglia dei miei genitori, torno a Rio de Janeiro la settimana prossima... Il terminal 81 è carino, anche se molto povero";
                    final2x1 = "Speriamo che la situazione migliori presto";

                    dialogo2x2 = "Davvero? Beh, ho sentito dire che è un po' pericoloso da queste parti, ma finora non mi è successo niente... Comunque, starò attento, grazie";
                    final2x2 = "Starò attento d'ora in poi";
            break;
            
        case 4:
        introduccion = "Quoi de neuf\u00A0? Que voulez-vous\u00A0?";
                respuesta1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";
                respuesta2 = "Ce n'est rien";

                dialogo1 = "Pas vraiment, je ne suis pas d'ici, je viens de Rio de Janeiro, je suis juste en visite, mais j'ai entendu dire que des gens se faisaient kidnapper, est-ce vrai\u00A0?";
                    respuesta1x1 = "Oui, ils kidnappent des jeunes";
                    respuesta1x2 = "Je ne suis pas sûr";

                    dialogo1x1 = "C'est terrible, j'espère que la situation s'améliorera bientôt, mis à part la pauvreté, ce quartier a l'air charmant";
                    final1x1 = "J'espère que la situation s'améliorera bientôt";

                    dialogo1x2 = "Je vois, eh bien, peut-être qu'ils ont un peu exagéré, il y a du crime dans tout le pays...";
                    final1x2 = "Prenez soin de vous";

                dialogo2 = "Vraiment\u00A0? Eh bien, ce n'est pas grave, je ne fais que visiter ici, donc je ne connais pas grand-chose de cet endroit de toute façon";
                    respuesta2x1 = "Quelle est la raison de votre visite\u00A0?";
                    respuesta2x2 = "Soyez prudent";

                    dialogo2x1 = "Je rends visite à la famille de mes parents, je rentre à Rio de Janeiro la semaine prochaine... Le terminal 81 est sympa, même s'il est très pauvre";
                    final2x1 = "J'espère que la situation s'améliorera bientôt";

                    dialogo2x2 = "Vraiment\u00A0? Eh bien, j'ai entendu dire que c'était un peu dangereux par ici, mais rien ne m'est arrivé jusqu'à présent... Quoi qu'il en soit, je ferai attention, merci";
                    final2x2 = "Je ferai attention à partir de maintenant";
            break;

        case 5:
        introduccion = "Was ist los? Was willst du?";
                respuesta1 = "Wissen Sie etwas über Entführungen?";
                respuesta2 = "Es ist nichts";

                dialogo1 = "Nicht wirklich, ich komme nicht von hier, ich komme aus Rio de Janeiro, ich bin nur zu Besuch, aber ich habe gehört, dass Leute entführt werden, stimmt das?";
                    respuesta1x1 = "Ja, sie entführen junge Leute";
                    respuesta1x2 = "Ich bin mir nicht sicher";

                    dialogo1x1 = "Wie schrecklich, ich hoffe, die Situation bessert sich bald, abgesehen von der Armut, diese Nachbarschaft sieht reizend aus";
                    final1x1 = "Hoffentlich bessert sich die Situation bald";

                    dialogo1x2 = "Ich verstehe, naja, vielleicht haben sie ein bisschen übertrieben, es gibt Verbrechen im ganzen Land...";
                    final1x2 = "Pass auf dich auf";

                dialogo2 = "Wirklich? Nun, es spielt keine Rolle, ich bin nur zu Besuch hier, also weiß ich sowieso nicht viel über diesen Ort";
                    respuesta2x1 = "Was ist der Grund für Ihren Besuch?";
                    respuesta2x2 = "Sei vorsichtig";

                    dialogo2x1 = "Ich besuche die Familie meiner Eltern, ich fahre nächste Woche nach Rio de Janeiro zurück... Terminal 81 ist schön, obwohl es sehr arm ist";
                    final2x1 = "Hoffentlich bessert sich die Situation bald";

                    dialogo2x2 = "Wirklich? Nun, ich habe gehört, dass es hier ein bisschen gefährlich ist, aber bisher ist mir nichts passiert... Wie auch immer, ich werde vorsichtig sein, danke";
                    final2x2 = "Ich werde von nun an vorsichtig sein";
            break;

        case 6:
        introduccion = "Как дела? Чего ты хочешь?";
                respuesta1 = "Вы знаете что-нибудь о похищениях людей?";
                respuesta2 = "Ничего";

                dialogo1 = "Не совсем, я не отсюда, я из Рио-де-Жанейро, я просто в гостях, но я слышал, что людей похищают, это правда?";
                    respuesta1x1 = "Да, молодых людей похищают";
                    respuesta1x2 = "Я не уверен";

                    dialogo1x1 = "Какой ужас, я надеюсь, что ситуация скоро улучшится, не говоря уже о бедности, этот район выглядит прекрасно";
                    final1x1 = "Надеемся, ситуация скоро улучшится";

                    dialogo1x2 = "Понятно, ну может немного преувеличили, криминал по всей стране...";
                    final1x2 = "Берегите себя";

                dialogo2 = "Правда? Ну, это не имеет значения, я просто захожу сюда, так что я мало что знаю об этом месте";
                    respuesta2x1 = "По какой причине вы пришли?";
                    respuesta2x2 = "Будьте осторожны";

                    dialogo2x1 = "Я навещаю семью моих родителей, я возвращаюсь в Рио-де-Жанейро на следующей неделе... Терминал 81 хорош, хотя и очень беден";
                    final2x1 = "Надеемся, ситуация скоро улучшится";

                    dialogo2x2 = "Правда? Ну, я слышал, что здесь немного опасно, но пока со мной ничего не случилось... В любом случае, спасибо, я буду осторожен";
                    final2x2 = "С этого момента я буду осторожен";
            break;

        case 7:
        // Lines in Chinese, Japanese and Korean use far fewer characters than the same sentence in
        // Latin script, so they get shorter delays; this 10-character opening gives 2 s.
        introduccion = "怎么了？你想要什么？";
                respuesta1 = "你知道绑架吗？";
                respuesta2 = "没什么";

                dialogo1 = "不是真的，我不是这里人，我来自里约热内卢，我只是来参观，但我听说有人被绑架，是真的吗？";
                    respuesta1x1 = "是的，他们在绑架年轻人";
                    respuesta1x2 = "我不确定";

                    dialogo1x1 = "太糟糕了，我希望情况能尽快好转，撇开贫困不谈，这个社区看起来很可爱";
                    final1x1 = "希望情况尽快好转";

                    dialogo1x2 = "我明白了，嗯，也许他们夸大了一点，全国各地都有犯罪......";
                    final1x2 = "照顾好自己";

                dialogo2 = "真的吗？没关系，我只是过来看看，反正对这个地方了解不多";
                    respuesta2x1 = "您来访的原因是什么？";
                    respuesta2x2 = "小心";

                    dialogo2x1 = "我要去拜访我父母的家人，下周我要回里约热内卢...... 81 号航站楼很好，虽然很差";
                    final2x1 = "希望情况尽快好转";

                    dialogo2x2 = "真的吗？嗯，我听说这附近有点危险，但到目前为止我什么都没发生......总之，我会小心的，谢谢";
                    final2x2 = "从现在开始我会小心的";
            break;

        case 8:
        introduccion = "お元気ですか? 何が欲しいですか?";
                respuesta1 = "誘拐について何か知っていますか?";
                respuesta2 = "何でもない";

                dialogo1 = "そうではありません。私はここの出身ではありません。リオデジャネイロの出身です。訪問したばかりですが、人々が誘拐されていると聞いたことがありますが、本当ですか?";
                    respuesta1x1 = "はい、若者を誘拐しています";
                    respuesta1x2 = "わからない";

                    dialogo1x1 = "なんとひどいことでしょう。状況がすぐに改善されることを願っています。貧困は別として、この近所は素敵に見えます";
                    final1x1 = "状況がすぐに改善されることを願っています";

                    dialogo1x2 = "そうですね、少し大げさかもしれませんが、犯罪は国中にあります...";
                    final1x2 = "気をつけて";

                dialogo2 = "そうですか? 関係ありません。私はここを訪れたばかりなので、とにかくこの場所についてはあまり知りません";
                    respuesta2x1 = "訪問の理由は何ですか?";
                    respuesta2x2 = "注意してください";

                    dialogo2x1 = "私は両親の家族を訪ねています。来週リオデジャネイロに戻る予定です... ターミナル 81 はいいですが、非常に貧弱です";
                    final2x1 = "状況がすぐに改善されることを願っています";

                    dialogo2x2 = "そうですか? うーん、ここはちょっと危険だとは聞いていましたが、今のところ何も起きていません...とにかく、気をつけます、ありがとう";
                    final2x2 = "これからは気をつけます";
            break;

        case 9:
        introduccion = "무슨 일이야? 원하는 게 뭐야?";
                respuesta1 = "납치에 대해 아는 것이 있습니까?";
                respuesta2 = "아무것도 아닙니다";

                dialogo1 = "아니요, 저는 여기 사람이 아닙니다. 저는 리우데자네이루 사람입니다. 그냥 방문하는 것인데 사람들이 납치되고 있다고 들었는데 사실인가요?";
                    respuesta1x1 = "예, 그들은 젊은이들을 납치하고 있습니다.";
                    respuesta1x2 = "잘 모르겠습니다";

                    dialogo1x1 = "끔찍합니다. 상황이 빨리 나아지기를 바랍니다. 빈곤은 제쳐두고 이 동네는 사랑스러워 보입니다.";
                    final1x1 = "상황이 곧 개선되길 바랍니다.";

                    dialogo1x2 = "알겠습니다. 약간 과장된 것 같습니다. 전국적으로 범죄가 만연합니다...";
                    final1x2 = "조심하세요";

                dialogo2 = "정말요? 상관없어요. 저는 그냥 여기를 방문할 뿐이므로 이 장소에 대해 잘 모릅니다.";
                    respuesta2x1 = "방문하신 이유가 무엇입니까?";
                    respuesta2x2 = "조심하세요";

                    dialogo2x1 = "저는 부모님의 가족을 방문하고 있습니다. 다음 주에 리우데자네이루로 돌아갈 예정입니다... 터미널 81은 매우 가난하지만 좋습니다.";
                    final2x1 = "조만간 상황이 개선되길 바랍니다.";

                    dialogo2x2 = "그래요? 음, 이 근처가 좀 위험하다고 들었는데 지금까지 아무 일도 없었어요... 아무튼 조심할게요. 감사합니다.";
                    final2x2 = "앞으로 조심할게요";
            break;
        }
    }

    /// <summary>
    /// Maps text length, counted in UTF-16 code units, to seconds: under 30 gives 2, 30 to 49 gives
    /// 3, 50 to 89 gives 4, and 90 or more gives 5. The bands are contiguous, so every length sets
    /// a value; "It's nothing" is 12 long, so 2 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2.0f;
            return;
        }

        // The lower bounds repeat what the earlier return already ensures; only the upper bounds
        // split the bands.
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
            return;
        }

        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
            return;
        }

        if(texto.Length > 89)
        {
            cooldownTime = 5.0f;
            return;
        }
    }
}
