/*
 * Runs a short branching conversation with one NPC: the player is turned toward the NPC, the NPC
 * optionally turns its body and head toward the player, and a two-level tree of dialogue lines and
 * answer buttons is shown in the language picked by lang.LangIndex. Control runs Interaction →
 * StartInteraction → Introduccion, then through button callbacks to Dialogo1 or Dialogo2 and on to
 * one of four leaf methods. Each leaf stores a closing line and schedules Liberar, which hands
 * control back to the player and undoes the NPC's pose. The shared cooldownTime, set from each
 * line's length, decides how long the answer buttons stay disabled and when Liberar fires.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;
/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, and a child named "Frente" when
/// animarCuerpo is on.
/// </summary>
public class NPC2Dials43 : MonoBehaviour{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim; 

    /// <summary>
    /// Gate for starting a conversation; StartInteraction clears it and PuedeInteractuar sets it
    /// again 2 s after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four leaf dialogues; once true, clicking only repeats finalDialogo instead
    /// of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call so that all of this NPC's lines share one color.
    /// </summary>
    public string  HEXColor;
    /// <summary>
    /// Written by SetCooldownTime just before each scheduled Invoke, so every delay matches the
    /// line shown at that moment.
    /// </summary>
    float cooldownTime;

    //DATOS GENERALES
    [HideInInspector]public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on animator layer 0 when the conversation began; Liberar plays it
    /// again.
    /// </summary>
    [HideInInspector]public string originalAnimation;
    /// <summary>
    /// Closing line of the chosen branch, repeated on every later click once interaccionFinalizada
    /// is true.
    /// </summary>
    [HideInInspector]public string finalDialogo;
    /// <summary>
    /// All text fields below stay null until GenerateText fills them for a known LangIndex.
    /// </summary>
    string introduccion;

    //RESPUESTAS VISIBLES DE CADA DIALOGO
    string respuesta1;
    /// <summary>
    /// Button captions: respuesta1/2 lead from the introduction, and respuestaNxM are the two
    /// captions offered after dialogo N.
    /// </summary>
    string respuesta2;
    string respuesta1x1;
    string respuesta1x2;
    string respuesta2x1;
    string respuesta2x2;
    
    
    
    
    
    
    
    
    

    //DIALOGOS VISIBLES DE CADA DIALOGO
    string dialogo1;
    /// <summary>
    /// dialogoNxM is the NPC's reply to caption respuestaNxM, and finalNxM becomes finalDialogo for
    /// that branch.
    /// </summary>
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo2;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;

    







    
    // Start is called before the first frame update
    void Start(){
        // Both components are cached once, before any interaction, and are used without null
        // checks by the animation methods.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();	
    }




    /// <summary>
    /// Each call checks eligibility; with puedeInteractuar false it only shows the no-interaction
    /// crosshair, and otherwise a click (input.clickOnce) either starts the tree or, after a
    /// finished conversation, repeats the closing line.
    /// </summary>
    public void Interaction(){
       if(puedeInteractuar){
            if (interaccionFinalizada == false){ master.ray.CrosshairRojo();
                if(input.clickOnce){StartInteraction();}  }
            else{master.ray.CrosshairRojo();
                if(input.clickOnce){dialogScript.NewDialog(finalDialogo, HEXColor);}  }  }
        else{master.ray.NoInteraccion();}}



    /// <summary>
    /// Changes state in this order: player flagged as busy and cursor freed for the buttons, player
    /// body and camera turned toward the NPC's upper spine bone, NPC pose recorded, then the NPC's
    /// own turning started, and finally the introduction shown.
    /// </summary>
    public void StartInteraction(){   
        master.Interactuando = true;  
        Cursor.visible = true;  Cursor.lockState = CursorLockMode.None;       
        // Hard-coded bone path of the rig; if the hierarchy differs, Find returns null and that
        // null is passed on to GirarCuerpo and GirarCamara.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // Recorded before the GirarCuerpo coroutine turns the NPC, so Liberar can turn it back to
        // where it stood.
        originalRotation = gameObject.transform.rotation;
        // Indexing [0] assumes layer 0 has at least one clip playing; an empty array would throw
        // here.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

                
       // Idle1 plays only after originalAnimation is read, so the saved name is the earlier
       // animation, not the idle one.
       if(animarCuerpo)  
        {StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
        anim.Play("Idle1");} 

        // Points the LookAtIK at the player's head transform and raises its weight over about half
        // a second (rate 2).
        if(animarCabeza)
        {StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));  
        } 
        // Cleared before the introduction so further clicks during the conversation cannot restart
        // it.
        puedeInteractuar = false;
        Introduccion(); }



    
// AQUI VAN LOS DIALOGOS DEL NPC \/
    //DIALOGO 1 ------------------------
    public void Introduccion()
    {
        // Texts are rebuilt on every introduction, so a language change takes effect from the next
        // conversation; a LangIndex outside 0–9 keeps the previous texts, which are null on the
        // first run.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, since cooldownTime is read when the Invoke is
        // scheduled.
        SetCooldownTime(introduccion);
        // Wires the two buttons to Dialogo1 and Dialogo2 with captions respuesta1 and respuesta2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled right away and re-enabled by name on the decisiones object after
        // cooldownTime, giving the player time to read; for example, a 120-character introduction
        // keeps them off for 5 s.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
        HablarAnimacion();
        }   
    }
    /// <summary>
    /// Middle node of branch 1: same pattern as Introduccion, offering the leaves Dialogo1x1 and
    /// Dialogo1x2.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
        HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf node: clears the buttons, schedules Liberar after the reading delay, and marks the
    /// conversation finished with this branch's closing line.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar runs cooldownTime seconds later on this component, so the last line stays
        // readable before control returns.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
        HablarAnimacion();
        }
        // Only written here and in the other three leaves; Interaction repeats it once
        // interaccionFinalizada is true.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1x2()
    {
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
    /// Middle node of branch 2, offering the leaves Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
        HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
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

    public void Dialogo2x2()
    {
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
    /// Reverses StartInteraction: player no longer busy, cursor hidden and locked, movement and
    /// camera enabled, NPC turned back and its saved clip replayed, head IK faded out.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;       
        Cursor.visible = false;  
        Cursor.lockState = CursorLockMode.Locked;  
        master.move.canMove = true;
        master.mouse.CamActive = true;
        // Uses the rotation and clip recorded in StartInteraction; if those were never set, the
        // default rotation and a null name are used.
        if(animarCuerpo)
        {StartCoroutine(RegresarRotacion(originalRotation) );
        anim.Play(originalAnimation);}   
        if(animarCabeza) {StartCoroutine(LiberarCabeza() ); 
        }
        // The 2 s delay keeps the click that closed the dialogue, or one right after it, from
        // starting a new conversation.
        Invoke("PuedeInteractuar", 2.0f);
    }   
    /// <summary>
    /// Called only by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }
//------ ANIMACIONES --------------------
    public void HablarAnimacion()
    {
    // The int overload excludes the upper bound, so random is 1 to 6, and each value has a
    // matching case below.
    int random = Random.Range(1,7);
        // Every case does the same thing: it sets the Animator integer "Talk" to the picked value
        // and schedules ResetAnimacion 1.5 s later.
        switch (random){
            case 1:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
            anim.SetInteger("Talk",random);
            Invoke("ResetAnimacion", 1.5f);
            break;
        }    
    }
 

    /// <summary>
    /// Sets "Talk" back to 0; several quick lines can queue overlapping resets, and each one simply
    /// writes 0.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);
    }


    /// <summary>
    /// Lowers the look-at weight by 2 per second until it is at or below 0.0001, so a full weight
    /// of 1 fades in about 0.5 s.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f){       
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2.0f; 
            yield return null; }
    }
    
    /// <summary>
    /// Turns the NPC horizontally toward direccion by aiming LookAt at a point moved from its
    /// "Frente" child toward the target, with i rising by deltaTime × tiempo; with tiempo 2 the
    /// turn takes about 0.5 s.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo){
    float i = 0.0f;
    // The start point is sampled once, so the interpolation runs from a fixed point even as the
    // NPC rotates.
    Vector3 frente = gameObject.transform.Find("Frente").position;
    // The target is moved to the NPC's own height so the body turns only around the vertical axis.
    Vector3 newdireccion = new Vector3( direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z );
                while (i < 0.9999f)
                {       
                // The loop stops once i reaches 0.9999, so the last LookAt uses the newest i below
                // that, not exactly 1.
                transform.LookAt( Vector3.Lerp(frente, newdireccion, i)  );   
                i += Time.deltaTime * tiempo;
                yield return null; }
    }
    
    /// <summary>
    /// Sets the IK target first, then raises IKPositionWeight from 0 along the same i ramp, so the
    /// head turns in over about 1/tiempo seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
    float i = 0.0f;
    lookik.solver.target = direccion;
                while (i < 0.9999f)
                {       
                lookik.solver.IKPositionWeight = i;   
                i += Time.deltaTime * tiempo;
                yield return null; }
    }

    /// <summary>
    /// Each frame lerps from the current rotation toward rot with a growing i (rate 0.5, about 2
    /// s), so the turn closes in faster than a straight linear blend.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
    float i = 0.0f; 
        while (i < 0.9999f)
        {       
        gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);   
        i += Time.deltaTime * 0.5f;
        yield return null; }
    }


    /// <summary>
    /// Fills every dialogue, caption and closing field for one language; each case assigns all of
    /// them, so no field keeps text from another language.
    /// </summary>
    void GenerateText() //AQUI SE PONEN LOS TEXTOS DEL DIALOGO
    {
        // Only indices 0–9 are handled; any other value leaves all fields unchanged.
        switch (lang.LangIndex){
            
        case 0: //español
        introduccion = "Mi amigo esta indeciso, no sabe si estudiar una carrera universitaria que le guste, pero que pague poco, o una carrera universitaria que no le guste, pero que pague mucho"; //introduccion
        
        dialogo1 = "¿Pero si hace eso, no tendra problemas economicos mas adelante?";
        dialogo2 = "¿Pero si hace eso, no tendra problemas de motivacion mas adelante?";

        respuesta1 = "Debe estudiar lo que le guste";
        respuesta2 = "El dinero es mas importante";
        respuesta1x1 = "Es mas importante hacer lo que le guste";
        respuesta1x2 = "Tienes razon, es mejor algo que pague mucho dinero";
        respuesta2x1 = "No importa, el dinero es primero";
        respuesta2x2 = "Tienes razon, es mejor estudiar algo que le guste";
        
        dialogo1x1 = "Tienes razon, pienso igual que tu, tratare de convencerlo de que estudie lo que le guste entonces, gracias por tu opinion"; //dialogo1 OPCION 1
        final1x1 = "Gracias por tu opinion amiga"; //final dialogo1 OPCION 1
        dialogo1x2 = "Bueno, supongo que tienes un buen punto, con la situacion del pais es importante tener mucho dinero"; //dialogo1 OPCION 2
        final1x2 = "Gracias por tu opinion amiga"; //final dialogo1 OPCION 2
        dialogo2x1 = "Bueno, supongo que tienes un buen punto, con la situacion del pais es importante tener mucho dinero"; //dialogo2 OPCION 1
        final2x1 = "Gracias por tu opinion amiga"; //final dialogo2 OPCION 1
        dialogo2x2 = "Tienes razon, pienso igual que tu, tratare de convencerlo de que estudie lo que le guste entonces, gracias por tu opinion"; //dialogo2 OPCION 2 
        final2x2 = "Gracias por tu opinion amiga"; //final dialogo2 OPCION 2
        break;

        case 1: //ingles
        introduccion = "My friend is undecided, he doesn't know whether to study a degree that he likes, but that pays little, or a degree that he doesn't like, but that pays a lot"; //introduccion
                
            dialogo1 = "But if he does that, won't he have financial problems later?";
            dialogo2 = "But if he does that, won't he have motivation problems later on?";

            respuesta1 = "he should study what he likes";
            respuesta2 = "Money is more important";
            respuesta1x1 = "It is more important to do what you like";
            respuesta1x2 = "You're right, something that pays a lot of money is better";
            respuesta2x1 = "It doesn't matter, money comes first";
            respuesta2x2 = "You're right, it's better to study something you like";
        
            dialogo1x1 = "You're right, I think the same as you, I'll try to convince him to study what he likes then, thanks for your opinion"; //dialogo1 OPCION 1
            final1x1 = "Thanks for your opinion friend";
            dialogo1x2 = "Well, I guess you have a good point, with the situation in the country it is important to have a lot of money";
            final1x2 = "Thanks for your opinion friend"; 
            dialogo2x1 = "Well, I guess you have a good point, with the situation in the country it is important to have a lot of money"; //dialogo2 OPCION 1
            final2x1 = "Thanks for your opinion friend";
            dialogo2x2 = "You're right, I think the same as you, I'll try to convince him to study what he likes then, thanks for your opinion"; //dialogo2 OPCION 2
            final2x2 = "Thanks for your opinion friend";   
        break;
        
        case 2:
        //portugues
        introduccion = "Meu amigo está indeciso, não sabe se faz uma carreira que gosta, mas que paga pouco, ou uma que não gosta, mas que paga muito"; //introduccion
                
            dialogo1 = "Mas se você fizer isso, não terá problemas financeiros depois?";
            dialogo2 = "Mas se você fizer isso, você não terá problemas de motivação mais tarde?";

            respuesta1 = "Você deve estudar o que você gosta";
            respuesta2 = "O dinheiro é mais importante";
            respuesta1x1 = "É mais importante fazer o que você gosta";
            respuesta1x2 = "Você está certo, algo que paga muito dinheiro é melhor";
            respuesta2x1 = "Não importa, o dinheiro vem primeiro";
            respuesta2x2 = "Você está certo, é melhor estudar algo que você goste";
        
        dialogo1x1 = "Tem razão, penso o mesmo que você, vou tentar convencê-lo a estudar o que ele gosta então, obrigado pela opinião"; //dialogo1 OPCION 1
        final1x1 = "Obrigado pela sua opinião amigo";
        dialogo1x2 = "Bem, acho que você tem razão, com a situação do país é importante ter muito dinheiro";
        final1x2 = "Obrigado pela sua opinião amigo";
        dialogo2x1 = "Bem, acho que você tem razão, com a situação do país é importante ter muito dinheiro"; //dialogo2 OPCION 1
        final2x1 = "Obrigado pela sua opinião amigo";
        dialogo2x2 = "Você tem razão, penso o mesmo que você, vou tentar convencê-lo a estudar o que ele gosta então, obrigado pela sua opinião"; //dialogo2 OPCION 2
        final2x2 = "Obrigado pela sua opinião amigo"; 
        break;


        case 3: 
        introduccion = "Il mio amico è indeciso, non sa se studiare una laurea che gli piace, ma che paga poco, o una laurea che non gli piace, ma che paga molto"; //introduccion

        dialogo1 = "Ma se lo fa, dopo non avrà problemi economici?";
        dialogo2 = "Ma se lo fa, non avrà problemi di motivazione dopo?";

        respuesta1 = "dovrebbe studiare ciò che gli piace";
        respuesta2 = "Il denaro è più importante";
        respuesta1x1 = "È più importante fare quello che ti piace";
        respuesta1x2 = "Hai ragione, meglio qualcosa che paga molto";
        respuesta2x1 = "Non importa, i soldi vengono prima";
        respuesta2x2 = "Hai ragione, è meglio studiare qualcosa che ti piace";
        
        dialogo1x1 = "Hai ragione, la penso come te, cercherò di convincerlo a studiare quello che gli piace poi, grazie per il tuo parere"; //dialogo1 OPCION 1
        final1x1 = "Grazie per la tua opinione amico";
        dialogo1x2 = "Beh, immagino che tu abbia ragione, con la situazione del paese è importante avere molti soldi";
        final1x2 = "Grazie per la tua opinione amico"; //final dialogo1 OPCION 2
        dialogo2x1 = "Beh, immagino che tu abbia ragione, con la situazione del paese è importante avere molti soldi"; //dialogo2 OPCION 1
        final2x1 = "Grazie per la tua opinione amico";
        dialogo2x2 = "Hai ragione, la penso come te, cercherò di convincerlo a studiare quello che gli piace poi, grazie per la tua opinione"; //dialogo2 OPCION 2
        final2x2 = "Grazie per la tua opinione amico";
        break;

        case 4:
        introduccion = "Mon ami est indécis, il ne sait pas s'il doit étudier un diplôme qu'il aime, mais qui rapporte peu, ou un diplôme qu'il n'aime pas, mais qui rapporte beaucoup"; //introduccion

        dialogo1 = "Mais s'il fait ça, n'aura-t-il pas des problèmes financiers plus tard ?";
        dialogo2 = "Mais s'il fait ça, n'aura-t-il pas des problèmes de motivation plus tard ?";

        respuesta1 = "il devrait étudier ce qu'il aime";
        respuesta2 = "L'argent est plus important";
        respuesta1x1 = "Il est plus important de faire ce que vous aimez";
        respuesta1x2 = "Vous avez raison, quelque chose qui rapporte beaucoup d'argent est mieux";
        respuesta2x1 = "Ce n'est pas grave, l'argent passe avant tout";
        respuesta2x2 = "Tu as raison, il vaut mieux étudier quelque chose que tu aimes";
        
        dialogo1x1 = "Tu as raison, je pense comme toi, je vais essayer de le convaincre d'étudier ce qu'il aime alors, merci pour ton avis"; //dialogo1 OPCION 1
        final1x1 = "Merci pour ton avis l'ami";
        dialogo1x2 = "Eh bien, je suppose que vous avez raison, avec la situation dans le pays, il est important d'avoir beaucoup d'argent";
        final1x2 = "Merci pour ton avis l'ami"; //final dialogo1 OPCION 2
        dialogo2x1 = "Eh bien, je suppose que vous avez raison, avec la situation dans le pays, il est important d'avoir beaucoup d'argent"; //dialogo2 OPCION 1
        final2x1 = "Merci pour ton avis l'ami";
        dialogo2x2 = "Tu as raison, je pense comme toi, je vais essayer de le convaincre d'étudier ce qu'il aime alors, merci pour ton avis"; //dialogo2 OPCION 2
        final2x2 = "Merci pour ton avis l'ami";
        break;

        case 5:
        introduccion = "Mein Freund ist unentschlossen, er weiß nicht, ob er einen Studiengang studieren soll, den er mag, der sich aber wenig auszahlt, oder einen Studiengang, der ihm nicht gefällt, der sich aber viel auszahlt";

        dialogo1 = "Aber wenn er das tut, bekommt er dann später keine finanziellen Probleme?";
        dialogo2 = "Aber wenn er das tut, bekommt er dann später keine Motivationsprobleme?";

        respuesta1 = "er soll studieren, was ihm gefällt";
        respuesta2 = "Geld ist wichtiger";
        respuesta1x1 = "Es ist wichtiger, das zu tun, was einem gefällt";
        respuesta1x2 = "Du hast Recht, etwas, das viel Geld kostet, ist besser";
        respuesta2x1 = "Egal, Geld kommt zuerst";
        respuesta2x2 = "Du hast Recht, es ist besser, etwas zu lernen, das dir gefällt";
        
        dialogo1x1 = "Du hast Recht, ich denke genauso wie du, ich werde versuchen, ihn davon zu überzeugen, zu studieren, was ihm gefällt, danke für deine Meinung"; //dialogo1 OPCION 1
        final1x1 = "Danke für deine Meinung Freund";
        dialogo1x2 = "Nun, ich denke, Sie haben einen guten Punkt, bei der Situation im Land ist es wichtig, viel Geld zu haben";
        final1x2 = "Danke für deine Meinung Freund"; //final dialogo1 OPCION 2
        dialogo2x1 = "Nun, ich denke, Sie haben einen guten Punkt, bei der Situation im Land ist es wichtig, viel Geld zu haben"; //dialogo2 OPCION 1
        final2x1 = "Danke für deine Meinung, Freund";
        dialogo2x2 = "Du hast Recht, ich denke genauso wie du, ich werde versuchen, ihn davon zu überzeugen, zu studieren, was ihm gefällt, danke für deine Meinung"; //dialogo2 OPCION 2
        final2x2 = "Danke für deine Meinung Freund";
        break;

        case 6:
        introduccion = "Мой друг не определился, он не знает, изучать ли ему степень, которая ему нравится, но за которую мало платят, или степень, которая ему не нравится, но за которую платят много";

        dialogo1 = "Но если он это сделает, не будет ли у него потом финансовых проблем?";
        dialogo2 = "Но если он это сделает, не будет ли у него потом проблем с мотивацией?";

        respuesta1 = "он должен изучать то, что ему нравится";
        respuesta2 = "Деньги важнее";
        respuesta1x1 = "Важнее делать то, что тебе нравится";
        respuesta1x2 = "Вы правы, лучше то, за что платят много денег";
        respuesta2x1 = "Не важно, деньги на первом месте";
        respuesta2x2 = "Вы правы, лучше изучать то, что вам нравится";
        
        dialogo1x1 = "Вы правы, я думаю так же, как и вы, я постараюсь убедить его тогда изучать то, что ему нравится, спасибо за ваше мнение"; //dialogo1 OPCION 1
        final1x1 = "Спасибо за ваше мнение друг";
        dialogo1x2 = "Ну, я думаю, вы правы, с ситуацией в стране важно иметь много денег";
        final1x2 = "Спасибо за ваше мнение друг"; //final dialogo1 OPCION 2
        dialogo2x1 = "Ну, я думаю, вы правы, с ситуацией в стране важно иметь много денег"; //dialogo2 OPCION 1
        final2x1 = "Спасибо за ваше мнение друг";
        dialogo2x2 = "Вы правы, я думаю так же, как и вы, я постараюсь убедить его тогда изучать то, что ему нравится, спасибо за ваше мнение"; //dialogo2 OPCION 2
        final2x2 = "Спасибо за ваше мнение друг";
        break;

        case 7:
        introduccion = "我的朋友犹豫不决，他不知道是读一个他喜欢的学位，但报酬很少，还是一个他不喜欢的学位，但报酬很多";

        dialogo1 = "但如果他那样做，他以后会不会有经济问题？";
        dialogo2 = "但如果他那样做，他以后会不会有动力问题？";

        respuesta1 = "他应该学习他喜欢的东西";
        respuesta2 = "钱更重要";
        respuesta1x1 = "做自己喜欢的事更重要";
        respuesta1x2 = "你说得对，花很多钱的东西更好";
        respuesta2x1 = "没关系，钱是第一位的";
        respuesta2x2 = "你说得对，还是学点自己喜欢的好";
        
        dialogo1x1 = "你说得对，我和你一样，我会尽量说服他去学他喜欢的，谢谢你的意见"; //dialogo1 OPCION 1
        final1x1 = "谢谢你的意见朋友";
        dialogo1x2 = "好吧，我想你说得对，在这个国家的情况下，有很多钱很重要";
        final1x2 = "谢谢你的意见朋友"; //final dialogo1 OPCION 2
        dialogo2x1 = "好吧，我猜你说得对，在这个国家的情况下，拥有很多钱很重要"; //dialogo2 OPCION 1
        final2x1 = "谢谢你的意见朋友";
        dialogo2x2 = "你说的对，我和你的想法一样，我会尽量说服他去学他喜欢的，谢谢你的意见"; //dialogo2 OPCION 2
        final2x2 = "谢谢你的意见朋友";
        break;

        case 8:
        introduccion = "私の友人は迷っています。彼は、好きな学位を勉強するか、あまりお金がかからないのか、または好きではない学位を勉強するかを知りませんが、多くのお金を払っています";

        dialogo1 = "しかし、もし彼がそうしたら、後で経済的な問題が発生することはありませんか?";
        dialogo2 = "しかし、もし彼がそうしたら、後でモチベーションの問題が発生しませんか?";

        respuesta1 = "彼は好きなことを勉強すべきです";
        respuesta2 = "お金の方が重要です";
        respuesta1x1 = "好きなことをするほうが大事";
        respuesta1x2 = "その通りです。多くのお金を支払うものの方が優れています";
        respuesta2x1 = "関係ありません。お金が先です";
        respuesta2x2 = "その通りです。好きなことを勉強したほうがいいです";
        
        dialogo1x1 = "その通りです。私もあなたと同じ考えです。彼が好きなことを勉強するよう説得してみます。ご意見ありがとうございます"; //dialogo1 OPCION 1
        final1x1 = "ご意見ありがとうございます";
        dialogo1x2 = "まあ、あなたは良い点を持っていると思います。この国の状況では、たくさんのお金を持つことが重要です";
        final1x2 = "ご意見ありがとうございます"; //final dialogo1 OPCION 2
        dialogo2x1 = "そうですね、あなたの意見は正しいと思います。この国の状況を考えると、たくさんのお金を持つことが重要です"; //dialogo2 OPCION 1
        final2x1 = "ご意見ありがとうございます";
        dialogo2x2 = "その通りです。私もあなたと同じ考えです。彼が好きなことを勉強するよう説得してみます。ご意見ありがとうございます"; //dialogo2 OPCION 2
        final2x2 = "ご意見ありがとうございます";
        break;

        case 9:
        introduccion = "내 친구는 미정입니다. 그는 자신이 좋아하지만 돈이 적게 드는 학위를 공부할지 아니면 그가 좋아하지 않지만 돈이 많이 드는 학위를 공부할지 모릅니다.";

        dialogo1 = "하지만 그렇게 하면 나중에 금전적인 문제가 생기지 않을까요?";
        dialogo2 = "하지만 그렇게 하면 나중에 의욕에 문제가 생기지 않을까요?";

        respuesta1 = "그는 자신이 좋아하는 것을 공부해야 합니다";
        respuesta2 = "돈이 더 중요합니다";
        respuesta1x1 = "좋아하는 일을 하는 것이 더 중요합니다";
        respuesta1x2 = "네 말이 맞아, 돈 많이 주는 게 더 좋아";
        respuesta2x1 = "상관없어, 돈이 먼저야";
        respuesta2x2 = "네 말이 맞아, 좋아하는 것을 공부하는 것이 더 낫다";
        
        dialogo1x1 = "당신 말이 맞아요. 저도 당신과 같은 생각입니다. 그러면 그가 좋아하는 것을 공부하도록 설득하겠습니다. 당신의 의견에 감사드립니다."; //dialogo1 OPCION 1
        final1x1 = "의견 감사합니다 친구";
        dialogo1x2 = "글쎄요, 당신이 좋은 지적을 가지고 있는 것 같아요. 나라의 상황에서 많은 돈을 갖는 것이 중요합니다.";
        final1x2 = "의견 감사합니다 친구"; //final dialogo1 OPCION 2
        dialogo2x1 = "글쎄, 좋은 지적이 있는 것 같은데, 나라의 상황에서 돈이 많은 것이 중요합니다."; //dialogo2 OPCION 1
        final2x1 = "의견 감사합니다 친구";
        dialogo2x2 = "당신 말이 맞아요. 저도 당신과 같은 생각입니다. 그러면 그가 좋아하는 것을 공부하도록 설득하겠습니다. 당신의 의견에 감사드립니다."; //dialogo2 OPCION 2
        final2x2 = "의견 감사합니다 친구";
        break;
        }

    }

    /// <summary>
    /// Maps text length to a reading delay in seconds: under 30 characters gives 2, 30–49 gives 3,
    /// 50–89 gives 4, and 90 or more gives 5; for example, 45 characters gives 3 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // texto must not be null, since Length is read without a check; the ranges cover every
        // length, so cooldownTime is always set.
        if (texto.Length < 30){ cooldownTime = 2f; }
        else if(texto.Length > 29 && texto.Length < 50){ cooldownTime = 3f; }
        else if(texto.Length > 49 && texto.Length < 90){ cooldownTime = 4f; }
        else if(texto.Length > 89){ cooldownTime = 5f; }
    }




}
