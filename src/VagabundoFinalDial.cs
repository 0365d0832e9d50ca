/*
 * Runs a one-time branching conversation with a non-player character and then repeats a single
 * closing line on every later click. Interaction gates everything: while puedeInteractuar is true
 * and dias.habloVagabundoFinal is false, a click calls StartInteraction. That call takes control
 * from the player, turns both characters toward each other and opens Introduccion. Each dialog
 * method shows a line through dialogScript and hands two follow-up methods to decisiones, with the
 * buttons held off for a length-based cooldown. The four leaf methods store the closing line, set
 * the shared flag on dias and schedule Liberar, which gives control back. GenerateText fills every
 * text field from lang.LangIndex, and SetCooldownTime feeds cooldownTime to each delayed call.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// The GameObject needs a LookAtIK and an Animator, a child named "Frente" and the mixamorig spine
/// path used in StartInteraction, because the code looks each of them up by type or name.
/// </summary>
public class VagabundoFinalDial : MonoBehaviour
{
    /// <summary>
    /// No code here assigns these scene references and none are null-checked, so each must be set
    /// from outside, for example in the Inspector, before Interaction first runs.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;

    /// <summary>
    /// Both are filled once in Start and then used by the animation and IK coroutines.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// False for the whole conversation and for 2 seconds after Liberar, so Interaction ignores
    /// clicks in that window.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// animarCuerpo controls the body turn, the Idle1 and talk animations and their restore, while
    /// animarCabeza controls only the LookAtIK weight blend.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged as the second argument of every NewDialog call.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before anything changes them and read back in Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Holds the closing line chosen by the last leaf method. When it is null or empty, Interaction
    /// falls back to final1x1.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait, between 2 and 5. It is overwritten by SetCooldownTime just before each
    /// Invoke that uses it.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// The tree shows introduccion first, with respuesta1 and respuesta2 as button labels. Picking
    /// option N shows dialogoN with labels respuestaNx1 and respuestaNx2. Picking M shows
    /// dialogoNxM, and finalNxM becomes the repeat line. All are null until GenerateText runs.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    private void Start()
    {
        // These GetComponent lookups search only this GameObject, not its children.
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call checks the state again. Only a call made while input.clickOnce is true starts or
    /// repeats dialog; other calls just set the crosshair.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // The flag lives on dias, so it controls which branch runs even if this component is
            // reset.
            if (dias.habloVagabundoFinal == false)
            {
                // Both branches show the red crosshair, so the player sees the character as
                // interactive before and after the conversation.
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
                    // Falls back to the first branch's closing line when no branch has stored one
                    // yet. final1x1 only holds text after GenerateText has run, so it runs first.
                    if(finalDialogo == "" || finalDialogo == null)
                    {
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    // Repeat clicks only show the line. They set no cooldown, touch no buttons and
                    // leave puedeInteractuar true, so each click shows it again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            // Also runs during the conversation and the 2-second wait after it, because
            // puedeInteractuar is false then.
            master.ray.NoInteraccion();
        } 
    }

    /// <summary>
    /// Sets up the player side first, then records the character's own state, then opens the
    /// dialog. Liberar undoes each of these steps.
    /// </summary>
    public void StartInteraction()
    {
        // Setting master.Interactuando and freeing the cursor are the steps Liberar reverses.
        // Liberar also turns master.move and master.mouse back on.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Both master calls receive this spine bone and the value 2.
        Transform vista = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(vista, 2);
        master.GirarCamara(vista, 2);

        // Read before anim.Play("Idle1") replaces the current state, so Liberar can return to the
        // clip that was playing. Layer 0 must be playing at least one clip here, because an empty
        // clip info array makes info[0] throw.
        originalRotation = this.gameObject.transform.rotation;
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;

        if (animarCuerpo)
        {
            // The body turns toward the player's position at a rate of 2, so t passes 0.9999 after
            // about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            // The head's IK weight rises from 0 over about half a second, tracking
            // master.cabezaTalvator.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        
        // Cleared before Introduccion so that later Interaction calls during the conversation take
        // the NoInteraccion path.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Calls GenerateText on every conversation start so the current LangIndex is used. Dialogo1
    /// and Dialogo2 then reuse the fields it filled, without regenerating them.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The wait depends on the line's length. For example, a 45-character intro gives
        // cooldownTime 3, so the buttons come back after 3 seconds.
        SetCooldownTime(introduccion);

        // Dialogo1 and Dialogo2 are passed as method references along with their labels. The
        // buttons are then disabled, and decisiones re-enables them by name after cooldownTime
        // seconds.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Each dialog line plays one random talk gesture when body animation is on.
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second level of the first branch. It follows the same show, wait and offer pattern as
    /// Introduccion, but its options lead to the leaf methods Dialogo1x1 and Dialogo1x2.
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
    /// A leaf of the tree. No new options are offered: Limpiar clears the choices and Liberar is
    /// scheduled for when the cooldown ends, so control returns only after the line has been
    /// readable.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Scheduled with the cooldown that SetCooldownTime just computed for dialogo1x1. Calling
        // SetCooldownTime after this line would leave the delay at the previous line's value.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // From now on Interaction shows this line instead of starting the conversation again.
        finalDialogo = final1x1;
        // Set at the end of every leaf method, so any of the four routes ends the first-visit
        // branch in Interaction.
        dias.habloVagabundoFinal = true;
    }
    /// <summary>
    /// Same as Dialogo1x1 but with the second reply of the first branch, storing final1x2.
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
        dias.habloVagabundoFinal = true;
    }

    /// <summary>
    /// Mirrors Dialogo1 for the second opening answer, offering Dialogo2x1 and Dialogo2x2.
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
    /// Leaf of the second branch. It follows the same steps as Dialogo1x1 but stores final2x1.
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
        dias.habloVagabundoFinal = true;
    }
    /// <summary>
    /// Leaf of the second branch that stores final2x2. Apart from the text, it matches the other
    /// leaf methods.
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
        dias.habloVagabundoFinal = true;
    }

    /// <summary>
    /// Reverses StartInteraction: it hides and locks the cursor, re-enables movement and camera,
    /// and eases the character back. The interaction gate reopens only 2 seconds later.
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
            // Eases back to the rotation saved when the conversation began and restarts the clip
            // that was playing then, by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Fades the head IK weight back toward zero, which releases the look-at.
            StartCoroutine(LiberarCabeza());
        }

        // Invoked by name, so renaming PuedeInteractuar without updating this string would leave
        // the character unusable.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;  
    }

    /// <summary>
    /// Random.Range with integer arguments excludes the upper bound, so numAnimation is 1 to 6. All
    /// six cases do the same thing with the rolled value. For example, a roll of 4 sets Talk to 4,
    /// and 1.5 seconds later ResetAnimacion sets it back to 0.
    /// </summary>
    public void HablarAnimacion()
    {
        //Aqui la animacion de hablar:
        int numAnimation = Random.Range(1, 7);
        switch (numAnimation)
        {
            case 1:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 2:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 3:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 4:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 5:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
            case 6:
                {
                    anim.SetInteger("Talk", numAnimation);
                    Invoke("ResetAnimacion", 1.5f);
                    break;
                }
        }
    }
    /// <summary>
    /// If two lines start within 1.5 seconds, the earlier reset fires first and clears the newer
    /// gesture early.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the weight by 2 per second. Starting near 1, it falls below 0.0001 after about half a
    /// second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// The start point "Frente" is sampled once at the start. The target is flattened to this
    /// character's height so LookAt only turns it around the vertical axis.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
        while (t < 0.9999f)
        {
            // Each frame it looks at a point partway from the current front toward the player. At
            // tiempo 2 and 60 frames per second, t grows by about 0.033 per frame.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;

            yield return null;
        }
    }
    /// <summary>
    /// The target is set once and then only the weight changes. The loop exits when t reaches
    /// 0.9999, so the last weight written is the previous frame's t, slightly under 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0;
        lookik.solver.target = direccion;
        while (t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;

            yield return null;
        }
    }
    /// <summary>
    /// Each frame lerps from the current rotation rather than from a fixed start, so the motion
    /// eases in. t grows by 0.5 per second, so the loop runs about 2 seconds. At t = 0.5, each
    /// frame closes half the remaining angle.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0;
        while (t < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Each case 0 to 9 assigns all 17 text fields together. Any other LangIndex leaves them as
    /// they were, which is null on the first call. Adding a language means adding a case that sets
    /// every field.
    /// </summary>
    void GenerateText()
    {
        // Read on every call, so a language change takes effect at the next Introduccion or the
        // next fallback in Interaction.
        switch (lang.LangIndex)
        {
            case 0:
                {
                    introduccion = "¡Señorita! Gracias a Dios, se encuentra bien, estaba muy preocupado por usted, es terrible lo que paso";
                    respuesta1 = "Estoy bien, gracias";
                    respuesta2 = "¿Que tal esta usted?";

                    dialogo1 = "¿De verdad? Gracias a Dios... El gerente del supermercado parecia un hombre decente, no puedo creer que estuviera involucrado en eso";
                    respuesta1x1 = "¿No sabe que paso con el?";
                    dialogo1x1 = "Nadie sabe, solo espero que donde quiera que este, nunca mas haga maldades a jovenes encantadoras como usted";
                    final1x1 = "Gracias a Dios esta bien...";

                    respuesta1x2 = "Ni yo, espero que lo atrapen";
                    dialogo1x2 = "Lo mismo opino, a el y a todos los involucrados en este acto terrible";
                    final1x2 = "Gracias a Dios esta bien...";

                    dialogo2 = "Yo estoy bien, estaba preocupado... El gerente del supermercado parecia un hombre decente, no puedo creer que estuviera involucrado en eso";
                    respuesta2x1 = "¿No sabe que paso con el?";
                    dialogo2x1 = "Nadie sabe, solo espero que donde quiera que este, nunca mas haga maldades a jovenes encantadoras como usted";
                    final2x1 = "Gracias a Dios esta bien...";

                    respuesta2x2 = "Ni yo, espero que lo atrapen";
                    dialogo2x2 = "Lo mismo opino, a el y a todos los involucrados en este acto terrible";
                    final2x2 = "Gracias a Dios esta bien...";
                    break;
                }
            case 1:
                {
                    introduccion = "Miss! Thank God, you are fine, I was very worried about you, what happened is terrible";
                    respuesta1 = "I'm fine, thanks";
                    respuesta2 = "How are you?";

                    dialogo1 = "Really? Thank goodness... The supermarket manager seemed like a decent man, I can't believe he was involved in that";
                    respuesta1x1 = "Don't you know what happened to him?";
                    dialogo1x1 = "Nobody knows, I just hope that wherever you are, you never do evil to lovely young people like you again";
                    final1x1 = "Thank God it's okay...";

                    respuesta1x2 = "Neither do I, I hope they catch him";
                    dialogo1x2 = "I think the same, to him and to all those involved in this terrible act";
                    final1x2 = "Thank God it's okay...";

                    dialogo2 = "I'm fine, I was worried... The supermarket manager seemed like a decent man, I can't believe he was involved in that";
                    respuesta2x1 = "Don't you know what happened to him?";
                    dialogo2x1 = "No one knows, I just hope that wherever you are, you never do evil to lovely young people like you again";
                    final2x1 = "Thank God it's okay...";

                    respuesta2x2 = "Neither do I, I hope they catch him";
                    dialogo2x2 = "I think the same, to him and to all those involved in this terrible act";
                    final2x2 = "Thank God it's okay...";
                    break;
                }
            case 2:
                {
                    introduccion = "Senhorita! Graças a Deus, você está bem, eu estava muito preocupado com você, o que aconteceu é terrível";
                    respuesta1 = "Estou bem, obrigado";
                    respuesta2 = "Como você está?";

                    dialogo1 = "Sério? Graças a Deus... O gerente do supermercado parecia um homem decente, não acredito que ele estava envolvido nisso";
                    respuesta1x1 = "Você não sabe o que aconteceu com ele?";
                    dialogo1x1 = "Ninguém sabe, só espero que onde quer que você esteja, nunca mais faça mal a jovens adoráveis como você";
                    final1x1 = "Graças a Deus está tudo bem...";

                    respuesta1x2 = "Nem eu, espero que o peguem";
                    dialogo1x2 = "Penso o mesmo, para ele e para todos os envolvidos neste ato terrível";
                    final1x2 = "Graças a Deus está tudo bem...";

                    dialogo2 = "Estou bem, estava preocupado... O gerente do supermercado parecia um homem decente, não acredito que ele estava envolvido nisso";
                    respuesta2x1 = "Você não sabe o que aconteceu com ele?";
                    dialogo2x1 = "Ninguém sabe, só espero que onde quer que você esteja, você nunca mais faça mal a jovens adoráveis como você";
                    final2x1 = "Graças a Deus está tudo bem...";

                    respuesta2x2 = "Nem eu, espero que o peguem";
                    dialogo2x2 = "Penso o mesmo, para ele e para todos os envolvidos neste ato terrível";
                    final2x2 = "Graças a Deus está tudo bem...";
                    break;
                }
            case 3:
                {
                    introduccion = "Signorina! Grazie a Dio, lei sta bene, ero molto preoccupato per lei, quello che è successo è terribile";
                    respuesta1 = "Sto bene, grazie";
                    respuesta2 = "Come stai?";

                    dialogo1 = "Davvero? Meno male... Il direttore del supermercato mi è sembrato un uomo perbene, non posso credere che sia coinvolto in quella faccenda";
                    respuesta1x1 = "Non sai cosa gli è successo?";
                    dialogo1x1 = "Nessuno lo sa, spero solo che ovunque tu sia, non fare mai più del male a giovani adorabili come te";
                    final1x1 = "Grazie a Dio va bene...";

                    respuesta1x2 = "Nemmeno io, spero che lo prendano";
                    dialogo1x2 = "Penso lo stesso, a lui ea tutti coloro che sono coinvolti in questo terribile atto";
                    final1x2 = "Grazie a Dio va bene...";

                    dialogo2 = "Sto bene, ero preoccupato... Il direttore del supermercato mi è sembrato una persona perbene, non posso credere che sia coinvolto in quella faccenda";
                    respuesta2x1 = "Non sai cosa gli è successo?";
                    dialogo2x1 = "Nessuno lo sa, spero solo che ovunque tu sia, non fare mai più del male a giovani adorabili come te";
                    final2x1 = "Grazie a Dio va bene...";

                    respuesta2x2 = "Nemmeno io, spero che lo prendano";
                    dialogo2x2 = "Penso lo stesso, a lui ea tutti coloro che sono coinvolti in questo atto terribile";
                    final2x2 = "Grazie a Dio va bene...";
                    break;
                }
            case 4:
                {
                    introduccion = "Mademoiselle\u00A0! Dieu merci, vous allez bien, j'étais très inquiet pour vous, ce qui s'est passé est terrible";
                    respuesta1 = "Je vais bien, merci";
                    respuesta2 = "Comment allez-vous ?";

                    dialogo1 = "Vraiment ? Dieu merci... Le gérant du supermarché avait l'air d'être un homme bien, je n'arrive pas à croire qu'il ait été impliqué là-dedans";
                    respuesta1x1 = "Tu ne sais pas ce qui lui est arrivé ?";
                    dialogo1x1 = "Personne ne le sait, j'espère juste que où que vous soyez, vous ne ferez plus jamais de mal à de charmants jeunes comme vous";
                    final1x1 = "Dieu merci, ça va...";

                    respuesta1x2 = "Moi non plus, j'espère qu'ils l'attraperont";
                    dialogo1x2 = "Je pense la même chose, à lui et à tous ceux qui sont impliqués dans cet acte terrible";
                    final1x2 = "Dieu merci, ça va...";

                    dialogo2 = "Je vais bien, j'étais inquiet... Le gérant du supermarché semblait être un homme bien, je n'arrive pas à croire qu'il soit impliqué là-dedans";
                    respuesta2x1 = "Tu ne sais pas ce qui lui est arrivé ?";
                    dialogo2x1 = "Personne ne le sait, j'espère juste que où que vous soyez, vous ne ferez plus jamais de mal à de charmants jeunes comme vous";
                    final2x1 = "Dieu merci, ça va...";

                    respuesta2x2 = "Moi non plus, j'espère qu'ils l'attraperont";
                    dialogo2x2 = "Je pense la même chose, à lui et à tous ceux qui sont impliqués dans cet acte terrible";
                    final2x2 = "Dieu merci, ça va...";
                    break;
                }
            case 5:
                {
                    introduccion = "Fräulein! Gott sei Dank geht es Ihnen gut, ich habe mir große Sorgen um Sie gemacht, was passiert ist, ist schrecklich";
                    respuesta1 = "Mir geht es gut, danke";
                    respuesta2 = "Wie geht es dir?";

                    dialogo1 = "Wirklich? Gott sei Dank ... Der Supermarktmanager schien ein anständiger Mann zu sein, ich kann nicht glauben, dass er darin verwickelt war";
                    respuesta1x1 = "Weißt du nicht, was mit ihm passiert ist?";
                    dialogo1x1 = "Niemand weiß es, ich hoffe nur, dass du, wo auch immer du bist, nie wieder so liebenswerten jungen Menschen wie dir Böses antust";
                    final1x1 = "Gott sei Dank ist alles in Ordnung …";

                    respuesta1x2 = "Ich auch nicht, ich hoffe, sie fangen ihn";
                    dialogo1x2 = "Ich denke das Gleiche, für ihn und für alle, die an dieser schrecklichen Tat beteiligt sind";
                    final1x2 = "Gott sei Dank ist alles in Ordnung …";

                    dialogo2 = "Mir geht es gut, ich habe mir Sorgen gemacht … Der Supermarktmanager schien ein anständiger Mann zu sein, ich kann nicht glauben, dass er darin verwickelt war";
                    respuesta2x1 = "Weißt du nicht, was mit ihm passiert ist?";
                    dialogo2x1 = "Niemand weiß es, ich hoffe nur, dass du, wo auch immer du bist, nie wieder so netten jungen Menschen wie dir Böses tust";
                    final2x1 = "Gott sei Dank ist alles in Ordnung …";

                    respuesta2x2 = "Ich auch nicht, ich hoffe, sie fangen ihn";
                    dialogo2x2 = "Ich denke das Gleiche, für ihn und für alle, die an dieser schrecklichen Tat beteiligt sind";
                    final2x2 = "Gott sei Dank ist alles in Ordnung …";
                    break;
                }
            case 6:
                {
                    introduccion = "Мисс! Слава богу, у вас все хорошо, я очень переживал за вас, то, что случилось, ужасно";
                    respuesta1 = "Все в порядке, спасибо";
                    respuesta2 = "Как дела?";

                    dialogo1 = "Правда? Слава богу... Менеджер супермаркета показался мне порядочным человеком, не верится, что он замешан в этом";
                    respuesta1x1 = "Вы не знаете, что с ним случилось?";
                    dialogo1x1 = "Никто не знает, я просто надеюсь, что где бы вы ни были, вы больше никогда не причините зла таким милым молодым людям, как вы";
                    final1x1 = "Слава Богу, все в порядке...";

                    respuesta1x2 = "Я тоже, надеюсь, его поймают";
                    dialogo1x2 = "То же самое я думаю и о нем, и обо всех причастных к этому ужасному деянию";
                    final1x2 = "Слава Богу, все в порядке...";

                    dialogo2 = "Я в порядке, я волновался... Менеджер супермаркета показался мне порядочным человеком, я не могу поверить, что он был замешан в этом";
                    respuesta2x1 = "Вы не знаете, что с ним случилось?";
                    dialogo2x1 = "Никто не знает, я просто надеюсь, что где бы вы ни были, вы больше никогда не причините зла таким милым молодым людям, как вы";
                    final2x1 = "Слава Богу, все в порядке...";

                    respuesta2x2 = "Я тоже, надеюсь, его поймают";
                    dialogo2x2 = "То же самое я думаю и о нем, и обо всех причастных к этому ужасному деянию";
                    final2x2 = "Слава Богу, все в порядке...";
                    break;
                }
            case 7:
                {
                    introduccion = "小姐！感谢上帝，你没事，我很担心你，发生的事情太可怕了";
                    respuesta1 = "我很好，谢谢";
                    respuesta2 = "你好吗？";

                    dialogo1 = "真的吗？谢天谢地……超市经理看起来是个正派的人，我不敢相信他参与了这件事";
                    respuesta1x1 = "你不知道他发生了什么事吗？";
                    dialogo1x1 = "没人知道，我只是希望无论你在哪里，不要再对像你这样可爱的年轻人做坏事";
                    final1x1 = "感谢上帝，没事......";

                    respuesta1x2 = "我也不，我希望他们抓住他";
                    dialogo1x2 = "我也这么认为，对他和所有参与这一可怕行为的人来说";
                    final1x2 = "感谢上帝，没事......";

                    dialogo2 = "我很好，我很担心......超市经理看起来是一个正派的人，我不敢相信他参与了这件事";
                    respuesta2x1 = "你不知道他发生了什么事吗？";
                    dialogo2x1 = "没有人知道，我只是希望无论你在哪里，不要再对像你这样可爱的年轻人做坏事";
                    final2x1 = "感谢上帝，没事......";

                    respuesta2x2 = "我也不，我希望他们抓住他";
                    dialogo2x2 = "我也这么认为，对他和所有参与这一可怕行为的人来说";
                    final2x2 = "感谢上帝，没事......";
                    break;
                }
            case 8:
                {
                    introduccion = "お嬢様！ 神様、ありがとうございます、あなたは大丈夫です。私はあなたのことをとても心配していました。何が起こったのかはひどいものです。";
                    respuesta1 = "大丈夫です、ありがとう";
                    respuesta2 = "調子はどうですか?";

                    dialogo1 = "本当ですか？ よかったです...スーパーマーケットの店長はまともな男に見えましたが、彼がそれに関与していたとは信じられません。";
                    respuesta1x1 = "彼に何が起こったのか知りませんか?";
                    dialogo1x1 = "誰も知りませんが、あなたがどこにいても、あなたのような素敵な若者に二度と悪さをしないことを願うばかりです。";
                    final1x1 = "大丈夫だなんて神に感謝します...";

                    respuesta1x2 = "私もそうではありません。彼らが彼を捕まえることを願っています";
                    dialogo1x2 = "彼とこの恐ろしい行為に関わったすべての人々に対して、私も同じことを思います。";
                    final1x2 = "大丈夫ですよ、神に感謝します...";

                    dialogo2 = "大丈夫です、心配していました...スーパーマーケットの店長はまともな人に見えましたが、彼がそれに関わっていたとは信じられません。";
                    respuesta2x1 = "彼に何が起こったのか知りませんか?";
                    dialogo2x1 = "誰も知りませんが、あなたがどこにいても、あなたのような素敵な若者に二度と悪さをしないことを願っています。";
                    final2x1 = "大丈夫だなんて神に感謝します...";

                    respuesta2x2 = "私もそうではありません。彼らが彼を捕まえることを願っています";
                    dialogo2x2 = "彼とこの恐ろしい行為に関わったすべての人々に対して、私も同じことを思います";
                    final2x2 = "大丈夫だなんて神に感謝します...";
                    break;
                }
            case 9:
                {
                    introduccion = "미스! 신께 감사합니다, 당신은 괜찮습니다, 나는 당신에 대해 매우 걱정했습니다, 무슨 일이 있었는지 끔찍합니다";
                    respuesta1 = "괜찮습니다, 감사합니다";
                    respuesta2 = "잘 지내세요?";

                    dialogo1 = "정말요? 다행이군요... 슈퍼매니저가 괜찮은 사람 같았어요. 그가 그 일에 연루되어 있다니 믿을 수가 없네요.";
                    respuesta1x1 = "그에게 무슨 일이 일어났는지 모르십니까?";
                    dialogo1x1 = "아무도 모릅니다. 당신이 어디에 있든 다시는 당신처럼 사랑스러운 젊은이들에게 악을 행하지 않기를 바랍니다.";
                    final1x1 = "괜찮아 다행입니다...";

                    respuesta1x2 = "저도 아닙니다. 그들이 그를 잡았으면 합니다.";
                    dialogo1x2 = "저는 그와 이 끔찍한 행동에 연루된 모든 사람들에게 같은 생각을 합니다";
                    final1x2 = "괜찮아 다행입니다...";

                    dialogo2 = "괜찮아요, 걱정했어요... 슈퍼매니저가 괜찮은 사람 같았어요. 그가 그 일에 연루되어 있다니 믿을 수가 없네요.";
                    respuesta2x1 = "그에게 무슨 일이 일어났는지 모르십니까?";
                    dialogo2x1 = "아무도 모릅니다. 당신이 어디에 있든 다시는 당신처럼 사랑스러운 젊은이들에게 악을 행하지 않기를 바랍니다.";
                    final2x1 = "괜찮아 다행입니다...";

                    respuesta2x2 = "저도 아닙니다. 그들이 그를 잡았으면 합니다.";
                    dialogo2x2 = "저는 그와 이 끔찍한 행동에 연루된 모든 사람들에게 같은 생각을 합니다.";
                    final2x2 = "괜찮아 다행입니다...";
                    break;
                }
        }
    }

    /// <summary>
    /// The buckets are under 30 characters for 2 seconds, 30 to 49 for 3, 50 to 89 for 4, and 90 or
    /// more for 5. Together they cover every length, so cooldownTime is always set. For example, 29
    /// gives 2, 30 gives 3 and 90 gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // texto must be non-null. Length counts UTF-16 code units, so Chinese, Japanese or Korean
        // lines of similar meaning land in shorter buckets than Latin-script lines.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
        }
        else if (texto.Length > 29 && texto.Length < 50)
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
}
