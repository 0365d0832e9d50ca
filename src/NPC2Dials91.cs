/*
 * Runs a two-level branching conversation for one NPC. On a click it marks the player as
 * interacting, frees the cursor, turns the NPC's body and head toward the player, and shows an
 * introduction with two reply buttons. Each reply leads to a second line with two more replies,
 * and each of the four leaves shows a closing line. After a delay based on text length, a leaf
 * hands control back and restores the NPC's pose. All text is rebuilt from the language index when
 * the conversation starts, and once a leaf is reached, later clicks only repeat that leaf's
 * closing remark.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

public class NPC2Dials91 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Found on this same GameObject in Start. The head-turn coroutines drive its solver weight and
    /// target.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Found on this same GameObject in Start. It is used to read the current clip, play idle or
    /// restore clips, and set the Talk integer.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gate for Interaction. StartInteraction clears it, and PuedeInteractuar sets it again 2
    /// seconds after Liberar, so a click during that window only gets the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four leaf methods. Once true, Interaction no longer restarts the tree and
    /// instead replays finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC's body turns toward the player, it plays talk gestures, and on release it
    /// rotates back and resumes its earlier clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK weight is ramped up toward the player's head and ramped down again
    /// on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call as the colour for this NPC's lines.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Shared scratch value. SetCooldownTime writes it and the very next Invoke reads it, so each
    /// dialogue method must call SetCooldownTime before scheduling.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Root node: the NPC's opening line and the labels of its two reply buttons.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;

    /// <summary>
    /// Branch 1: the NPC's answer to respuesta1 and the labels of its two follow-up replies.
    /// </summary>
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;

    /// <summary>
    /// Leaf 1x1: the line shown when reached and the closing remark kept for later clicks.
    /// </summary>
    private string dialogo1x1;
    private string final1x1;

    /// <summary>
    /// Leaf 1x2, same roles as leaf 1x1.
    /// </summary>
    private string dialogo1x2;
    private string final1x2;

    /// <summary>
    /// Branch 2: the NPC's answer to respuesta2 and the labels of its two follow-up replies.
    /// </summary>
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;

    /// <summary>
    /// Leaf 2x1: the reached line and its later closing remark.
    /// </summary>
    private string dialogo2x1;
    private string final2x1;

    /// <summary>
    /// Leaf 2x2: the reached line and its later closing remark.
    /// </summary>
    private string dialogo2x2;
    private string final2x2;

    /// <summary>
    /// Caches components from this GameObject. Any interaction code that touches anim or lookik
    /// relies on Start having run first.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Decides per call what the crosshair shows and whether a click starts the tree or repeats the
    /// closing remark. It acts only when input.clickOnce is true at the moment of the call.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Before a leaf is reached, a click runs the full conversation.
            if (!interaccionFinalizada)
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
    /// Entry point of the conversation. It hands cursor control to the UI, turns player and camera
    /// toward the NPC's upper spine, saves the pose to restore later, starts the turn coroutines
    /// and finally shows the introduction.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Bone path of the rig's upper spine. The player body and camera turn toward this
        // transform over a duration argument of 2.
        Transform desde = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(desde, 2);
        master.GirarCamara(desde, 2);
        // Must be read before the GirarCuerpo coroutine starts rotating this transform, otherwise
        // the turned rotation would be saved.
        originalRotation = gameObject.transform.rotation;
        // Needs at least one clip playing on layer 0. An empty array makes the index on the next
        // line throw.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;
        if (animarCuerpo == true)
        {
            // This is the local coroutine, which turns the NPC toward the player's position, not
            // the master's method of the same name.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            // Switches to idle after the current clip name was saved, so Liberar can resume what
            // the NPC was doing.
            anim.Play("Idle1");
        }
        if (animarCabeza == true)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared here so Interaction cannot start a second conversation while this one runs.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root node. GenerateText runs here, so the text follows the language selected at the moment
    /// the conversation begins.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Wires the two buttons to Dialogo1 and Dialogo2 with their labels. The buttons stay
        // disabled until the line has had cooldownTime seconds to be read.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke by name on the decisions component, so it needs a method called ActivarBotones
        // there. Example: the English intro "Hello, do you need anything?" has 28 characters, so
        // the buttons unlock after 2 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Branch node reached from the first root reply. It shows the answer and offers leaves 1x1 and
    /// 1x2, gated by the same cooldown pattern.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node. It shows the line, clears the buttons, schedules Liberar after the text's
    /// cooldown, and stores the closing remark. From then on the tree is closed for this NPC.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Release is delayed by the same length-based cooldown, so control returns only after the
        // last line has had time to be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        // Stored before interaccionFinalizada is set, so the next click in Interaction already has
        // the remark to show.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf node mirroring Dialogo1x1, but it stores final1x2 as the closing remark.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Branch node reached from the second root reply. It shows the answer and offers leaves 2x1
    /// and 2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node following the Dialogo1x1 pattern and storing final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf node following the Dialogo1x1 pattern and storing final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo == true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction. It relocks and hides the cursor, re-enables movement and camera,
    /// rotates the NPC back and resumes its saved clip, and fades out the head IK.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo == true)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays by the clip name captured in StartInteraction, so the Animator needs a state
            // reachable under that name.
            anim.Play(originalAnimation);
        }
        if (animarCabeza == true)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Re-enabling is delayed 2 seconds so the same click or the release does not immediately
        // trigger Interaction again.
        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar, called by name.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk gesture for each spoken line and schedules its reset.
    /// </summary>
    public void HablarAnimacion()
    {
        // Integer Random.Range excludes the upper bound, so num is 1 to 6 and always matches one
        // of the six cases.
        int num = Random.Range(1, 7);
        switch (num)
        {
            case 1:
                anim.SetInteger("Talk" , num);
                // Each call schedules its own reset. Lines spoken within 1.5 seconds of each other
                // can therefore cut a later gesture short when an earlier reset fires.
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

            default:
                break;
        }
    }

    /// <summary>
    /// Sets Talk back to 0 so the Animator can leave the gesture.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second. From the 1.0 level set by GirarCabeza, the head
    /// returns to its own animation in about half a second.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC toward direccion by aiming LookAt at a point sliding from the Frente child's
    /// position to the target. Example: with tiempo 2, i reaches 1 after about 0.5 seconds.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Sampled once at the start, so the sweep begins where the NPC was facing when the
        // coroutine began.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Uses this NPC's own height for the target so LookAt only yaws and does not tilt the body
        // up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK at direccion and raises its weight from 0 at tiempo per second. With
    /// tiempo 2 it takes about half a second, and the last value written is just under 1.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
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
    /// Blends back toward rot at 0.5 per second. Because each frame lerps from the current rotation
    /// with a growing factor, most of the turn happens early and the loop ends after about 2
    /// seconds.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills all dialogue and reply strings for lang.LangIndex. Only indices 0 to 9 assign text, so
    /// any other index leaves the fields as they were, which is null before the first successful
    /// call.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            #region Español
            // Index 0. Every block writes the same set of fields, so the root, branch and leaf
            // methods read matching texts in whichever language was chosen.
            case 0:
                introduccion = "Hola, ¿Necesitas algo?";
                respuesta1 = "¿Que haces aqui?";
                respuesta2 = "¿Que opinas del crimen en Terminal 81?";

                dialogo1 = "Ah no nada... Solo con una amiga, pero ella ya se fue, yo ya me voy dentro de poco";
                respuesta1x1 = "¿Sabes algo sobre los secuestros?";

                dialogo1x1 = "He escuchado que algunas chicas han sido secuestradas, mi padre dice que son victimas de trafico de personas, pero yo no se";
                final1x1 = "Hey, ten cuidado, que no te pase nada";
                respuesta1x2 = "¿Es tu novia?";

                dialogo1x2 = "¿Como? Ah, mi amiga... Pues, algo asi, nuestra relacion es complicada... Perdon, no quiero hablar de eso";
                final1x2 = "Buenas noches";
                dialogo2 = "He escuchado que algunas chicas han sido secuestradas, mi padre dice que son victimas de trafico de personas, pero yo no se";
                respuesta2x1 = "¿Trafico de personas?";

                dialogo2x1 = "Asi es, osea, que las secuestran y se las llevan a otros paises, para matarlas o prostituirlas, no estoy muy seguro";
                final2x1 = "Espero que eso de los secuestros se acabe pronto";
                respuesta2x2 = "¿Sabes algo mas?";

                dialogo2x2 = "No, eso es todo, las secuestran y se las llevan a otros paises, para matarlas o prostituirlas, no estoy muy seguro";
                final2x2 = "Espero que eso de los secuestros se acabe pronto";
                break;
            #endregion
            #region Inglés
            case 1:
                introduccion = "Hello, do you need anything?";
                respuesta1 = "What are you doing here?";
                respuesta2 = "What do you think of the crime in Terminal 81?";

                dialogo1 = "Oh no nothing... Only with a friend, but she already left, I'll be leaving soon";
                respuesta1x1 = "Do you know anything about kidnappings?";

                dialogo1x1 = "I heard that some girls have been kidnapped, my father says they are victims of human trafficking, but I don't know";
                final1x1 = "Hey, be careful, don't let anything happen to you";
                respuesta1x2 = "Is that your girlfriend?";

                dialogo1x2 = "How? Ah, my friend... Well, something like that, our relationship is complicated... Sorry, I don't want to talk about it";
                final1x2 = "Good night";
                dialogo2 = "I heard that some girls have been kidnapped, my father says they are victims of human trafficking, but I don't know";
                respuesta2x1 = "Human trafficking?";

                dialogo2x1 = "That's right, that is, they kidnap them and take them to other countries, to kill them or prostitute them, I'm not really sure";
                final2x1 = "I hope that kidnapping thing ends soon";
                respuesta2x2 = "Do you know anything else?";

                dialogo2x2 = "No, that's all, they kidnap them and take them to other countries, to kill them or prostitute them, I'm not really sure";
                final2x2 = "I hope the kidnapping thing stops soon";
                break;
            #endregion
            #region Portugues
            case 2:
                introduccion = "Olá, precisa de alguma coisa?";
                respuesta1 = "O que você está fazendo aqui?";
                respuesta2 = "O que você achou do crime no Terminal 81?";

                dialogo1 = "Ah não nada... Só com uma amiga, mas ela já saiu, daqui a pouco vou embora";
                respuesta1x1 = "Você sabe alguma coisa sobre sequestros?";

                dialogo1x1 = "Ouvi dizer que algumas meninas foram sequestradas, meu pai diz que são vítimas de tráfico humano, mas não sei";
                final1x1 = "Ei, cuidado, não deixe nada acontecer com você";
                respuesta1x2 = "Essa é sua namorada?";

                dialogo1x2 = "Como? Ah, meu amigo... Bem, qualquer coisa assim, nossa relação está complicada... Desculpe, não quero falar sobre isso";
                final1x2 = "Boa noite";
                dialogo2 = "Ouvi dizer que algumas meninas foram sequestradas, meu pai diz que são vítimas de tráfico humano, mas não sei";
                respuesta2x1 = "Tráfico de pessoas?";

                dialogo2x1 = "Isso mesmo, ou seja, eles os sequestram e os levam para outros países, para matá-los ou prostituí-los, não tenho certeza";
                final2x1 = "Espero que essa história de sequestro termine logo";
                respuesta2x2 = "Sabe de mais alguma coisa?";

                dialogo2x2 = "Não, só isso, eles os sequestram e os levam para outros países, para matá-los ou prostituí-los, não tenho certeza";
                final2x2 = "Espero que o sequestro acabe logo";
                break;
            #endregion
            #region Italiano
            case 3:
                introduccion = "Ciao, hai bisogno di qualcosa?";
                respuesta1 = "Cosa ci fai qui?";
                respuesta2 = "Cosa ne pensi del crimine nel Terminal 81?";

                dialogo1 = "Oh no niente... Solo con un'amica, ma lei è già partita, io parto tra poco";
                respuesta1x1 = "Sai qualcosa sui rapimenti?";

                dialogo1x1 = "Ho sentito che alcune ragazze sono state rapite, mio padre dice che sono vittime di tratta di esseri umani, ma non lo so";
                final1x1 = "Ehi, stai attento, non lasciare che ti succeda niente";
                respuesta1x2 = "È la tua ragazza?";

                dialogo1x2 = "Come? Ah, amico mio... Beh, qualcosa del genere, il nostro rapporto è complicato... Scusa, non voglio parlarne";
                final1x2 = "Buona notte";
                dialogo2 = "Ho sentito che alcune ragazze sono state rapite, mio padre dice che sono vittime di tratta di esseri umani, ma non lo so";
                respuesta2x1 = "Tratta di esseri umani?";

                dialogo2x1 = "Esatto, cioè li rapiscono e li portano in altri paesi, per ucciderli o prostituirli, non ne sono proprio sicuro";
                final2x1 = "Spero che il rapimento finisca presto";
                respuesta2x2 = "Sai qualcos'altro?";

                dialogo2x2 = "No, tutto qui, li rapiscono e li portano in altri paesi, per ucciderli o prostituirli, non ne sono proprio sicuro";
                final2x2 = "Spero che il rapimento finisca presto";
                break;
            #endregion
            #region Francés
            case 4:
                introduccion = "Bonjour, avez-vous besoin de quelque chose\u00A0?";
                respuesta1 = "Qu'est-ce que tu fais ici\u00A0?";
                respuesta2 = "Que pensez-vous du crime du Terminal 81\u00A0?";

                dialogo1 = "Oh non rien... Seulement avec une amie, mais elle est déjà partie, je pars bientôt";
                respuesta1x1 = "Savez-vous quelque chose sur les enlèvements\u00A0?";

                dialogo1x1 = "J'ai entendu dire que des filles ont été kidnappées, mon père dit qu'elles sont victimes de trafic d'êtres humains, mais je ne sais pas";
                final1x1 = "Hé, fais attention, ne laisse rien t'arriver";
                respuesta1x2 = "C'est ta petite amie ?";

                dialogo1x2 = "Comment ? Ah, mon ami... Eh bien, quelque chose comme ça, notre relation est compliquée... Désolé, je ne veux pas en parler";
                final1x2 = "Bonne nuit";
                dialogo2 = "J'ai entendu dire que certaines filles ont été kidnappées, mon père dit qu'elles sont victimes de la traite des êtres humains, mais je ne sais pas";
                respuesta2x1 = "Traite des êtres humains\u00A0?";

                dialogo2x1 = "C'est vrai, c'est-à-dire qu'ils les kidnappent et les emmènent dans d'autres pays, pour les tuer ou les prostituer, je ne suis pas vraiment sûr";
                final2x1 = "J'espère que ce kidnapping se terminera bientôt";
                respuesta2x2 = "Savez-vous autre chose\u00A0?";

                dialogo2x2 = "Non, c'est tout, ils les kidnappent et les emmènent dans d'autres pays, pour les tuer ou les prostituer, je ne suis pas vraiment sûr";
                final2x2 = "J'espère que le kidnapping s'arrêtera bientôt";
                break;
            #endregion
            #region Deutch
            case 5:
                introduccion = "Hallo, brauchen Sie etwas?";
                respuesta1 = "Was machst du hier?";
                respuesta2 = "Was halten Sie von dem Verbrechen im Terminal 81?";

                dialogo1 = "Oh nein, nichts... Nur mit einer Freundin, aber sie ist schon gegangen, ich werde bald gehen";
                respuesta1x1 = "Wissen Sie etwas über Entführungen?";

                dialogo1x1 = "Ich habe gehört, dass einige Mädchen entführt wurden. Mein Vater sagt, sie seien Opfer von Menschenhandel, aber ich weiß es nicht";
                final1x1 = "Hey, sei vorsichtig, lass dir nichts passieren";
                respuesta1x2 = "Ist das deine Freundin?";

                dialogo1x2 = "Wie? Ah, mein Freund... Na ja, so etwas in der Art, unsere Beziehung ist kompliziert... Entschuldigung, ich möchte nicht darüber reden";
                final1x2 = "Gute Nacht";
                dialogo2 = "Ich habe gehört, dass einige Mädchen entführt wurden. Mein Vater sagt, sie seien Opfer von Menschenhandel, aber ich weiß es nicht";
                respuesta2x1 = "Menschenhandel?";

                dialogo2x1 = "Das stimmt, das heißt, sie entführen sie und bringen sie in andere Länder, um sie zu töten oder zu prostituieren, ich bin mir nicht wirklich sicher";
                final2x1 = "Ich hoffe, dass die Entführungssache bald ein Ende hat";
                respuesta2x2 = "Weißt du noch etwas?";

                dialogo2x2 = "Nein, das ist alles, sie entführen sie und bringen sie in andere Länder, um sie zu töten oder zu prostituieren, ich bin mir nicht wirklich sicher";
                final2x2 = "Ich hoffe, dass die Entführungssache bald aufhört";
                break;
            #endregion
            #region Ruso
            case 6:
                introduccion = "Привет, вам что-нибудь нужно?";
                respuesta1 = "Что ты здесь делаешь?";
                respuesta2 = "Что вы думаете о преступлении в Терминале 81?";

                dialogo1 = "Да ничего... Только с подругой, но она уже ушла, я скоро уйду";
                respuesta1x1 = "Вы знаете что-нибудь о похищениях людей?";

                dialogo1x1 = "Я слышал, что некоторые девочки были похищены, мой отец говорит, что они жертвы торговли людьми, но я не знаю";
                final1x1 = "Эй, будь осторожен, пусть с тобой ничего не случится";
                respuesta1x2 = "Это твоя девушка?";

                dialogo1x2 = "Как? А, дружище... Ну, как-то так, отношения у нас сложные... Извини, не хочу об этом говорить";
                final1x2 = "Спокойной ночи";
                dialogo2 = "Я слышал, что некоторых девушек похитили, мой отец говорит, что они жертвы торговли людьми, но я не знаю";
                respuesta2x1 = "Торговля людьми?";

                dialogo2x1 = "Верно, то есть их похищают и увозят в другие страны, чтобы убить или заняться проституцией, точно не знаю";
                final2x1 = "Я надеюсь, что эта история с похищением скоро закончится";
                respuesta2x2 = "Вы знаете что-нибудь еще?";

                dialogo2x2 = "Нет, это все, их похищают и увозят в другие страны, чтобы убить или заняться проституцией, точно не знаю";
                final2x2 = "Надеюсь, похищение скоро прекратится";
                break;
            #endregion
            #region Chino
            case 7:
                introduccion = "您好，请问需要什么吗？";
                respuesta1 = "你在这里做什么？";
                respuesta2 = "你对 81 航站楼发生的犯罪事件有何看法？";

                dialogo1 = "哦，没什么……只是和一个朋友在一起，但她已经走了，我很快就会离开";
                respuesta1x1 = "你知道关于绑架的事情吗？";

                dialogo1x1 = "我听说有些女孩被绑架了，我父亲说她们是人口贩卖的受害者，但我不知道";
                final1x1 = "嘿，小心点，别让你出事";
                respuesta1x2 = "那是你女朋友吗？";

                dialogo1x2 = "怎么样？啊，我的朋友...好吧，类似这样的事情，我们的关系很复杂...抱歉，我不想谈论它";
                final1x2 = "晚安";
                dialogo2 = "我听说有些女孩被绑架了，我父亲说她们是人口贩卖的受害者，但我不知道";
                respuesta2x1 = "人口贩卖？";

                dialogo2x1 = "没错，就是他们绑架了他们，然后把他们带到其他国家，杀死他们或者卖淫，我不太确定";
                final2x1 = "我希望绑架事件尽快结束";
                respuesta2x2 = "你还知道什么吗？";

                dialogo2x2 = "不，仅此而已，他们绑架了他们并把他们带到其他国家，杀死他们或卖淫他们，我不太确定";
                final2x2 = "我希望绑架事件尽快停止";
                break;
            #endregion
            #region Japonés
            case 8:
                introduccion = "こんにちは、何か必要なものはありますか?";
                respuesta1 = "ここで何をしているのですか?";
                respuesta2 = "ターミナル 81 での犯罪についてどう思いますか?";

                dialogo1 = "ああ、何もありません...友人とだけですが、彼女はすでに出発しました、私はすぐに出発します。";
                respuesta1x1 = "誘拐について何か知っていますか?";

                dialogo1x1 = "何人かの女の子が誘拐されたと聞きました、私の父は彼らが人身売買の被害者だと言いましたが、私は知りません";
                final1x1 = "おい、気をつけろ、何も起こらないように";
                respuesta1x2 = "それはあなたのガールフレンドですか?";

                dialogo1x2 = "どうやって? ああ、友人... まあ、そのような感じで、私たちの関係は複雑です... 申し訳ありませんが、それについては話したくない";
                final1x2 = "おやすみ";
                dialogo2 = "何人かの女の子が誘拐されたと聞きました、私の父は彼らが人身売買の被害者だと言いましたが、私は知りません";
                respuesta2x1 = "人身売買?";

                dialogo2x1 = "その通りです。つまり、彼らは彼らを誘拐して他の国に連れて行き、殺すか売春するか、よくわかりません。";
                final2x1 = "誘拐事件が早く終わることを願っています";
                respuesta2x2 = "他に何か知っていますか?";

                dialogo2x2 = "いいえ、それだけです。彼らは彼らを誘拐して他の国に連れて行き、殺害するか売春させるか、よくわかりません。";
                final2x2 = "誘拐事件がすぐに止まることを願っています";
                break;
            #endregion
            #region Koreano
            case 9:
                introduccion = "안녕하세요, 필요한거 있으신가요?";
                respuesta1 = "여기서 뭐하는거야?";
                respuesta2 = "터미널 81의 범죄에 대해 어떻게 생각하십니까?";

                dialogo1 = "아뇨... 친구랑만요. 하지만 친구는 이미 떠났어요. 곧 갈게요.";
                respuesta1x1 = "납치에 대해 아는 것이 있습니까?";

                dialogo1x1 = "몇 명의 소녀들이 납치되었다는 소식을 들었습니다. 아버지는 그들이 인신매매의 피해자라고 하셨지만 저는 모릅니다.";
                final1x1 = "조심하세요. 아무 일도 일어나지 않도록 하세요.";
                respuesta1x2 = "당신의 여자친구인가요?";

                dialogo1x2 = "어떻게? 아, 내 친구... 음, 뭐 그런 것 같은데, 우리 관계가 복잡하네요... 죄송합니다. 얘기하고 싶지 않습니다.";
                final1x2 = "잘자";
                dialogo2 = "어떤 소녀들이 납치되었다는 소식을 들었습니다. 아버지는 그들이 인신매매의 피해자라고 하셨지만 저는 모릅니다.";
                respuesta2x1 = "인신매매?";

                dialogo2x1 = "맞습니다. 즉, 그들은 그들을 납치하고 다른 나라로 데려가 죽이거나 매춘을 합니다. 잘 모르겠습니다.";
                final2x1 = "빨리 납치가 끝났으면 좋겠다";
                respuesta2x2 = "다른 것을 알고 있습니까?";

                dialogo2x2 = "아니요, 그게 다입니다. 그들은 그들을 납치하고 다른 나라로 데려가 죽이거나 매춘을 합니다. 잘 모르겠습니다.";
                final2x2 = "빨리 납치 사건이 멈추길 바랍니다";
                break;
                #endregion
        }
    }

    /// <summary>
    /// Maps text length to a reading delay in seconds. Fewer than 30 characters gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, and 90 or more gives 5.
    /// </summary>
    private void SetCooldownTime(string texto)
    {

        // Length counts UTF-16 characters, so the much shorter Chinese, Japanese and Korean lines
        // usually land in lower bands than their European counterparts. Example: "Good night" (10)
        // gives 2 seconds.
        if(texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        // The bands do not overlap and together cover every non-negative length, so exactly one
        // branch writes cooldownTime on each call.
        if(texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        // Example: the English dialogo1x1 is well over 89 characters, so its leaf waits 5 seconds
        // before Liberar.
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
