/*
 * Runs a one-time branching conversation with a non-player character: a click starts it, the
 * character turns toward the player, shows an introduction and offers two answers, each of which
 * leads to a second pair of answers and then to one of four closing lines. GenerateText fills
 * every text field from lang.LangIndex just before the first line is shown. Each branching step
 * shows its line and keeps the decision buttons disabled for a delay based on the line's length.
 * Each leaf step instead schedules Liberar, which returns control and pose and reopens interaction
 * two seconds later. Reaching a leaf sets dias.habloDanielFinal, and later clicks only repeat the
 * stored closing line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject, plus child transforms named "Frente"
/// and the mixamorig spine path, because Start and the coroutines look them up by type and by name.
/// </summary>
public class DanielFinalDial : MonoBehaviour {

    /// <summary>
    /// LangIndex picks which of the ten text sets (0 to 9) GenerateText writes; any other value
    /// writes nothing, so the fields keep whatever they held before.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Supplies the crosshair feedback (ray), the player's transform and head target, and the
    /// movement and camera switches that the start and end of the conversation use.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read, once per Interaction call.
    /// </summary>
    public InputManager input;

    public DialogoScript dialogScript;
    /// <summary>
    /// Gets two callbacks and two labels at each branching step; its buttons are re-enabled by a
    /// name-based Invoke, so "ActivarBotones" must stay a method on that component.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// habloDanielFinal records that a leaf was reached; Interaction reads it to choose between the
    /// full conversation and the short closing line.
    /// </summary>
    public DiasControllers dias;

    /// <summary>
    /// Its solver weight is raised toward 1 by GirarCabeza and lowered toward 0 by LiberarCabeza.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Interaction gate. StartInteraction clears it and PuedeInteractuar sets it again two seconds
    /// after Liberar; while it is false, Interaction only shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Turns on body turning, talking animations and pose restore; animarCabeza separately turns on
    /// head tracking through the IK.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured at the start of each conversation and restored by RegresarRotacion from Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Assigned by whichever leaf step ends the conversation, in the same call that sets
    /// dias.habloDanielFinal.
    /// </summary>
    [HideInInspector] public string finalDialogo;




    /// <summary>
    /// Seconds, always 2 to 5, recomputed by SetCooldownTime right before each use.
    /// </summary>
    private float cooldownTime;




    /// <summary>
    /// Naming pattern: respuestaN labels the button that leads to dialogoN, the xM suffix marks the
    /// second level, and finalNxM is the closing line kept after path N then M.
    /// </summary>
    private string introduccion, respuesta1, respuesta2;
    private string dialogo1, respuesta1x1, respuesta1x2;
    private string dialogo1x1, final1x1;
    private string dialogo1x2, final1x2;
    private string dialogo2, respuesta2x1, respuesta2x2;
    private string dialogo2x1, final2x1;
    private string dialogo2x2, final2x2;

    /// <summary>
    /// Caches the components that the coroutines, HablarAnimacion and StartInteraction use.
    /// </summary>
    void Start() {
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call refreshes the crosshair and does something only on a call where input.clickOnce is
    /// true.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Before any leaf has been reached, a click opens the full conversation; after that, a
            // click only shows finalDialogo, without unlocking the cursor or turning anyone.
            if(!dias.habloDanielFinal)
            {
                master.ray.CrosshairRojo();
                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // puedeInteractuar is left as it is here, so each further click shows the
                    // closing line again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Reached during a conversation and for two seconds after Liberar, because the gate is
            // cleared in StartInteraction.
            master.ray.NoInteraccion();
        }
        return;
    }

    /// <summary>
    /// Hands the cursor to the UI, turns both parties toward each other, records the pose to
    /// restore, then opens the root dialog step.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The player's body and camera are both aimed at this spine bone, with 2 passed as the
        // second argument to each.
        Transform posicionModel = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(posicionModel, 2);
        master.GirarCamara(posicionModel, 2);

        // Rotation and clip are recorded before GirarCuerpo and anim.Play change them; if they
        // were read afterwards, Liberar would restore the turned pose.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] animInfo;
        animInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Reads the first clip reported for layer 0 at this moment.
        originalAnimation = animInfo[0].clip.name;

        if (animarCuerpo)
        {
            // The body turns toward the player's root transform, while the head tracks
            // cabezaTalvator, so the head aims at eye level rather than at the feet.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Idle1 starts right away while the turn coroutine runs over the next frames.
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Clearing the gate here keeps later Interaction calls from restarting the conversation
        // while it is open.
        puedeInteractuar = false;

        // Text is rebuilt on every start, so a language change takes effect in the next
        // conversation.
        Introduccion();
    }

    #region Dialogos

    /// <summary>
    /// Root step. GenerateText has to run first because the text fields are only filled there.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Dialogo1 and Dialogo2 are passed as callbacks, with respuesta1 and respuesta2 as their
        // labels.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Buttons stay locked until the line has been on screen for cooldownTime; for example, an
        // introduction longer than 89 characters gives 5 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Each step that shows a line, this one included, also starts a talking gesture when body
        // animation is on.
        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        return;
    }

    /// <summary>
    /// Middle step of the first branch, following the same pattern as Introduccion; its answers
    /// lead to the leaves Dialogo1x1 and Dialogo1x2.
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

        return;
    }

    /// <summary>
    /// Leaf step. It clears the buttons, schedules Liberar after this line's cooldown, and stores
    /// the closing line for later visits.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        // No ActivarBotones call is scheduled here, so the buttons stay off after the conversation
        // ends.
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x1;

        // From now on Interaction takes its short path and shows only finalDialogo.
        dias.habloDanielFinal = true;
        return;
    }

    /// <summary>
    /// Second leaf of the first branch; it differs from Dialogo1x1 only in the text shown and the
    /// closing line stored.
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

        dias.habloDanielFinal = true;
        return;
    }

    /// <summary>
    /// Middle step of the second branch; its answers lead to Dialogo2x1 and Dialogo2x2.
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

        return;
    }

    /// <summary>
    /// First leaf of the second branch, with the same sequence as the other leaves.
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

        dias.habloDanielFinal = true;
        return;
    }

    /// <summary>
    /// Second leaf of the second branch, with the same sequence as the other leaves.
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

        dias.habloDanielFinal = true;
        return;
    }
    #endregion

    /// <summary>
    /// Undoes StartInteraction. Interactuando is cleared, the cursor is hidden and confined,
    /// movement and camera control are re-enabled, and the pose is returned.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Confined;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The rotation coroutine and the replayed clip run at the same time.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            // Head weight fades out over about half a second; see LiberarCabeza.
            StartCoroutine(LiberarCabeza());
        }

        // Gate reopens two seconds later, so the character cannot be clicked again right away.
        Invoke("PuedeInteractuar", 2f);

        return;
    }

    /// <summary>
    /// Called only by name through Invoke in Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int arguments excludes the upper bound, so rnd is 1 to 6 and always
    /// matches one case. Every case does the same thing: it sets Talk to rnd and schedules
    /// ResetAnimacion for 1.5 seconds later. A call within 1.5 seconds of an earlier one leaves the
    /// earlier reset pending, so Talk can return to 0 sooner than 1.5 seconds after the newer call.
    /// </summary>
    public void HablarAnimacion()
    {
        int rnd = UnityEngine.Random.Range(1,7);

        switch (rnd)
        {
            case 1:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", rnd);
                Invoke("ResetAnimacion", 1.5f);
                break;
        } 
    }

    /// <summary>
    /// Puts Talk back to 0 after a gesture.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second, so from about 1 it takes roughly half a second. The
    /// last step can leave it slightly below zero: 0.01 minus 0.016 × 2 gives -0.022, and the loop
    /// then stops.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001)
        {
            lookik.solver.IKPositionWeight = lookik.solver.IKPositionWeight - Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the body by moving a look-at point from the "Frente" child's position toward the
    /// player. i grows by tiempo per second, so tiempo 2 finishes in about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Read once, before the turn starts; the child moves with the body as it rotates, but this
        // start point stays fixed.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The player's height is replaced with this object's own height, so the final look point
        // is level and the body does not pitch.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        // The loop ends once i passes 0.9999, so the last look point lies just short of the
        // player's position.
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Aims the head IK at direccion and raises its weight from 0 by tiempo per second; with 2,
    /// that takes about half a second. The weight stays at the last value set before the loop ends,
    /// which is below 1 (for example 0.98).
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }

    }

    /// <summary>
    /// Lerps from the current rotation each frame with a growing t, so the remaining gap shrinks
    /// faster than linearly. At i = 0.5 one frame covers half of what is left. i grows by 0.5 per
    /// second, so the loop runs at most about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Each case fills the introduction, the answer labels, the branch lines and the closing lines
    /// for one language. Text length here also sets the button and release delays through
    /// SetCooldownTime.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¡Talvator! ¡Volviste! Este... Em, pense en visitarte... Pero no importa, por que estas bien, ¿Verdad?";
                respuesta1 = "Estoy bien, Daniel";
                respuesta2 = "¿Tu que tal estas?";

                dialogo1 = "Me alegro mucho mucho, escuche sobre el incidente... Quiza esto es un poco descortes, pero... ¿Viste algo sobre Fatima?";
                respuesta1x1 = "Ella estara bien";
                dialogo1x1 = "Tienes razon, este incidente fue muy importante, estamos un paso mas cerca de encontrar a nuestras amigas...";
                final1x1 = "Es bueno volverte a ver... Em... ¿Eso sono raro?";
                respuesta1x2 = "No vi nada, perdon";
                dialogo1x2 = "¿De verdad? Bueno... Lo sospechaba... Ha pasado un tiempo ya... Pero no me rendire, la seguire buscando";
                final1x2 = "Es bueno volverte a ver... Em... ¿Eso sono raro?";



                dialogo2 = "¿Yo? Em... He estado bien, preocupado, por ti, por todos... Quiza esto es un poco descortes, pero... ¿Viste algo sobre Fatima?";
                respuesta2x1 = "Ella estara bien";
                dialogo2x1 = "Tienes razon, este incidente fue muy importante, estamos un paso mas cerca de encontrar a nuestras amigas...";
                final2x1 = "Es bueno volverte a ver... Em... ¿Eso sono raro?";
                respuesta2x2 = "No vi nada, perdon";
                dialogo2x2 = "¿De verdad? Bueno... Lo sospechaba... Ha pasado un tiempo ya... Pero no me rendire, la seguire buscando";
                final2x2 = "Es bueno volverte a ver... Em... ¿Eso sono raro?";
                break;
            case 1:
                introduccion = "Talvator! You're back! Um... Um, I thought I'd visit you... But it doesn't matter, because you're fine, right?";
                respuesta1 = "I'm fine, Daniel";
                respuesta2 = "How are you?";

                dialogo1 = "I'm very happy, I heard about the incident... Maybe this is a bit rude, but... Did you see anything about Fatima?";
                respuesta1x1 = "She will be fine";
                dialogo1x1 = "You're right, this incident was very important, we are one step closer to finding our friends...";
                final1x1 = "It's good to see you again... Um... did that sound weird?";
                respuesta1x2 = "I didn't see anything, sorry";
                dialogo1x2 = "Really? Well... I suspected it... It's been a while now... But I won't give up, I'll keep looking for her";
                final1x2 = "It's good to see you again... Um... did that sound weird?";



                dialogo2 = "Me? Um... I've been fine, worried, for you, for everyone... Maybe this is a bit rude, but... Did you see anything about Fatima?";
                respuesta2x1 = "She will be fine";
                dialogo2x1 = "You're right, this incident was very important, we are one step closer to finding our friends...";
                final2x1 = "It's good to see you again... Um... did that sound weird?";
                respuesta2x2 = "I didn't see anything, sorry";
                dialogo2x2 = "Really? Well... I suspected it... It's been a while now... But I won't give up, I'll keep looking for her";
                final2x2 = "It's good to see you again... Um... did that sound weird?";
                break;
            case 2:
                introduccion = "Talvator! Você voltou! Hum... Hum, pensei em te visitar... Mas não importa, porque você está bem, certo?";
                respuesta1 = "Estou bem, Daniel";
                respuesta2 = "Como você está?";

                dialogo1 = "Estou muito feliz, fiquei sabendo do ocorrido... Talvez isso seja um pouco grosseiro, mas... Você viu alguma coisa sobre Fátima?";
                respuesta1x1 = "Ela vai ficar bem";
                dialogo1x1 = "Você está certo, este incidente foi muito importante, estamos a um passo de encontrar nossos amigos...";
                final1x1 = "É bom ver você de novo... Hum... isso soou estranho?";
                respuesta1x2 = "Não vi nada, desculpe";
                dialogo1x2 = "Sério? Bom... já desconfiava... Já faz um tempo... Mas não vou desistir, vou continuar procurando por ela";
                final1x2 = "É bom ver você de novo... Hum... isso soou estranho?";



                dialogo2 = "Eu? Hum... Tenho estado bem, preocupado, por você, por todos... Talvez isso seja um pouco grosseiro, mas... Você viu alguma coisa sobre Fátima?";
                respuesta2x1 = "Ela vai ficar bem";
                dialogo2x1 = "Você está certo, este incidente foi muito importante, estamos a um passo de encontrar nossos amigos...";
                final2x1 = "É bom ver você de novo... Hum... isso soou estranho?";
                respuesta2x2 = "Não vi nada, desculpe";
                dialogo2x2 = "Sério? Bom... já desconfiava... Já faz um tempo... Mas não vou desistir, vou continuar procurando por ela";
                final2x2 = "É bom ver você de novo... Hum... isso soou estranho?";
                break;
            case 3:
                introduccion = "Talvator! Sei tornata! Ehm... Ehm, pensavo di venirti a trovare... Ma non importa, perché stai bene, vero?";
                respuesta1 = "Sto bene, Daniel";
                respuesta2 = "Come stai?";

                dialogo1 = "Sono molto contento, ho saputo dell'incidente... Forse è un po' maleducato, ma... Hai visto qualcosa su Fatima?";
                respuesta1x1 = "Starà bene";
                dialogo1x1 = "Hai ragione, questo incidente è stato molto importante, siamo un passo avanti nel ritrovare i nostri amici...";
                final1x1 = "È bello rivederti... Ehm... suonava strano?";
                respuesta1x2 = "Non ho visto niente, scusa";
                dialogo1x2 = "Davvero? Beh... Lo sospettavo... Ormai è da un po' che... Ma non mi arrenderò, continuerò a cercarla";
                final1x2 = "È bello rivederti... Ehm... suonava strano?";



                dialogo2 = "Io? Ehm... sono stato bene, preoccupato, per te, per tutti... Forse è un po' maleducato, ma... Hai visto qualcosa su Fatima?";
                respuesta2x1 = "Starà bene";
                dialogo2x1 = "Hai ragione, questo incidente è stato molto importante, siamo un passo avanti nel ritrovare i nostri amici...";
                final2x1 = "È bello rivederti... Ehm... suonava strano?";
                respuesta2x2 = "Non ho visto niente, scusa";
                dialogo2x2 = "Davvero? Beh... Lo sospettavo... Ormai è da un po' che... Ma non mi arrenderò, continuerò a cercarla";
                final2x2 = "È bello rivederti... Ehm... suonava strano?";
                break;
            case 4:
                introduccion = "Talvator\u00A0! Tu es de retour\u00A0! Euh... Euh, je pensais te rendre visite... Mais ça n'a pas d'importance, parce que tu vas bien, non ?";
                respuesta1 = "Je vais bien, Daniel";
                respuesta2 = "Comment allez-vous ?";

                dialogo1 = "Je suis très content, j'ai entendu parler de l'incident... C'est peut-être un peu impoli, mais... Avez-vous vu quelque chose à propos de Fatima ?";
                respuesta1x1 = "Elle ira bien";
                dialogo1x1 = "Vous avez raison, cet incident était très important, nous sommes sur le point de retrouver nos amis...";
                final1x1 = "C'est bon de vous revoir... Euh... ça vous a semblé bizarre ?";
                respuesta1x2 = "Je n'ai rien vu, désolé";
                dialogo1x2 = "Vraiment ? Eh bien... je m'en doutais... Ça fait un moment maintenant... Mais je n'abandonnerai pas, je continuerai à la chercher";
                final1x2 = "C'est bon de vous revoir... Euh... ça vous a semblé bizarre ?";



                dialogo2 = "Moi\u00A0? Euh... J'ai été bien, inquiet, pour vous, pour tout le monde... C'est peut-être un peu impoli, mais... Avez-vous vu quelque chose à propos de Fatima\u00A0?";
                respuesta2x1 = "Elle ira bien";
                dialogo2x1 = "Vous avez raison, cet incident était très important, nous sommes sur le point de retrouver nos amis...";
                final2x1 = "C'est bon de vous revoir... Euh... ça vous a semblé bizarre ?";
                respuesta2x2 = "Je n'ai rien vu, désolé";
                dialogo2x2 = "Vraiment\u00A0? Eh bien... je m'en doutais... Ça fait un moment maintenant... Mais je n'abandonnerai pas, je continuerai à la chercher";
                final2x2 = "C'est bon de vous revoir... Euh... ça vous a semblé bizarre ?";
                break;
            case 5:
                introduccion = "Talvator! Du bist zurück! Ähm... Ähm, ich dachte, ich würde dich besuchen... Aber das spielt keine Rolle, denn dir geht es gut, oder?";
                respuesta1 = "Mir geht es gut, Daniel";
                respuesta2 = "Wie geht es dir?";

                dialogo1 = "Ich bin sehr glücklich, ich habe von dem Vorfall gehört … Vielleicht ist das etwas unhöflich, aber … Hast du etwas über Fatima gesehen?";
                respuesta1x1 = "Es wird ihr gut gehen";
                dialogo1x1 = "Du hast recht, dieser Vorfall war sehr wichtig, wir sind der Suche nach unseren Freunden einen Schritt näher gekommen …";
                final1x1 = "Schön, dich wiederzusehen … Ähm … hat sich das seltsam angehört?";
                respuesta1x2 = "Ich habe nichts gesehen, sorry";
                dialogo1x2 = "Wirklich? Na ja... ich habe es vermutet... Es ist schon eine Weile her... Aber ich werde nicht aufgeben, ich werde weiter nach ihr suchen";
                final1x2 = "Schön, dich wiederzusehen … Ähm … hat sich das seltsam angehört?";



                dialogo2 = "Mir? Ähm... Mir ging es gut, ich habe mir Sorgen gemacht, um dich, um alle... Vielleicht ist das ein bisschen unhöflich, aber... Hast du etwas über Fatima gesehen?";
                respuesta2x1 = "Es wird ihr gut gehen";
                dialogo2x1 = "Du hast Recht, dieser Vorfall war sehr wichtig, wir sind der Suche nach unseren Freunden einen Schritt näher gekommen …";
                final2x1 = "Schön, dich wiederzusehen … Ähm … hat sich das seltsam angehört?";
                respuesta2x2 = "Ich habe nichts gesehen, sorry";
                dialogo2x2 = "Wirklich? Nun ja... ich habe es vermutet... Es ist schon eine Weile her... Aber ich werde nicht aufgeben, ich werde weiter nach ihr suchen";
                final2x2 = "Schön, dich wiederzusehen … Ähm … hat sich das seltsam angehört?";
                break;
            case 6:
                introduccion = "Лорена! Ты вернулась! Э-э... Э-э, я думала, что зайду к тебе... Но это не имеет значения, потому что ты в порядке, верно?";
                respuesta1 = "Я в порядке, Даниэль";
                respuesta2 = "Как дела?";

                dialogo1 = "Я очень рад, я слышал об инциденте... Может быть, это немного грубо, но... Вы видели что-нибудь о Фатиме?";
                respuesta1x1 = "С ней все будет в порядке";
                dialogo1x1 = "Вы правы, этот инцидент был очень важен, мы на шаг ближе к тому, чтобы найти наших друзей...";
                final1x1 = "Приятно снова вас видеть... Эм... это прозвучало странно?";
                respuesta1x2 = "Я ничего не увидел, извините";
                dialogo1x2 = "Правда? Ну... Я подозревал... Давно это было... Но я не сдамся, я продолжу искать ее";
                final1x2 = "Приятно снова вас видеть... Эм... это прозвучало странно?";



                dialogo2 = "Я? Мм... Я был в порядке, волновался, за тебя, за всех... Может быть, это немного грубо, но... Ты видел что-нибудь о Фатиме?";
                respuesta2x1 = "С ней все будет в порядке";
                dialogo2x1 = "Вы правы, этот инцидент был очень важным, мы на шаг ближе к тому, чтобы найти наших друзей...";
                final2x1 = "Приятно снова вас видеть... Эм... это прозвучало странно?";
                respuesta2x2 = "Извините, я ничего не увидел";
                dialogo2x2 = "Правда? Ну... Я подозревал... Давно это было... Но я не сдамся, я продолжу искать ее";
                final2x2 = "Приятно снова вас видеть... Эм... это прозвучало странно?";
                break;
            case 7:
                introduccion = "Talvator！你回来了！嗯...嗯，我想我会去看你...但是没关系，因为你很好，对吧？";
                respuesta1 = "我很好，丹尼尔";
                respuesta2 = "你好吗？";

                dialogo1 = "我很高兴，我听说了这件事...也许这有点粗鲁，但是...你看到有关法蒂玛的任何事情了吗？";
                respuesta1x1 = "她会没事的";
                dialogo1x1 = "你说得对，这次事件非常重要，我们离找到朋友又近了一步......";
                final1x1 = "很高兴再次见到你...嗯...这听起来很奇怪吗？";
                respuesta1x2 = "抱歉，我什么也没看到";
                dialogo1x2 = "真的吗？嗯...我怀疑过...已经有一段时间了...但我不会放弃，我会继续寻找她";
                final1x2 = "很高兴再次见到你......嗯......这听起来很奇怪吗？";



                dialogo2 = "我？嗯...我一直很好，很担心，为你，为每个人...也许这有点粗鲁，但是...你看到关于法蒂玛的任何事情了吗？";
                respuesta2x1 = "她会没事的";
                dialogo2x1 = "你说得对，这次事件非常重要，我们离找到朋友又近了一步......";
                final2x1 = "很高兴再次见到你...嗯...这听起来很奇怪吗？";
                respuesta2x2 = "抱歉，我什么也没看到";
                dialogo2x2 = "真的吗？嗯...我怀疑过...已经有一段时间了...但我不会放弃，我会继续寻找她";
                final2x2 = "很高兴再次见到你...嗯...这听起来很奇怪吗？";
                break;
            case 8:
                introduccion = "ロレーナ! 戻ってきたよ! えーっと... えー、会いに行こうと思ってたんだけど... でも大丈夫だよ、元気だからね?";
                respuesta1 = "大丈夫です、ダニエル";
                respuesta2 = "調子はどうですか?";

                dialogo1 = "とても嬉しいです、事件のことは聞きました...ちょっと失礼かもしれませんが...ファティマについて何か見ましたか?";
                respuesta1x1 = "彼女は大丈夫です";
                dialogo1x1 = "おっしゃるとおり、この事件は非常に重要でした。私たちは友達を見つけるまでに一歩近づいています...";
                final1x1 = "またお会いできて嬉しいです... えーっと... 変な感じでしたか?";
                respuesta1x2 = "何も見えませんでした、ごめんなさい";
                dialogo1x2 = "本当ですか? そうですね... 疑っていました... かなり時間が経ちました... でも諦めません、彼女を探し続けます。";
                final1x2 = "またお会いできて嬉しいです... えーっと... 変な感じでしたか?";



                dialogo2 = "私？ ええと...私は元気でした、心配していました、あなたのために、みんなのために...少し失礼かもしれませんが...ファティマについて何かを見ましたか？";
                respuesta2x1 = "彼女は大丈夫です";
                dialogo2x1 = "その通りです、この事件は非常に重要でした、私たちは友達を見つけるまでに一歩近づいています...";
                final2x1 = "またお会いできて嬉しいです... えーっと... 変な感じでしたか?";
                respuesta2x2 = "何も見えませんでした、ごめんなさい";
                dialogo2x2 = "本当ですか? そうですね... 疑っていました... かなり時間が経ちました... でも諦めません、彼女を探し続けます。";
                final2x2 = "またお会いできて嬉しいです... えーっと... 変な感じでしたか?";
                break;
            case 9:
                introduccion = "로레나! 돌아왔어! 음... 음, 내가 널 방문할 줄 알았는데... 하지만 상관없어, 넌 괜찮으니까, 그렇지?";
                respuesta1 = "괜찮아, 다니엘";
                respuesta2 = "잘 지내세요?";

                dialogo1 = "매우 기쁩니다. 사건에 대해 들었습니다... 다소 무례할 수도 있지만... 파티마에 대해 본 것이 있습니까?";
                respuesta1x1 = "그녀는 괜찮을 것입니다";
                dialogo1x1 = "맞습니다. 이 사건은 매우 중요했습니다. 우리는 친구를 찾는 데 한 걸음 더 다가갔습니다...";
                final1x1 = "다시 만나 반가워요... 음... 이상하게 들렸나요?";
                respuesta1x2 = "죄송합니다. 아무것도 보지 못했습니다.";
                dialogo1x2 = "정말요? 글쎄요... 의심하고 있었어요... 오랜만이네요... 하지만 포기하지 않고 계속 찾아갈게요";
                final1x2 = "다시 만나 반가워요... 음... 이상하게 들렸나요?";



                dialogo2 = "나? 음... 그동안 괜찮았어, 걱정했어, 널 위해서, 모두를 위해서... 좀 실례가 될 수도 있겠지만... 파티마에 대해 뭐 봤니?";
                respuesta2x1 = "그녀는 괜찮을 것입니다";
                dialogo2x1 = "맞습니다. 이 사건은 매우 중요했습니다. 우리는 친구를 찾는 데 한 걸음 더 다가갔습니다...";
                final2x1 = "다시 만나 반가워요... 음... 이상하게 들렸나요?";
                respuesta2x2 = "죄송합니다. 아무것도 보지 못했습니다.";
                dialogo2x2 = "정말요? 글쎄요... 의심했습니다... 오랜만입니다... 하지만 포기하지 않고 계속 찾을 것입니다.";
                final2x2 = "다시 만나 반가워요... 음... 이상하게 들렸나요?";
                break;
        }
    }

    #region Cooldown system

    /// <summary>
    /// Maps a line's UTF-16 length to a delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to
    /// 89 gives 4, and 90 or more gives 5. For example, a 16-character answer gets 2 and a
    /// 100-character line gets 5. Each length falls into exactly one branch. Scripts written with
    /// fewer characters, such as Chinese or Japanese, get shorter delays for the same message.
    /// </summary>
    private void SetCooldownTime(string texto)
    {
        if(texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }
    #endregion
}
