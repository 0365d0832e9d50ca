/*
 * Runs a two-level branching conversation with one NPC. When Interaction is called and the player
 * clicks, StartInteraction takes over the cursor, turns both characters and records the NPC's
 * pose. It then shows the introduction with two choices. Each choice opens a second line with two
 * more choices, and each of those four leaves ends the tree. A leaf stores a closing line and
 * schedules Liberar, which hands control back and restores the pose, then re-enables interaction
 * two seconds later. The text fields are refilled by GenerateText for the current language, and
 * cooldownTime is recomputed from each line's length just before it is used.
 */
using UnityEngine;

public class NPC2Dials69 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Taken from this GameObject in Start; GirarCabeza and LiberarCabeza ramp its solver weight up
    /// and down to turn the head toward the player and back.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for starting a conversation: StartInteraction clears it, and PuedeInteractuar sets it
    /// again two seconds after Liberar. While it is false, Interaction only shows the
    /// no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each leaf of the tree and never cleared in this class, so after one full conversation
    /// a click only repeats finalDialogo instead of reopening the choices.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Controls the body turn, the Idle1 and talk animations, and the rotation and clip restore in
    /// Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Controls the LookAtIK head turn toward the player and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed with every NewDialog call, including the repeated closing line.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the turn coroutine starts, so Liberar rotates the NPC
    /// back to its facing before the conversation.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds the current line stays up before the buttons re-enable or before Liberar runs; it is
    /// overwritten by SetCooldownTime right before each use.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// The text fields below are filled only by GenerateText. In their names, 1 and 2 mark the
    /// first-level branch and x1 and x2 the second-level choice. The respuesta fields are button
    /// labels, the dialogo fields are NPC lines, and the final fields are the line repeated after
    /// the tree ends.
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


    void Start()
    {
        // Both components must sit on this same GameObject: the animation and head code
        // dereference them without checks.
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        // There are three outcomes. A click before the tree is finished starts it. A click after
        // it is finished repeats the closing line. While interaction is blocked, the crosshair is
        // switched to its no-interaction state.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                // The crosshair turns red whenever interaction is possible, even without a click;
                // only a frame where input.clickOnce is true starts the conversation.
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
                    // This shows only the stored closing line: it does not touch the cursor, the
                    // choice buttons or puedeInteractuar.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }

        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction(){

        // Unlocks and shows the cursor so the decision buttons can be clicked; Liberar reverses
        // these three settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Transform.Find walks this bone path by child names; the spine transform it returns is
        // the target both master turn calls receive with the same 2f argument.
        Transform hips = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(hips, 2f);
        master.GirarCamara(hips, 2f);
        
        originalRotation = this.gameObject.transform.rotation;
        // Reads the clip playing on animator layer 0. Indexing [0] requires at least one clip to
        // be active there when the conversation starts.
        AnimatorClipInfo[] currentClips = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClips[0].clip.name;
        
        if(animarCuerpo){
            // With tiempo 2 the interpolation factor rises by about 2 per second, so the turn
            // toward the player takes roughly half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if(animarCabeza){
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the first line so repeated Interaction calls during the conversation
        // cannot restart it.
        puedeInteractuar = false;
        Introduccion();
    }

    //Introduccion
    public void Introduccion()
    {
        // Texts are regenerated at each conversation start, so a LangIndex change applies to the
        // next conversation. This must come before introduccion is read below.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below; otherwise the buttons would re-enable after the
        // previous line's delay.
        SetCooldownTime(introduccion);
        // Pairs Dialogo1 with label respuesta1 and Dialogo2 with respuesta2, handing the methods
        // over as delegates rather than calling them now.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Buttons stay disabled for cooldownTime seconds. For a 60-character line that is 4 s,
        // which gives the player time to read before choosing.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }

    //Dialogo1
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // Second level of branch 1: its two choices lead to the leaves Dialogo1x1 and Dialogo1x2.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }

    //Dialogo1x1
    public void Dialogo1x1()
    {
        // Leaf line: no new choices are registered. The buttons are cleared and disabled, and
        // Liberar runs once this line's cooldown has passed.
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Scheduled from this leaf's own cooldown, so the last line stays on screen for 2 to 5 s
        // before control returns.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}

        // Sets the line that later clicks will repeat, and marks the tree finished so Interaction
        // no longer starts it again.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    //Dialogo1x2
    public void Dialogo1x2()
    {
        // Same leaf sequence as Dialogo1x1, but it stores final1x2 as the closing line.
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}
        
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    //Dialogo2
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Second level of branch 2: its two choices lead to the leaves Dialogo2x1 and Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){HablarAnimacion();}
    }

    //Dialogo2x1
    public void Dialogo2x1()
    {
        // Same leaf sequence as Dialogo1x1, but it stores final2x1 as the closing line.
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}

        finalDialogo = final2x1;
        interaccionFinalizada = true;

    }
    //Dialogo2x2
    public void Dialogo2x2()
    {
        // Same leaf sequence as Dialogo1x1, but it stores final2x2 as the closing line.
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){HablarAnimacion();}

        finalDialogo = final2x2;
        interaccionFinalizada = true;

    }

    /// <summary>
    /// Ends the conversation. It relocks and hides the cursor, sets the movement and camera flags
    /// on master, and undoes the NPC's body and head changes according to the same two flags used
    /// at the start.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        // Animator.Play takes a state name, so restoring the recorded clip name relies on the
        // controller having a state with the same name as that clip.
        if(animarCuerpo){StartCoroutine(RegresarRotacion(originalRotation));
        anim.Play(originalAnimation);}

        if(animarCabeza){StartCoroutine(LiberarCabeza());}

        // Interaction stays blocked for two more seconds after control returns, so the same click
        // cannot immediately restart the conversation.
        Invoke("PuedeInteractuar", 2f);
        
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes its upper bound, giving 1 to 6. Every
        // switch branch does the same thing: for example, a roll of 4 sets Talk to 4 and schedules
        // a reset 1.5 s later.
        int randomNumber = Random.Range(1,7);

        switch (randomNumber)
        {
            case 1:
                anim.SetInteger("Talk", randomNumber);
                // Calls within 1.5 s of each other each queue their own reset, so an earlier reset
                // can cut a later talk animation short.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                anim.SetInteger("Talk", randomNumber);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion()
    {
            // Sets Talk back to 0, a value that HablarAnimacion never picks.
            anim.SetInteger("Talk", 0);
    }

    //Corutinas
    System.Collections.IEnumerator LiberarCabeza()
    {
            // Lowers the weight by 2 per second, so from a full weight of 1 the head turn fades
            // out in about half a second; the solver target is left unchanged.
            while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
            float i = 0f;
            // Needs a child named Frente. Its position is read once, so the look point slides from
            // that fixed start toward the player.
            Vector3 frente = this.gameObject.transform.Find("Frente").position;
            // Uses the NPC's own height for the player position, so LookAt only turns the NPC
            // around the vertical axis instead of tilting it.
            Vector3 newdireccion = new Vector3(direccion.transform.position.x, 
                                               this.gameObject.transform.position.y,
                                               direccion.transform.position.z); 

        // This stops just short of i = 1, so the final look point is almost, but not exactly, the
        // player's position. The loop lasts about 1/tiempo seconds.
        while(i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
            float i = 0f;
            // Sets the target first, then raises the weight from 0 toward 1 over about 1/tiempo
            // seconds. Each call restarts the weight at 0.
            lookik.solver.target = direccion;

        while(i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    System.Collections.IEnumerator RegresarRotacion(Quaternion rot)
    {
            float i = 0f;

        while(i < 0.9999f)
        {
            // Each frame blends from the current rotation, not the starting one, with a growing
            // factor, so the turn speeds up. For example, at i = 0.5 the NPC covers half of the
            // remaining angle in that frame. At rate 0.5 the loop runs for about two seconds.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    //GenerateText

    private void GenerateText(){

		// LangIndex 0 to 9 selects a language, and every case assigns the full set of text fields.
		// Any other index leaves the previous values in place, which are null before the first
		// match.
		switch (lang.LangIndex)
	    {
	        case 0:
            //ESPAÑOL
            introduccion = "¿Que miras? Estupida Morena, ¿Acaso soy un espectaculo para ti?";
            respuesta1 = "¿Por que estas detenido?";
            respuesta2 = "Tranquilizate";
            dialogo1 = "Odio a las personas negras y a los morenos como tu, deberiamos de exterminarlos";
            respuesta1x1 = "Por eso estas detenido...";
            dialogo1x1 = "La policia deberia de protegernos a nosotros los blancos, y en vez de eso los defienden a ustedes malditos morenos";
            final1x1 = "Odio este pais lleno de morenos";
            respuesta1x2 = "Eres un racista de mierda";
            dialogo1x2 = "Asi es, creo orgullosamente en la superioridad de la raza blanca, asi que no me dirijas la palabra de nuevo, sucia morena";
            final1x2 = "Odio este pais lleno de morenos";
            dialogo2 = "No me tranquilizare hasta que tu, sucia morena, te vayas de aqui";
            respuesta2x1 = "Eso es un poco racista";
            dialogo2x1 = "Asi es, creo orgullosamente en la superioridad de la raza blanca, asi que no me dirijas la palabra de nuevo, sucia morena";
            final2x1 = "Odio este pais lleno de morenos";
            respuesta2x2 = "¿Por que odias a los morenos?";
            dialogo2x2 = "Por que son tontos, cometen crimenes, huelen mal, deberian de regresar a Africa, alla estaran como en casa";
            final2x2 = "Odio este pais lleno de morenos";

	        break;
	        case 1:
            //ENGLISH
            introduccion = "What are you looking at? Stupid brunette, am I a show for you?";
            respuesta1 = "Why are you stopped?";
            respuesta2 = "Calm down";
            dialogo1 = "I hate black people and brown people like you, we should exterminate them";
            respuesta1x1 = "That's why you're detained...";
            dialogo1x1 = "The police should protect us whites, and instead they defend you damn brown";
            final1x1 = "I hate this country full of browns";
            respuesta1x2 = "You're a fucking racist";
            dialogo1x2 = "That's right, I proudly believe in the superiority of the white race, so don't talk to me again, you dirty brunette";
            final1x2 = "I hate this country full of browns";
            dialogo2 = "I won't calm down until you, dirty brunette, get out of here";
            respuesta2x1 = "That's a bit racist";
            dialogo2x1 = "That's right, I proudly believe in the superiority of the white race, so don't talk to me again, you dirty brunette";
            final2x1 = "I hate this country full of browns";
            respuesta2x2 = "Why do you hate brown people?";
            dialogo2x2 = "Because they are stupid, they commit crimes, they smell bad, they should go back to Africa, they will be at home there";
            final2x2 = "I hate this country full of browns";

	        break;
	        case 2:
            //PORTUGUESE
            introduccion = "O que você está olhando? Morena estúpida, eu sou um espetáculo para você?";
            respuesta1 = "Por que você parou?";
            respuesta2 = "Acalme-se";
            dialogo1 = "Eu odeio negros e pardos como você, devemos exterminá-los";
            respuesta1x1 = "É por isso que você está detido...";
            dialogo1x1 = "A polícia deveria proteger a nós, brancos, e ao invés disso, eles defendem vocês malditos marrons";
            final1x1 = "Eu odeio este país cheio de marrons";
            respuesta1x2 = "Você é um maldito racista";
            dialogo1x2 = "Isso mesmo, eu acredito orgulhosamente na superioridade da raça branca, então não fale mais comigo, sua morena suja";
            final1x2 = "Eu odeio este país cheio de marrons";
            dialogo2 = "Não vou me acalmar até você, morena safada, sair daqui";
            respuesta2x1 = "Isso é um pouco racista";
            dialogo2x1 = "Isso mesmo, eu acredito orgulhosamente na superioridade da raça branca, então não fale mais comigo, sua morena suja";
            final2x1 = "Eu odeio este país cheio de marrons";
            respuesta2x2 = "Por que você odeia pessoas morenas?";
            dialogo2x2 = "Porque eles são estúpidos, cometem crimes, cheiram mal, deveriam voltar para a África, eles se sentirão em casa lá";
            final2x2 = "Eu odeio este país cheio de marrons";

	        break;
	        case 3:
            //ITALIAN
            introduccion = "Cosa guardi? Stupida mora, sono uno spettacolo per te?";
            respuesta1 = "Perché sei fermo?";
            respuesta2 = "Calmati";
            dialogo1 = "Odio i neri e i bruni come te, dovremmo sterminarli";
            respuesta1x1 = "Ecco perché sei detenuto...";
            dialogo1x1 = "La polizia dovrebbe proteggere noi bianchi, e invece difendono te maledetto marrone";
            final1x1 = "Odio questo paese pieno di marroni";
            respuesta1x2 = "Sei un fottuto razzista";
            dialogo1x2 = "Esatto, credo con orgoglio nella superiorità della razza bianca, quindi non parlarmi più, sporca mora";
            final1x2 = "Odio questo paese pieno di marroni";
            dialogo2 = "Non mi calmerò finché tu, sporca brunetta, non esci di qui";
            respuesta2x1 = "Questo è un po' razzista";
            dialogo2x1 = "Esatto, credo con orgoglio nella superiorità della razza bianca, quindi non parlarmi più, sporca mora";
            final2x1 = "Odio questo paese pieno di marroni";
            respuesta2x2 = "Perché odi le persone di colore?";
            dialogo2x2 = "Perché sono stupidi, commettono reati, puzzano, dovrebbero tornare in Africa, lì saranno di casa";
            final2x2 = "Odio questo paese pieno di marroni";

	        break;
	        case 4:
            //FRENCH
            introduccion = "Qu'est-ce que tu regardes\u00A0? Stupide brune, suis-je un spectacle pour toi\u00A0?";
            respuesta1 = "Pourquoi êtes-vous arrêté\u00A0?";
            respuesta2 = "Calmez-vous";
            dialogo1 = "Je déteste les noirs et les bruns comme vous, nous devrions les exterminer";
            respuesta1x1 = "C'est pourquoi vous êtes détenu...";
            dialogo1x1 = "La police devrait nous protéger, nous les Blancs, et à la place, ils vous défendent, putain de brun";
            final1x1 = "Je déteste ce pays plein de bruns";
            respuesta1x2 = "Tu es un putain de raciste";
            dialogo1x2 = "C'est vrai, je crois fièrement en la supériorité de la race blanche, alors ne me parle plus, sale brune";
            final1x2 = "Je déteste ce pays plein de bruns";
            dialogo2 = "Je ne me calmerai pas tant que toi, sale brune, ne sortiras pas d'ici";
            respuesta2x1 = "C'est un peu raciste";
            dialogo2x1 = "C'est vrai, je crois fièrement en la supériorité de la race blanche, alors ne me parle plus, sale brune";
            final2x1 = "Je déteste ce pays plein de bruns";
            respuesta2x2 = "Pourquoi détestez-vous les bruns\u00A0?";
            dialogo2x2 = "Parce qu'ils sont stupides, qu'ils commettent des crimes, qu'ils sentent mauvais, qu'ils retournent en Afrique, ils seront chez eux là-bas";
            final2x2 = "Je déteste ce pays plein de bruns";

	        break;
	        case 5:
            //GERMAN
            introduccion = "Was schaust du dir an? Blöde Brünette, bin ich eine Show für dich?";
            respuesta1 = "Warum wurdest du angehalten?";
            respuesta2 = "Beruhige dich";
            dialogo1 = "Ich hasse Schwarze und Braune wie dich, wir sollten sie ausrotten";
            respuesta1x1 = "Deshalb bist du eingesperrt...";
            dialogo1x1 = "Die Polizei sollte uns Weiße beschützen, und stattdessen verteidigen sie dich verdammt Braun";
            final1x1 = "Ich hasse dieses Land voller Brauntöne";
            respuesta1x2 = "Du bist ein verdammter Rassist";
            dialogo1x2 = "Das stimmt, ich glaube stolz an die Überlegenheit der weißen Rasse, also rede nicht wieder mit mir, du dreckige Brünette";
            final1x2 = "Ich hasse dieses Land voller Brauntöne";
            dialogo2 = "Ich werde mich nicht beruhigen, bis du, dreckige Brünette, hier rauskommst";
            respuesta2x1 = "Das ist ein bisschen rassistisch";
            dialogo2x1 = "Das stimmt, ich glaube stolz an die Überlegenheit der weißen Rasse, also rede nicht wieder mit mir, du dreckige Brünette";
            final2x1 = "Ich hasse dieses Land voller Brauntöne";
            respuesta2x2 = "Warum hasst du braune Menschen?";
            dialogo2x2 = "Weil sie dumm sind, Verbrechen begehen, schlecht riechen, sollten sie zurück nach Afrika gehen, dort werden sie zu Hause sein";
            final2x2 = "Ich hasse dieses Land voller Brauntöne";

	        break;
	        case 6:
            //RUSSIAN
            introduccion = "На что ты смотришь? Глупая брюнетка, я для тебя шоу?";
            respuesta1 = "Почему вы остановились?";
            respuesta2 = "Успокойся";
            dialogo1 = "Я ненавижу таких черных и коричневых, как ты, мы должны их уничтожить";
            respuesta1x1 = "Вот почему вы задержаны...";
            dialogo1x1 = "Полиция должна защищать нас, белых, а вместо этого она защищает вас, проклятых коричневых";
            final1x1 = "Я ненавижу эту страну, полную коричневых";
            respuesta1x2 = "Ты чертов расист";
            dialogo1x2 = "Правильно, я с гордостью верю в превосходство белой расы, так что не смей больше со мной разговаривать, грязная брюнетка";
            final1x2 = "Я ненавижу эту страну, полную коричневых";
            dialogo2 = "Я не успокоюсь, пока ты, грязная брюнетка, не уберешься отсюда";
            respuesta2x1 = "Это немного расистски";
            dialogo2x1 = "Правильно, я с гордостью верю в превосходство белой расы, так что не смей больше со мной разговаривать, грязная брюнетка";
            final2x1 = "Я ненавижу эту страну, полную коричневых";
            respuesta2x2 = "Почему вы ненавидите коричневых людей?";
            dialogo2x2 = "Потому что они глупые, они совершают преступления, от них плохо пахнет, они должны вернуться в Африку, там они будут как дома";
            final2x2 = "Я ненавижу эту страну, полную коричневых";

	        break;
	        case 7:
            //CHINESE
            introduccion = "你在看什么？愚蠢的黑发女郎，我是给你看的吗？";
            respuesta1 = "你为什么停下来？";
            respuesta2 = "冷静下来";
            dialogo1 = "我讨厌像你这样的黑人和棕色人种，我们应该消灭他们";
            respuesta1x1 = "这就是你被拘留的原因......";
            dialogo1x1 = "警察应该保护我们白人，而他们却保护你该死的棕色人种";
            final1x1 = "我讨厌这个到处都是棕色人种的国家";
            respuesta1x2 = "你他妈的是个种族主义者";
            dialogo1x2 = "没错，我自豪地相信白种人的优越性，所以别再跟我说话了，你这个肮脏的黑发女郎";
            final1x2 = "我讨厌这个到处都是棕色人种的国家";
            dialogo2 = "在你这个肮脏的黑发女人离开这里之前我不会冷静下来";
            respuesta2x1 = "这有点种族主义";
            dialogo2x1 = "没错，我自豪地相信白种人的优越性，所以别再跟我说话了，你这个肮脏的黑发女郎";
            final2x1 = "我讨厌这个到处都是棕色人种的国家";
            respuesta2x2 = "你为什么讨厌棕色人种？";
            dialogo2x2 = "因为他们愚蠢，他们犯罪，他们闻起来很臭，他们应该回到非洲，在那里他们会像家一样";
            final2x2 = "我讨厌这个到处都是棕色人种的国家";

	        break;
	        case 8:
            //JAPANESE
            introduccion = "あなたは何を見ているのですか? 愚かなブルネット、私はあなたのためのショーですか?";
            respuesta1 = "なぜ止められたのですか?";
            respuesta2 = "落ち着いて";
            dialogo1 = "私は黒人やあなたのような褐色人種が大嫌いです。彼らを根絶すべきです";
            respuesta1x1 = "それがあなたが拘束された理由です...";
            dialogo1x1 = "警察は私たち白人を保護するべきであり、その代わりに黒人のあなたを守ります";
            final1x1 = "私は褐色人種だらけの国が嫌いです";
            respuesta1x2 = "あなたは人種差別主義者です";
            dialogo1x2 = "そうです、私は誇りを持って白人の優位性を信じています。だから二度と私に話しかけないでください、あなたは汚いブルネットです";
            final1x2 = "私は褐色人種だらけの国が嫌いです";
            dialogo2 = "汚いブルネット、ここから出るまで落ち着かない";
            respuesta2x1 = "それは少し人種差別的です";
            dialogo2x1 = "そうです。私は誇りを持って白人の優位性を信じています。だから二度と私に話しかけないでください。この汚いブルネットめ";
            final2x1 = "私は褐色人種だらけの国が嫌いです";
            respuesta2x2 = "なぜ褐色人種が嫌いなのですか?";
            dialogo2x2 = "彼らは愚かだから、犯罪を犯すから、悪臭を放つから、アフリカに帰るべきだ、彼らはそこで家にいるだろう";
            final2x2 = "私は褐色人種だらけの国が嫌いです";

	        break;
	        case 9:
            //KOREAN
            introduccion = "무엇을 보고 있습니까? 멍청한 갈색 머리, 내가 당신을 위한 쇼인가요?";
            respuesta1 = "왜 중지되었습니까?";
            respuesta2 = "진정하세요";
            dialogo1 = "나는 당신과 같은 흑인과 갈색인을 싫어합니다. 우리는 그들을 박멸해야 합니다.";
            respuesta1x1 = "그래서 당신이 억류된 것입니다...";
            dialogo1x1 = "경찰은 우리 백인들을 보호해야 합니다. 대신 그들은 당신들을 빌어먹을 갈색으로 변호합니다.";
            final1x1 = "나는 갈색으로 가득 찬 이 나라가 싫어";
            respuesta1x2 = "당신은 빌어먹을 인종차별주의자입니다";
            dialogo1x2 = "맞아요, 난 백인의 우월성을 자랑스럽게 믿으니까, 다시는 말 걸지 마세요, 더러운 갈색 머리야";
            final1x2 = "나는 갈색으로 가득 찬 이 나라가 싫어";
            dialogo2 = "더러운 갈색 머리, 여기서 나갈 때까지 나는 진정하지 않을 것입니다";
            respuesta2x1 = "조금 인종차별적이네요";
            dialogo2x1 = "맞아요, 난 백인의 우월성을 자랑스럽게 믿으니까, 다시는 말 걸지 마세요, 이 더러운 갈색 머리야";
            final2x1 = "나는 갈색으로 가득 찬 이 나라가 싫어";
            respuesta2x2 = "왜 갈색을 싫어합니까?";
            dialogo2x2 = "그들은 어리석기 때문에 범죄를 저지르고 악취가 나며 아프리카로 돌아가야 합니다. 그들은 그곳에서 집에 있을 것입니다.";
            final2x2 = "나는 갈색으로 가득 찬 이 나라가 싫어";

	        break;
	    }
	}



    //tiempo de espera de cada texto

    private void SetCooldownTime(string texto)
    {
        // Maps length to seconds: under 30 characters gives 2, 30–49 gives 3, 50–89 gives 4, and
        // 90 or more gives 5. The ranges are disjoint and cover every length, so an empty string
        // gets 2. For example, a 9-character label gets 2 s and a 95-character line gets 5 s.
        // Length counts UTF-16 units, so Chinese, Japanese and Korean lines are much shorter and
        // usually get shorter delays than the same line in other languages.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }

        if(texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }

        if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
}
