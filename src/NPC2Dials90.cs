/*
 * Runs a two-level branching conversation with an NPC: a click starts it, the player picks one of
 * two replies and then one of two follow-ups, and the chosen leaf ends the talk and stores a
 * closing line that later clicks repeat. StartInteraction hands control to the dialogue UI,
 * optionally turns the NPC's body and head toward the player, and records the NPC's rotation and
 * clip so Liberar can restore them. Each step shows a line through dialogScript, gives decisiones
 * the next two callbacks and labels, and keeps the buttons disabled for a cooldown derived from
 * the line's length. GenerateText fills every line for the current language index before the
 * introduction, and the flags puedeInteractuar and interaccionFinalizada decide what Interaction
 * does on each call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials90 : MonoBehaviour
{
    /// <summary>
    /// Supplies LangIndex, which only GenerateText reads, when an introduction starts.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Player object: this class reads its ray, cabezaTalvator, move and mouse members, sets
    /// Interactuando, and calls its turning methods.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-choice button panel: it receives callbacks and labels, is disabled, and is re-enabled by
    /// name through Invoke after the cooldown.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Both components are fetched in Start, and the coroutines and talk animations use them, so
    /// Start must have run before StartInteraction.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for Interaction: StartInteraction clears it, and only PuedeInteractuar sets it again,
    /// two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four leaf replies; from then on a click shows finalDialogo instead of
    /// restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// animarCuerpo enables turning the whole NPC and the Idle1, talk and original-clip changes;
    /// animarCabeza enables only the LookAtIK head turn.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    
    /// <summary>
    /// Written by SetCooldownTime just before each use, so it matches the line most recently shown.
    /// </summary>
    float cooldownTime;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    
    /// <summary>
    /// Texts of the tree, all filled by GenerateText: respuestaN and respuestaNxM label the
    /// buttons, dialogoN and dialogoNxM are the NPC's replies to those choices, and finalNxM is the
    /// closing line kept for that leaf.
    /// </summary>
    string introduccion;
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
    /// GetComponent looks only on this GameObject; if a component is missing, its field stays null
    /// and the later calls that use it fail.
    /// </summary>
    void Start() {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();    
    }

    /// <summary>
    /// Reports the crosshair state to master.ray and, on a click, starts the tree or replays the
    /// closing line. While puedeInteractuar is false, during a conversation and for two seconds
    /// after it, it only calls NoInteraccion.
    /// </summary>
    public void Interaction() {
        if(puedeInteractuar) {
            //Primer dialogo
            if(!interaccionFinalizada) {
                master.ray.CrosshairRojo();

                // StartInteraction clears puedeInteractuar, so later clicks cannot restart the
                // tree in the middle of a conversation.
                if(input.clickOnce) {
                    StartInteraction();
                }
            }
            //Dialogo final
            else {
                master.ray.CrosshairRojo();

                // puedeInteractuar stays true here, so each click shows the closing line again
                // without touching the cursor, animations or buttons.
                if(input.clickOnce) {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Order matters: the rotation and clip are recorded before Idle1 plays and before the body
    /// coroutine starts, so Liberar restores the state from before the conversation.
    /// </summary>
    public void StartInteraction() {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The player's body and camera turn toward the transform at this Spine2 path, held in
        // cabeza, with 2 passed to each method.
        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(cabeza, 2);
        master.GirarCamara(cabeza, 2);
        originalRotation = gameObject.transform.rotation;
        // Layer 0 must be playing at least one clip; with an empty array the [0] index throws.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if(animarCuerpo) {
            // Turns the NPC toward the player's position over about half a second (speed 2 per
            // second) while Idle1 starts at once.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if(animarCabeza) {
            // Aims the head IK at master.cabezaTalvator, raising its weight over about half a
            // second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion() {
        // Runs first so that every string, including those for later branches, comes from the
        // current LangIndex before any is shown.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Buttons are set up, then disabled, and ActivarBotones is called on decisiones by name
        // after cooldownTime, so the player cannot answer until the line has been shown that long.
        // Example: a 95-character introduction gives 5 seconds.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Branch for respuesta1: the same steps as Introduccion (show, set choices, disable, re-enable
    /// later), offering the 1x1 and 1x2 follow-ups.
    /// </summary>
    public void Dialogo1() {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf: with no further choices, the panel is cleared and disabled, and Liberar runs after the
    /// cooldown instead of ActivarBotones. The closing line and the flag are set at once, before
    /// Liberar runs.
    /// </summary>
    public void Dialogo1x1() {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo) {
            HablarAnimacion();
        }

        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf steps as Dialogo1x1, storing final1x2 as the closing line.
    /// </summary>
    public void Dialogo1x2() {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo) {
            HablarAnimacion();
        }
        
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Branch for respuesta2, built like Dialogo1 but offering the 2x1 and 2x2 follow-ups.
    /// </summary>
    public void Dialogo2() {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo) {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Same leaf steps as Dialogo1x1, storing final2x1.
    /// </summary>
    public void Dialogo2x1() {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo) {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf steps as Dialogo1x1, storing final2x2.
    /// </summary>
    public void Dialogo2x2() {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if(animarCuerpo) {
            HablarAnimacion();
        }

        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Gives control back to the player: hides and locks the cursor and turns movement and the
    /// camera back on. Every cooldown is at least 2 seconds and the turn-in coroutines take about
    /// half a second, so they have finished before the turn back starts here.
    /// </summary>
    public void Liberar() {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if(animarCuerpo) {
            StartCoroutine(RegresarRotacion(originalRotation));
            // The original clip plays at once while the rotation eases back over about two
            // seconds.
            anim.Play(originalAnimation);
        }
        
        if(animarCabeza) {
            StartCoroutine(LiberarCabeza());
        }

        // Interaction keeps reporting no interaction for 2 more seconds before it accepts a click
        // again.
        Invoke("PuedeInteractuar", 2); 
    }

    public void PuedeInteractuar() {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the maximum, so i is 1 to 6 and one case always
    /// runs; each sets Talk to i and schedules ResetAnimacion 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion() {
        int i = Random.Range(1, 7);
        switch (i) {
            case 1:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f);   
                break;
            case 2:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 3:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 4:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 5:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f); 
                break;
            case 6:
                anim.SetInteger("Talk", i);
                Invoke("ResetAnimacion", 1.5f); 
                break;
        }
    }

    /// <summary>
    /// Puts Talk back to 0, the value that no talk case uses.
    /// </summary>
    private void ResetAnimacion() {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second until it is at most 0.0001; from a weight near 1 this
    /// takes about half a second. The target set by GirarCabeza stays in place.
    /// </summary>
    IEnumerator LiberarCabeza() {
        while(lookik.solver.IKPositionWeight > 0.0001f) {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Moves the look point from the child named Frente toward the target as lerp rises by tiempo
    /// per second; with tiempo 2 the loop runs about 0.5 s. Frente's position is read only once, so
    /// the path stays fixed while the NPC turns.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo) {
        float lerp = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's y is replaced with this object's y, so the end point is level with the NPC.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while(lerp < 0.9999f) {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, lerp));
            lerp += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the solver at direccion once, then raises IKPositionWeight from 0 by tiempo per
    /// second; with tiempo 2 it goes from 0 to just under 1 in about 0.5 s.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo) {
        float lerp = 0;
        lookik.solver.target = direccion;

        while (lerp < 0.9999f) {
            lookik.solver.IKPositionWeight = lerp;
            lerp += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    
    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, toward rot, with t growing
    /// by 0.5 per second, so each frame covers a growing share of the remaining angle. The loop
    /// stops after about two seconds, when t reaches 0.9999.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot) {
        float lerp = 0;

        while (lerp < 0.9999f) {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, lerp);
            lerp += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Assigns all seventeen strings for LangIndex 0 through 9. Any other index matches no case and
    /// leaves them unchanged; before the first matching call they are null, and SetCooldownTime
    /// then throws when it reads Length.
    /// </summary>
    private void GenerateText() {
        switch (lang.LangIndex) 
        {
            case 0: //Spanish
                introduccion = "Muchacha del supermercado, ¿Que Opinas? ¿Crees que en alcalde tenia relaciones con los secuestros?";
                respuesta1 = "Soy nueva aqui";
                respuesta2 = "¿Tu que crees?";
                dialogo1 = "Enserio, ah, cierto, acaban de contratarte... Mi amigo y yo estamos hablando de eso, el alcalde esta lleno de mierda";
                respuesta1x1 = "¿El alcalde tenia relacion con el crimen?";
                dialogo1x1 = "Muy probablemente, pensamos que el alcalde tenia relacion con un mafioso llamado 'Charles of the Joy', quien sabe";
                final1x1 = "Espero que le metan unos buenos años de carcel al alcalde";
                respuesta1x2 = "¿Que mas saben sobre el alcalde?";
                dialogo1x2 = "Bueno, son teorias, pero pensamos que el alcalde tenia relacion con un mafioso llamado 'Charles of the Joy', quien sabe";
                final1x2 = "Espero que le metan unos buenos años de carcel al alcalde";
                dialogo2 = "Estamos seguros, mi amigo y yo estamos hablando de eso, el alcalde esta lleno de mierda";
                respuesta2x1 = "¿El alcalde tenia relacion con el crimen?";
                dialogo2x1 = "Muy probablemente, pensamos que el alcalde tenia relacion con un mafioso llamado 'Charles of the Joy', quien sabe";
                final2x1 = "Espero que le metan unos buenos años de carcel al alcalde";
                respuesta2x2 = "¿Que mas saben sobre el alcalde?";
                dialogo2x2 = "Bueno, son teorias, pero pensamos que el alcalde tenia relacion con un mafioso llamado 'Charles of the Joy', quien sabe";
                final2x2 = "Espero que le metan unos buenos años de carcel al alcalde";
            break;
            case 1://English
                introduccion = "Girl from the supermarket, what do you think? Do you think the mayor was related to the kidnappings?";
                respuesta1 = "I'm new here";
                respuesta2 = "What do you think?";
                dialogo1 = "Seriously, oh, right, you just got hired... My friend and I are talking about it, the mayor is full of shit";
                respuesta1x1 = "Was the mayor related to the crime?";
                dialogo1x1 = "Most likely, we thought the mayor was related to a mobster named 'Charles of the Joy', who knows";
                final1x1 = "I hope the mayor gets a good few years in jail";
                respuesta1x2 = "What else do you know about the mayor?";
                dialogo1x2 = "Well, these are theories, but we thought the mayor was related to a gangster named 'Charles of the Joy', who knows";
                final1x2 = "I hope the mayor gets a good few years in jail";
                dialogo2 = "We are sure, my friend and I are talking about it, the mayor is full of shit";
                respuesta2x1 = "Was the mayor related to the crime?";
                dialogo2x1 = "Most likely, we thought the mayor was related to a mobster named 'Charles of the Joy', who knows";
                final2x1 = "I hope the mayor gets a good few years in jail";
                respuesta2x2 = "What else do you know about the mayor?";
                dialogo2x2 = "Well, these are theories, but we thought the mayor was related to a mobster named 'Charles of the Joy', who knows";
                final2x2 = "I hope the mayor gets a good few years in jail";
            break;
            case 2: //Portuguese
                introduccion = "Garota do supermercado, o que você acha? Você acha que o prefeito estava relacionado com os sequestros?";
                respuesta1 = "Sou novo aqui";
                respuesta2 = "O que você acha?";
                dialogo1 = "Sério, ah, certo, você acabou de ser contratado... Eu e meu amigo estamos conversando sobre isso, o prefeito está falando merda";
                respuesta1x1 = "O prefeito teve alguma relação com o crime?";
                dialogo1x1 = "Provavelmente, pensávamos que o prefeito era parente de um mafioso chamado 'Charles of the Joy', quem sabe";
                final1x1 = "Espero que o prefeito fique uns bons anos na cadeia";
                respuesta1x2 = "O que mais você sabe sobre o prefeito?";
                dialogo1x2 = "Bom, são teorias, mas a gente achava que o prefeito era parente de um gângster chamado 'Charles of the Joy', quem sabe";
                final1x2 = "Espero que o prefeito fique uns bons anos na cadeia";
                dialogo2 = "Temos certeza, meu amigo e eu estamos falando sobre isso, o prefeito está falando merda";
                respuesta2x1 = "O prefeito teve alguma relação com o crime?";
                dialogo2x1 = "Provavelmente, pensávamos que o prefeito era parente de um mafioso chamado 'Charles of the Joy', quem sabe";
                final2x1 = "Espero que o prefeito fique uns bons anos na cadeia";
                respuesta2x2 = "O que mais você sabe sobre o prefeito?";
                dialogo2x2 = "Bem, essas são teorias, mas pensamos que o prefeito era parente de um mafioso chamado 'Charles of the Joy', quem sabe";
                final2x2 = "Espero que o prefeito fique uns bons anos na cadeia";
            break;
            case 3: //Italian
                introduccion = "Ragazza del supermercato, cosa ne pensi? Pensi che il sindaco fosse legato ai rapimenti?";
                respuesta1 = "Sono nuovo qui";
                respuesta2 = "Cosa ne pensi?";
                dialogo1 = "Sul serio, oh, giusto, sei appena stato assunto... Io e il mio amico ne stiamo parlando, il sindaco è pieno di merda";
                respuesta1x1 = "Il sindaco era legato al delitto?";
                dialogo1x1 = "Molto probabilmente, pensavamo che il sindaco fosse imparentato con un mafioso chiamato 'Charles of the Joy', chissà";
                final1x1 = "Spero che il sindaco si faccia qualche anno di galera";
                respuesta1x2 = "Cos'altro sai del sindaco?";
                dialogo1x2 = "Beh, queste sono teorie, ma pensavamo che il sindaco fosse imparentato con un gangster chiamato 'Charles of the Joy', chissà";
                final1x2 = "Spero che il sindaco si faccia qualche anno di galera";
                dialogo2 = "Siamo sicuri, io e il mio amico ne stiamo parlando, il sindaco è pieno di merda";
                respuesta2x1 = "Il sindaco era legato al delitto?";
                dialogo2x1 = "Molto probabilmente, pensavamo che il sindaco fosse imparentato con un mafioso chiamato 'Charles of the Joy', chissà";
                final2x1 = "Spero che il sindaco si faccia qualche anno di galera";
                respuesta2x2 = "Cos'altro sai del sindaco?";
                dialogo2x2 = "Beh, queste sono teorie, ma pensavamo che il sindaco fosse imparentato con un mafioso chiamato 'Charles of the Joy', chissà";
                final2x2 = "Spero che il sindaco si faccia qualche anno di galera";
            break;
            case 4: //French
                introduccion = "Fille du supermarché, qu'en pensez-vous\u00A0? Pensez-vous que le maire était lié aux enlèvements\u00A0?";
                respuesta1 = "Je suis nouveau ici";
                respuesta2 = "Qu'en pensez-vous\u00A0?";
                dialogo1 = "Sérieusement, oh, d'accord, vous venez d'être embauché... Mon ami et moi en parlons, le maire est plein de merde";
                respuesta1x1 = "Le maire était-il lié au crime\u00A0?";
                dialogo1x1 = "Très probablement, nous pensions que le maire était lié à un gangster nommé 'Charles of the Joy', qui sait";
                final1x1 = "J'espère que le maire passera quelques bonnes années en prison";
                respuesta1x2 = "Que savez-vous d'autre sur le maire\u00A0?";
                dialogo1x2 = "Eh bien, ce sont des théories, mais nous pensions que le maire était lié à un gangster nommé 'Charles of the Joy', qui sait";
                final1x2 = "J'espère que le maire passera quelques bonnes années en prison";
                dialogo2 = "Nous sommes sûrs, mon ami et moi en parlons, le maire est plein de merde";
                respuesta2x1 = "Le maire était-il lié au crime\u00A0?";
                dialogo2x1 = "Très probablement, nous pensions que le maire était lié à un gangster nommé 'Charles of the Joy', qui sait";
                final2x1 = "J'espère que le maire passera quelques bonnes années en prison";
                respuesta2x2 = "Que savez-vous d'autre sur le maire\u00A0?";
                dialogo2x2 = "Eh bien, ce sont des théories, mais nous pensions que le maire était lié à un gangster nommé 'Charles of the Joy', qui sait";
                final2x2 = "J'espère que le maire passera quelques bonnes années en prison";
            break;
            case 5: //German
                introduccion = "Mädchen aus dem Supermarkt, was denken Sie? Glauben Sie, dass der Bürgermeister etwas mit den Entführungen zu tun hatte?";
                respuesta1 = "Ich bin neu hier";
                respuesta2 = "Was denken Sie?";
                dialogo1 = "Im Ernst, ach ja, du wurdest gerade eingestellt... Mein Freund und ich reden darüber, der Bürgermeister ist voller Scheiße";
                respuesta1x1 = "Hat der Bürgermeister etwas mit dem Verbrechen zu tun?";
                dialogo1x1 = "Höchstwahrscheinlich dachten wir, der Bürgermeister sei mit einem Gangster namens ‚Charles of the Joy‘ verwandt, wer weiß";
                final1x1 = "Ich hoffe, dass der Bürgermeister ein paar gute Jahre im Gefängnis bekommt";
                respuesta1x2 = "Was wissen Sie sonst noch über den Bürgermeister?";
                dialogo1x2 = "Nun, das sind Theorien, aber wir dachten, der Bürgermeister sei mit einem Gangster namens ‚Charles of the Joy‘ verwandt, wer weiß";
                final1x2 = "Ich hoffe, dass der Bürgermeister ein paar gute Jahre im Gefängnis bekommt";
                dialogo2 = "Wir sind sicher, mein Freund und ich reden darüber, der Bürgermeister ist voller Scheiße";
                respuesta2x1 = "Hat der Bürgermeister etwas mit dem Verbrechen zu tun?";
                dialogo2x1 = "Höchstwahrscheinlich dachten wir, der Bürgermeister sei mit einem Gangster namens ‚Charles of the Joy‘ verwandt, wer weiß";
                final2x1 = "Ich hoffe, der Bürgermeister bekommt ein paar gute Jahre Gefängnis";
                respuesta2x2 = "Was wissen Sie sonst noch über den Bürgermeister?";
                dialogo2x2 = "Nun, das sind Theorien, aber wir dachten, der Bürgermeister sei mit einem Gangster namens ‚Charles of the Joy‘ verwandt, wer weiß";
                final2x2 = "Ich hoffe, dass der Bürgermeister ein paar gute Jahre im Gefängnis bekommt";
            break;
            case 6: //Russian
                introduccion = "Девушка из супермаркета, как вы думаете? Как вы думаете, мэр имел отношение к похищениям?";
                respuesta1 = "Я здесь новенький";
                respuesta2 = "Что вы думаете?";
                dialogo1 = "Серьезно, да, вас только что взяли на работу... Мы с другом говорим об этом, мэр полный бред";
                respuesta1x1 = "Был ли мэр связан с преступлением?";
                dialogo1x1 = "Скорее всего, мы думали, что мэр связан с бандитом по имени 'Чарльз Радостный', кто знает";
                final1x1 = "Надеюсь, мэр получит несколько лет тюрьмы";
                respuesta1x2 = "Что еще вы знаете о мэре?";
                dialogo1x2 = "Ну, это теории, но мы думали, что мэр был связан с гангстером по имени 'Чарльз Радости', кто знает";
                final1x2 = "Надеюсь, мэр получит несколько лет тюрьмы";
                dialogo2 = "Мы уверены, мы с другом говорим об этом, мэр полный бред";
                respuesta2x1 = "Был ли мэр связан с преступлением?";
                dialogo2x1 = "Скорее всего, мы думали, что мэр связан с бандитом по имени 'Чарльз Радостный', кто знает";
                final2x1 = "Надеюсь, мэр получит несколько лет тюрьмы";
                respuesta2x2 = "Что еще вы знаете о мэре?";
                dialogo2x2 = "Ну, это теории, но мы думали, что мэр был связан с бандитом по имени 'Чарльз Радости', кто знает";
                final2x2 = "Надеюсь, мэр получит несколько лет тюрьмы";
            break;
            case 7: //Chinese
                introduccion = "超市的女孩，你怎么看？你认为市长与绑架事件有关吗？";
                respuesta1 = "我是新来的";
                respuesta2 = "你觉得怎么样？";
                dialogo1 = "说真的，哦，对了，你刚被录用...我和我朋友正在谈论这件事，市长满嘴都是狗屎";
                respuesta1x1 = "市长与这起犯罪事件有关吗？";
                dialogo1x1 = "我们很可能认为市长与一个名叫‘欢乐查尔斯’的黑帮有关系，谁知道呢";
                final1x1 = "我希望市长能在监狱里好几年";
                respuesta1x2 = "关于市长你还知道什么？";
                dialogo1x2 = "好吧，这些都是理论，但我们认为市长与一个名叫‘欢乐查尔斯’的黑帮有关系，谁知道呢";
                final1x2 = "我希望市长能在监狱里好几年";
                dialogo2 = "我们确信，我和我的朋友正在谈论这件事，市长满嘴都是狗屎";
                respuesta2x1 = "市长与这起犯罪事件有关吗？";
                dialogo2x1 = "最有可能的是，我们认为市长与一个名叫‘欢乐查尔斯’的黑帮有关系，谁知道呢";
                final2x1 = "我希望市长能在监狱里好几年";
                respuesta2x2 = "关于市长你还知道什么？";
                dialogo2x2 = "嗯，这些都是理论，但我们认为市长与一个名叫‘欢乐查尔斯’的黑帮有关系，谁知道呢";
                final2x2 = "我希望市长能在监狱里好几年";
            break;
            case 8: //Japanese
                introduccion = "スーパーマーケットの女の子、どう思いますか? 市長は誘拐に関係していると思いますか?";
                respuesta1 = "私はここに来たのは初めてです";
                respuesta2 = "どう思いますか?";
                dialogo1 = "マジで、そうそう、あなたはちょうど採用されたばかりなんです…友人と私はそれについて話しています、市長はクソだらけです";
                respuesta1x1 = "市長は犯罪に関係していましたか?";
                dialogo1x1 = "おそらく、市長は「チャールズ・オブ・ザ・ジョイ」という名前の暴徒と関係があると考えられましたが、それは誰にもわかりません。";
                final1x1 = "市長が数年間懲役されることを願っています";
                respuesta1x2 = "市長について他に何か知っていますか?";
                dialogo1x2 = "まあ、これらは理論ですが、私たちは市長が「チャールズ・オブ・ザ・ジョイ」という名前のギャングと関係があると考えていました、それは誰にもわかりません。";
                final1x2 = "市長が数年間懲役されることを願っています";
                dialogo2 = "確かに、友人と私はそれについて話しています、市長はクソだらけです。";
                respuesta2x1 = "市長は犯罪に関係していましたか?";
                dialogo2x1 = "おそらく、市長は「チャールズ・オブ・ザ・ジョイ」という名前の暴徒と関係があると考えられましたが、それは誰にもわかりません。";
                final2x1 = "市長が数年間懲役されることを願っています";
                respuesta2x2 = "市長について他に何を知っていますか?";
                dialogo2x2 = "まあ、これらは理論ですが、私たちは市長が「チャールズ・オブ・ザ・ジョイ」という名前の暴徒と関係があると考えていました、それは誰にもわかりません。";
                final2x2 = "市長が数年間懲役されることを願っています";
            break;
            case 9: //Korean
                introduccion = "슈퍼마켓에서 온 소녀, 어떻게 생각해? 시장이 납치 사건과 관련이 있다고 생각하니?";
                respuesta1 = "여기 처음 왔어요";
                respuesta2 = "어떻게 생각하세요?";
                dialogo1 = "진심으로, 아, 맞다, 당신은 방금 고용되었습니다... 내 친구와 나는 그것에 대해 이야기하고 있습니다. 시장은 똥으로 가득 차 있습니다.";
                respuesta1x1 = "시장이 범죄와 관련이 있었습니까?";
                dialogo1x1 = "대부분 우리는 시장이 '환희의 샤를'이라는 폭도와 관련이 있다고 생각했습니다. 누가 알겠습니까?";
                final1x1 = "나는 시장이 감옥에서 몇 년 동안 잘 지내기를 바랍니다.";
                respuesta1x2 = "시장에 대해 또 무엇을 알고 있습니까?";
                dialogo1x2 = "글쎄, 이것은 이론이지만 우리는 시장이 '환희의 샤를'이라는 갱스터와 관련이 있다고 생각했습니다.";
                final1x2 = "시장이 감옥에서 몇 년 동안 잘 지내길 바랍니다.";
                dialogo2 = "우리는 확신합니다. 내 친구와 나는 그것에 대해 이야기하고 있습니다. 시장은 똥으로 가득 차 있습니다.";
                respuesta2x1 = "시장이 범죄와 관련이 있었습니까?";
                dialogo2x1 = "대부분 우리는 시장이 '환희의 샤를'이라는 폭도와 관련이 있다고 생각했습니다. 누가 알겠습니까?";
                final2x1 = "나는 시장이 감옥에서 몇 년 동안 잘 지내기를 바랍니다.";
                respuesta2x2 = "시장에 대해 또 무엇을 알고 있습니까?";
                dialogo2x2 = "글쎄, 이것들은 이론이지만 우리는 시장이 '환희의 샤를'이라는 폭도와 관련이 있다고 생각했습니다. 누가 압니까?";
                final2x2 = "나는 시장이 감옥에서 몇 년 동안 잘 지내기를 바랍니다.";
            break;
        }
    }

    /// <summary>
    /// Maps line length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or
    /// more gives 5. The ranges do not overlap, so only one branch assigns. Length counts UTF-16
    /// code units, so a Chinese or Japanese line is much shorter than its Spanish version and gets
    /// less time; a 25-character line, for example, gets 2 seconds.
    /// </summary>
    private void SetCooldownTime(string texto) {
        if(texto.Length < 30) {
            cooldownTime = 2;
        }

        if(texto.Length > 29 && texto.Length < 50) {
            cooldownTime = 3;
        }

        if(texto.Length > 49 && texto.Length < 90) {
            cooldownTime = 4;
        }

        if(texto.Length > 89) {
            cooldownTime = 5;
        }
    }
}
