/*
 * Runs a one-time branching conversation with this character, then repeats a closing line on later
 * clicks. Interaction checks puedeInteractuar and dias.habloTVFinal, and a first click calls
 * StartInteraction. That frees the cursor, turns the player and optionally this character's body
 * and head, then calls Introduccion. Introduccion, Dialogo1 and Dialogo2 each show a line, set
 * cooldownTime from its length and hand two follow-up methods to decisiones, whose buttons come
 * back only after that cooldown. The four leaf methods store their closing line in finalDialogo,
 * set dias.habloTVFinal and schedule Liberar, which restores cursor, movement, pose and IK and
 * reopens interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using RootMotion.FinalIK;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject (fetched in Start), a child named
/// Frente and the mixamorig spine path used in StartInteraction. The public references below are
/// used directly, with no null checks, so each must be assigned in the inspector.
/// </summary>
public class TVDialFinal : MonoBehaviour
{


    /// <summary>
    /// Only LangIndex is read, in GenerateText, where values 0 to 9 pick a text block; any other
    /// value matches no case and leaves the text fields as they were.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Supplies the raycast crosshair calls, the Interactuando flag, player and camera turning, the
    /// movement and mouse-look switches, and the head transform that the IK aims at.
    /// </summary>
    public MasterPlayer master;
    public InputManager input; //Referencia de clase input para la interaccion
    public DialogoScript dialogScript; //Script de dialogo general de todos los objetos con dialogo
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// habloTVFinal is shared game state: while false, clicks start the full conversation; once
    /// true, they only repeat finalDialogo. Within this class, only the four leaf dialog methods
    /// set it.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// GirarCabeza ramps this solver's weight up in about half a second, and LiberarCabeza lowers
    /// it only from Liberar, at least two seconds later, so in the normal flow the two never change
    /// the weight at once.
    /// </summary>
    LookAtIK lookik; //Referencia al Script FinalIK LookAt

    Animator anim;


    /// <summary>
    /// Gate for Interaction: StartInteraction clears it and only PuedeInteractuar, run two seconds
    /// after Liberar, sets it again, so a conversation can't restart while one is running.
    /// </summary>
    public bool puedeInteractuar;
    //Variables modificables en el editor
    public bool animarCuerpo;
    /// <summary>
    /// StartInteraction and Liberar read both flags separately, so each must keep the same value
    /// through a conversation for every turn and IK ramp to be undone.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor; //Color del dialogo


    /// <summary>
    /// Captured in StartInteraction before the body turn starts; Liberar eases back to it through
    /// RegresarRotacion.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the layer-0 clip playing when the talk began; Liberar passes it to anim.Play, which
    /// looks up a state by name, so a state with this name must exist.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    //Dialogos
    
    [HideInInspector] public string finalDialogo; //Dialogo de Final

    /// <summary>
    /// Seconds to wait before the choice buttons return or Liberar runs. Each dialog method sets it
    /// through SetCooldownTime just before the Invoke that reads it.
    /// </summary>
    private float cooldownTime;


    /// <summary>
    /// GenerateText fills every text field below for the current language. The suffixes follow the
    /// branch: respuesta is a button label, dialogo is the reply shown when that label is picked,
    /// and final is the line repeated on later clicks.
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

    // Start is called before the first frame update
    void Start()
    {
        //Obtenemos el FinalIK
        lookik = gameObject.GetComponent<LookAtIK>();
        //Obtenemos el Animator
        anim = gameObject.GetComponent<Animator>();

    }

        
        

    //Funcion de interaccion NPC
   
            public void Interaction()
            { //Metodo de interaccion objeto
                // Without permission, the crosshair shows no interaction and clicks are ignored.
                if (puedeInteractuar)
                {
                    // First talk: a click starts the full conversation. Once the flag is set, the
                    // else branch only repeats the stored closing line.
                    if(!dias.habloTVFinal)
                    {
                        master.ray.CrosshairRojo();
                        // The conversation starts only on a call where InputManager reports
                        // clickOnce as true.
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
                            // A leaf dialog method normally fills finalDialogo. If the flag was
                            // set but no leaf ran on this instance, the field is still empty and
                            // the first branch's closing line is used.
                            if(finalDialogo=="")
                            {
                                finalDialogo = final1x1;

                            }
                            // The repeat branch only shows the line and leaves the cursor,
                            // rotations, choice buttons and puedeInteractuar untouched.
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
            /// Must run before Introduccion: it stores the rotation and clip that Liberar restores,
            /// and clears puedeInteractuar so later clicks can't open a second conversation.
            /// </summary>
            public void StartInteraction()
            {
                //Activando la interaccion con el dialogo
                master.Interactuando = true;
                //Hacemos visible y desbloqueado el cursor
                Cursor.visible = true;
                // The cursor is freed so the player can click the choice buttons; Liberar hides
                // and locks it again.
                Cursor.lockState = CursorLockMode.None;

                // Hierarchy path from this object down to the upper spine bone. It must match the
                // rig exactly, because the player and camera are turned toward this transform.
                Transform transformTronco = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
                master.GirarCuerpo(transformTronco, 2f);
                master.GirarCamara(transformTronco, 2f);

                //Guardamos la rotacion original
                originalRotation = gameObject.transform.rotation;
                //Obtenemos la animacion
                AnimatorClipInfo[] animacion = anim.GetCurrentAnimatorClipInfo(0);
                // Layer 0 must be playing at least one clip here; otherwise index 0 of the empty
                // array throws before any turning or dialog starts.
                originalAnimation = animacion[0].clip.name;

                //Girar el cuerpo del personaje hacia el jugador
                if (animarCuerpo)
                {
                    // The body turn and the switch to Idle1 happen together, so the Animator needs
                    // a state named Idle1.
                    StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
                    anim.Play("Idle1");
                }
                //Girar la cabeza del personaje hacia el jugador
                if (animarCabeza)
                {
                    // Aims the LookAt IK at the head transform that master exposes, ramping its
                    // weight in over about half a second.
                    StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
                }
                // Cleared before Introduccion, so further calls fall to NoInteraccion until
                // PuedeInteractuar runs.
                puedeInteractuar = false;

                Introduccion();
            }

    /// <summary>
    /// Regenerates all text on every conversation, so a language change between talks takes effect.
    /// It then shows the opening line and offers the two first-level choices.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        // SetCooldownTime must come after the line is chosen and before the Invoke below, because
        // that Invoke reads cooldownTime when it is called.
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Method groups are passed as callbacks: the button labelled respuesta1 calls Dialogo1,
        // and respuesta2 calls Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are shown disabled and re-enabled after cooldownTime through a by-name Invoke on
        // decisiones, so ActivarBotones must stay a method of that component under exactly this
        // name.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first answer, following the same show, cooldown and choice pattern
    /// as Introduccion but offering Dialogo1x1 and Dialogo1x2.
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
    /// Leaf of the tree: clears the choice buttons, schedules Liberar after the reply's cooldown
    /// and records final1x1 as the line later clicks repeat.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is found by name, so renaming it would stop the player from ever being released.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Set after the reply is queued; from here on, this flag alone sends later clicks to the
        // repeat branch of Interaction.
        dias.habloTVFinal = true;
    }

    /// <summary>
    /// Leaf like Dialogo1x1, but it stores final1x2 as the repeated line.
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
        dias.habloTVFinal = true;
    }

       
                
    /// <summary>
    /// Mirrors Dialogo1 for the second first-level answer, offering Dialogo2x1 and Dialogo2x2.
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
    /// Leaf for the second branch that stores final2x1 as the repeated line.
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
        dias.habloTVFinal = true;
    }

    /// <summary>
    /// Leaf for the second branch that stores final2x2 as the repeated line.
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
        dias.habloTVFinal = true;
    }

    
        /// <summary>
        /// Undoes StartInteraction: hides and locks the cursor, gives back movement and mouse look,
        /// eases the body back and fades out the head IK, each turn step guarded by the same flag
        /// that started it.
        /// </summary>
        public void Liberar()
        {
            //Liberamos el visual del juego
            master.Interactuando = false;
            //Ocultamos y bloqueamos el cursor
            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;
            //Permitimos el movimiento de la camara y protagonista
            master.move.canMove = true;
            // Movement and mouse look are switched on here; nothing in this class switches them
            // off.
            master.mouse.CamActive = true;

        //Regresar a animacion original
        if (animarCuerpo)
        {
            //Regresamos la rotacion
            StartCoroutine(RegresarRotacion(originalRotation));
            //Regresamos la animacion
            anim.Play(originalAnimation);
        }

        //Liberar IK del personaje (La cabeza)
        if (animarCabeza)
        {
            // Runs only if animarCabeza, matching the GirarCabeza ramp that StartInteraction
            // started under the same flag.
            StartCoroutine(LiberarCabeza());
        }

        // Two seconds matches RegresarRotacion, whose blend value grows 0.5 per second and reaches
        // 0.9999 after about 2 s, so interaction reopens as the turn back finishes.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Target of the by-name Invoke at the end of Liberar; the name must stay as it is.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    //Funcion que activa la animacion de hablar
    public void HablarAnimacion()
    {
        //La animacion de hablar se elige al azar entre la 1 y la 6
        int randomAnim = Random.Range(1, 7);

        // Random.Range with int arguments excludes the upper bound, so randomAnim is 1 to 6 and
        // always matches a case. Each case sets the Talk parameter to that number and schedules
        // its reset 1.5 s later.
        switch (randomAnim)
        {
            case 1:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnim);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    /// <summary>
    /// Sets Talk back to 0. If HablarAnimacion runs again within 1.5 s, the earlier call's pending
    /// reset still fires and can cut the newer value short.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
   
    /// <summary>
    /// Lowers the IK weight at 2 per second until it is at or below 0.0001; starting from the
    /// weight just under 1 that GirarCabeza leaves, this takes about half a second.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        //Lerp de FinalIK para liberar el control de la cabeza
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            // Scaling by Time.deltaTime makes the fade take the same time at any frame rate.
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    //Funciones IEnumerator para girar
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        //Girar el cuerpo del personaje hacia la direccion
        float i = 0;
        // Transform.Find looks for a child named Frente by name; its position is read once, before
        // the loop.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The end point is the target's position at this object's own height, so the final facing
        // is level rather than tilted up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // The look point slides from Frente toward the flattened target as i grows, so the
            // body swings around gradually instead of snapping.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // With tiempo 2, i goes from 0 to 0.9999 in about 0.5 s; a larger tiempo turns faster.
            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight rises, so the head blends from its animated pose
        // toward the given transform.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The weight follows i, and the last value assigned is below 0.9999, because the loop
            // exits right after i passes that bound.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            // Each frame lerps from the current rotation, not the starting one, so the remaining
            // angle shrinks faster as i grows; for example, at i = 0.5 half of what is left closes
            // in that frame.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // At 0.5 per second, i reaches 0.9999 after about 2 s, regardless of how far the body
            // has to turn.
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language at lang.LangIndex, with one case per index from 0 to
    /// 9. Both branches carry nearly the same lines, so either path leads to a similar exchange.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //ES Espanol
                introduccion = "Que rabia, mi compañero no quiere entrar al condominio, podrias conseguir unas tomas increibles";
                respuesta1 = "Deberian entrar";
                respuesta2 = "Dejalo en paz";
                dialogo1 = "Hey, espera un momento, tu eres la chica del supermercado, ¿Puedes decirnos unas palabras sobre tu experiencia en el condominio?";
                respuesta1x1 = "Fue terrorifico, no deberian entrar";
                respuesta1x2 = "No es la gran cosa, entren";
                dialogo1x1 = ("¿Enserio? Ah pero yo queria tomar fotos y hacer un reportaje... Bueno, considerare lo que me dijiste");
                final1x1 = ("Eres un cobarde, ¿Por que tienes tanto miedo?");
                dialogo1x2 = ("¿De verdad? Lo sabia, es solo un edificio viejo, ya no hay nada malo adentro, intentare convencer a mi compañero");
                final1x2 = ("La chica del supermercado nos dijo que es seguro, no seas cobarde");

                dialogo2 = "Hey, espera un momento, tu eres la chica del supermercado, ¿Puedes decirnos unas palabras sobre tu experiencia en el condominio?";
                respuesta2x1 = "Fue terrorifico, no deberian entrar";
                respuesta2x2 = "No es la gran cosa, entren";
                dialogo2x1= ("¿Enserio? Ah pero yo queria tomar fotos y hacer un reportaje... Bueno, considerare lo que me dijiste");
                final2x1 = ("Eres un cobarde, ¿Por que tienes tanto miedo?");
                dialogo2x2 = ("¿De verdad? Lo sabia, es solo un edificio viejo, ya no hay nada malo adentro, intentare convencer a mi compañero");
                final2x2 = ("La chica del supermercado nos dijo que es seguro, no seas cobarde");
                break;

            case 1: //EN Ingles
                introduccion = "What a rage, my partner doesn't want to enter the condo, you could get some incredible shots";
                respuesta1 = "They should enter";
                respuesta2 = "Leave him alone";
                dialogo1 = "Hey, wait a minute, you're the girl from the supermarket, can you tell us a few words about your experience in the condo?";
                respuesta1x1 = "It was terrifying, they shouldn't enter";
                respuesta1x2 = "It's not a big deal, come in";
                dialogo1x1 = ("Really? Ah but I wanted to take photos and do a report... Well, I'll consider what you told me");
                final1x1 = ("You are a coward, why are you so afraid?");
                dialogo1x2 = ("Really? I knew it, it's just an old building, there's nothing wrong inside anymore, I'll try to convince my partner");
                final1x2 = ("The girl from the supermarket told us it's safe, don't be a coward");

                dialogo2 = "Hey, wait a minute, you're the girl from the supermarket, can you tell us a few words about your experience in the condo?";
                respuesta2x1 = "It was terrifying, they shouldn't enter";
                respuesta2x2 = "It's not a big deal, come in";
                dialogo2x1= ("Really? Ah but I wanted to take pictures and do a report... Well, I'll consider what you told me");
                final2x1 = ("You are a coward, why are you so afraid?");
                dialogo2x2 = ("Really? I knew it, it's just an old building, there's nothing wrong inside anymore, I'll try to convince my partner");
                final2x2 = ("The girl from the supermarket told us it's safe, don't be a coward");
                break;

            case 2: //Pr Portues
                introduccion = "Que raiva, meu parceiro não quer entrar no condomínio, ele poderia tirar fotos incríveis";
                respuesta1 = "deveriam entrar";
                respuesta2 = "Deixe-o em paz";
                dialogo1 = "Ei, espere um minuto, você é a garota do supermercado, pode nos contar algumas palavras sobre sua experiência no condomínio?";
                respuesta1x1 = "Foi assustador, voceis não deveriam entrar";
                respuesta1x2 = "Não é grande coisa, entre";
                dialogo1x1 = ("Sério? Ah mas eu queria tirar fotos e fazer uma reportagem... Bom, vou considerar o que você me disse");
                final1x1 = ("Você é um covarde, por que está com tanto medo?");
                dialogo1x2 = ("Sério? Eu sabia, é só um prédio antigo, não tem mais nada de errado lá dentro, vou tentar convencer meu parceiro");
                final1x2 = ("A menina do supermercado nos disse que é seguro, não seja covarde");

                dialogo2 = "Ei, espere um minuto, você é a garota do supermercado, pode nos contar algumas palavras sobre sua experiência no condomínio?";
                respuesta2x1 = "Foi assustador, voceis não deveriam entrar";
                respuesta2x2 = "Não é grande coisa, entre";
                dialogo2x1= ("Sério? Ah mas eu queria tirar fotos e fazer uma reportagem... Bom, vou considerar o que você me disse");
                final2x1 = ("Você é um covarde, por que está com tanto medo?");
                dialogo2x2 = ("Sério? Eu sabia, é só um prédio antigo, não tem mais nada de errado lá dentro, vou tentar convencer meu parceiro");
                final2x2 = ("A menina do supermercado nos disse que é seguro, não seja covarde");
                break;

            case 3: //Ita Italiano
                introduccion = "Che rabbia, il mio compagno non vuole entrare nel condominio, potresti fare degli scatti incredibili";
                respuesta1 = "Dovrebbero entrare";
                respuesta2 = "Lascialo in pace";
                dialogo1 = "Ehi, aspetta un attimo, sei la ragazza del supermercato, puoi raccontarci due parole sulla tua esperienza in condominio?";
                respuesta1x1 = "Era terrificante, non dovevano entrare";
                respuesta1x2 = "Non è un grosso problema, entra";
                dialogo1x1 = ("Davvero? Ah ma volevo fare delle foto e fare un reportage... Beh, terrò conto di quello che mi hai detto");
                final1x1 = ("Sei un codardo, perché hai tanta paura?");
                dialogo1x2 = ("Davvero? Lo sapevo, è solo un vecchio edificio, dentro non c'è più niente che non va, cercherò di convincere il mio partner");
                final1x2 = ("La ragazza del supermercato ci ha detto che è sicuro, non fare il codardo");

                dialogo2 = "Ehi, aspetta un attimo, sei la ragazza del supermercato, puoi raccontarci due parole sulla tua esperienza in condominio?";
                respuesta2x1 = "Era terrificante, non dovevano entrare";
                respuesta2x2 = "Non è un grosso problema, entra";
                dialogo2x1= ("Davvero? Ah ma volevo fare delle foto e fare un reportage... Beh, terrò conto di quello che mi hai detto");
                final2x1 = ("Sei un codardo, perché hai tanta paura?");
                dialogo2x2 = ("Davvero? Lo sapevo, è solo un vecchio edificio, dentro non c'è più niente che non va, cercherò di convincere il mio partner");
                final2x2 = ("La ragazza del supermercato ci ha detto che è sicuro, non fare il codardo");
                break;

            case 4: //Fr Frances
                introduccion = "Quelle rage, mon partenaire ne veut pas entrer dans le condo, vous pourriez obtenir des clichés incroyables";
                respuesta1 = "Ils doivent entrer";
                respuesta2 = "Laissez-le tranquille";
                dialogo1 = "Hé, attends une minute, tu es la fille du supermarché, peux-tu nous dire quelques mots sur ton expérience dans le condo\u00A0?";
                respuesta1x1 = "C'était terrifiant, ils ne devaient pas entrer";
                respuesta1x2 = "Ce n'est pas grave, entrez";
                dialogo1x1 = ("Vraiment ? Ah mais je voulais prendre des photos et faire un reportage... Bon, je vais réfléchir à ce que tu m'as dit");
                final1x1 = ("Tu es un lâche, pourquoi as-tu si peur ?");
                dialogo1x2 = ("Vraiment ? Je le savais, c'est juste un vieil immeuble, il n'y a plus rien de mal à l'intérieur, je vais essayer de convaincre mon partenaire");
                final1x2 = ("La fille du supermarché nous a dit que c'était sûr, ne sois pas lâche");

                dialogo2 = "Hé, attends une minute, tu es la fille du supermarché, peux-tu nous dire quelques mots sur ton expérience dans le condo\u00A0?";
                respuesta2x1 = "C'était terrifiant, ils ne devaient pas entrer";
                respuesta2x2 = "Ce n'est pas grave, entrez";
                dialogo2x1= ("Vraiment ? Ah mais je voulais prendre des photos et faire un reportage... Bon, je vais réfléchir à ce que tu m'as dit");
                final2x1 = ("Tu es un lâche, pourquoi as-tu si peur ?");
                dialogo2x2 = ("Vraiment ? Je le savais, c'est juste un vieil immeuble, il n'y a plus rien de mal à l'intérieur, je vais essayer de convaincre mon partenaire");
                final2x2 = ("La fille du supermarché nous a dit que c'était sûr, ne sois pas lâche");
                break;

            case 5: //Al Alemn
                introduccion = "Was für eine Wut, mein Partner will die Wohnung nicht betreten, du könntest ein paar unglaubliche Aufnahmen machen";
                respuesta1 = "Sie sollten eintreten";
                respuesta2 = "Lass ihn in Ruhe";
                dialogo1 = "Hey, warte mal, du bist das Mädchen aus dem Supermarkt, kannst du uns ein paar Worte über deine Erfahrung in der Wohnung erzählen?";
                respuesta1x1 = "Es war erschreckend, sie sollten nicht hineingehen";
                respuesta1x2 = "Es ist keine große Sache, kommen Sie herein";
                dialogo1x1 = ("Wirklich? Ah, aber ich wollte Fotos machen und einen Bericht machen ... Nun, ich werde darüber nachdenken, was Sie mir gesagt haben");
                final1x1 = ("Du bist ein Feigling, warum hast du solche Angst?");
                dialogo1x2 = ("Wirklich? Ich wusste es, es ist nur ein altes Gebäude, da ist nichts mehr kaputt, ich werde versuchen, meinen Partner zu überzeugen");
                final1x2 = ("Das Mädchen aus dem Supermarkt hat uns gesagt, es sei sicher, seien Sie kein Feigling");

                dialogo2 = "Hey, warte mal, du bist das Mädchen aus dem Supermarkt, kannst du uns ein paar Worte über deine Erfahrung in der Wohnung erzählen?";
                respuesta2x1 = "Es war erschreckend, sie sollten nicht hineingehen";
                respuesta2x2 = "Es ist keine große Sache, kommen Sie herein";
                dialogo2x1= ("Wirklich? Ah, aber ich wollte Fotos machen und einen Bericht machen ... Nun, ich werde darüber nachdenken, was Sie mir gesagt haben");
                final2x1 = ("Du bist ein Feigling, warum hast du solche Angst?");
                dialogo2x2 = ("Wirklich? Ich wusste es, es ist nur ein altes Gebäude, da ist nichts mehr kaputt, ich werde versuchen, meinen Partner zu überzeugen");
                final2x2 = ("Das Mädchen aus dem Supermarkt hat uns gesagt, es sei sicher, seien Sie kein Feigling");
                break;

            case 6://Ru Ruso
                introduccion = "Какая ярость, мой партнер не хочет заходить в квартиру, вы можете сделать несколько невероятных снимков";
                respuesta1 = "Они должны войти";
                respuesta2 = "Оставь его в покое";
                dialogo1 = "Эй, подождите минутку, вы девушка из супермаркета, не могли бы вы рассказать нам несколько слов о своем опыте в квартире?";
                respuesta1x1 = "Это было ужасно, они не должны были входить";
                respuesta1x2 = "Ничего страшного, заходите";
                dialogo1x1 = ("Правда? Ах, но я хотел сделать фотографии и сделать отчет... Что ж, я подумаю над тем, что вы мне сказали");
                final1x1 = ("Ты трус, чего ты так боишься?");
                dialogo1x2 = ("Правда? Я так и знал, это просто старое здание, внутри все в порядке, я попытаюсь переубедить своего партнера");
                final1x2 = ("Девушка из супермаркета сказала нам, что это безопасно, не трусьте");

                dialogo2 = "Эй, подождите минутку, вы девушка из супермаркета, не могли бы вы рассказать нам несколько слов о своем опыте в квартире?";
                respuesta2x1 = "Это было ужасно, они не должны были входить";
                respuesta2x2 = "Ничего страшного, заходите";
                dialogo2x1= ("Правда? Ах, но я хотел сделать снимки и сделать отчет... Ну, я подумаю над тем, что вы мне сказали");
                final2x1 = ("Ты трус, чего ты так боишься?");
                dialogo2x2 = ("Правда? Я так и знал, это просто старое здание, внутри все в порядке, я попытаюсь переубедить своего партнера");
                final2x2 = ("Девушка из супермаркета сказала нам, что это безопасно, не трусьте");
                break;

            case 7://Chi Chino
                introduccion = "太愤怒了，我的伴侣不想进入公寓，你可以拍到一些令人难以置信的照片";
                respuesta1 = "他们应该进入";
                respuesta2 = "别管他";
                dialogo1 = "嘿，等一下，你是超市里的女孩，你能告诉我们一些你在公寓里的经历吗？";
                respuesta1x1 = "太可怕了，他们不应该进去";
                respuesta1x2 = "没什么大不了的，进来吧";
                dialogo1x1 = ("真的吗？啊，但我想拍照并做报告...好吧，我会考虑你告诉我的");
                final1x1 = ("你是个胆小鬼，为什么这么害怕？");
                dialogo1x2 = ("真的吗？我就知道，这只是一栋老建筑，里面已经没有什么问题了，我会尽力说服我的搭档");
                final1x2 = ("超市的女孩告诉我们很安全，别做胆小鬼");

                dialogo2 = "嘿，等一下，你是超市里的女孩，你能告诉我们一些你在公寓里的经历吗？";
                respuesta2x1 = "太可怕了，他们不应该进去";
                respuesta2x2 = "没什么大不了的，进来吧";
                dialogo2x1= ("真的吗？啊，但我想拍照并做报告...好吧，我会考虑你告诉我的");
                final2x1 = ("你是个胆小鬼，为什么这么害怕？");
                dialogo2x2 = ("真的吗？我就知道，这只是一座老建筑，里面已经没有什么问题了，我会尽力说服我的搭档");
                final2x2 = ("超市的女孩告诉我们很安全，别做胆小鬼");
                break;

            case 8://Jp Japones
                introduccion = "何という怒りだ。私のパートナーはコンドミニアムに入りたがらない。素晴らしい写真が撮れるかもしれない。";
                respuesta1 = "彼らは入るべきです";
                respuesta2 = "彼を放っておいてください";
                dialogo1 = "ねえ、ちょっと待って、あなたはスーパーマーケットの女の子です。コンドミニアムでの経験について少し話してもらえますか?";
                respuesta1x1 = "恐ろしかった、彼らは立ち入るべきではない";
                respuesta1x2 = "大したことではないので、入ってください";
                dialogo1x1 = ("本当ですか? ああ、でも写真を撮ってレポートしたかったのですが…そうですね、あなたの言ったことを検討します。");
                final1x1 = ("あなたは臆病者です、なぜそんなに怖いのですか？");
                dialogo1x2 = ("本当ですか? わかっていました、ただの古い建物です。内部にはもう何も問題はありません。パートナーを説得してみます。");
                final1x2 = ("スーパーマーケットの女の子は、ここは安全だと私たちに言いました。卑怯者にならないでください。");

                dialogo2 = "ねえ、ちょっと待って、あなたはスーパーマーケットの女の子です。コンドミニアムでの経験について少し話してもらえますか?";
                respuesta2x1 = "恐ろしかった、入ってはいけない";
                respuesta2x2 = "大したことではないので、入ってください";
                dialogo2x1= ("本当ですか? ああ、でも写真を撮ってレポートしたかったのですが…そうですね、あなたの言ったことを検討します。");
                final2x1 = ("あなたは臆病者です。なぜそんなに怖いのですか?");
                dialogo2x2 = ("本当ですか? わかっていました、ただの古い建物です。内部にはもう何も問題はありません。パートナーを説得してみます。");
                final2x2 = ("スーパーマーケットの女の子は、ここは安全だと私たちに言いました。卑怯者にならないでください。");
                break;

            case 9://Ko Coreano
                introduccion = "정말 화가 납니다. 제 파트너가 콘도에 들어오고 싶어하지 않습니다. 멋진 사진을 찍을 수 있습니다.";
                respuesta1 = "들어가야 합니다";
                respuesta2 = "그를 내버려 두십시오";
                dialogo1 = "잠시만요, 당신은 슈퍼마켓에서 온 소녀입니다. 콘도에서의 경험에 대해 몇 마디 말씀해 주시겠습니까?";
                respuesta1x1 = "무서웠어요. 들어오면 안 됩니다.";
                respuesta1x2 = "별거 아니니 들어오세요";
                dialogo1x1 = ("그래요? 아 근데 사진찍고 신고하고 싶었는데.. 말씀해주신대로 생각해볼께요");
                final1x1 = ("넌 겁쟁이야, 왜 그렇게 두려워하니?");
                dialogo1x2 = ("정말요? 알고 있었어요. 단지 오래된 건물일 뿐이고 내부에는 더 이상 잘못된 것이 없습니다. 파트너를 설득해 보겠습니다.");
                final1x2 = ("슈퍼마켓에서 온 소녀가 안전하다고 하더군요. 겁쟁이처럼 굴지 마세요");

                dialogo2 = "잠시만요, 당신은 슈퍼마켓에서 온 소녀입니다. 콘도에서의 경험에 대해 몇 마디 말씀해 주시겠습니까?";
                respuesta2x1 = "무서웠어요. 들어오면 안 됩니다.";
                respuesta2x2 = "별거 아니니 들어오세요";
                dialogo2x1= ("그래요? 아 근데 사진찍고 보고싶었는데.. 말씀해주신대로 생각해볼께요");
                final2x1 = ("넌 겁쟁이야, 왜 그렇게 두려워하니?");
                dialogo2x2 = ("정말요? 알고 있었어요. 오래된 건물일 뿐이고 내부에는 더 이상 잘못된 것이 없습니다. 파트너를 설득해 보겠습니다.");
                final2x2 = ("슈퍼마켓에서 온 여자애가 안전하다고 하더군요. 겁쟁이처럼 굴지 마세요");
                break;
        }
    }

    /// <summary>
    /// Turns text length into a reading delay in whole seconds: under 30 characters gives 2 s, 30
    /// to 49 gives 3 s, 50 to 89 gives 4 s and 90 or more gives 5 s. The ranges meet without gaps,
    /// so exactly one branch assigns. For example, the English introduction has 92 characters and
    /// gets 5 s. Length counts UTF-16 characters, so the short Chinese, Japanese and Korean lines
    /// get shorter delays than their longer European counterparts.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }

   




}
