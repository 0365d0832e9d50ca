/*
 * Runs one NPC's branching conversation with the player. A click stops the NPC's NavMeshAgent,
 * unlocks the cursor, turns the NPC's body and head toward the player, and shows an introduction
 * with two answers. Each answer leads to a second line with two more answers. Each of the four
 * leaf replies ends the talk by scheduling Liberar, which gives back cursor, movement and camera,
 * restores rotation and animation, and reopens interaction two seconds later. GenerateText
 * supplies all text in the language chosen by lang.LangIndex, and SetCooldownTime turns each
 * line's length into the delay before the buttons return or Liberar runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using RootMotion.FinalIK;

public class NPC3Dials11 : MonoBehaviour
{

    /// <summary>
    /// Its LangIndex picks the switch case in GenerateText; only values 0 to 9 have text.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Cached in Start from this same GameObject; GirarCabeza and LiberarCabeza drive its solver
    /// weight and target.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate read by Interaction. It is cleared when a conversation starts and set again by
    /// PuedeInteractuar two seconds after Liberar, so the NPC cannot be restarted mid-talk.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four leaf branches; once true, a click no longer restarts the tree and
    /// only shows finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to dialogScript.NewDialog with every line this NPC says.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds computed by SetCooldownTime from the last line shown; each branch sets it and then
    /// reads it at once to delay ActivarBotones or Liberar.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Every line and answer of the tree, filled by GenerateText. The suffixes trace the path:
    /// respuesta1x2 is the second answer offered after dialogo1, and it leads to dialogo1x2 and
    /// then final1x2.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    /// <summary>
    /// Caches the Animator and LookAtIK from this GameObject; the coroutines and talk gestures use
    /// these references, so both components must sit on the same object.
    /// </summary>
    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Sets the crosshair from the two flags. On a click it either starts the conversation or, once
    /// the talk has ended, repeats finalDialogo without stopping the NPC or touching the cursor.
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
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Shown while the gate is closed, which covers the whole talk plus the two seconds
            // after Liberar.
            master.ray.NoInteraccion();
        }
    }

    //Esta es la que te permitira iniciar la interaccion con el cliente y trabajar con la variable que mande el metodo Interaction
    public void StartInteraction()
    {
        // Comenzamos la interaccion, detenemos y cancelamos la velocidad del NavMeshAgent
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        // Clearing velocity after isStopped makes the halt immediate instead of leaving the
        // agent's current speed in place.
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;

        //Activar el cursor en pantalla
        master.Interactuando = true;
        Cursor.visible = true;
        // A visible, unlocked cursor lets the player click the decision buttons; Liberar hides and
        // locks it again.
        Cursor.lockState = CursorLockMode.None;   

        // Giramos hacia el jugador primero y luego ponemos la cámara en modo manual
        var direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        //Girariamos tambien el cuerpo del cliente
        originalRotation = this.gameObject.transform.rotation;
        // Reproducimos la animacion de hablar
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        // Index 0 requires at least one clip to be playing on base layer 0 when the talk starts.
        originalAnimation = info[0].clip.name;
        if (animarCuerpo)
        {
            // Turns toward the player's position as read when the coroutine starts; a rate of 2
            // completes the turn in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            // Needs an animator state named Idle1; it replaces the saved animation until Liberar
            // replays that animation.
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // Aims the LookAtIK at the player's head transform and fades its weight in over
            // roughly half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Quitar la capacidad de volver a Interaccionar
        puedeInteractuar = false;
        // Seguiriamos el flujo del dialogo
        Introduccion();
    }

    /// <summary>
    /// Rebuilds every string for the current language before showing the opener, so a language
    /// change between conversations takes effect on the next one. The two answers are wired to
    /// Dialogo1 and Dialogo2. The buttons are disabled first, and ActivarBotones is invoked on the
    /// decisiones component once the cooldown passes, which gives the player time to read the line.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, because that call reads cooldownTime; the opener's
        // length sets the delay.
        SetCooldownTime(introduccion);
        // Dialogo es el metodo que se llamara dentro de los dialogos
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke finds the method by name on decisiones, so this string must match a
        // method on BotonesDecisionesScript.
        decisiones.Invoke("ActivarBotones", cooldownTime);


        // Only NPCs flagged to animate the body get a random talk gesture with each line.
        if(animarCuerpo){ HablarAnimacion();}
        
    }

    /// <summary>
    /// First branch: shows dialogo1 and offers that branch's two leaf answers, with the same
    /// disable-then-reenable timing as the opener.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Dialogo es el metodo que se llamara dentro de los dialogos
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo){ HablarAnimacion();}
    }
    /// <summary>
    /// Leaf of the tree: clears the buttons, shows the reply, schedules Liberar after the reply's
    /// cooldown and stores final1x1 as the line later clicks will show.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();

        //En vez de llamar a un siguiente dialogo, llama al metodo para liberar el npc
        Invoke("Liberar", cooldownTime);
        // Unlike the branching methods, this schedules no ActivarBotones, since no further
        // decisions follow this line.
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){ HablarAnimacion();}
        finalDialogo = final1x1;
        // From here Interaction takes its finished path, but the gate stays closed until
        // PuedeInteractuar runs after Liberar.
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Same leaf steps as Dialogo1x1, with the 1x2 reply and closing line.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){ HablarAnimacion();}
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Second branch, mirroring Dialogo1: shows dialogo2, and its two answers lead to Dialogo2x1
    /// and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Dialogo es el metodo que se llamara dentro de los dialogos
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo){ HablarAnimacion();}
    }
    /// <summary>
    /// Leaf with the same ending steps, storing final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();

        //En vez de llamar a un siguiente dialogo, llama al metodo para liberar el npc
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){ HablarAnimacion();}
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf with the same ending steps, storing final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();

        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo){ HablarAnimacion();}
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Ends the talk and is run by Invoke from a leaf once its cooldown passes. It hands movement
    /// and camera back, undoes the body and head turns when those options are on, resumes the
    /// NavMeshAgent at once and reopens the gate two seconds later.
    /// </summary>
    public void Liberar()
    {
        // Cancelamos la interacccion con el player
        master.Interactuando = false;
        //Desactivamos el cursor y activamos la rotacion de la camara
        Cursor.visible = false;
        // Locking hides the cursor and keeps it centred for mouse look, reversing what
        // StartInteraction did.
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        // The rotation and animation are only restored under the same flag that changed them in
        // StartInteraction.
        if(animarCuerpo){
            StartCoroutine(RegresarRotacion(originalRotation));
            // Replays the animation saved in StartInteraction, replacing Idle1.
            anim.Play(originalAnimation);
        }
        if(animarCabeza){
            // Fades the look-at weight out; the solver's target stays set to the player's head.
            StartCoroutine(LiberarCabeza());
        }

        // Lo liberamos a 2 segundos despues de que se ejecute el metodo Liberar
        Invoke("PuedeInteractuar", 2);
        //NavMeshAgent
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Reopens the gate; it is invoked two seconds after Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Puts the Talk parameter back to 0; HablarAnimacion schedules it 1.5 seconds after each
    /// gesture.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    public void HablarAnimacion()
    {
        // Random.Range with int bounds excludes the maximum, so Talk gets a value from 1 to 6. A
        // roll of 4, for example, leaves Talk at 4 for 1.5 seconds before ResetAnimacion sets it
        // to 0.
        int Espera; Espera = Random.Range(1, 7);
        anim.SetInteger("Talk", Espera);
        Invoke("ResetAnimacion", 1.5f);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second until it is no longer above 0.0001; starting from
    /// a weight near 1, that takes about half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f){
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// tiempo is a rate, not a duration: i grows by deltaTime times tiempo, so tiempo 2 reaches 1
    /// in about 0.5 seconds and the default of 1 takes about one second. Each frame the NPC looks
    /// at a point sliding from its Frente child's starting position to the target's position.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo = 1f)
    {
        float i = 0;
        // Needs a direct child named Frente. Its position is read once, so the start point stays
        // fixed while the NPC turns.
        var frente = this.gameObject.transform.Find("Frente").position;
        // The target is held at this NPC's own y, so the final look stays level instead of
        // pitching toward the player's height.
        var newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        // Stops just under 1, so the last frame looks slightly short of the target. At 60 fps with
        // tiempo 2, i steps by about 0.033 per frame and the loop runs about 30 frames.
        while(i < 0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the look-at target once, then ramps the IK weight from 0 toward 1 at the tiempo rate.
    /// The weight is assigned before i grows, so its final value is always below 0.9999.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo = 1f)
    {
        float i = 0;
        
        lookik.solver.target = direccion;
        while(i < 0.9999f){
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, toward rot with a t that
    /// grows by 0.5 per second. With t tiny at first, the turn starts slowly and speeds up, and it
    /// is almost at rot when the loop ends after about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while(i < 0.9999f){
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every dialogue field from the case that matches lang.LangIndex; cases 0 to 9 each set
    /// all seventeen strings. An index outside that range matches no case and leaves the fields as
    /// they were.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex){
            case 0:
                // Spanish Text
                introduccion = "Ah, perdona, me asustaste... Ultimamente con esto de los secuestros tengo los nervios de punta...";
                respuesta1 = "¿Que sabes sobre los secuestros?";
                respuesta2 = "¿Te parezco una secuestradora?";
                dialogo1 = "Es terrible, ya han desaparecido alrededor de 10 mujeres, algunas de ellas aparecieron, muertas, de las otras, no se sabe nada";
                respuesta1x1 = "¿Conociste a alguna desaparecida alguna vez?";
                dialogo1x1 = "No personalmente, he escuchado de amigos y conocidos, pero por suerte no le ha pasado a nadie que conozco... Espero que esta pesadilla termine pronto...";
                final1x1 = "Ten mucho cuidado por favor";
                respuesta1x2 = "¿Que crees que pueda ser?";
                dialogo1x2 = "Pues pareciera que fuera una especie de trata de personas, no se trata de un secuestro comun, no llaman a la familia ni a nadie pidiendo dinero, solo, desaparecen sin mas...";
                final1x2 = "Quiero irme a casa lo antes posible";
                dialogo2 = "No, por suerte, no creo que la secuestradora sea una mujer... Disculpa es solo que estoy muy alterada...";
                respuesta2x1 = "Ve a casa, es peligroso";
                dialogo2x1 = "Si, supongo que tienes razon, pero lo mismo va para ti, tenemos que cuidarnos ahora mas que nunca";
                final2x1 = "Ten mucho cuidado por favor";
                respuesta2x2 = "No seas tan paranoica";
                dialogo2x2 = "Tengo mis razones para estar paranoica, ¿sabes? Me voy a casa, deberias hacer lo mismo";
                final2x2 = "Quiero irme a casa lo antes posible";
                break;
            case 1:
                // English Text
                introduccion = "Ah, sorry, you scared me... Lately with this kidnapping thing I've been on edge...";
                respuesta1 = "What do you know about kidnappings?";
                respuesta2 = "Do I look like a kidnapper to you?";
                dialogo1 = "It's terrible, about 10 women have already disappeared, some of them turned up dead, nothing is known about the others";
                respuesta1x1 = "Have you ever met a missing person?";
                dialogo1x1 = "Not personally, I've heard from friends and acquaintances, but luckily it hasn't happened to anyone I know... I hope this nightmare ends soon...";
                final1x1 = "Be very careful please";
                respuesta1x2 = "What do you think it could be?";
                dialogo1x2 = "Well, it seems that it was some kind of human trafficking, it's not a common kidnapping, they don't call the family or anyone asking for money, just, they just disappear...";
                final1x2 = "I want to go home as soon as possible";
                dialogo2 = "No, luckily, I don't think the kidnapper is a woman... Sorry, I'm just very upset...";
                respuesta2x1 = "Go home, it's dangerous";
                dialogo2x1 = "Yes, I guess you're right, but the same goes for you, we have to take care of ourselves now more than ever";
                final2x1 = "Be very careful please";
                respuesta2x2 = "Don't be so paranoid";
                dialogo2x2 = "I have my reasons to be paranoid, you know? I'm going home, you should do the same";
                final2x2 = "I want to go home as soon as possible";
                break;
            case 2:
                // Portuguese (Br) Text
                introduccion = "Ah, desculpe, você me assustou... Ultimamente com essa coisa de sequestro eu tenho estado no limite...";
                respuesta1 = "O que você sabe sobre sequestros?";
                respuesta2 = "Eu pareço um sequestrador para você?";
                dialogo1 = "É terrível, cerca de 10 mulheres já desapareceram, algumas apareceram mortas, das outras nada se sabe";
                respuesta1x1 = "Você já conheceu uma pessoa desaparecida?";
                dialogo1x1 = "Não pessoalmente, já ouvi de amigos e conhecidos, mas felizmente não aconteceu com ninguém que conheço... espero que esse pesadelo acabe logo...";
                final1x1 = "Tenha muito cuidado por favor";
                respuesta1x2 = "O que você acha que pode ser?";
                dialogo1x2 = "Bom, parece que foi algum tipo de tráfico de pessoas, não é um sequestro comum, não ligam pra família nem pra ninguém pedindo dinheiro, só, simplesmente somem...";
                final1x2 = "Quero ir para casa o mais rápido possível";
                dialogo2 = "Não, felizmente, não acho que o sequestrador seja uma mulher... Desculpe, só estou muito chateado...";
                respuesta2x1 = "Vá para casa, é perigoso";
                dialogo2x1 = "Sim, acho que você está certo, mas o mesmo vale para você, temos que nos cuidar agora mais do que nunca";
                final2x1 = "Tenha muito cuidado por favor";
                respuesta2x2 = "Não seja tão paranóico";
                dialogo2x2 = "Tenho meus motivos para ser paranóico, sabia? Vou para casa, você deveria fazer o mesmo";
                final2x2 = "Quero ir para casa o mais rápido possível";
                break;
            case 3:
                // Italian Text
                introduccion = "Ah, scusa, mi hai spaventato... Ultimamente con questa storia del rapimento sono stato nervoso...";
                respuesta1 = "Cosa sai dei rapimenti?";
                respuesta2 = "Ti sembro un rapitore?";
                dialogo1 = "È terribile, una decina di donne sono già scomparse, alcune sono morte, delle altre non si sa nulla";
                respuesta1x1 = "Hai mai incontrato una persona scomparsa?";
                dialogo1x1 = "Non personalmente, ho sentito da amici e conoscenti, ma per fortuna non è successo a nessuno che conosco... spero che questo incubo finisca presto...";
                final1x1 = "Stai molto attento per favore";
                respuesta1x2 = "Cosa pensi che potrebbe essere?";
                dialogo1x2 = "Beh, sembra che sia stata una specie di tratta di esseri umani, non è un sequestro comune, non chiamano la famiglia o chi chiede soldi, semplicemente spariscono...";
                final1x2 = "Voglio tornare a casa il prima possibile";
                dialogo2 = "No, per fortuna, non credo che il rapitore sia una donna... Scusa, sono solo molto arrabbiato...";
                respuesta2x1 = "Vai a casa, è pericoloso";
                dialogo2x1 = "Sì, credo che tu abbia ragione, ma lo stesso vale per te, dobbiamo prenderci cura di noi stessi ora più che mai";
                final2x1 = "Stai molto attento per favore";
                respuesta2x2 = "Non essere così paranoico";
                dialogo2x2 = "Ho i miei motivi per essere paranoico, sai? Vado a casa, dovresti fare lo stesso";
                final2x2 = "Voglio tornare a casa il prima possibile";
                break;
            case 4:
                // French Text
                introduccion = "Ah, désolé, tu m'as fait peur... Ces derniers temps, avec ce kidnapping, j'ai été sur les nerfs...";
                respuesta1 = "Que savez-vous des enlèvements\u00A0?";
                respuesta2 = "Est-ce que je ressemble à un kidnappeur pour vous ?";
                dialogo1 = "C'est terrible, une dizaine de femmes ont déjà disparu, certaines sont retrouvées mortes, les autres ne sont pas connues";
                respuesta1x1 = "Avez-vous déjà rencontré une personne disparue\u00A0?";
                dialogo1x1 = "Pas personnellement, j'ai entendu des amis et des connaissances, mais heureusement, cela n'est arrivé à personne que je connais... J'espère que ce cauchemar se terminera bientôt...";
                final1x1 = "Soyez très prudent s'il vous plaît";
                respuesta1x2 = "Que pensez-vous que cela pourrait être\u00A0?";
                dialogo1x2 = "Eh bien, il semble que ce soit une sorte de trafic d'êtres humains, ce n'est pas un enlèvement courant, ils n'appellent pas la famille ou quiconque demande de l'argent, ils disparaissent simplement...";
                final1x2 = "Je veux rentrer chez moi le plus tôt possible";
                dialogo2 = "Non, heureusement, je ne pense pas que le kidnappeur soit une femme... Désolé, je suis juste très contrarié...";
                respuesta2x1 = "Rentrez chez vous, c'est dangereux";
                dialogo2x1 = "Oui, je suppose que tu as raison, mais il en va de même pour toi, nous devons prendre soin de nous maintenant plus que jamais";
                final2x1 = "Soyez très prudent s'il vous plaît";
                respuesta2x2 = "Ne sois pas si paranoïaque";
                dialogo2x2 = "J'ai mes raisons d'être paranoïaque, tu sais ? Je rentre chez moi, tu devrais faire pareil";
                final2x2 = "Je veux rentrer chez moi le plus tôt possible";
                break;
            case 5:
                // German Text
                introduccion = "Ah, sorry, du hast mich erschreckt... In letzter Zeit war ich wegen dieser Entführungssache nervös...";
                respuesta1 = "Was wissen Sie über Entführungen?";
                respuesta2 = "Sehe ich für dich wie ein Kidnapper aus?";
                dialogo1 = "Es ist schrecklich, etwa 10 Frauen sind bereits verschwunden, einige von ihnen wurden tot aufgefunden, über die anderen ist nichts bekannt";
                respuesta1x1 = "Haben Sie jemals eine vermisste Person getroffen?";
                dialogo1x1 = "Nicht persönlich, ich habe es von Freunden und Bekannten gehört, aber zum Glück ist es niemandem passiert, den ich kenne... Ich hoffe, dieser Alptraum endet bald...";
                final1x1 = "Seien Sie bitte sehr vorsichtig";
                respuesta1x2 = "Was denkst du könnte es sein?";
                dialogo1x2 = "Nun, es scheint, dass es eine Art Menschenhandel war, es ist keine gewöhnliche Entführung, sie rufen nicht die Familie oder irgendjemanden an und fragen nach Geld, sie verschwinden einfach...";
                final1x2 = "Ich möchte so schnell wie möglich nach Hause";
                dialogo2 = "Nein, zum Glück glaube ich nicht, dass der Entführer eine Frau ist... Entschuldigung, ich bin nur sehr aufgebracht...";
                respuesta2x1 = "Geh nach Hause, es ist gefährlich";
                dialogo2x1 = "Ja, ich schätze du hast Recht, aber das gleiche gilt für dich, wir müssen jetzt mehr denn je auf uns selbst aufpassen";
                final2x1 = "Seien Sie bitte sehr vorsichtig";
                respuesta2x2 = "Sei nicht so paranoid";
                dialogo2x2 = "Ich habe meine Gründe, paranoid zu sein, weißt du? Ich gehe nach Hause, du solltest dasselbe tun";
                final2x2 = "Ich möchte so schnell wie möglich nach Hause";
                break;
            case 6:
                // Russian Text
                introduccion = "Ах, простите, вы меня напугали... Последнее время с этим похищением я был на взводе...";
                respuesta1 = "Что вы знаете о похищениях людей?";
                respuesta2 = "По-вашему, я похож на похитителя?";
                dialogo1 = "Ужасно, около 10 женщин уже пропали, некоторые из них оказались мертвыми, об остальных ничего не известно";
                respuesta1x1 = "Вы когда-нибудь встречали пропавшего человека?";
                dialogo1x1 = "Не лично, слышал от друзей и знакомых, но, к счастью, ни с кем из знакомых такого не случалось... Надеюсь, этот кошмар скоро закончится...";
                final1x1 = "Будьте очень осторожны";
                respuesta1x2 = "Как вы думаете, что это может быть?";
                dialogo1x2 = "Ну, похоже, это была какая-то торговля людьми, это не обычное похищение, они не звонят родным и не просят денег, просто исчезают...";
                final1x2 = "Я хочу домой как можно скорее";
                dialogo2 = "Нет, к счастью, я не думаю, что похититель женщина... Извините, я просто очень расстроен...";
                respuesta2x1 = "Иди домой, это опасно";
                dialogo2x1 = "Да, я думаю, вы правы, но то же самое относится и к вам, мы должны заботиться о себе сейчас больше, чем когда-либо";
                final2x1 = "Будьте очень осторожны";
                respuesta2x2 = "Не будь таким параноиком";
                dialogo2x2 = "У меня есть причины быть параноиком, понимаешь? Я иду домой, ты должен сделать то же самое";
                final2x2 = "Я хочу домой как можно скорее";
                break;
            // CJK lines are much shorter in characters than their Latin versions, so
            // SetCooldownTime gives them shorter delays; 请小心 has Length 3 and gets 2 seconds.
            case 7:
                // Chinese Text
                introduccion = "啊，对不起，你吓到我了……最近因为绑架这件事我一直很紧张……";
                respuesta1 = "你对绑架了解多少？";
                respuesta2 = "你觉得我像绑匪吗？";
                dialogo1 = "太可怕了，大约有 10 名女性已经失踪，其中一些人已经死亡，其他人一无所知";
                respuesta1x1 = "你见过失踪的人吗？";
                dialogo1x1 = "不是我个人，我从朋友和熟人那里听说过，但幸运的是我认识的人都没有发生过这种事......我希望这场噩梦尽快结束......";
                final1x1 = "请小心";
                respuesta1x2 = "你认为它可能是什么？";
                dialogo1x2 = "嗯，好像是某种人口贩卖，不是普通的绑架，他们不打电话给家人或任何人要钱，只是，他们就这么消失了……";
                final1x2 = "我想尽快回家";
                dialogo2 = "不，幸运的是，我不认为绑架者是女人......对不起，我只是很不高兴......";
                respuesta2x1 = "回家吧，很危险";
                dialogo2x1 = "是的，我想你是对的，但你也一样，我们现在比以往任何时候都更需要照顾好自己";
                final2x1 = "请小心";
                respuesta2x2 = "别那么偏执";
                dialogo2x2 = "我有理由偏执，你知道吗？我要回家了，你也应该这样做";
                final2x2 = "我想尽快回家";
                break;
            case 8:
                // Japanese Text
                introduccion = "ああ、ごめんなさい、あなたは私を怖がらせました...最近、この誘拐事件で私は緊張しています...";
                respuesta1 = "誘拐について何を知っていますか?";
                respuesta2 = "私は誘拐犯に見えますか?";
                dialogo1 = "恐ろしいです。すでに約 10 人の女性が行方不明になっています。そのうちの何人かは死亡しており、他の女性については何もわかっていません";
                respuesta1x1 = "行方不明者に会ったことがありますか?";
                dialogo1x1 = "個人的な話ではありませんが、友人や知人から聞いたことがありますが、幸いなことに、私の知っている人には起こっていません... この悪夢が早く終息することを願っています...";
                final1x1 = "ご注意ください";
                respuesta1x2 = "それは何だと思いますか?";
                dialogo1x2 = "まあ、それはある種の人身売買だったようです。よくある誘拐ではありません。彼らは家族やお金を要求する人に電話をかけません。ただ、彼らはただ姿を消します...";
                final1x2 = "できるだけ早く家に帰りたい";
                dialogo2 = "いいえ、幸運なことに、誘拐犯は女性ではないと思います...申し訳ありませんが、とても動揺しています...";
                respuesta2x1 = "家に帰れ、危ない";
                dialogo2x1 = "はい、あなたの言う通りだと思いますが、あなたも同じです。私たちはこれまで以上に自分自身を大事にする必要があります";
                final2x1 = "ご注意ください";
                respuesta2x2 = "そんなに妄想しないでください";
                dialogo2x2 = "私には偏執症になる理由があります。私は家に帰ります。あなたも同じようにすべきです";
                final2x2 = "できるだけ早く家に帰りたい";
                break;
            case 9:
                // Korean Text
                introduccion = "아, 죄송합니다. 무서워서요... 최근에 이 유괴 사건 때문에 초조해졌습니다...";
                respuesta1 = "납치에 대해 무엇을 알고 있습니까?";
                respuesta2 = "내가 유괴범으로 보이나요?";
                dialogo1 = "끔찍합니다. 약 10명의 여성이 이미 사라졌습니다. 그들 중 일부는 죽은 것으로 나타났습니다. 나머지에 대해서는 알려진 바가 없습니다.";
                respuesta1x1 = "실종자를 만난 적이 있습니까?";
                dialogo1x1 = "개인적으로는 아니고 친구나 지인들에게 들은 바가 있지만 다행히 아는 사람에게는 그런 일이 없었습니다... 이 악몽이 빨리 끝났으면 좋겠습니다...";
                final1x1 = "매우 조심하세요";
                respuesta1x2 = "무엇일 수 있다고 생각하십니까?";
                dialogo1x2 = "음, 일종의 인신매매였던 것 같습니다. 일반적인 유괴가 아니라, 가족이나 돈을 요구하는 사람에게 전화를 걸지도 않고, 그냥 사라져 버립니다...";
                final1x2 = "집에 빨리 가고 싶어요";
                dialogo2 = "아니요, 다행스럽게도 납치범이 여자는 아닌 것 같아요... 죄송합니다. 그냥 속상해서요...";
                respuesta2x1 = "집에 가세요, 위험해요";
                dialogo2x1 = "예, 당신이 옳다고 생각합니다. 하지만 당신도 마찬가지입니다. 우리는 그 어느 때보다 지금 자신을 돌봐야 합니다.";
                final2x1 = "매우 조심하세요";
                respuesta2x2 = "너무 피해망상적으로 굴지마";
                dialogo2x2 = "제가 편집증에 걸린 이유가 있습니다. 아시죠? 집에 가겠습니다. 당신도 똑같이 해야 합니다.";
                final2x2 = "집에 빨리 가고 싶어요";
                break;
        }
    }

    /// <summary>
    /// Maps a line's length in UTF-16 chars to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. The ranges leave no gaps, so every length gets a value;
    /// "Be very careful please" has 22 chars and gets 2 seconds.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30){
            cooldownTime = 2f;
        } else if (texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3f;
        } else if (texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4f;
        } else if (texto.Length > 89){
            // Every line of 90 chars or more gets the same 5 seconds, however long it is.
            cooldownTime = 5f;
        }
    }
}
