/*
 * Runs a one-time branching conversation with the NPC this component sits on, and afterwards
 * repeats a short closing line. A click through Interaction calls StartInteraction, which hands
 * control to the UI and turns the NPC and player toward each other, then Introduccion shows the
 * opening line and two choices. The chosen button calls Dialogo1 or Dialogo2, which offers two
 * more choices, and each of those four leaf methods ends the talk and schedules Liberar.
 * GenerateText must fill the text fields before any of them is shown. cooldownTime is shared
 * between SetCooldownTime and the Invoke calls that follow it, and the day flags on dias carry the
 * outcome past this conversation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using RootMotion.FinalIK;

/// <summary>
/// Each leaf branch sets dias.habloMariaD4, so the branching talk runs once and later clicks only
/// replay finalDialogo.
/// </summary>
public class MariaDia4Dial : MonoBehaviour
{
    /// <summary>
    /// Read only by GenerateText; its LangIndex picks which language fills the text fields.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Shows the answer buttons; this class wires its own methods into them as callbacks and gates
    /// them with cooldownTime.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Shared day state: habloMariaD4 selects the path in Interaction, prestoDineroMaria changes
    /// the greeting and pays 20, and relacionMaria is raised by one on every finished branch.
    /// </summary>
    public DiasControllers dias;
    public UIDineroScript dinero;
    /// <summary>
    /// Both lookik and anim are fetched in Start from this same GameObject, so the object needs a
    /// LookAtIK and an Animator before any interaction.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate checked by Interaction; StartInteraction clears it and PuedeInteractuar sets it again 2
    /// seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds before buttons come back or Liberar runs; it is recomputed from the length of each
    /// line just shown, so it must be set before the Invoke that uses it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Localized texts filled by GenerateText: respuesta fields are button labels, dialogo fields
    /// are the NPC's replies, final fields are the closing lines, and the 1x2 style suffix follows
    /// the path of choices.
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

    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// A click acts only on frames where input.clickOnce is true; otherwise the call just updates
    /// the crosshair.
    /// </summary>
    public void Interaction()
    {        
        if (puedeInteractuar)
        {
            // Before the day-four talk is done, a click starts the full conversation; the prompt
            // text is cleared so it does not show over the dialog.
            if (dias.habloMariaD4 == false)
            {
                master.ray.CrosshairRojo();                
                master.ray.InfoText.text = "";
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else if (dias.habloMariaD4 == true)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // An empty finalDialogo means no leaf branch has stored a closing line yet, so
                    // the texts are built and final1x1 is used; every language sets all four final
                    // texts as well.
                    if (finalDialogo == "")
                    {
                        GenerateText();
                        finalDialogo = final1x1;                        
                    }
                    // This path never changes puedeInteractuar or the cursor, so the closing line
                    // can be replayed on every click.
                    dialogScript.NewDialog(finalDialogo, HEXColor);                                
                }
            }
        }
        else
        {
            // While puedeInteractuar is false, including the whole conversation and the 2 seconds
            // after it, the raycaster is told there is nothing to interact with.
            master.ray.NoInteraccion();
        }        
    }
    /// <summary>
    /// Order matters: the cursor is freed before buttons appear, and rotation and clip name are
    /// saved before the coroutines and anim.Play change them.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // A path through the rig's hip and spine bones; if any name is missing Find gives null and
        // that is what the player's turn is aimed at.
        var direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);
        originalRotation = this.gameObject.transform.rotation;
        // Expects at least one clip playing on animator layer 0, since info[0] is read without a
        // check.
        var info = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = info[0].clip.name;
        if (animarCuerpo)
        {
            // Turns the NPC toward the player's root transform over about half a second (step 2
            // per second), then switches to the idle state.
            StartCoroutine(GirarCuerpo(master.transform, 2));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }        
        // Cleared here so Interaction stops starting new talks until Liberar re-enables it.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// GenerateText runs first so the greeting reflects the current language and prestoDineroMaria;
    /// SetCooldownTime then sizes the wait from that greeting.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();        
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires Dialogo1 and Dialogo2 as the callbacks behind the respuesta1 and respuesta2
        // labels; the buttons stay disabled until ActivarBotones runs cooldownTime seconds later.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke is called on the decisiones component, so ActivarBotones is looked up by name on
        // that object, not on this one.
        decisiones.Invoke("ActivarBotones", cooldownTime);        
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Pays back 20 alongside the greeting that mentions the 20; within this class Introduccion
        // is reached only through StartInteraction, which Interaction calls only while
        // habloMariaD4 is false.
        if (dias.prestoDineroMaria)
        {
            dinero.NuevoDinero(20);
        }
    }

    /// <summary>
    /// Middle step of the first branch: same pattern as Introduccion but without rebuilding text,
    /// since the fields were filled when the talk began.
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
    /// Leaf of the tree: clears the choices, keeps buttons disabled, and releases the player after
    /// the line's cooldown instead of offering new buttons.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so later clicks replay the matching closing line; relacionMaria rises by one on
        // every leaf, so all four routes give the same gain.
        finalDialogo = final1x1;
        dias.relacionMaria++;
        dias.habloMariaD4 = true;
    }

    /// <summary>
    /// Same leaf pattern as Dialogo1x1, differing only in the line shown and the closing text
    /// stored.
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
        dias.relacionMaria++;
        dias.habloMariaD4 = true;
    }

    /// <summary>
    /// Middle step of the second branch, offering Dialogo2x1 and Dialogo2x2 once its cooldown ends.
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
    /// Leaf of the second branch; like the other leaves it ends the day-four talk and schedules
    /// Liberar.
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
        dias.relacionMaria++;
        dias.habloMariaD4 = true;
    }

    /// <summary>
    /// Last of the four leaves, storing final2x2 as the line for later clicks.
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
        dias.relacionMaria++;
        dias.habloMariaD4 = true;
    }

    /// <summary>
    /// Runs cooldownTime seconds after a leaf line; it gives the cursor, movement and camera back
    /// to the player and undoes the NPC's turn and head tracking.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;        
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {                                  
            // Eases back to the rotation saved in StartInteraction and restores the clip that was
            // playing before the talk.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }           
        // The 2 second delay lets the return coroutines progress before Interaction can start
        // anything new.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes its maximum, so choose is 1 to 6 and one case
        // always matches.
        int choose = UnityEngine.Random.Range(1, 7);

        switch (choose)
        {
            case 1:
                // Every case does the same thing: for example choose 4 sets Talk to 4, and
                // ResetAnimacion sets it to 0 after 1.5 seconds.
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 2:
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 3:
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 4:
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 5:
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

            case 6:
                anim.SetInteger("Talk", choose);
                Invoke("ResetAnimacion", 1.5f);
                break;

        }
    }

    void ResetAnimacion()
    {
        // Talk 0 is the value HablarAnimacion's scheduled reset returns the animator to after each
        // talk gesture.
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look-at weight by 2 per second, so from a weight near 1 the head stops tracking
    /// in about half a second.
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
    /// tiempo is how much i grows per second, so tiempo 2 finishes in about 0.5 seconds; the last
    /// look point used has i just under 0.9999.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {        
        float i = 0f;
        // Start point for the turn is the child object named Frente, read once, so the NPC begins
        // by looking at its own front and sweeps toward the player.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The target keeps this object's own height, so as i nears 1 the NPC ends level rather
        // than tilting toward the player's height.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the look-at solver at the given transform and raises its weight from 0 toward 1; with
    /// tiempo 2 that takes about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo )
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
    /// Each frame lerps from the current rotation, not the start one, so the motion eases in as i
    /// grows at 0.5 per second and the loop ends after about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;                
        while (i < 0.9999f)
        {            
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills every text field for the language in lang.LangIndex; indexes 0 to 9 each set all 17
    /// fields, and any other value leaves the fields as they were.
    /// </summary>
    void GenerateText()
    {               
        switch (lang.LangIndex)
        {
            case 0: // Espanol
                introduccion = "Hey, pero si es mi amiga Talvator, gracias por lo de ayer, pase un mal rato";
                respuesta1 = "¿Quien te estaba siguiendo?";
                respuesta2 = "¿Estas bien?";
                dialogo1 = "No lo se, algun loco probablemente, o quiza solo estaba siendo paranoica... Este barrio me pone los nervios de punta";
                respuesta1x1 = "¿Sabes algo de las desapariciones?";
                dialogo1x1 = "Se trata de una red de trafico de personas, y el objetivo son chicas jovenes, bonitas y puras, justo como tu, asi que ten cuidado";
                final1x1 = "Ten cuidado Talvator, eres una chica especial";
                respuesta1x2 = "Hay que tener cuidado";
                dialogo1x2 = "Asi es... Quien sea el secuestrador, el objetivo son chicas jovenes, bonitas y puras, justo como tu, asi que ten cuidado";
                final1x2 = "Ten cuidado Talvator, eres una chica especial";
                dialogo2 = "Estoy bien, no te preocupes, es solo que este barrio me pone los nervios de punta";
                respuesta2x1 = "¿Sabes algo de las desapariciones?";
                dialogo2x1 = "Se trata de una red de trafico de personas, y el objetivo son chicas jovenes, bonitas y puras, justo como tu, asi que ten cuidado";
                final2x1 = "Ten cuidado Talvator, eres una chica especial";
                respuesta2x2 = "Hay que tener cuidado";
                dialogo2x2 = "Asi es... Quien sea el secuestrador, el objetivo son chicas jovenes, bonitas y puras, justo como tu, asi que ten cuidado";
                final2x2 = "Ten cuidado Talvator, eres una chica especial";

                // When the player lent money earlier, only the greeting is replaced so it mentions
                // the repayment that Introduccion then pays; the other 16 fields stay as set
                // above.
                if (dias.prestoDineroMaria)
                {
                    introduccion = "Hey Talvator, estaba esperandote, aqui estan los 20 Reales que me prestaste hace unos dias, y muchas gracias por lo de ayer";                    
                }
                break;

            // Same field layout as case 0; each language case repeats the full set and the money
            // override.
            case 1: // Ingles
                introduccion = "Hey, but it's my friend Talvator, thanks for yesterday, I had a bad time";
                respuesta1 = "Who was following you?";
                respuesta2 = "Are you okay?";
                dialogo1 = "I don't know, probably someone crazy, or maybe I was just being paranoid... This neighborhood makes me nervous";
                respuesta1x1 = "Do you know anything about the disappearances?";
                dialogo1x1 = "This is a human trafficking network, and the target is young, beautiful and pure girls, just like you, so be careful";
                final1x1 = "Be careful Talvator, you are a special girl";
                respuesta1x2 = "You have to be careful";
                dialogo1x2 = "That's right... Whoever the kidnapper is, the target is young, pretty and pure girls, just like you, so be careful";
                final1x2 = "Be careful Talvator, you are a special girl";
                dialogo2 = "I'm fine, don't worry, it's just that this neighborhood makes me nervous";
                respuesta2x1 = "Do you know anything about the disappearances?";
                dialogo2x1 = "This is a human trafficking network, and the target is young, pretty and pure girls, just like you, so be careful";
                final2x1 = "Be careful Talvator, you are a special girl";
                respuesta2x2 = "You have to be careful";
                dialogo2x2 = "That's right... Whoever the kidnapper is, the target is young, pretty and pure girls, just like you, so be careful";
                final2x2 = "Be careful Talvator, you are a special girl";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Hey Talvator, I was waiting for you, here are the 20 Reales that you lent me a few days ago, and thank you very much for yesterday";                    
                }
                break;

            case 2: // Portugues
                introduccion = "Ei, mas é minha amiga Talvator, obrigado por ontem, passei mal";
                respuesta1 = "Quem estava te seguindo?";
                respuesta2 = "Você está bem?";
                dialogo1 = "Não sei, provavelmente alguém louco, ou talvez eu só estivesse paranóica... Esse bairro me deixa nervosa";
                respuesta1x1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                dialogo1x1 = "é uma rede de tráfico humano, e o alvo são garotas jovens, bonitas e puras, assim como você, então tome cuidado";
                final1x1 = "Cuidado Talvator, você é uma garota especial";
                respuesta1x2 = "Você tem que ter cuidado";
                dialogo1x2 = "Isso mesmo... Quem quer que seja o sequestrador, o alvo são garotas jovens, bonitas e puras, assim como você, então tome cuidado";
                final1x2 = "Cuidado Talvator, você é uma garota especial";
                dialogo2 = "Estou bem, não se preocupe, é que esse bairro me deixa nervoso";
                respuesta2x1 = "Você sabe alguma coisa sobre os desaparecimentos?";
                dialogo2x1 = "Esta é uma rede de tráfico humano, e o alvo são garotas jovens, bonitas e puras, assim como você, então tome cuidado";
                final2x1 = "Cuidado Talvator, você é uma garota especial";
                respuesta2x2 = "Você tem que ter cuidado";
                dialogo2x2 = "Isso mesmo... Quem quer que seja o sequestrador, o alvo são garotas jovens, bonitas e puras, assim como você, então tome cuidado";
                final2x2 = "Cuidado Talvator, você é uma garota especial";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Ei Talvator, eu estava esperando por você, aqui estão os 20 reais que você me emprestou há alguns dias, e muito obrigado por ontem";                   
                }
                break;

            case 3: // Italiano
                introduccion = "Ehi, ma è la mia amica Talvator, grazie per ieri, ho passato un brutto momento";
                respuesta1 = "Chi ti seguiva?";
                respuesta2 = "Stai bene?";
                dialogo1 = "Non lo so, probabilmente qualcuno è pazzo, o forse ero solo paranoico... Questo quartiere mi innervosisce";
                respuesta1x1 = "Sai qualcosa delle sparizioni?";
                dialogo1x1 = "Questa è una rete di traffico di esseri umani, e il target sono ragazze giovani, belle e pure, proprio come te, quindi fai attenzione";
                final1x1 = "Attenta Talvator, sei una ragazza speciale";
                respuesta1x2 = "Devi stare attento";
                dialogo1x2 = "Esatto... Chiunque sia il rapitore, il bersaglio sono ragazze giovani, carine e pure, proprio come te, quindi fai attenzione";
                final1x2 = "Attenta Talvator, sei una ragazza speciale";
                dialogo2 = "Sto bene, non ti preoccupare, è solo che questo quartiere mi rende nervoso";
                respuesta2x1 = "Sai qualcosa delle sparizioni?";
                dialogo2x1 = "Questa è una rete di traffico di esseri umani, e il bersaglio sono ragazze giovani, carine e pure, proprio come te, quindi fai attenzione";
                final2x1 = "Attenta Talvator, sei una ragazza speciale";
                respuesta2x2 = "Devi stare attento";
                dialogo2x2 = "Esatto... Chiunque sia il rapitore, il bersaglio sono ragazze giovani, carine e pure, proprio come te, quindi fai attenzione";
                final2x2 = "Attenta Talvator, sei una ragazza speciale";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Ciao Talvator, ti stavo aspettando, ecco i 20 Reales che mi hai prestato qualche giorno fa, e grazie mille per ieri";                    
                }
                break;

            case 4: // Frances
                introduccion = "Hé, mais c'est mon amie Talvator, merci pour hier, j'ai passé un mauvais moment";
                respuesta1 = "Qui vous suivait ?";
                respuesta2 = "Est-ce que ça va\u00A0?";
                dialogo1 = "Je ne sais pas, probablement quelqu'un de fou, ou peut-être que j'étais juste paranoïaque... Ce quartier me rend nerveux";
                respuesta1x1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                dialogo1x1 = "Il s'agit d'un réseau de trafic d'êtres humains, et la cible est des filles jeunes, belles et pures, tout comme vous, alors soyez prudent";
                final1x1 = "Soyez prudent Talvator, vous êtes une fille spéciale";
                respuesta1x2 = "Il faut faire attention";
                dialogo1x2 = "C'est vrai... Quel que soit le kidnappeur, la cible est des filles jeunes, jolies et pures, comme vous, alors faites attention";
                final1x2 = "Soyez prudent Talvator, vous êtes une fille spéciale";
                dialogo2 = "Je vais bien, ne t'inquiète pas, c'est juste que ce quartier me rend nerveux";
                respuesta2x1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
                dialogo2x1 = "Il s'agit d'un réseau de trafic d'êtres humains, et la cible est des filles jeunes, jolies et pures, tout comme vous, alors soyez prudent";
                final2x1 = "Soyez prudent Talvator, vous êtes une fille spéciale";
                respuesta2x2 = "Il faut faire attention";
                dialogo2x2 = "C'est vrai... Quel que soit le kidnappeur, la cible est les filles jeunes, jolies et pures, comme vous, alors faites attention";
                final2x2 = "Soyez prudent Talvator, vous êtes une fille spéciale";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Hé Talvator, je t'attendais, voici les 20 Reales que tu m'as prêtés il y a quelques jours, et merci beaucoup pour hier";                   
                }
                break;

            case 5: // Aleman
                introduccion = "Hey, aber es ist meine Freundin Talvator, danke für gestern, ich hatte eine schlechte Zeit";
                respuesta1 = "Wer ist dir gefolgt?";
                respuesta2 = "Geht es dir gut?";
                dialogo1 = "Ich weiß nicht, wahrscheinlich ist jemand verrückt, oder vielleicht war ich einfach nur paranoid … Diese Gegend macht mich nervös";
                respuesta1x1 = "Wissen Sie etwas über das Verschwinden?";
                dialogo1x1 = "Dies ist ein Menschenhandelsnetzwerk, und das Ziel sind junge, schöne und reine Mädchen, genau wie Sie, also seien Sie vorsichtig";
                final1x1 = "Sei vorsichtig, Talvator, du bist ein besonderes Mädchen";
                respuesta1x2 = "Du musst vorsichtig sein";
                dialogo1x2 = "Das stimmt... Wer auch immer der Entführer ist, das Ziel sind junge, hübsche und reine Mädchen, genau wie Sie, also seien Sie vorsichtig";
                final1x2 = "Sei vorsichtig, Talvator, du bist ein besonderes Mädchen";
                dialogo2 = "Mir geht es gut, keine Sorge, diese Gegend macht mich nur nervös";
                respuesta2x1 = "Wissen Sie etwas über das Verschwindenlassen?";
                dialogo2x1 = "Dies ist ein Menschenhandelsnetzwerk, und das Ziel sind junge, hübsche und reine Mädchen, genau wie Sie, also seien Sie vorsichtig";
                final2x1 = "Sei vorsichtig, Talvator, du bist ein besonderes Mädchen";
                respuesta2x2 = "Du musst vorsichtig sein";
                dialogo2x2 = "Das stimmt... Wer auch immer der Entführer ist, das Ziel sind junge, hübsche und reine Mädchen, genau wie Sie, also seien Sie vorsichtig";
                final2x2 = "Sei vorsichtig, Talvator, du bist ein besonderes Mädchen";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Hey Talvator, ich habe auf dich gewartet, hier sind die 20 Reales, die du mir vor ein paar Tagen geliehen hast, und vielen Dank für gestern";                   
                }
                break;

            case 6: // Ruso
                introduccion = "Эй, но это же моя подруга Лорена, спасибо за вчерашний день, я плохо провел время";
                respuesta1 = "Кто следил за вами?";
                respuesta2 = "Ты в порядке?";
                dialogo1 = "Не знаю, наверное, кто-то сошел с ума, а может, я просто параноик... Это соседство меня нервирует";
                respuesta1x1 = "Вы знаете что-нибудь об исчезновениях?";
                dialogo1x1 = "Это сеть торговли людьми, целью которой являются молодые, красивые и чистые девушки, такие же, как и вы, так что будьте осторожны";
                final1x1 = "Будь осторожна, Лорена, ты особенная девушка";
                respuesta1x2 = "Ты должен быть осторожен";
                dialogo1x2 = "Правильно... Кто бы ни был похитителем, его цель - молодые, красивые и чистые девушки, такие же, как и вы, так что будьте осторожны";
                final1x2 = "Будь осторожна, Лорена, ты особенная девушка";
                dialogo2 = "Я в порядке, не волнуйтесь, просто этот район меня нервирует";
                respuesta2x1 = "Вы знаете что-нибудь об исчезновениях?";
                dialogo2x1 = "Это сеть торговли людьми, целью которой являются молодые, красивые и чистые девушки, такие же, как и вы, так что будьте осторожны";
                final2x1 = "Будь осторожна, Лорена, ты особенная девушка";
                respuesta2x2 = "Ты должен быть осторожен";
                dialogo2x2 = "Правильно... Кто бы ни был похитителем, его цель - молодые, красивые и чистые девушки, такие же, как и вы, так что будьте осторожны";
                final2x2 = "Будь осторожна, Лорена, ты особенная девушка";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "Привет, Лорена, я ждал тебя, вот 20 реалов, которые ты одолжила мне несколько дней назад, и большое спасибо за вчерашний день";                   
                }
                break;

            case 7: // Chino simp
                introduccion = "嘿，但这是我的朋友 Talvator，谢谢你昨天，我玩得很开心";
                respuesta1 = "谁在跟踪你？";
                respuesta2 = "你还好吗？";
                dialogo1 = "我不知道，可能有人疯了，或者我只是偏执狂......这个社区让我很紧张";
                respuesta1x1 = "你知道失踪案吗？";
                dialogo1x1 = "这是一个人口贩卖网络，目标是和你一样年轻漂亮清纯的女孩子，小心点";
                final1x1 = "小心洛雷娜，你是个特别的女孩";
                respuesta1x2 = "你必须要小心";
                dialogo1x2 = "没错...绑架者是谁，目标都是和你一样年轻漂亮清纯的女孩子，小心点";
                final1x2 = "小心洛雷娜，你是个特别的女孩";
                dialogo2 = "我很好，别担心，只是这个街区让我很紧张";
                respuesta2x1 = "你知道失踪案吗？";
                dialogo2x1 = "这是一个人口贩卖网络，目标是和你一样年轻漂亮清纯的女孩子，小心点";
                final2x1 = "小心洛雷娜，你是个特别的女孩";
                respuesta2x2 = "你必须要小心";
                dialogo2x2 = "没错...不管绑架者是谁，目标都是像你一样年轻漂亮清纯的女孩子，小心点";
                final2x2 = "小心洛雷娜，你是个特别的女孩";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "嘿 Talvator，我在等你，这是你几天前借给我的 20 雷亚尔，非常感谢你昨天的礼物";                    
                }
                break;

            case 8: // Japones
                introduccion = "やあ、でも私の友人のロレーナです。昨日はありがとう、私はひどい時間を過ごしました。";
                respuesta1 = "誰があなたをフォローしていましたか?";
                respuesta2 = "大丈夫ですか?";
                dialogo1 = "わかりません、おそらく誰かが狂っていたか、それとも私がただ妄想していたのかもしれません...この界隈は緊張します";
                respuesta1x1 = "失踪事件について何か知っていますか?";
                dialogo1x1 = "これは人身売買ネットワークであり、ターゲットはあなたと同じ若くて美しく純粋な女の子です。気をつけてください";
                final1x1 = "ロレーナに注意してください、あなたは特別な女の子です";
                respuesta1x2 = "注意が必要です";
                dialogo1x2 = "そうです...誘拐犯が誰であろうと、ターゲットはあなたと同じ若くて可愛くて純粋な女の子ですので、気をつけてください";
                final1x2 = "気をつけてください、ロレーナ、あなたは特別な女の子です";
                dialogo2 = "大丈夫です、心配しないでください、ただこの近所が緊張するだけです。";
                respuesta2x1 = "失踪事件について何か知っていますか?";
                dialogo2x1 = "これは人身売買ネットワークであり、ターゲットはあなたと同じ若くて可愛くて純粋な女の子です。気をつけてください";
                final2x1 = "ロレーナに注意してください、あなたは特別な女の子です";
                respuesta2x2 = "注意が必要です";
                dialogo2x2 = "そうです...誘拐犯が誰であろうと、ターゲットはあなたと同じ若くて可愛くて純粋な女の子ですので、気をつけてください";
                final2x2 = "ロレーナに注意してください、あなたは特別な女の子です";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "やあ、ロレーナ、待っていました。数日前に貸してくれた 20 レアルです。昨日はありがとうございました。";                    
                }
                break;

            case 9: // Corenao
                introduccion = "안녕하세요, 하지만 제 친구 Lorena입니다. 어제 덕분에 잘 지냈어요.";
                respuesta1 = "당신을 팔로우한 사람은 누구입니까?";
                respuesta2 = "괜찮으세요?";
                dialogo1 = "모르겠습니다. 누군가 미쳤거나 제가 편집증에 걸렸을 수도 있습니다... 이 동네는 저를 긴장하게 만듭니다.";
                respuesta1x1 = "실종에 대해 아는 것이 있습니까?";
                dialogo1x1 = "여기는 인신매매 네트워크이며 대상은 당신과 같은 젊고 아름답고 순수한 소녀들이니 주의하십시오";
                final1x1 = "조심하세요 Talvator, 당신은 특별한 소녀입니다";
                respuesta1x2 = "조심해야 합니다";
                dialogo1x2 = "그렇습니다... 유괴범이 누구이든 대상은 당신처럼 젊고 예쁘고 순수한 소녀들이니 조심하세요";
                final1x2 = "조심하세요 Talvator, 당신은 특별한 소녀입니다";
                dialogo2 = "괜찮습니다. 걱정하지 마세요. 단지 이 동네가 저를 불안하게 만드는 것뿐입니다.";
                respuesta2x1 = "실종에 대해 아는 것이 있습니까?";
                dialogo2x1 = "이 곳은 인신매매 네트워크이며 대상은 당신과 같은 젊고 예쁘고 순수한 소녀들이니 주의하십시오";
                final2x1 = "조심하세요 Talvator, 당신은 특별한 소녀입니다";
                respuesta2x2 = "조심해야 합니다";
                dialogo2x2 = "그렇습니다... 유괴범이 누구이든 대상은 당신처럼 젊고 예쁘고 순수한 소녀들이니 조심하세요";
                final2x2 = "조심하세요 Talvator, 당신은 특별한 소녀입니다";

                if (dias.prestoDineroMaria)
                {
                    introduccion = "안녕 Talvator, 나는 당신을 기다리고 있었어요. 여기 당신이 며칠 전에 빌려준 20 Reales가 있습니다. 그리고 어제 정말 감사합니다.";                    
                }
                break;

        }        
    }

    /// <summary>
    /// Maps text length in UTF-16 chars to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
    /// gives 4, 90 or more gives 5.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Example: "Who was following you?" has 22 characters, so cooldownTime is 2; a line of 95
        // characters would give 5.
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
