/*
 * Runs a two-level branching conversation for one NPC. A click routed through Interaction calls
 * StartInteraction, which halts the NavMeshAgent, frees the cursor, turns player and NPC toward
 * each other and saves the NPC's pose, then Introduccion fills every line for the current language
 * and offers two choices. Each choice callback shows its line, sets the shared cooldownTime from
 * the text length and then either offers two more choices or, at a leaf, stores a closing line and
 * schedules Liberar. Liberar returns control to the player, restores the saved rotation and
 * animation, and re-enables interaction two seconds later, after which a click only repeats the
 * stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;
using UnityEngine.AI;

public class NPC3Dials12 : MonoBehaviour
{
    //SCRIPTS
    public LangController lang;
    /// <summary>
    /// Shared player object: its Interactuando flag, ray crosshair, move and mouse components,
    /// cabezaTalvator head target and turning methods are all driven from here.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Receives every spoken line together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Holds the two choice buttons; each step wires callbacks to them and delays re-enabling them
    /// by cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Its solver weight is ramped up by GirarCabeza and back down by LiberarCabeza.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    
    //SETTINGS
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four leaf dialogs; once true, Interaction stops starting the conversation
    /// and only replays finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates the body turn, the Idle1 and talk animations and the rotation and animation restore in
    /// Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the head look-at in StartInteraction and its release in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before any turning starts, and eased back to by
    /// RegresarRotacion in Liberar.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    /// <summary>
    /// Clip name read in StartInteraction and passed to anim.Play in Liberar, so it only restores
    /// the pose when an Animator state shares that clip's name.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Set by whichever leaf the player reaches, so the repeated line depends on the last path
    /// taken.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Shared between steps: each step must call SetCooldownTime before anything that uses this
    /// value, because it always holds the length-based delay of the most recent line.
    /// </summary>
    float cooldownTime;

    //DIALOGOS
    string introduccion;
    /// <summary>
    /// Filled only by GenerateText, which runs once per conversation in Introduccion, so a language
    /// change takes effect the next time the conversation starts.
    /// </summary>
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

    /// <summary>
    /// Both components are read from this same GameObject, and each later call relies on them being
    /// present.
    /// </summary>
    void Start()
    {
        lookik=this.gameObject.GetComponent<LookAtIK>();
        anim=this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Does nothing unless called; each call checks a single click through input.clickOnce.
    /// </summary>
    public void Interaction()
    {
            // StartInteraction clears puedeInteractuar, so from that point until PuedeInteractuar
            // runs two seconds after Liberar, calls fall through to NoInteraccion.
            if (puedeInteractuar)
            {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                
                // A click here enters the dialog tree only once per conversation, because
                // StartInteraction immediately clears puedeInteractuar.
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
                    // Repeats the stored closing line with no choices, cooldown or cursor change,
                    // so the player keeps moving freely.
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                }
                
            }
            }
            else
            {
            master.ray.NoInteraccion();
            }
    }

    /// <summary>
    /// Order matters: the pose and clip are saved before the coroutines and anim.Play("Idle1")
    /// change them, and puedeInteractuar is cleared before Introduccion so that further clicks
    /// cannot restart the tree.
    /// </summary>
    public void StartInteraction()
    {
        // The agent is stopped and its velocity is zeroed, so the NPC halts at once instead of
        // sliding while it turns; Liberar resumes it.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity=Vector3.zero;
        master.Interactuando = true;
        // The cursor is unlocked and shown so the choice buttons can be clicked, and Liberar locks
        // and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // This spine bone is the point the player's body and camera turn toward over the same 2 s
        // factor.
        Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        originalRotation=this.gameObject.transform.rotation;
        // Reads layer 0 and takes the first entry of the clip info, so the call expects at least
        // one clip playing on that layer.
        AnimatorClipInfo[] currentClip = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClip[0].clip.name;

        if(animarCuerpo)
        {
            // With tiempo 2, the body turn finishes in about 0.5 s, well before even the shortest
            // 2 s cooldown can trigger Liberar's rotation restore.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }  

        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Entry node of the tree: respuesta1 labels the button wired to Dialogo1, and respuesta2
    /// labels the one wired to Dialogo2.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must come before the Invoke below, because cooldownTime still holds the previous line's
        // value until this runs.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo2,respuesta1,respuesta2);
        // The buttons are disabled right after they are set up, and ActivarBotones is invoked by
        // name on the decisiones component once cooldownTime has passed, so the player cannot
        // answer before the line's reading time ends.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
        HablarAnimacion(); 
        }
    }

    /// <summary>
    /// Middle node of the first branch; it works like Introduccion but without regenerating the
    /// text.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {HablarAnimacion(); }
        
    }

    /// <summary>
    /// Leaf of the tree: the buttons are cleared instead of refilled, Liberar is scheduled after
    /// the line's reading time, and the conversation is marked finished.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        // Sets the delay used by the Liberar Invoke two lines below.
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {HablarAnimacion(); }
        // From now on, a click in Interaction replays this line instead of starting the tree
        // again.
        finalDialogo=final1x1;
        interaccionFinalizada=true;
    }

     /// <summary>
     /// Same leaf pattern as Dialogo1x1, ending with final1x2.
     /// </summary>
     public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {HablarAnimacion(); }
        finalDialogo=final1x2;
        interaccionFinalizada=true;
    }

    /// <summary>
    /// Middle node of the second branch, mirroring Dialogo1.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1,respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {HablarAnimacion(); }
        
    }

    /// <summary>
    /// Leaf of the second branch; it stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {HablarAnimacion(); }
        finalDialogo=final2x1;
        interaccionFinalizada=true;
    }

     /// <summary>
     /// Leaf of the second branch; it stores final2x2.
     /// </summary>
     public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
        {HablarAnimacion(); }
        finalDialogo=final2x2;
        interaccionFinalizada=true;
    }

    /// <summary>
    /// Undoes StartInteraction in reverse: it gives input and camera back to the player, restores
    /// the NPC's rotation, animation and head, and restarts the agent.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
                Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo)
        {
        // Eases toward the rotation saved before the turn and jumps the Animator back to the clip
        // that was playing then.
        StartCoroutine(RegresarRotacion(originalRotation));
        anim.Play(originalAnimation);
        }

        if(animarCabeza)
        {
        StartCoroutine(LiberarCabeza());
        }

        // The 2 s delay keeps a click made right at the end from immediately counting as a new
        // interaction.
        Invoke("PuedeInteractuar", 2f);
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar=true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so random is 1 to 6. All six cases
    /// do the same thing: set Talk to that value and clear it 1.5 s later.
    /// </summary>
    public void HablarAnimacion()
    {
        int random = Random.Range(1,7);

        switch(random)
        {
            case 1:
            anim.SetInteger("Talk", random);
            // Each call schedules its own reset, so two lines spoken less than 1.5 s apart could
            // have the earlier reset clear the newer gesture. With cooldowns of at least 2 s, this
            // does not happen in the dialog flow.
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
    /// Zero is the Talk value outside any gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Removes 2 weight per second, so a full weight of 1 fades in about 0.5 s. The last step can
    /// take the weight slightly below zero, which ends the loop.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight >0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime*2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by aiming LookAt at a point that moves from the Frente child toward the target
    /// over about 1/tiempo seconds (0.5 s for tiempo 2).
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Both endpoints are captured once, so the player's movement during the turn is not
        // followed.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target's height is replaced with the NPC's own, so LookAt only yaws the body and
        // never tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // At 60 fps with tiempo 2, i grows by about 0.033 per frame and reaches the threshold
            // in roughly 30 frames.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the look-at solver at the given transform and ramps its weight from 0 toward 1 over
    /// about 1/tiempo seconds.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight follows i, so the head blends in gradually instead of snapping to the
            // target.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// i grows at 0.5 per second, so the loop runs about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation rather than from a fixed start, so the
            // rotation moves most of the way early on and closes the gap quickly as i grows.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime *0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Sets all text fields from lang.LangIndex. For any index the switch does not list, no field
    /// is assigned and they keep whatever they held before.
    /// </summary>
    void GenerateText()
    {
    // Establecer los diálogos dependiendo del idioma
    switch (lang.LangIndex)
    {
        // Each case fills the same seventeen fields: index 0 is Spanish, 1 English, 2 Portuguese,
        // 3 Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese and 9 Korean.
        case 0:
       introduccion = "Hey, ten cuidado, Terminal 81 se ha vuelto bastante peligroso ahora con esto de los secuestros de mujeres";
       respuesta1 = "¿Que sabes acerca de los secuestros?";
       respuesta2 = "Tu tambien deberias de tener cuidado";
       dialogo1 = "Bueno, segun en las noticias alrededor de 10 mujeres jovenes han desaparecido... Por suerte soy cinta negra en Aikido, por eso estoy tranquila";
       respuesta1x1 = "Que bien, podras defenderte si te intentan secuestrar";
       dialogo1x1 = "Asi es, mucha gente dice que el Aikido no sirve para defensa personal, pero estan equivocados, puedo derribar a hombres mas grandes que yo facilmente gracias a mi Aikido"; 
       final1x1 = "Deberias visitar el dojo de Aikido algun dia";
       respuesta1x2 = "No creo que puedas defenderte con Aikido";
       dialogo1x2 = "¿Tu tambien piensas que el Aikido no sirve para defensa personal? No te dejes engañar, puedo derribar facilmente a cualquier hombre, deberias darle una oportunidad algun dia";
       final1x2 = "¡Visita el dojo algun dia!";
       dialogo2 = "¿Estas preocupada por mi? Jajaja no te preocupes, soy cinta negra en Aikido, puedo derribar a cualquier hombre, el secuestrador no es rival para mi";
       respuesta2x1 = "Ya veo, eso suena muy bien";
       dialogo2x1 = "¿Verdad que si? Adoro el aikido, es el mejor arte marcial que existe, todas las personas que dicen que no sirve son unos ignorantes...";
       final2x1 = "Recuerda, el aikido es el mejor arte marcial";
       respuesta2x2 = "¿Enserio podrias derrotar a un secuestrador?";
       dialogo2x2 = "Pues por supuesto, no soy debil, tu tambien deberias visitar el dojo algun dia, te volveras muy fuerte y podras derrotar a cualquier hombre, te lo aseguro";
       final2x2 = "¡Visita el dojo algun dia!";
       break;

        case 1:
       introduccion = "Hey, be careful, Terminal 81 has gotten pretty dangerous now with this woman kidnapping thing";
       respuesta1 = "What do you know about kidnappings?";
       respuesta2 = "You should be careful too";
       dialogo1 = "Well, according to the news around 10 young women have disappeared... Luckily I'm a black belt in Aikido, that's why I'm calm";
       respuesta1x1 = "Great, you can defend yourself if they try to kidnap you";
       dialogo1x1 = "That's right, many people say that Aikido is useless for self defense, but they are wrong, I can knock down men bigger than me easily thanks to my Aikido"; 
       final1x1 = "You should visit the Aikido dojo some day";
       respuesta1x2 = "I don't think you can defend yourself with Aikido";
       dialogo1x2 = "Do you also think that Aikido is useless for self defense? Don't be fooled, I can easily take down any man, you should give it a try one day";
       final1x2 = "Visit the dojo some day!";
       dialogo2 = "Are you worried about me? Hahaha don't worry, I'm a black belt in Aikido, I can take down any man, the kidnapper is no match for me";
       respuesta2x1 = "I see, that sounds great";
       dialogo2x1 = "Isn't that right? I adore aikido, it's the best martial art there is, all the people who say it doesn't work are ignorant...";
       final2x1 = "Remember, aikido is the best martial art";
       respuesta2x2 = "Could you really defeat a kidnapper?";
       dialogo2x2 = "Of course, I'm not weak, you too should visit the dojo one day, you'll become very strong and you can defeat any man, I assure you";
       final2x2 = "Visit the dojo some day!";
        break;

        case 2:
       introduccion = "Ei, tome cuidado, o Terminal 81 ficou muito perigoso agora com essa coisa de sequestro de mulher";
       respuesta1 = "O que você sabe sobre sequestros?";
       respuesta2 = "Você também deve ter cuidado";
       dialogo1 = "Bem, de acordo com as notícias, cerca de 10 jovens desapareceram... Felizmente sou faixa preta em Aikido, por isso estou calmo";
       respuesta1x1 = "Ótimo, você pode se defender se tentarem sequestrá-lo";
       dialogo1x1 = "Isso mesmo, muitos dizem que o Aikido não serve para defesa pessoal, mas estão errados, posso derrubar facilmente homens maiores que eu graças ao meu Aikido"; 
       final1x1 = "Você deveria visitar o dojo de Aikido algum dia";
       respuesta1x2 = "Acho que você não pode se defender com Aikido";
       dialogo1x2 = "Você também acha que o Aikido é inútil para autodefesa? Não se engane, eu posso facilmente derrubar qualquer homem, você deveria tentar um dia";
       final1x2 = "Visite o dojo algum dia!";
       dialogo2 = "Você está preocupado comigo? Hahaha não se preocupe, sou faixa preta em Aikido, posso derrubar qualquer homem, o sequestrador não é páreo para mim";
       respuesta2x1 = "Entendo, parece ótimo";
       dialogo2x1 = "Não é mesmo? Eu adoro aikido, é a melhor arte marcial que existe, todos que dizem que não funciona são ignorantes...";
       final2x1 = "Lembre-se, o aikido é a melhor arte marcial";
       respuesta2x2 = "Você poderia realmente derrotar um sequestrador?";
       dialogo2x2 = "Claro, eu não sou fraco, você também deveria visitar o dojo um dia, você ficará muito forte e pode derrotar qualquer homem, eu garanto";
       final2x2 = "Visite o dojo algum dia!";
        break;

        case 3:
       introduccion = "Ehi, stai attento, il Terminal 81 è diventato piuttosto pericoloso ora con questa faccenda del rapimento di una donna";
       respuesta1 = "Cosa sai dei rapimenti?";
       respuesta2 = "Anche tu dovresti stare attento";
       dialogo1 = "Beh, secondo le cronache sono scomparse una decina di ragazze... Per fortuna sono cintura nera di Aikido, per questo sono tranquilla";
       respuesta1x1 = "Bene, puoi difenderti se cercano di rapirti";
       dialogo1x1 = "Esatto, molti dicono che l'Aikido è inutile per la difesa personale, ma si sbagliano, posso facilmente abbattere uomini più grandi di me grazie al mio Aikido"; 
       final1x1 = "Dovresti visitare il dojo di Aikido un giorno";
       respuesta1x2 = "Non credo che tu possa difenderti con l'Aikido";
       dialogo1x2 = "Anche tu pensi che l'Aikido sia inutile per la difesa personale? Non farti ingannare, posso facilmente abbattere qualsiasi uomo, dovresti provarci un giorno";
       final1x2 = "Visita il dojo un giorno!";
       dialogo2 = "Sei preoccupato per me? Hahaha non preoccuparti, sono cintura nera di Aikido, posso abbattere qualsiasi uomo, il rapitore non può competere con me";
       respuesta2x1 = "Capisco, suona benissimo";
       dialogo2x1 = "Non è vero? Adoro l'aikido, è la migliore arte marziale che ci sia, tutti quelli che dicono che non funziona sono ignoranti...";
       final2x1 = "Ricorda, l'aikido è la migliore arte marziale";
       respuesta2x2 = "Potresti davvero sconfiggere un rapitore?";
       dialogo2x2 = "Certo, non sono debole, anche tu un giorno dovresti visitare il dojo, diventerai molto forte e puoi sconfiggere qualsiasi uomo, te lo assicuro";
       final2x2 = "Visita il dojo un giorno!";
        break;

        case 4:
       introduccion = "Hé, fais attention, le terminal 81 est devenu assez dangereux maintenant avec ce truc d'enlèvement de femme";
       respuesta1 = "Que savez-vous des enlèvements\u00A0?";
       respuesta2 = "Vous devriez aussi faire attention";
       dialogo1 = "Eh bien, d'après les infos, une dizaine de jeunes femmes ont disparu... Heureusement que je suis ceinture noire en Aïkido, c'est pour ça que je suis calme";
       respuesta1x1 = "Génial, vous pouvez vous défendre s'ils essaient de vous kidnapper";
       dialogo1x1 = "C'est vrai, beaucoup de gens disent que l'Aïkido est inutile pour se défendre, mais ils ont tort, je peux renverser des hommes plus gros que moi facilement grâce à mon Aïkido"; 
       final1x1 = "Vous devriez visiter le dojo d'aïkido un jour";
       respuesta1x2 = "Je ne pense pas que tu puisses te défendre avec l'aïkido";
       dialogo1x2 = "Penses-tu aussi que l'Aïkido est inutile pour l'autodéfense ? Ne sois pas dupe, je peux facilement abattre n'importe quel homme, tu devrais essayer un jour";
       final1x2 = "Visiter le dojo un jour!";
       dialogo2 = "Tu t'inquiètes pour moi ? Hahaha ne t'inquiète pas, je suis ceinture noire en Aïkido, je peux abattre n'importe quel homme, le kidnappeur n'est pas à la hauteur de moi";
       respuesta2x1 = "Je vois, ça sonne bien";
       dialogo2x1 = "N'est-ce pas\u00A0? J'adore l'aïkido, c'est le meilleur art martial qui soit, tous les gens qui disent que ça ne marche pas sont des ignorants...";
       final2x1 = "N'oubliez pas que l'aïkido est le meilleur art martial";
       respuesta2x2 = "Pourriez-vous vraiment vaincre un kidnappeur\u00A0?";
       dialogo2x2 = "Bien sûr, je ne suis pas faible, toi aussi tu devrais visiter le dojo un jour, tu deviendras très fort et tu pourras vaincre n'importe quel homme, je t'assure";
       final2x2 = "Visiter le dojo un jour!";
        break;

        case 5:
       introduccion = "Hey, sei vorsichtig, Terminal 81 ist jetzt ziemlich gefährlich geworden mit dieser Frauenentführungssache";
       respuesta1 = "Was wissen Sie über Entführungen?";
       respuesta2 = "Du solltest auch vorsichtig sein";
       dialogo1 = "Nun, den Nachrichten zufolge sind ungefähr 10 junge Frauen verschwunden... Zum Glück habe ich einen schwarzen Gürtel im Aikido, deshalb bin ich ruhig";
       respuesta1x1 = "Großartig, Sie können sich verteidigen, wenn sie versuchen, Sie zu entführen";
       dialogo1x1 = "Das stimmt, viele Leute sagen, dass Aikido zur Selbstverteidigung nutzlos ist, aber sie liegen falsch, ich kann Männer, die größer sind als ich, dank meines Aikido leicht niederschlagen"; 
       final1x1 = "Sie sollten eines Tages das Aikido-Dojo besuchen";
       respuesta1x2 = "Ich glaube nicht, dass man sich mit Aikido wehren kann";
       dialogo1x2 = "Denken Sie auch, dass Aikido zur Selbstverteidigung nutzlos ist? Lassen Sie sich nicht täuschen, ich kann jeden Mann leicht besiegen, Sie sollten es eines Tages versuchen";
       final1x2 = "Besuchen Sie eines Tages das Dojo!";
       dialogo2 = "Machst du dir Sorgen um mich? Hahaha, mach dir keine Sorgen, ich bin ein Schwarzgurt im Aikido, ich kann jeden Mann erledigen, der Kidnapper ist mir nicht gewachsen";
       respuesta2x1 = "Ich verstehe, das klingt großartig";
       dialogo2x1 = "Ist das nicht richtig? Ich verehre Aikido, es ist die beste Kampfkunst, die es gibt, alle Leute, die sagen, es funktioniert nicht, sind ignorant...";
       final2x1 = "Denken Sie daran, Aikido ist die beste Kampfkunst";
       respuesta2x2 = "Könnten Sie wirklich einen Kidnapper besiegen?";
       dialogo2x2 = "Natürlich bin ich nicht schwach, auch du solltest eines Tages das Dojo besuchen, du wirst sehr stark werden und du kannst jeden Mann besiegen, das versichere ich dir";
       final2x2 = "Besuchen Sie eines Tages das Dojo!";

        break;
        
        case 6:
       introduccion = "Эй, будьте осторожны, Терминал 81 стал довольно опасным из-за этой истории с похищением женщин";
       respuesta1 = "Что вы знаете о похищениях людей?";
       respuesta2 = "Вы тоже должны быть осторожны";
       dialogo1 = "Ну, судя по новостям, пропало около 10 девушек... К счастью, у меня черный пояс по айкидо, поэтому я спокоен";
       respuesta1x1 = "Отлично, вы можете защитить себя, если вас попытаются похитить";
       dialogo1x1 = "Верно, многие люди говорят, что айкидо бесполезно для самообороны, но они ошибаются, благодаря моему айкидо я могу легко сбить с ног людей крупнее меня"; 
       final1x1 = "Вы должны как-нибудь посетить додзё Айкидо";
       respuesta1x2 = "Я не думаю, что вы можете защитить себя с помощью айкидо";
       dialogo1x2 = "Вы тоже считаете, что айкидо бесполезно для самообороны? Не дайте себя обмануть, я легко могу победить любого человека, вам стоит однажды попробовать";
       final1x2 = "Как-нибудь посетите додзё!";
       dialogo2 = "Ты беспокоишься обо мне? Ха-ха-ха, не волнуйся, у меня черный пояс по айкидо, я могу победить любого, похититель мне не ровня";
       respuesta2x1 = "Понятно, звучит здорово";
       dialogo2x1 = "Правда? Я обожаю айкидо, это лучшее боевое искусство, все люди, которые говорят, что оно не работает, невежественны...";
       final2x1 = "Помните, айкидо - лучшее боевое искусство";
       respuesta2x2 = "Сможете ли вы победить похитителя?";
       dialogo2x2 = "Конечно, я не слабый, ты тоже должен однажды посетить додзё, ты станешь очень сильным и сможешь победить любого, уверяю тебя";
       final2x2 = "Как-нибудь посетите додзё!";

        break;
        
        case 7:
       // Lines in these scripts have far fewer UTF-16 characters than the same text in other
       // languages, so SetCooldownTime gives them shorter delays; this introduction has 31
       // characters and gets 3 s.
       introduccion = "嘿，小心点，81 号航站楼现在因为这起绑架女人的事变得相当危险";
       respuesta1 = "你对绑架了解多少？";
       respuesta2 = "你也要小心";
       dialogo1 = "好吧，据报道大约有 10 名年轻女性失踪了......幸运的是我是合气道黑带，这就是为什么我很冷静";
       respuesta1x1 = "很好，如果他们试图绑架你，你可以保护自己";
       dialogo1x1 = "没错，很多人说合气道不能自卫，但他们错了，我的合气道可以轻松击倒比我大的人"; 
       final1x1 = "有一天你应该去合气道道场看看";
       respuesta1x2 = "我不认为你可以用合气道保护自己";
       dialogo1x2 = "你也认为合气道对自卫毫无用处吗？别被骗了，我可以轻而易举地打倒任何男人，你总有一天要试试看";
       final1x2 = "某天拜访道场！";
       dialogo2 = "你担心我吗？哈哈哈不用担心，我是合气道黑带，我可以拿下任何男人，绑匪不是我的对手";
       respuesta2x1 = "我明白了，听起来不错";
       dialogo2x1 = "不是吗？我喜欢合气道，这是最好的武术，所有说它不起作用的人都是无知的......";
       final2x1 = "记住，合气道是最好的武术";
       respuesta2x2 = "你真的能打败绑架者吗？";
       dialogo2x2 = "当然，我并不弱，有一天你也应该去道场，你会变得非常强大，你可以打败任何人，我向你保证";
       final2x2 = "某天拜访道场！";
        break;

        case 8:
       introduccion = "気をつけて。ターミナル 81 は、この女性の誘拐事件でかなり危険になりました";
       respuesta1 = "誘拐について何を知っていますか?";
       respuesta2 = "あなたも気をつけてください";
       dialogo1 = "ニュースによると、約 10 人の若い女性が姿を消しました... 幸いなことに、私は合気道の黒帯なので、落ち着いています";
       respuesta1x1 = "よし、誘拐されたら自分を守れる";
       dialogo1x1 = "そうです、多くの人が合気道は自衛には役に立たないと言っていますが、それらは間違っています。合気道のおかげで、自分よりも大きな男性を簡単に倒すことができます"; 
       final1x1 = "いつか合気道道場に行くべきです";
       respuesta1x2 = "合気道で身を守れるとは思えません";
       dialogo1x2 = "あなたも合気道は自衛には役に立たないと思いますか? だまされないでください。私はどんな人でも簡単に倒すことができます。いつか試してみてください";
       final1x2 = "いつか道場に行こう！";
       dialogo2 = "私のことを心配していますか? ははは心配しないでください。私は合気道の黒帯です。どんな男でも倒すことができます。誘拐犯は私には敵いません";
       respuesta2x1 = "なるほど、それはいいですね";
       dialogo2x1 = "そうでしょう? 私は合気道が大好きです。合気道は最高の武道です。合気道がうまくいかないと言う人は皆無知です...";
       final2x1 = "合気道は最高の格闘技であることを忘れないでください";
       respuesta2x2 = "本当に誘拐犯を倒せますか?";
       dialogo2x2 = "もちろん、私は弱くはありません。あなたもいつか道場に行ってみてください。あなたは非常に強くなり、どんな男でも倒すことができるでしょう。";
       final2x2 = "いつか道場に行こう！";

        break;
        
        case 9:
       introduccion = "이봐, 조심해. 터미널 81은 지금 이 여성 납치 사건으로 꽤 위험해졌어.";
       respuesta1 = "납치에 대해 무엇을 알고 있습니까?";
       respuesta2 = "당신도 조심해야 합니다";
       dialogo1 = "글쎄요, 뉴스에 따르면 10명의 젊은 여성들이 사라졌어요...다행히 저는 아이키도의 검은 띠입니다. 그래서 저는 침착합니다.";
       respuesta1x1 = "좋습니다. 그들이 당신을 납치하려 할 때 스스로를 방어할 수 있습니다.";
       dialogo1x1 = "맞아요, 많은 사람들이 아이키도가 호신술에 소용없다고 말하지만 그들이 틀렸어요. 제 아이키도 덕분에 저보다 큰 남자도 쉽게 쓰러뜨릴 수 있어요."; 
       final1x1 = "언젠가 합기도 도장을 방문해야 합니다";
       respuesta1x2 = "합기도로는 자신을 방어할 수 없을 것 같습니다.";
       dialogo1x2 = "합기도가 자기 방어에 쓸모가 없다고 생각하십니까? 속지 마십시오. 저는 어떤 사람이든 쉽게 쓰러뜨릴 수 있습니다. 언젠가는 시도해 보아야 합니다.";
       final1x2 = "언젠가 도장을 방문하세요!";
       dialogo2 = "제가 걱정되세요? 하하하 걱정하지 마세요. 저는 아이키도 검은띠입니다. 어떤 남자라도 쓰러뜨릴 수 있습니다. 유괴범은 저에게 상대가 되지 않습니다.";
       respuesta2x1 = "그렇군요, 훌륭하네요";
       dialogo2x1 = "그렇지 않습니까? 나는 합기도를 좋아합니다. 그것은 현존하는 최고의 무술입니다. 그것이 효과가 없다고 말하는 모든 사람들은 무지합니다...";
       final2x1 = "기억하세요, 합기도는 최고의 무술입니다";
       respuesta2x2 = "정말로 유괴범을 물리칠 수 있습니까?";
       dialogo2x2 = "물론, 나는 약하지 않습니다. 당신도 언젠가 도장을 방문해야 합니다. 당신은 매우 강해지고 어떤 사람도 이길 수 있을 것입니다. 장담합니다.";
       final2x2 = "언젠가 도장을 방문하세요!";
        break;
    }
    }
  
    /// <summary>
    /// Maps string Length in UTF-16 characters to a delay in seconds. The four ranges cover every
    /// length, so cooldownTime is always assigned, and the text must not be null.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Under 30 characters gives 2 s.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if  (texto.Length > 29 && texto.Length < 50)
        {
            // 30 to 49 characters gives 3 s.
            cooldownTime = 3f;
        }
        else if  (texto.Length > 49 && texto.Length < 90)
        {
            // 50 to 89 characters gives 4 s.
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            // 90 or more characters gives 5 s. The English introduction has 93 characters and
            // lands here.
            cooldownTime = 5f;
        }
    }
}
