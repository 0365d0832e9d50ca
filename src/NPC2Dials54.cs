/*
 * Runs a one-time branching conversation with an NPC. A click while the NPC is usable calls
 * StartInteraction, which turns the player and camera toward the NPC, records the NPC's pose and
 * shows the introduction with two answers. Each answer leads to a second node with two more
 * answers, and each of those ends the conversation. Every node shows its text, gets a reading
 * delay from SetCooldownTime and keeps the choice buttons disabled for that long. The four end
 * nodes instead schedule Liberar, which returns control to the player and restores the NPC; after
 * that, clicks only repeat the stored closing line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class NPC2Dials54 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Head-turn solver on this GameObject, fetched in Start. GirarCabeza raises its weight toward
    /// 1 and LiberarCabeza lowers it back toward 0.
    /// </summary>
    RootMotion.FinalIK.LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate checked by Interaction. StartInteraction clears it so a conversation cannot be
    /// restarted while running, and Liberar sets it again two seconds after the conversation ends.
    /// </summary>
    public bool puedeInteractuar;

    /// <summary>
    /// Set by every end node and never cleared here, so after one full conversation each later
    /// click shows only finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every NewDialog call, alongside the line being shown.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before the body turn starts; Liberar eases back to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;

    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation began; Liberar plays it again to
    /// leave the talking idle.
    /// </summary>
    [HideInInspector] public string originalAnimation;

    /// <summary>
    /// Line repeated on clicks after the conversation; each end node sets it to its own final text.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds to wait before buttons are enabled again, or before Liberar runs. It starts at 0 and
    /// is overwritten by SetCooldownTime before each node schedules anything.
    /// </summary>
    float cooldownTime = 0;

    /// <summary>
    /// Filled by GenerateText. Each respuesta field is a button label, the dialogo field with the
    /// same suffix is the NPC line that choice leads to, and each final field is the line repeated
    /// after that ending.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;

    // Start is called before the first frame update
    void Start()
    {
        // Both components must be on the same GameObject. StartInteraction and the coroutines use
        // them without checks, so Start must run before any interaction.
        lookik = this.gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }


    /// <summary>
    /// Handles one use of the NPC: it sets the crosshair state and acts only on a click
    /// (input.clickOnce). Usable and not finished starts the conversation, usable and finished
    /// repeats finalDialogo, and not usable shows the no-interaction crosshair.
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
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Takes the cursor from camera control so the choice buttons can be clicked, points the
    /// player's body and camera at the NPC's upper spine bone, records the NPC's current pose, then
    /// opens the first node.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The bone is found by its full hierarchy path under the Mixamo rig, so a model with
        // different bone names would give null here.
        Transform dir = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(dir, 2);
        master.GirarCamara(dir, 2);

        originalRotation = this.gameObject.transform.rotation;
        // Layer 0 must be playing at least one clip, because index 0 is read without a length
        // check.
        var clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        // The turn coroutine uses rate 2, so it finishes in about half a second. Idle1 replaces
        // the current clip so the talking animations start from a known state.
        if (animarCuerpo)
        {
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before the dialog starts so Interaction ignores further clicks until Liberar
        // re-enables it.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root node. GenerateText has to run first, because the text fields are still empty on the
    /// first conversation, and it reloads them in the current language each time.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The delay must be computed before Invoke reads cooldownTime. Otherwise the buttons would
        // open on the previous node's delay.
        SetCooldownTime(introduccion);
        // The two callbacks go in the same order as their labels, so choosing respuesta1 runs
        // Dialogo1 and respuesta2 runs Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // The new buttons are disabled at once and re-enabled by name on the decisiones component
        // after the reading delay. For a line under 30 characters that is 2 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle node for the first answer. It is built like Introduccion but offers the two replies
    /// that lead to Dialogo1x1 and Dialogo1x2.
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
    /// End node. It shows its line, removes the choices and schedules Liberar after the reading
    /// delay, so the closing line stays on screen while the player is still held.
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

        // Stores this branch's closing line and marks the conversation finished, so Interaction no
        // longer offers the tree.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// End node for the second reply of branch one; it follows the same sequence as Dialogo1x1 with
    /// its own texts.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Middle node for the second answer, leading to Dialogo2x1 and Dialogo2x2 in the same way
    /// Dialogo1 leads to its children.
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
    /// End node for the first reply of branch two; Liberar runs once the reading delay has passed.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// End node for the second reply of branch two, with the same sequence as the other three
    /// endings.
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
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Undoes StartInteraction: it locks and hides the cursor, re-enables movement and mouse look,
    /// and turns the NPC back. It runs only through Invoke from an end node.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        // The rotation eases back over about two seconds while the recorded clip replaces Idle1
        // immediately.
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // A two-second wait before the NPC can be used again, so the click that ended the dialog
        // cannot reopen it at once.
        Invoke("PuedeInteractuar", 2f);
    }

    /// <summary>
    /// Target of the delayed Invoke in Liberar; it re-opens the gate that Interaction checks.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Chooses one of six talking gestures at random. The integer form of Random.Range excludes its
    /// upper bound, so the result is 1 to 6 and every value matches a case. Each case writes that
    /// value to Talk and clears it 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int randomAnim = Random.Range(1, 7);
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
    /// Setting Talk back to 0 lets the animator leave the gesture. Without it the gesture state
    /// would stay selected.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the head IK weight by 2 per second. From full weight that takes about half a second,
    /// and the loop stops once the weight is no more than 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC toward the player on the horizontal plane. Each frame it looks at a point
    /// moved from the NPC's Frente child toward the player, by fraction i.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente's position is read once, so the start of the sweep is the NPC's facing point
        // before it begins to rotate. A child named Frente must exist.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The player's height is replaced by the NPC's own, so LookAt only yaws the NPC and never
        // tilts it.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);


        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            // tiempo is a rate, not a duration: with 2, i grows by 2 per second and the turn takes
            // about 0.5 s. The last point used is just short of the player's.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the head IK at the given transform and raises its weight from 0 toward 1 at tiempo
    /// per second, about half a second for the 2 used here.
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
    /// Each frame moves the current rotation toward rot by fraction i, and i grows by 0.5 per
    /// second. For example, at i = 0.5 half the remaining angle is covered in one frame, so most of
    /// the turn happens early and the loop ends after about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Loads every dialog field for the language chosen by lang.LangIndex. Each case from 0 to 9
    /// assigns the same seventeen fields; any other index leaves them as they were, which is null
    /// on the first conversation.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Vaya vaya pero si es la nueva trabajadora del supermercado, bienvenida bienvenida";

                respuesta1 = "Gracias";

                respuesta2 = "¿Quien eres?";

                dialogo1 = "De nada, ya me caes bien, pareces una buena y divertida persona, una vez invite a la trabajadora que tenia tu puesto antes y me rechazo, creo que era cristiana o algo";

                respuesta1x1 = "¿Trabajadora?";

                dialogo1x1 = "Si, no recuerdo su nombre, pero era bonita igual que tu, no le gustaba venir de fiesta, por eso pienso que tal vez era cristiana... En fin eso no importa ahora";

                final1x1 = "Me alegro que hayas reemplazado a la chica esa";

                respuesta1x2 = "Tu tambien me caes bien";

                dialogo1x2 = "Fantastico, a diferencia de esa antigua trabajadora, tu y yo podemos ser grandes amigos, si necesitas algo, solo pidelo preciosa";

                final1x2 = "Me alegro que hayas reemplazado a la chica esa";

                dialogo2 = "Oh no nadie solo un chico que viene a divertirse, ¿Que tal tu? ¿Cual es tu nombre?";

                respuesta2x1 = "Talvator";

                dialogo2x1 = "Talvator, que nombre mas precioso, seremos grandes amigos Talvator, si necesitas algo, solo pidemelo por esa boquita";

                final2x1 = "Te ves preciosa, Talvator";

                respuesta2x2 = "Solo soy una chica que viene a divertirse";

                dialogo2x2 = "Oh una chica dificil, esta bien, me gustan los retos, podemos ser grandes amigos, si necesitas algo, solo pidemelo";

                final2x2 = "Te ves preciosa, muchacha";
                break;
            case 1:
                introduccion = "Well well but if it's the new supermarket worker, welcome welcome";

                respuesta1 = "Thank you";

                respuesta2 = "Who are you?";

                dialogo1 = "You're welcome, I already like you, you seem like a good and fun person, once I invited the worker who had your job before and she turned me down, I think she was a Christian or something";

                respuesta1x1 = "Worker?";

                dialogo1x1 = "Yes, I don't remember her name, but she was pretty just like you, she didn't like coming to parties, that's why I think maybe she was a Christian... Well, that doesn't matter now";

                final1x1 = "I'm glad you replaced that girl";

                respuesta1x2 = "I like you too";

                dialogo1x2 = "Fantastic, unlike that old worker, you and I can be great friends, if you need anything, just ask precious";

                final1x2 = "I'm glad you replaced that girl";

                dialogo2 = "Oh no nobody just a guy who comes to have fun, how are you? What's your name?";

                respuesta2x1 = "Talvator";

                dialogo2x1 = "Talvator, what a precious name, we will be great friends Talvator, if you need anything, just ask me for that little mouth";

                final2x1 = "You look beautiful, Talvator";

                respuesta2x2 = "I'm just a girl here to have fun";

                dialogo2x2 = "Oh, a difficult girl, it's ok, I like challenges, we can be great friends, if you need anything, just ask me";

                final2x2 = "You look beautiful, girl";
                break;
            case 2:
                introduccion = "Bem, bem, mas se for o novo funcionário do supermercado, bem-vindo, bem-vindo";

                respuesta1 = "Obrigado";

                respuesta2 = "Quem é você?";

                dialogo1 = "De nada, eu já gosto de você, você parece uma pessoa boa e divertida, uma vez eu convidei a funcionária que tinha o seu cargo antes e ela me rejeitou, acho que ela era cristã ou algo assim";

                respuesta1x1 = "funcionária?";

                dialogo1x1 = "Sim, não me lembro o nome dela, mas ela era bonita como você, não gostava de ir a festas, por isso acho que talvez ela fosse cristã... Bem, isso não importa agora ";

                final1x1 = "Fico feliz que você tenha substituído aquela garota";

                respuesta1x2 = "Eu também gosto de você";

                dialogo1x2 = "Fantástico, ao contrário daquele antigo trabalhador, você e eu podemos ser grandes amigos, se precisar de alguma coisa, é só pedir precioso";

                final1x2 = "Fico feliz que você tenha substituído aquela garota";

                dialogo2 = "Ah não ninguém só um cara que vem se divertir, como vai? Qual é o seu nome?";

                respuesta2x1 = "Talvator";

                dialogo2x1 = "Talvator, que nome precioso, seremos grandes amigas Talvator, se precisar de alguma coisa é só me pedir essa boquinha";

                final2x1 = "Você está linda, Talvator";

                respuesta2x2 = "Sou apenas uma garota aqui para me divertir";

                dialogo2x2 = "Ah menina difícil, tudo bem, gosto de desafios, podemos ser grandes amigas, se precisar de alguma coisa é só me perguntar";

                final2x2 = "Você está linda, garota";
                break;
            case 3:
                introduccion = "Bene bene ma se è il nuovo impiegato del supermercato, benvenuto benvenuto";

                respuesta1 = "Grazie";

                respuesta2 = "Chi sei?";

                dialogo1 = "Prego, mi piaci già, mi sembri una persona buona e divertente, una volta ho invitato l'operaia che prima aveva il tuo lavoro e lei mi ha rifiutato, credo fosse una cristiana o qualcosa del genere";

                respuesta1x1 = "Lavoratore?";

                dialogo1x1 = "Sì, non ricordo il suo nome, ma era carina proprio come te, non le piaceva venire alle feste, per questo penso che forse era cristiana... beh, adesso non importa ";

                final1x1 = "Sono contento che tu abbia sostituito quella ragazza";

                respuesta1x2 = "Mi piaci anche tu";

                dialogo1x2 = "Fantastico, a differenza di quel vecchio operaio io e te possiamo essere ottimi amici, se hai bisogno di qualcosa chiedi pure prezioso";

                final1x2 = "Sono contento che tu abbia sostituito quella ragazza";

                dialogo2 = "Oh no nessuno solo un ragazzo che viene a divertirsi, come stai? Come ti chiami?";

                respuesta2x1 = "Talvator";

                dialogo2x1 = "Talvator, che nome prezioso, saremo grandi amiche Talvator, se hai bisogno di qualcosa, chiedimi solo quella boccuccia";

                final2x1 = "Sei bellissima, Talvator";

                respuesta2x2 = "Sono solo una ragazza qui per divertirsi";

                dialogo2x2 = "Oh, una ragazza difficile, va bene, mi piacciono le sfide, possiamo essere grandi amiche, se hai bisogno di qualcosa, chiedimi pure";

                final2x2 = "Sei bellissima, ragazza";
                break;
            case 4:
                introduccion = "Eh bien mais si c'est le nouvel employé du supermarché, bienvenue bienvenue";

                respuesta1 = "Merci";

                respuesta2 = "Qui es-tu ?";

                dialogo1 = "De rien, je t'aime déjà bien, tu as l'air d'être une personne bonne et amusante, une fois que j'ai invité l'employée qui avait ton travail avant et qu'elle m'a refusé, je pense qu'elle était chrétienne ou quelque chose comme ça";

                respuesta1x1 = "Travailleur\u00A0?";

                dialogo1x1 = "Oui, je ne me souviens pas de son nom, mais elle était jolie comme toi, elle n'aimait pas venir aux fêtes, c'est pourquoi je pense qu'elle était peut-être chrétienne... Eh bien, ça n'a plus d'importance maintenant ";

                final1x1 = "Je suis content que tu aies remplacé cette fille";

                respuesta1x2 = "Je t'aime bien aussi";

                dialogo1x2 = "Fantastique, contrairement à ce vieux travailleur, vous et moi pouvons être de grands amis, si vous avez besoin de quoi que ce soit, demandez juste précieux";

                final1x2 = "Je suis content que tu aies remplacé cette fille";

                dialogo2 = "Oh non personne juste un mec qui vient s'amuser, comment vas-tu ? Comment t'appelles-tu ?";

                respuesta2x1 = "Loréna";

                dialogo2x1 = "Talvator, quel nom précieux, nous serons de grands amis Talvator, si tu as besoin de quoi que ce soit, demande-moi juste cette petite bouche";

                final2x1 = "Tu es magnifique, Talvator";

                respuesta2x2 = "Je suis juste une fille ici pour m'amuser";

                dialogo2x2 = "Oh, une fille difficile, ça va, j'aime les défis, on peut être de super amis, si tu as besoin de quoi que ce soit, demande-le moi";

                final2x2 = "Tu es magnifique, ma fille";
                break;
            case 5:
                introduccion = "Nun gut, aber wenn es der neue Supermarktarbeiter ist, willkommen, willkommen";

                respuesta1 = "Danke";

                respuesta2 = "Wer bist du?";

                dialogo1 = "Gern geschehen, ich mag dich schon, du scheinst eine gute und lustige Person zu sein, einmal habe ich die Arbeiterin eingeladen, die vorher deinen Job hatte, und sie hat mich abgelehnt, ich glaube, sie war eine Christin oder so";

                respuesta1x1 = "Arbeiter?";

                dialogo1x1 = "Ja, ich erinnere mich nicht an ihren Namen, aber sie war genauso hübsch wie du, sie kam nicht gern zu Partys, deshalb denke ich, dass sie vielleicht eine Christin war ... Nun, das spielt jetzt keine Rolle ";

                final1x1 = "Ich bin froh, dass du dieses Mädchen ersetzt hast";

                respuesta1x2 = "Ich mag dich auch";

                dialogo1x2 = "Fantastisch, im Gegensatz zu diesem alten Arbeiter können Sie und ich gute Freunde sein, wenn Sie etwas brauchen, fragen Sie einfach, Schatz";

                final1x2 = "Ich bin froh, dass du dieses Mädchen ersetzt hast";

                dialogo2 = "Oh nein, niemand, nur ein Typ, der kommt, um Spaß zu haben, wie geht es dir? Wie ist dein Name?";

                respuesta2x1 = "Talvator";

                dialogo2x1 = "Talvator, was für ein kostbarer Name, wir werden gute Freunde Talvator, wenn du etwas brauchst, frag mich einfach nach diesem kleinen Mund";

                final2x1 = "Du siehst wunderschön aus, Talvator";

                respuesta2x2 = "Ich bin nur ein Mädchen hier, um Spaß zu haben";

                dialogo2x2 = "Oh, ein schwieriges Mädchen, es ist ok, ich mag Herausforderungen, wir können gute Freunde sein, wenn du etwas brauchst, frag mich einfach";

                final2x2 = "Du siehst wunderschön aus, Mädchen";
                break;
            case 6:
                introduccion = "Ну хорошо, но если это новый работник супермаркета, добро пожаловать";
                respuesta1 = "Спасибо";
                respuesta2 = "Кто ты?";

                dialogo1 = "Пожалуйста, ты мне уже нравишься, ты кажешься хорошим и веселым человеком, однажды я пригласил работницу, которая раньше работала на твоей работе, и она мне отказала, я думаю, она была христианкой или что-то в этом роде";

                respuesta1x1 = "Рабочий?";

                dialogo1x1 = "Да, я не помню ее имени, но она была такой же хорошенькой, как и ты, она не любила ходить на вечеринки, поэтому я думаю, что, возможно, она была христианкой... Ну, это уже не имеет значения ";

                final1x1 = "Я рад, что ты заменил эту девушку";

                respuesta1x2 = "Ты мне тоже нравишься";

                dialogo1x2 = "Фантастически, в отличие от того старого работника, мы с тобой можем быть большими друзьями, если тебе что-нибудь понадобится, просто попроси драгоценного";

                final1x2 = "Я рад, что ты заменил эту девушку";

                dialogo2 = "Нет, никто, просто парень, который пришел повеселиться, как дела? Как тебя зовут?";

                respuesta2x1 = "Лорена";

                dialogo2x1 = "Лорена, какое драгоценное имя, мы будем большими друзьями Лорена, если тебе что-нибудь понадобится, просто попроси у меня этот ротик";

                final2x1 = "Ты прекрасно выглядишь, Лорена";

                respuesta2x2 = "Я здесь просто девушка, чтобы повеселиться";

                dialogo2x2 = "Ой, трудная девочка, все в порядке, я люблю вызовы, мы можем быть отличными друзьями, если тебе что-нибудь понадобится, просто спроси меня";

                final2x2 = "Ты прекрасно выглядишь, девочка";
                break;
            case 7:
                introduccion = "好吧好吧，但如果是超市的新员工，欢迎欢迎";
                respuesta1 = "谢谢";
                respuesta2 = "你是谁？";

                dialogo1 = "不客气，我已经喜欢你了，你看起来是个很好很有趣的人，有一次我邀请了你之前的工作人员，她拒绝了我，我认为她是基督徒什么的";

                respuesta1x1 = "工人？";

                dialogo1x1 = "是的，我不记得她的名字了，但她和你一样漂亮，她不喜欢参加聚会，这就是为什么我认为她可能是基督徒......好吧，现在这不重要了 ";

                final1x1 = "我很高兴你取代了那个女孩";

                respuesta1x2 = "我也喜欢你";

                dialogo1x2 = "太棒了，不像那个老工人，你我可以成为好朋友，有什么需要就问precious";

                final1x2 = "我很高兴你取代了那个女孩";

                dialogo2 = "哦，不，没有人，只是一个来找乐子的人，你好吗？你叫什么名字？";

                respuesta2x1 = "洛雷娜";

                dialogo2x1 = "Talvator，多么珍贵的名字，我们将成为好朋友 Talvator，如果你需要什么，就向我要那张小嘴吧";

                final2x1 = "你看起来很漂亮，洛雷娜";

                respuesta2x2 = "我只是个来这里找乐子的女孩";

                dialogo2x2 = "哦，难缠的女孩，没关系，我喜欢挑战，我们可以成为好朋友，如果你需要什么，就问我";

                final2x2 = "你看起来很漂亮，女孩";
                break;
            case 8:
                introduccion = "まあまあ、でもそれが新しいスーパーマーケットの従業員なら、ようこそようこそ";
                respuesta1 = "ありがとう";
                respuesta2 = "あなたは誰ですか?";

                dialogo1 = "どういたしまして。私はすでにあなたが好きです。あなたは気さくで楽しい人に見えます。以前あなたの仕事をしていた従業員を招待したことがありますが、彼女は私を断りました。彼女はキリスト教徒か何かだったと思います";

                respuesta1x1 = "ワーカー?";

                dialogo1x1 = "はい、彼女の名前は覚えていませんが、彼女はあなたと同じようにかわいらしく、パーティーに来るのが好きではなかったので、おそらく彼女はクリスチャンだったと思います...まあ、今はそれは問題ではありません. ";

                final1x1 = "あの子と交換してよかった";

                respuesta1x2 = "私もあなたが好きです";

                dialogo1x2 = "素晴らしいです。あの古い労働者とは異なり、あなたと私は素晴らしい友達になることができます。何か必要な場合は、貴重な質問をしてください";

                final1x2 = "あの子と交換してよかった";

                dialogo2 = "ああ、いや、ただの遊びに来ただけの男です。お元気ですか? お名前は?";

                respuesta2x1 = "ロレーナ";

                dialogo2x1 = "ロレーナ、なんと貴重な名前でしょう。私たちは素晴らしい友達です。";

                final2x1 = "あなたは美しく見えます、ロレーナ";

                respuesta2x2 = "私は楽しむためにここにいる女の子です";

                dialogo2x2 = "ああ、難しい女の子です。大丈夫です。挑戦するのが好きです。私たちは素晴らしい友達になれます。何か必要なことがあれば、私に聞いてください";

                final2x2 = "あなたは美しく見えます、女の子";
                break;

            case 9:
                introduccion = "글쎄요. 하지만 새로운 슈퍼마켓 직원이라면 환영합니다.";
                respuesta1 = "감사합니다";
                respuesta2 = "당신은 누구입니까?";

                dialogo1 = "천만에요, 저는 이미 당신을 좋아합니다. 당신은 착하고 재미있는 사람처럼 보입니다. 이전에 당신과 일했던 직원을 초대했을 때 그녀가 나를 거절했을 때 그녀는 기독교인이었던 것 같습니다.";

                respuesta1x1 = "일꾼?";

                dialogo1x1 = "예, 이름은 기억나지 않지만 그녀는 당신처럼 예뻤습니다. 그녀는 파티에 오는 것을 좋아하지 않았습니다. 그래서 그녀는 기독교인이었을 것입니다... 글쎄, 그것은 지금 중요하지 않습니다. ";

                final1x1 = "당신이 그 소녀를 대신해서 기쁘다";

                respuesta1x2 = "나도 너 좋아해";

                dialogo1x2 = "환상적이야, 그 늙은 일꾼과 달리 너와 나는 좋은 친구가 될 수 있어, 필요한 것이 있으면 소중한 걸 물어봐";

                final1x2 = "당신이 그 소녀를 대신해서 기쁘다";

                dialogo2 = "아 아니아니 그냥 놀러온 놈인데 잘지내? 이름이 뭐야?";

                respuesta2x1 = "로레나";

                dialogo2x1 = "Talvator, 정말 소중한 이름입니다. 우리는 좋은 친구가 될 것입니다. Talvator, 필요한 것이 있으면 그 작은 입에 대해 물어보세요.";

                final2x1 = "당신은 아름다워요, Talvator";

                respuesta2x2 = "나는 단지 재미를 위해 여기에 있는 소녀입니다";

                dialogo2x2 = "오, 어려운 소녀여, 괜찮아요. 저는 도전을 좋아합니다. 우리는 좋은 친구가 될 수 있습니다. 필요한 것이 있으면 저에게 물어보세요.";

                final2x2 = "당신은 아름다워요, 소녀";
                break;
        }
    }

    /// <summary>
    /// Maps text length to a reading delay. Under 30 characters gives 2 s, 30 to 49 gives 3 s, 50
    /// to 89 gives 4 s, and 90 or more gives 5 s, so every length falls into exactly one band. For
    /// example, a 45-character line waits 3 seconds. A null text would throw on Length.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length >29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
