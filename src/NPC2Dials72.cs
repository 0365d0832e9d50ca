/*
 * Runs one branching conversation between the player and the NPC this component sits on. A click
 * while the NPC is available calls StartInteraction, which frees the cursor, turns the player
 * toward the NPC and the NPC toward the player, and opens Introduccion. Each reply the player
 * picks calls the next Dialogo method, passed in as a callback to the decision buttons, two levels
 * deep, for four possible endings. Every ending stores a closing line, marks the conversation
 * finished and schedules Liberar, which hands cursor, movement and camera back to the player and
 * undoes the NPC's turn. From then on, clicks only repeat the stored closing line, so the tree is
 * played through once per instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Needs a LookAtIK and an Animator on the same GameObject (fetched in Start). When animarCuerpo is
/// set, it also needs a child named "Frente". The Animator must also have a "Talk" integer
/// parameter and states named "Idle1" and whatever clip was playing when the conversation began.
/// </summary>
public class NPC2Dials72 : MonoBehaviour
{
    /// <summary>
    /// LangIndex picks which text set GenerateText writes. It is read only when Introduccion runs,
    /// so changing it mid-conversation takes effect on the next start.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: its Interactuando flag, crosshair ray, turning helpers, move and mouse
    /// components, and cabezaTalvator, the transform the NPC's head looks at.
    /// </summary>
    public MasterPlayer master;
    public InputManager input;
    /// <summary>
    /// Receives every NPC line, each paired with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Two-button reply menu; the branching methods hand it the next methods to call, so the
    /// conversation advances only through its button presses.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Fetched in Start; only its solver target and IKPositionWeight are changed here, by
    /// GirarCabeza and LiberarCabeza.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate read by Interaction. It is cleared in StartInteraction and set again only by
    /// PuedeInteractuar, two seconds after Liberar, so its first true value has to come from
    /// outside this code (for example the Inspector).
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four ending methods and never cleared here. Once true, Interaction no
    /// longer calls StartInteraction.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Turns on the body turn toward the player, the "Idle1" pose, random talk gestures and the
    /// later return to the saved rotation and clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Turns on the LookAtIK head tracking of the player and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Passed unchanged with every NewDialog call; its format is whatever DialogoScript expects.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Seconds, written by SetCooldownTime and read straight away by the Invoke that follows it in
    /// each Dialogo method.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// Seventeen text fields filled by GenerateText. respuesta fields are button labels, dialogo
    /// fields are the NPC's lines after a choice, and final fields are closing lines. They stay
    /// null until GenerateText first matches a language index.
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
        // Cached once; coroutines and animation calls below rely on both being present.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction ()
    {
        // While a conversation is running or cooling down, puedeInteractuar is false, so clicks
        // fall through to NoInteraccion and cannot restart it.
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                // clickOnce is read here, so this method only acts on clicks if it is called each
                // frame while the NPC is targeted.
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
                    // Repeats the saved closing line without reopening the menu or changing any
                    // state.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction ()
    {
        // Sets the player's Interactuando flag and frees the cursor so the reply buttons can be
        // clicked; Liberar reverses all three.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        
        // Bone path relative to this NPC. Transform.Find returns null if the hierarchy differs,
        // and that null is what the two player-turning calls receive.
        Transform neckPoint = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(neckPoint, 2f);
        master.GirarCamara(neckPoint, 2f);

        // Read before the GirarCuerpo coroutine starts, because StartCoroutine runs the
        // coroutine's first LookAt immediately, before returning.
        originalRotation = gameObject.transform.rotation;

        // Takes the first clip on layer 0 before "Idle1" is played, so the name saved is the
        // pre-conversation clip. This indexing needs at least one clip to be playing.
        AnimatorClipInfo [] clipinfo = anim.GetCurrentAnimatorClipInfo (0);
        originalAnimation = clipinfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns toward the player's position; with tiempo 2 the turn lasts about half a
            // second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared before Introduccion so a click in the same frame cannot start a second
        // conversation.
        puedeInteractuar = false;

        Introduccion();
    }

    #region Decisiones

    public void Introduccion ()
    {
        // Text is rebuilt here, so every other Dialogo method reads strings written at this point.
        GenerateText ();

        dialogScript.NewDialog(introduccion, HEXColor);

        // Must run before the Invoke below, which reads cooldownTime. Without it, the previous
        // line's value would be used.
        SetCooldownTime(introduccion);

        // Root of the tree: the two buttons lead to Dialogo1 or Dialogo2. Buttons stay disabled
        // until ActivarBotones is invoked, by name, after the cooldown, so the player cannot skip
        // the line.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1 ()
    {
        // Second level of the first branch; same disable-then-reenable pattern, now leading to the
        // endings 1x1 and 1x2.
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

    public void Dialogo1x1 ()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        // Ending pattern shared by all four endings: clear the menu, then release the player after
        // the cooldown. The player gets time to read the last line, but no further choice.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // The closing line is stored and the conversation is marked finished immediately, not when
        // Liberar runs.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    public void Dialogo1x2 ()
    {
        // Ending reached from Dialogo1's second button; same steps as Dialogo1x1 with a different
        // closing line.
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

    public void Dialogo2 ()
    {
        // Second level of the second branch, leading to endings 2x1 and 2x2.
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

    public void Dialogo2x1 ()
    {
        // Ending reached from Dialogo2's first button.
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

    public void Dialogo2x2 ()
    {
        // Ending reached from Dialogo2's second button.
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
    /// Called only through Invoke from an ending. It undoes StartInteraction: cursor locked and
    /// hidden, movement and camera turned back on.
    /// </summary>
    public void Liberar ()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;

        if (animarCuerpo)
        {
            // The rotation and clip saved in StartInteraction are restored together; the rotation
            // eases back over about two seconds.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            // Fades the head IK weight down instead of cutting it, so the head does not snap.
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay keeps Interaction showing NoInteraccion while the NPC turns back.
        // After it, interaccionFinalizada routes clicks to the closing line.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar ()
    {
        puedeInteractuar = true;
    }

    public void HablarAnimacion ()
    {
        // The int overload of Random.Range excludes its maximum, so talk is 1 to 6. Every value
        // hits a case, and the default branch is not reached.
        int talk = Random.Range(1, 7);
        switch (talk)
        {
            default:
                return;
            case 1:
                anim.SetInteger("Talk", talk);
                // After 1.5 s ResetAnimacion sets "Talk" back to 0. A second call inside that
                // window schedules another reset, so the first pending reset can clear the newer
                // gesture early.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", talk);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }

    void ResetAnimacion ()
    {
        // Zero is the no-gesture value that HablarAnimacion's cases never set.
        anim.SetInteger("Talk", 0);
    }


    IEnumerator LiberarCabeza()
    {
        // Subtracts twice the frame time each frame, so a weight of 1 reaches the threshold in
        // about half a second. The loop ends once the weight is at or below 0.0001.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        
        // The start point is the position of the "Frente" child, read once. The end point is the
        // target's position flattened to this NPC's own height, so the look direction ends up
        // level.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            // LookAt toward a point sliding from "Frente" to the target turns the body gradually
            // rather than snapping. At tiempo 2 and 60 fps, i rises by about 0.033 per frame,
            // which is about 30 frames in all.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        // The target is set before the weight ramps up, so the head moves toward the player rather
        // than an old target.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            // The last weight written is i from the last pass, which is just under 0.9999, so the
            // weight stays slightly below full. LiberarCabeza later counts down from that value.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;

        while (i < 0.9999f)
        {
            // Lerps from the current rotation, not the starting one, with a growing t, so most of
            // the turn happens early and it slows near the end. The step of 0.5 × deltaTime gives
            // about two seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    #endregion

    void GenerateText ()
    {
        // Indexes 0 to 9 each overwrite all seventeen fields. Any other index matches no case and
        // leaves the fields as they were, null on first use.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Hey, tu trabajas en el supermercado ¿verdad? Mi amiga dice que extranjeros estan detras de las desapariciones, ¿Que opinas?";
                respuesta1 = "¿Por que extranjeros?";
                respuesta2 = "No se nada de las desapariciones";
                dialogo1 = "Bueno, el padre de mi amiga dice que un grupo de extranjeros con dinero tienen varios negocios, y atraen a las victimas con empleo";
                respuesta1x1 = "¿Sabes algo mas?";
                dialogo1x1 = "Pues no, por eso te estoy preguntando, como trabajas en el supermercado pense que sabias cosas, si te enteras de algo dime, me interesa el tema";
                final1x1 = "Si te enteras de algo interesante, dime";
                respuesta1x2 = "¿Hay muchos extranjeros en Terminal 81?";
                dialogo1x2 = "No realmente, bueno, los asiaticos del restaurante al lado del supermercado, pero esos parecen buenas personas dudo que esten metidos en algo asi";
                final1x2 = "Los del restaurante asiatico son buenos tipos";
                dialogo2 = "¿Enserio? el padre de mi amiga dice que un grupo de extranjeros con dinero tienen varios negocios, y atraen a las victimas con empleo";
                respuesta2x1 = "¿Por que no le dicen a la policia?";
                dialogo2x1 = "¿Para que? Como si la policia fuera a tomar en cuenta tontos rumores, ademas, estoy seguro de que la policia es corrupta y no hara nada realmente";
                final2x1 = "La policia no nos ayudara";
                respuesta2x2 = "¿Sabes quienes son esos extranjeros?";
                dialogo2x2 = "Pues no, por eso te estoy preguntando, como trabajas en el supermercado pense que sabias cosas, si te enteras de algo dime, me interesa el tema";
                final2x2 = "Si te enteras de algo interesante, dime";
            break;
            case 1:
                introduccion = "Hey, you work in the supermarket, right? My friend says that foreigners are behind the disappearances, what do you think?";
                respuesta1 = "Why foreigners?";
                respuesta2 = "I don't know anything about the disappearances";
                dialogo1 = "Well, my friend's father says that a group of foreigners with money have various businesses, and lure victims with jobs";
                respuesta1x1 = "Do you know anything else?";
                dialogo1x1 = "Well no, that's why I'm asking you, since you work in the supermarket I thought you knew things, if you find out something tell me, I'm interested in the topic";
                final1x1 = "If you find out something interesting, tell me";
                respuesta1x2 = "Are there many foreigners in Terminal 81?";
                dialogo1x2 = "Not really, well, the Asians from the restaurant next to the supermarket, but those seem like nice people, I doubt they're involved in something like that";
                final1x2 = "Those from the Asian restaurant are nice guys";
                dialogo2 = "Really? My friend's father says that a group of foreigners with money have several businesses, and lure victims with jobs";
                respuesta2x1 = "Why don't you tell the police?";
                dialogo2x1 = "For what? As if the police would take into account stupid rumors, besides, I'm sure that the police are corrupt and won't really do anything";
                final2x1 = "The police won't help us";
                respuesta2x2 = "Do you know who those foreigners are?";
                dialogo2x2 = "Well no, that's why I'm asking you, since you work in the supermarket I thought you knew things, if you find out something tell me, I'm interested in the topic";
                final2x2 = "If you find out something interesting, tell me";
            break;
            case 2:
                introduccion = "Ei, você trabalha no supermercado, certo? Meu amigo diz que os estrangeiros estão por trás dos desaparecimentos, o que você acha?";
                respuesta1 = "Por que estrangeiros?";
                respuesta2 = "Não sei nada sobre os desaparecimentos";
                dialogo1 = "Bem, o pai do meu amigo diz que um grupo de estrangeiros com dinheiro tem vários negócios e atraem vítimas com empregos";
                respuesta1x1 = "Você sabe de mais alguma coisa?";
                dialogo1x1 = "Bem não, por isso estou te perguntando, já que você trabalha no supermercado pensei que você soubesse das coisas, se descobrir algo me diga, estou interessado no assunto";
                final1x1 = "Se você descobrir algo interessante, me diga";
                respuesta1x2 = "Há muitos estrangeiros no Terminal 81?";
                dialogo1x2 = "Na verdade não, bem, os asiáticos do restaurante ao lado do supermercado, mas esses parecem pessoas legais, duvido que estejam envolvidos em algo assim";
                final1x2 = "Os do restaurante asiático são caras legais";
                dialogo2 = "Sério? O pai do meu amigo diz que um grupo de estrangeiros com dinheiro tem vários negócios e atraem vítimas com empregos";
                respuesta2x1 = "Por que você não conta para a polícia?";
                dialogo2x1 = "Para quê? Como se a polícia levasse em conta boatos idiotas, aliás, tenho certeza que a polícia é corrupta e não vai fazer nada";
                final2x1 = "A polícia não vai nos ajudar";
                respuesta2x2 = "Você sabe quem são esses estrangeiros?";
                dialogo2x2 = "Bem não, por isso estou te perguntando, já que você trabalha no supermercado pensei que você soubesse das coisas, se descobrir algo me diga, estou interessado no assunto";
                final2x2 = "Se você descobrir algo interessante, me diga";
            break;
            case 3:
                introduccion = "Ehi, lavori al supermercato, vero? Il mio amico dice che dietro le sparizioni ci sono gli stranieri, tu cosa ne pensi?";
                respuesta1 = "Perché gli stranieri?";
                respuesta2 = "Non so nulla delle sparizioni";
                dialogo1 = "Beh, il padre del mio amico dice che un gruppo di stranieri con soldi ha vari affari, e attira le vittime con lavori";
                respuesta1x1 = "Sai qualcos'altro?";
                dialogo1x1 = "Beh no, per questo te lo chiedo, visto che lavori al supermercato pensavo sapessi delle cose, se scopri qualcosa dimmelo, mi interessa l'argomento";
                final1x1 = "Se scopri qualcosa di interessante, dimmelo";
                respuesta1x2 = "Ci sono molti stranieri nel Terminal 81?";
                dialogo1x2 = "Non proprio, beh, gli asiatici del ristorante accanto al supermercato, ma quelli sembrano persone simpatiche, dubito che siano coinvolti in qualcosa del genere";
                final1x2 = "Quelli del ristorante asiatico sono bravi ragazzi";
                dialogo2 = "Davvero? Il padre del mio amico dice che un gruppo di stranieri con soldi ha diversi affari, e attira le vittime con dei lavori";
                respuesta2x1 = "Perché non lo dici alla polizia?";
                dialogo2x1 = "Per cosa? Come se la polizia tenesse conto di voci stupide, inoltre, sono sicuro che la polizia è corrotta e non farà davvero niente";
                final2x1 = "La polizia non ci aiuterà";
                respuesta2x2 = "Sai chi sono quegli stranieri?";
                dialogo2x2 = "Beh no, per questo te lo chiedo, visto che lavori al supermercato pensavo sapessi delle cose, se scopri qualcosa dimmelo, mi interessa l'argomento";
                final2x2 = "Se scopri qualcosa di interessante, dimmelo";
            break;
            case 4:
                introduccion = "Hé, tu travailles au supermarché, non\u00A0? Mon ami dit que les étrangers sont derrière les disparitions, qu'en penses-tu\u00A0?";
                respuesta1 = "Pourquoi les étrangers ?";
                respuesta2 = "Je ne sais rien des disparitions";
                dialogo1 = "Eh bien, le père de mon ami dit qu'un groupe d'étrangers avec de l'argent a diverses entreprises et attire les victimes avec des emplois";
                respuesta1x1 = "Savez-vous autre chose\u00A0?";
                dialogo1x1 = "Eh bien non, c'est pour ça que je te demande, puisque tu travailles au supermarché je pensais que tu savais des choses, si tu découvres quelque chose dis le moi, je suis intéressé par le sujet";
                final1x1 = "Si vous découvrez quelque chose d'intéressant, dites-le moi";
                respuesta1x2 = "Y a-t-il beaucoup d'étrangers dans le Terminal 81 ?";
                dialogo1x2 = "Pas vraiment, eh bien, les Asiatiques du restaurant à côté du supermarché, mais ils ont l'air sympas, je doute qu'ils soient impliqués dans quelque chose comme ça";
                final1x2 = "Ceux du restaurant asiatique sont des gars sympas";
                dialogo2 = "Vraiment\u00A0? Le père de mon ami dit qu'un groupe d'étrangers avec de l'argent a plusieurs entreprises et attire les victimes avec des emplois";
                respuesta2x1 = "Pourquoi ne prévenez-vous pas la police\u00A0?";
                dialogo2x1 = "Pour quoi ? Comme si la police tenait compte des rumeurs stupides, en plus, je suis sûr que la police est corrompue et ne fera vraiment rien";
                final2x1 = "La police ne nous aidera pas";
                respuesta2x2 = "Savez-vous qui sont ces étrangers ?";
                dialogo2x2 = "Eh bien non, c'est pour ça que je te demande, puisque tu travailles au supermarché je pensais que tu savais des choses, si tu découvres quelque chose dis le moi, je suis intéressé par le sujet";
                final2x2 = "Si vous découvrez quelque chose d'intéressant, dites-le moi";
            break;
            case 5:
                introduccion = "Hey, du arbeitest im Supermarkt, richtig? Mein Freund sagt, dass Ausländer hinter dem Verschwinden stecken, was denkst du?";
                respuesta1 = "Warum Ausländer?";
                respuesta2 = "Ich weiß nichts über das Verschwinden";
                dialogo1 = "Nun, der Vater meines Freundes sagt, dass eine Gruppe von Ausländern mit Geld verschiedene Geschäfte hat und Opfer mit Jobs anlockt";
                respuesta1x1 = "Weißt du noch etwas?";
                dialogo1x1 = "Nun nein, deswegen frage ich dich, da du im Supermarkt arbeitest dachte ich du wüsstest was, wenn du was herausfindest sag mir, das Thema interessiert mich";
                final1x1 = "Wenn Sie etwas Interessantes herausfinden, sagen Sie es mir";
                respuesta1x2 = "Sind viele Ausländer im Terminal 81?";
                dialogo1x2 = "Nicht wirklich, naja, die Asiaten aus dem Restaurant neben dem Supermarkt, aber die scheinen nette Leute zu sein, ich bezweifle, dass sie an so etwas beteiligt sind";
                final1x2 = "Die aus dem Asia-Restaurant sind nette Kerle";
                dialogo2 = "Wirklich? Der Vater meines Freundes sagt, dass eine Gruppe von Ausländern mit Geld mehrere Geschäfte hat und Opfer mit Jobs lockt";
                respuesta2x1 = "Warum sagst du es nicht der Polizei?";
                dialogo2x1 = "Wofür? Als ob die Polizei dumme Gerüchte berücksichtigen würde, außerdem bin ich mir sicher, dass die Polizei korrupt ist und nicht wirklich etwas tun wird";
                final2x1 = "Die Polizei wird uns nicht helfen";
                respuesta2x2 = "Wissen Sie, wer diese Ausländer sind?";
                dialogo2x2 = "Nun nein, deswegen frage ich dich, da du im Supermarkt arbeitest dachte ich du wüsstest was, wenn du was herausfindest sag mir, das Thema interessiert mich";
                final2x2 = "Wenn Sie etwas Interessantes herausfinden, sagen Sie es mir";
            break;
            case 6:
                introduccion = "Эй, ты работаешь в супермаркете, верно? Мой друг говорит, что за исчезновениями стоят иностранцы, что ты думаешь?";
                respuesta1 = "Почему иностранцы?";
                respuesta2 = "Мне ничего не известно об исчезновениях";
                dialogo1 = "Ну, отец моего друга говорит, что группа иностранцев с деньгами имеет различные бизнесы и заманивает жертв работой";
                respuesta1x1 = "Вы знаете что-нибудь еще?";
                dialogo1x1 = "Ну нет, поэтому я вас и спрашиваю, так как вы работаете в супермаркете, я думал, что вы что-то знаете, если вы что-то узнаете, скажите мне, мне интересна эта тема";
                final1x1 = "Если вы узнаете что-то интересное, сообщите мне";
                respuesta1x2 = "Много ли иностранцев в Терминале 81?";
                dialogo1x2 = "Не совсем, ну, азиаты из ресторана рядом с супермаркетом, но они вроде приятные люди, сомневаюсь, что они замешаны в чем-то подобном";
                final1x2 = "Тот, кто из азиатского ресторана, хорошие ребята";
                dialogo2 = "Правда? Отец моего друга говорит, что группа иностранцев с деньгами имеет несколько предприятий и заманивает жертв работой";
                respuesta2x1 = "Почему бы вам не сообщить в полицию?";
                dialogo2x1 = "За что? Как будто полиция будет учитывать глупые слухи, кроме того, я уверен, что полиция коррумпирована и толком ничего делать не будет";
                final2x1 = "Полиция нам не поможет";
                respuesta2x2 = "Вы знаете, кто эти иностранцы?";
                dialogo2x2 = "Нет, поэтому я вас и спрашиваю, так как вы работаете в супермаркете, я думал, что вы что-то знаете, если вы что-то узнаете, скажите мне, мне интересна эта тема";
                final2x2 = "Если вы узнаете что-то интересное, сообщите мне";
            break;
            case 7:
                introduccion = "嘿，你在超市工作，对吧？我朋友说，外国人是幕后黑手，你怎么看？";
                respuesta1 = "为什么是外国人？";
                respuesta2 = "我对失踪事件一无所知";
                dialogo1 = "好吧，我朋友的父亲说，一群有钱的老外做各种生意，用工作来引诱受害者";
                respuesta1x1 = "你还知道什么吗？";
                dialogo1x1 = "嗯，不，这就是我问你的原因，因为你在超市工作，我以为你知道一些事情，如果你发现了什么，请告诉我，我对这个话题很感兴趣";
                final1x1 = "如果你发现了什么有趣的事情，请告诉我";
                respuesta1x2 = "81航站楼有很多外国人吗？";
                dialogo1x2 = "不是真的，好吧，超市旁边的餐馆里的亚洲人，但那些人看起来不错，我怀疑他们参与了类似的事情";
                final1x2 = "亚洲餐厅的人都是好人";
                dialogo2 = "真的吗？我朋友的父亲说一群老外有钱做几家生意，用工作来引诱受害者";
                respuesta2x1 = "你为什么不报警？";
                dialogo2x1 = "为了什么？好像警察会考虑愚蠢的谣言，此外，我敢肯定警察是腐败的，不会真的做任何事情";
                final2x1 = "警察不会帮助我们";
                respuesta2x2 = "你知道那些外国人是谁吗？";
                dialogo2x2 = "嗯，不，这就是我问你的原因，因为你在超市工作，我以为你知道一些事情，如果你发现了什么，请告诉我，我对这个话题很感兴趣";
                final2x2 = "如果你发现了什么有趣的事情，请告诉我";
            break;
            case 8:
                introduccion = "ねえ、あなたはスーパーマーケットで働いていますよね? 私の友人は外国人が失踪の背後にいると言っていますが、あなたはどう思いますか?";
                respuesta1 = "なぜ外国人なのか?";
                respuesta2 = "私は失踪について何も知りません";
                dialogo1 = "私の友人の父親によると、金持ちの外国人グループがさまざまな事業を行っており、犠牲者を仕事でおびき寄せているということです";
                respuesta1x1 = "他に知っていることはありますか?";
                dialogo1x1 = "いいえ、だから私はあなたに尋ねています。あなたはスーパーマーケットで働いているので、私はあなたが物事を知っていると思っていました。もしあなたが何かを見つけたら、私はそのトピックに興味があります";
                final1x1 = "何か面白いことを見つけたら教えてください";
                respuesta1x2 = "ターミナル 81 には多くの外国人がいますか?";
                dialogo1x2 = "そうではありません。スーパーマーケットの隣のレストランのアジア人ですが、いい人たちのように見えます。彼らがそのようなことに関与しているとは思えません";
                final1x2 = "アジア料理店の人たちはナイスガイです";
                dialogo2 = "本当ですか? 私の友人の父親は、金持ちの外国人のグループがいくつかのビジネスを持っており、被害者を仕事でおびき寄せていると言っています";
                respuesta2x1 = "警察に通報しませんか?";
                dialogo2x1 = "何のために? まるで警察がばかげた噂を考慮に入れるかのように、さらに、警察は腐敗しており、実際には何もしないと確信しています";
                final2x1 = "警察は助けてくれない";
                respuesta2x2 = "あの外国人を知っていますか?";
                dialogo2x2 = "いいえ、だから私はあなたに尋ねています。あなたはスーパーマーケットで働いているので、私はあなたが物事を知っていると思っていました。もし何かを見つけたら、私はそのトピックに興味があることを教えてください";
                final2x2 = "何か面白いことを見つけたら教えてください";
            break;
            case 9:
                introduccion = "야 너 마트에서 일하잖아? 내 친구가 실종 배후에 외국인이 있다고 하는데 어떻게 생각해?";
                respuesta1 = "왜 외국인입니까?";
                respuesta2 = "실종에 대해 아무것도 모릅니다";
                dialogo1 = "글쎄, 내 친구의 아버지는 돈이 있는 외국인 집단이 다양한 사업을 하고, 직업으로 피해자를 유인한다고 합니다.";
                respuesta1x1 = "다른 것을 알고 있습니까?";
                dialogo1x1 = "글쎄, 그게 내가 당신에게 묻는 이유입니다. 당신은 슈퍼마켓에서 일하기 때문에 나는 당신이 뭔가를 알고 있다고 생각했습니다. 만약 당신이 무언가를 발견하면 나에게 말해주세요, 나는 그 주제에 관심이 있습니다.";
                final1x1 = "흥미로운 것을 발견하면 알려주세요";
                respuesta1x2 = "터미널 81에 외국인이 많나요?";
                dialogo1x2 = "별로 그렇지는 않습니다. 슈퍼마켓 옆에 있는 레스토랑의 동양인들은 좋은 사람들인 것 같습니다. 그런 일에 연루된 것 같지는 않습니다.";
                final1x2 = "아시안 레스토랑에서 온 사람들은 좋은 사람들입니다.";
                dialogo2 = "정말요? 제 친구 아버지 말로는 돈 있는 외국인 집단이 여러 사업을 하고, 피해자를 직업으로 유인한다고 합니다.";
                respuesta2x1 = "경찰에 신고하지 않으시겠습니까?";
                dialogo2x1 = "무엇 때문에? 경찰이 어리석은 소문을 고려하는 것처럼 경찰이 부패하고 실제로 아무것도 하지 않을 것이라고 확신합니다.";
                final2x1 = "경찰은 우리를 돕지 않을 것입니다";
                respuesta2x2 = "저 외국인들이 누군지 아십니까?";
                dialogo2x2 = "글쎄, 그게 내가 당신에게 묻는 이유입니다. 당신이 슈퍼마켓에서 일하기 때문에 나는 당신이 뭔가를 알고 있다고 생각했습니다. 당신이 무언가를 발견하면 저에게 말해주세요, 나는 그 주제에 관심이 있습니다.";
                final2x2 = "흥미로운 것을 발견하면 알려주세요";
            break;
        }
    }

    void SetCooldownTime (string texto)
    {
        // Maps the length of the line in UTF-16 units to the seconds the buttons stay disabled:
        // under 30 gives 2, 30–49 gives 3, 50–89 gives 4, 90 and above gives 5. For example, a
        // 15-character label gives 2, and a 45-character line gives 3.
        if (texto.Length < 30)
        {
            cooldownTime = 2;
            return;
        }
        // The lower bound of each range repeats the limit above, so exactly one branch matches for
        // any non-negative length.
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4;
            return;
        }
        // The last range is open-ended, so very long lines are still capped at 5 seconds.
        if (texto.Length > 89)
        {
            cooldownTime = 5;
            return;
        }
    }
}
