/*
 * Runs a two-level branching conversation with one NPC. The first click stops the NPC's
 * NavMeshAgent and hands the player's body and camera to master. It turns the NPC's body and head
 * toward the player and shows an introduction. Each line goes through dialogScript, and decisiones
 * gets two buttons whose callbacks are the next methods in the tree: Introduccion leads to
 * Dialogo1 or Dialogo2, and each of those leads to one of two closing lines. Buttons stay disabled
 * for a cooldown based on the line's length, and a closing line schedules Liberar, which restores
 * the player and the NPC. After that, clicks only repeat the stored farewell line.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using RootMotion.FinalIK;

public class NPC3Dials22 : MonoBehaviour
{
    /// <summary>
    /// Supplies LangIndex, which GenerateText reads to pick which language fills the conversation
    /// fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared player object: gives the crosshair (ray), the Interactuando flag, movement and mouse
    /// toggles, and the head transform the NPC looks at.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Only clickOnce is read here; Interaction acts on a click only while that flag is set.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Shows every NPC line, always with HEXColor as the second argument.
    /// </summary>
    public DialogoScript dialogScript;
    /// <summary>
    /// Button panel that receives the two choices after each non-final line, and is cleared at the
    /// end.
    /// </summary>
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Read from the same GameObject in Start; GirarCabeza and LiberarCabeza drive its solver
    /// weight and target.
    /// </summary>
    LookAtIK lookik;
    /// <summary>
    /// Read in Start from the same GameObject; used for Play, the Talk integer and reading the
    /// current clip on layer 0.
    /// </summary>
    Animator anim;
    /// <summary>
    /// Gates Interaction. It is set to false as soon as a conversation starts and back to true two
    /// seconds after Liberar, so the NPC cannot be re-entered mid-conversation.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set to true by any of the four closing branches. From then on a click shows finalDialogo
    /// instead of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body toward the player, plays talk gestures on each line and
    /// returns to its old rotation and clip on release.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, LookAtIK blends the NPC's head toward master.cabezaTalvator, and LiberarCabeza
    /// fades it back out at the end.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to NewDialog with every line of this NPC.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body starts turning, so RegresarRotacion can return
    /// to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip on layer 0 at the start of the conversation; Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from one of the final fields by the chosen closing branch, and repeated on every
    /// later click.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds the buttons stay disabled, or the delay before Liberar. SetCooldownTime sets it from
    /// the last line's length.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Conversation text filled by GenerateText. Each respuestaN is a button label whose button
    /// calls DialogoN, which shows dialogoN. In each branch, finalNxM is the line kept for later
    /// clicks.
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
    /// Both components are fetched from this GameObject. LookAtIK and Animator must be present,
    /// since later methods use them without a null check.
    /// </summary>
    private void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Sets the crosshair state for this NPC and starts or replays the conversation on a click. If
    /// puedeInteractuar is false the NPC shows as not interactable, which covers the whole time a
    /// conversation is running.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            // Both branches show the red crosshair. They differ only in whether a click starts the
            // dialogue tree or just repeats finalDialogo.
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
                    // Only the stored line is shown: no buttons, no cooldown and no change to the
                    // cursor or player state.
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
    /// Freezes the NPC, gives the player a free cursor for the buttons and turns both characters
    /// toward each other before the first line. The order matters, because the rotation and clip
    /// saved here are what Liberar restores.
    /// </summary>
    public void StartInteraction()
    {
        // Stopping the agent alone lets it coast, so the velocity is also zeroed to halt the NPC
        // in place. Liberar sets isStopped back to false.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        this.gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        // The cursor is unlocked and shown so the decision buttons can be clicked. Liberar locks
        // and hides it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The spine bone found by this path is what master turns the player's body and camera
        // toward. If the rig has no bone at this path, Find returns null.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // Saved before GirarCuerpo starts, because the coroutine's first step runs right away
        // inside StartCoroutine and would already have changed the rotation.
        originalRotation = gameObject.transform.rotation;
        // Reads the clip playing on layer 0 before Idle1 replaces it, so Liberar can go back to it
        // by name.
        AnimatorClipInfo[] anim2 = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = anim2[0].clip.name;
        if (animarCuerpo)
        {
            // Turns toward the player's current position in about half a second: the rate 2 raises
            // i by 2 per second until it reaches 1.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Cleared before the first line so that later Interaction calls show the not-interactable
        // state until the conversation ends.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. It refills all text for the current language, shows the opening line and
    /// offers the two first-level choices once the cooldown has passed.
    /// </summary>
    public void Introduccion()
    {
        // Texts are refilled at the start of every conversation, so a language change takes effect
        // on the next one. The fields stay null until LangIndex has been in 0 to 9 at least once,
        // and SetCooldownTime then throws on a null line.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // The cooldown must be set before the Invoke below reads cooldownTime.
        SetCooldownTime(introduccion);
        // The method groups are the callbacks for the two buttons, and respuesta1 and respuesta2
        // are their labels. Choosing one moves to the matching second-level method.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons start disabled so the player has time to read the line. MonoBehaviour.Invoke
        // finds ActivarBotones by name on decisiones after cooldownTime seconds, so renaming that
        // method breaks the call.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node reached from the first button. It works like Introduccion but does not
    /// regenerate the text, and it offers the two closing branches of the first topic.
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
    /// Closing branch: shows the last line, removes the buttons, schedules Liberar after the line's
    /// cooldown and stores final1x1 for later clicks.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // The buttons are cleared here and no new ones are created. Nothing calls ActivarBotones
        // on this path.
        decisiones.Limpiar();
        // Liberar is invoked by name on this component after cooldownTime seconds, so the player
        // stays locked in until the last line has had time to be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        // Set at the end, so any later click in Interaction takes the repeat-final-line branch.
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Closing branch for the second choice of the first topic; works like Dialogo1x1 but keeps
    /// final1x2.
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
    /// Second-level node reached from the second button. It offers the two closing branches of the
    /// second topic in the same way as Dialogo1.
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
    /// Closing branch for the first choice of the second topic; works like Dialogo1x1 but keeps
    /// final2x1.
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
    /// Closing branch for the second choice of the second topic; works like Dialogo1x1 but keeps
    /// final2x2.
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
    /// Undoes what StartInteraction set up: gives back player control and the locked cursor, then
    /// starts turning the NPC's body and head back.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        // originalRotation and originalAnimation are only meaningful when animarCuerpo was also
        // true in StartInteraction. The flag should not change mid-conversation.
        if (animarCuerpo)
        {
            // RegresarRotacion runs at rate 0.5, so the turn back takes about two seconds.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // The two-second delay keeps the click that ends the conversation, or one right after it,
        // from starting a new interaction at once.
        Invoke("PuedeInteractuar", 2f);
        // Resumes the agent that StartInteraction stopped; its velocity was zeroed there, so it
        // starts again from rest.
        this.gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks one of six talk gestures at random and sets it on the Animator's Talk integer. The
    /// integer is reset to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer overload of Random.Range excludes the upper bound, so rnd is 1 to 6. Every
        // value matches one case below, and every case does the same thing with its own number.
        int rnd = Random.Range(1, 7);
        switch (rnd)
        {
            case 1:
                anim.SetInteger("Talk", rnd);
                // Each call queues its own reset. Lines shown less than 1.5 seconds apart can have
                // an earlier reset clear a newer gesture.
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
    /// Zero is the value written to Talk when no talk gesture is selected. It is called only
    /// through Invoke by name.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the LookAtIK weight by 2 per second, one step per frame, so a full weight of 1 fades
    /// out in about half a second.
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
    /// Sweeps the NPC's facing from the point of its child Frente to the target's position over
    /// several frames. The loop's rate is tiempo per second, so tiempo 2 finishes in about 0.5
    /// seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // Frente's position is read once here. The start of the sweep stays fixed even though the
        // rotation moves the child.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // The target's height is replaced with the NPC's own y. This keeps the look point level
        // with the NPC so LookAt turns it around the vertical axis.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // At i = 0 the NPC looks at Frente, and as i nears 1 it looks at the flattened target.
            // For example, at i = 0.5 it looks at the midpoint between them.
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Points the LookAtIK target at the given transform and raises the solver weight from 0 toward
    /// 1 at tiempo per second, so the head blends in rather than snapping.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        // The target is set before the weight rises, so the first non-zero weight already aims at
        // the player.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame, blends from the current rotation toward rot by a factor i that rises 0.5 per
    /// second. Because the start point moves each frame as well, the turn speeds up near the end.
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
    /// Fills every line of the conversation for lang.LangIndex. Indices 0 to 9 are Spanish,
    /// English, Portuguese, Italian, French, German, Russian, Chinese, Japanese and Korean. Any
    /// other index leaves the fields as they were.
    /// </summary>
    void GenerateText()
    {
        // The cases differ only in language. Each of the ten assigns all seventeen text fields.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Oye jovencita, no estes tan tarde en la calle, ya los tiempos no son como antes, ahora es mas peligroso";
                respuesta1 = "¿Como era antes?";
                respuesta2 = "Estare bien, muchas gracias";
                dialogo1 = "Terminal 81 fue fundada en la dictadura para ayudar a la industria nacional, en aquella epoca era mas prospero, y seguro, luego de las reformas en los años 90 se fue volviendo mas pobre...";
                {
                    // The bare brace blocks only group each choice's label, reply and farewell
                    // line for reading; they do not change how the fields are assigned.
                    respuesta1x1 = "¿Antes era mejor entonces?";
                    dialogo1x1 = "Sin duda, antes teniamos una economia muy industrial, las personas cobraban bien, el dinero daba para vivir, ahora es una constante lucha...";
                    final1x1 = "Me pone triste saber lo mucho que ha decaido Brasil...";
                }
                {
                    respuesta1x2 = "Hoy en dia hay cosas buenas tambien";
                    dialogo1x2 = "Quiza tengas razon, pero en lo que respecta a Economia, te aseguro que las cosas han empeorado... Ojala hubieras podido vivir mis tiempos y ver de que hablo...";
                    final1x2 = "Que te vaya bien jovencita, cuidate mucho...";
                }
                dialogo2 = "Bueno, de todos modos se precavida y no te expongas innecesariamente al peligro, hay muchos locos sueltos...";
                {
                    respuesta2x1 = "¿Locos?";
                    dialogo2x1 = "Claro, como el secuestrador este... No recuerdo bien lo vi en las noticias, muchas jovencitas desaparecieron, por eso, ten cuidado...";
                    final2x1 = "Ten cuidado, no queremos que le pase nada malo a una jovencita bonita como tu";
                }
                {
                    respuesta2x2 = "Gracias por su preocupacion";
                    dialogo2x2 = "De nada, si necesitas algo no dudes en pedir ayuda, estoy seguro que muchas personas te ayudaran";
                    final2x2 = "Ten cuidado, no queremos que le pase nada malo a una jovencita bonita como tu";
                }
                break;
            case 1:
                introduccion = "Hey young lady, don't be out so late, times are not like before, now it's more dangerous";
                respuesta1 = "How was it before?";
                respuesta2 = "I'll be fine, thank you very much";
                dialogo1 = "Terminal 81 was founded during the dictatorship to help the national industry, at that time it was more prosperous, and the salary was sure enough, after the reforms in the 90s it became poorer...";
                {
                    respuesta1x1 = "Before was better then?";
                    dialogo1x1 = "Without a doubt, before we had a very industrial economy, people earned well, money was enough to live on, now it's a constant struggle...";
                    final1x1 = "It makes me sad to know how much Brazil has declined...";
                }
                {
                    respuesta1x2 = "Today there are good things too";
                    dialogo1x2 = "Maybe you're right, but as far as the Economy is concerned, I assure you that things have gotten worse... I wish you could have lived my time and see what I'm talking about...";
                    final1x2 = "Good luck young lady, take care of yourself...";
                }
                dialogo2 = "Well, be careful anyway and don't expose yourself unnecessarily to danger, there are many crazy people loose...";
                {
                    respuesta2x1 = "Crazy?";
                    dialogo2x1 = "Of course, like this kidnapper... I don't remember well I saw it on the news, many young women disappeared, so be careful...";
                    final2x1 = "Be careful, we don't want anything bad to happen to a pretty young lady like you";
                }
                {
                    respuesta2x2 = "Thanks for his concern";
                    dialogo2x2 = "You're welcome, if you need something don't hesitate to ask for help, I'm sure many people will help you";
                    final2x2 = "Be careful, we don't want anything bad to happen to a pretty young lady like you";
                }
                break;
            case 2:
                introduccion = "Ei mocinha, não saia tão tarde, os tempos não são como antes, agora é mais perigoso";
                respuesta1 = "Como era antes?";
                respuesta2 = "Vou ficar bem, muito obrigado";
                dialogo1 = "O Terminal 81 foi fundado durante a ditadura para ajudar a indústria nacional, naquela época era mais próspero, e com certeza, depois das reformas dos anos 90 ficou mais pobre...";
                {
                    respuesta1x1 = "Antes era melhor então?";
                    dialogo1x1 = "Sem dúvida, antes tínhamos uma economia muito industrial, as pessoas ganhavam bem, o dinheiro dava para viver, agora é uma luta constante...";
                    final1x1 = "Fico triste em saber o quanto o Brasil declinou...";
                }
                {
                    respuesta1x2 = "Hoje também tem coisa boa";
                    dialogo1x2 = "Talvez você tenha razão, mas no que diz respeito à Economia, garanto-lhe que as coisas pioraram... Quem me dera ter vivido o meu tempo e ver do que estou falando...";
                    final1x2 = "Boa sorte mocinha, cuide-se...";
                }
                dialogo2 = "Bem, tome cuidado de qualquer maneira e não se exponha desnecessariamente ao perigo, tem muitos malucos soltos...";
                {
                    respuesta2x1 = "Malucos?";
                    dialogo2x1 = "Claro, como esse sequestrador... não me lembro bem vi no noticiário, muitas moças sumiram, então cuidado...";
                    final2x1 = "Cuidado, não queremos que nada de mal aconteça a uma jovem bonita como tu";
                }
                {
                    respuesta2x2 = "Obrigado por sua preocupação";
                    dialogo2x2 = "De nada, se precisar de algo não hesite em pedir ajuda, tenho certeza que muita gente vai te ajudar";
                    final2x2 = "Cuidado, não queremos que nada de mal aconteça a uma mocinha bonita como você";
                }
                break;
            case 3:
                introduccion = "Ehi signorina, non fare così tardi, i tempi non sono come prima, ora è più pericoloso";
                respuesta1 = "Com'era prima?";
                respuesta2 = "Sto bene, grazie mille";
                dialogo1 = "Il Terminal 81 è stato fondato durante la dittatura per aiutare l'industria nazionale, allora era più prospera, e lo stipendio era abbastanza sicuro, dopo le riforme degli anni '90 è diventata più povera...";
                {
                    respuesta1x1 = "Prima era meglio allora?";
                    dialogo1x1 = "Senza dubbio, prima avevamo un'economia molto industriale, la gente guadagnava bene, i soldi bastavano per vivere, ora è una lotta continua...";
                    final1x1 = "Mi rattrista sapere quanto il Brasile sia diminuito...";
                }
                {
                    respuesta1x2 = "Oggi ci sono anche cose buone";
                    dialogo1x2 = "Forse hai ragione, ma per quanto riguarda l'Economia, ti assicuro che le cose sono peggiorate... Avrei voluto che tu potessi vivere il mio tempo e vedere di cosa parlo...";
                    final1x2 = "Buona fortuna signorina, abbi cura di te...";
                }
                dialogo2 = "Beh, comunque fai attenzione e non esporti inutilmente al pericolo, ci sono molti pazzi in libertà...";
                {
                    respuesta2x1 = "Pazzo?";
                    dialogo2x1 = "Certo, come questo rapitore... non ricordo bene l'ho visto al telegiornale, molte ragazze sono scomparse, quindi attenzione...";
                    final2x1 = "Stai attento, non vogliamo che succeda niente di male a una bella signorina come te";
                }
                {
                    respuesta2x2 = "Grazie per la sua preoccupazione";
                    dialogo2x2 = "Prego, se hai bisogno di qualcosa non esitare a chiedere aiuto, sono sicuro che molte persone ti aiuteranno";
                    final2x2 = "Stai attento, non vogliamo che succeda niente di male a una bella signorina come te";
                }
                break;
            case 4:
                introduccion = "Hey jeune fille, ne sors pas si tard, les temps ne sont plus comme avant, maintenant c'est plus dangereux";
                respuesta1 = "Comment c'était avant ?";
                respuesta2 = "Je vais bien, merci beaucoup";
                dialogo1 = "Le Terminal 81 a été fondé pendant la dictature pour aider l'industrie nationale, à cette époque elle était plus prospère, et le salaire était bien sûr, après les réformes des années 90, il est devenu plus pauvre...";
                {
                    respuesta1x1 = "Avant c'était mieux alors ?";
                    dialogo1x1 = "Sans aucun doute, avant que nous ayons une économie très industrielle, les gens gagnaient bien, l'argent suffisait pour vivre, maintenant c'est une lutte constante...";
                    final1x1 = "Cela me rend triste de savoir à quel point le Brésil a décliné...";
                }
                {
                    respuesta1x2 = "Aujourd'hui, il y a aussi de bonnes choses";
                    dialogo1x2 = "Vous avez peut-être raison, mais en ce qui concerne l'économie, je vous assure que les choses ont empiré... J'aurais aimé que vous viviez mon époque et voyez de quoi je parle...";
                    final1x2 = "Bonne chance demoiselle, prends soin de toi...";
                }
                dialogo2 = "Eh bien, soyez prudent quand même et ne vous exposez pas inutilement au danger, il y a beaucoup de fous en liberté...";
                {
                    respuesta2x1 = "Fou\u00A0?";
                    dialogo2x1 = "Bien sûr, comme ce kidnappeur... je ne me souviens pas bien de l'avoir vu aux infos, beaucoup de jeunes femmes ont disparu, alors faites attention...";
                    final2x1 = "Attention, nous ne voulons pas qu'il arrive quelque chose de mal à une jolie demoiselle comme vous";
                }
                {
                    respuesta2x2 = "Merci pour sa sollicitude";
                    dialogo2x2 = "De rien, si vous avez besoin de quelque chose n'hésitez pas à demander de l'aide, je suis sûr que beaucoup de gens vous aideront";
                    final2x2 = "Attention, nous ne voulons pas qu'il arrive quelque chose de mal à une jolie demoiselle comme vous";
                }
                break;
            case 5:
                introduccion = "Hey junge Dame, komm nicht so spät raus, die Zeiten sind nicht wie früher, jetzt ist es gefährlicher";
                respuesta1 = "Wie war es vorher?";
                respuesta2 = "Mir geht es gut, vielen Dank";
                dialogo1 = "Terminal 81 wurde während der Diktatur gegründet, um der nationalen Industrie zu helfen, damals war es wohlhabender, und das Gehalt war sicher genug, nach den Reformen in den 90er Jahren wurde es ärmer ...";
                {
                    respuesta1x1 = "Früher war damals besser?";
                    dialogo1x1 = "Ohne Zweifel, bevor wir eine sehr industrielle Wirtschaft hatten, verdienten die Menschen gut, das Geld reichte zum Leben, jetzt ist es ein ständiger Kampf...";
                    final1x1 = "Es macht mich traurig zu wissen, wie sehr Brasilien zurückgegangen ist...";
                }
                {
                    respuesta1x2 = "Heute gibt es auch Gutes";
                    dialogo1x2 = "Vielleicht haben Sie recht, aber was die Wirtschaft betrifft, versichere ich Ihnen, dass die Dinge schlimmer geworden sind... Ich wünschte, Sie hätten meine Zeit leben und sehen können, wovon ich spreche...";
                    final1x2 = "Viel Glück junge Dame, pass auf dich auf...";
                }
                dialogo2 = "Nun, sei trotzdem vorsichtig und setze dich nicht unnötig einer Gefahr aus, da sind viele Verrückte los...";
                {
                    respuesta2x1 = "Verrückt?";
                    dialogo2x1 = "Natürlich, wie dieser Kidnapper... Ich kann mich nicht gut erinnern, dass ich es in den Nachrichten gesehen habe, viele junge Frauen sind verschwunden, also sei vorsichtig...";
                    final2x1 = "Seien Sie vorsichtig, wir wollen nicht, dass einer hübschen jungen Dame wie Ihnen etwas passiert";
                }
                {
                    respuesta2x2 = "Danke für seine Sorge";
                    dialogo2x2 = "Gern geschehen, wenn Sie etwas brauchen, zögern Sie nicht, um Hilfe zu bitten, ich bin sicher, dass Ihnen viele Menschen helfen werden.";
                    final2x2 = "Seien Sie vorsichtig, wir wollen nicht, dass einer hübschen jungen Dame wie Ihnen etwas passiert";
                }
                break;
            case 6:
                introduccion = "Эй, девушка, не гуляй так поздно, времена уже не те, что раньше, сейчас опаснее";
                respuesta1 = "А как было раньше?";
                respuesta2 = "Со мной все будет хорошо, большое спасибо";
                dialogo1 = "Терминал 81 был основан во времена диктатуры, чтобы помочь национальной промышленности, тогда он был богаче, и зарплата была надежной, а после реформ 90-х он стал беднее...";
                {
                    respuesta1x1 = "Значит, раньше было лучше?";
                    dialogo1x1 = "Без сомнения, раньше у нас была очень промышленная экономика, люди хорошо зарабатывали, денег хватало на жизнь, а теперь это постоянная борьба...";
                    final1x1 = "Мне грустно знать, как сильно пришла в упадок Бразилия...";
                }
                {
                    respuesta1x2 = "Сегодня тоже есть хорошее";
                    dialogo1x2 = "Может, ты и права, но что касается Экономики, уверяю тебя, все стало хуже... Жаль, что ты не жила в мое время и не видела, о чем я говорю...";
                    final1x2 = "Удачи, девушка, береги себя...";
                }
                dialogo2 = "Что ж, все равно будь осторожна и не подвергай себя опасности без нужды, на свободе много сумасшедших...";
                {
                    respuesta2x1 = "Сумасшедших?";
                    dialogo2x1 = "Конечно, как этот похититель... Я плохо помню, видел в новостях, пропало много молодых девушек, так что будь осторожна...";
                    final2x1 = "Будь осторожна, мы не хотим, чтобы с такой красивой девушкой, как ты, случилось что-то плохое";
                }
                {
                    respuesta2x2 = "Спасибо за вашу заботу";
                    dialogo2x2 = "Не за что, если тебе что-нибудь понадобится, не стесняйся просить о помощи, уверен, многие люди тебе помогут";
                    final2x2 = "Будь осторожна, мы не хотим, чтобы с такой красивой девушкой, как ты, случилось что-то плохое";
                }
                break;
            case 7:
                introduccion = "嘿小姐姐，别这么晚才出来，时代不一样了，现在更危险了";
                respuesta1 = "之前怎么样？";
                respuesta2 = "我会没事的，非常感谢你";
                dialogo1 = "81航站楼是在独裁时期成立的，帮助民族工业，那时候比较繁荣，工资也不错，90年代改革后就更穷了...";
                {
                    respuesta1x1 = "之前更好吗？";
                    dialogo1x1 = "毫无疑问，在我们拥有非常工业化的经济之前，人们的收入很高，钱足以维持生计，现在这是一场不断的斗争......";
                    final1x1 = "知道巴西下降了多少让我很难过......";
                }
                {
                    respuesta1x2 = "今天也有好事";
                    dialogo1x2 = "也许你是对的，但就经济而言，我向你保证情况已经变得更糟了......我希望你能过上我的时光并看看我在说什么......";
                    final1x2 = "祝你好运小姐，照顾好自己...";
                }
                dialogo2 = "好吧，无论如何都要小心，不要让自己暴露在不必要的危险之中，有很多疯狂的人松散......";
                {
                    respuesta2x1 = "疯了吗？";
                    dialogo2x1 = "当然，像这个绑匪……我记不太清楚了，我在新闻上看到过，很多年轻女性都失踪了，所以要小心……";
                    final2x1 = "小心，我们不希望像你这样的年轻漂亮女士发生任何不好的事情";
                }
                {
                    respuesta2x2 = "感谢他的关心";
                    dialogo2x2 = "不客气，如果你需要什么，请毫不犹豫地寻求帮助，我相信很多人会帮助你";
                    final2x2 = "小心，我们不希望像你这样的年轻漂亮女士发生任何不好的事情";
                }
                break;
            case 8:
                introduccion = "お嬢様、そんなに遅く出ないでください。時代は以前とは異なり、今はより危険です";
                respuesta1 = "以前はどうでしたか?";
                respuesta2 = "私は大丈夫です、ありがとうございました";
                dialogo1 = "ターミナル 81 は、独裁政権時代に国内産業を支援するために設立されました。当時はより繁栄していましたが、給与は確かに高かったのですが、90 年代の改革後は貧しくなりました...";
                {
                    respuesta1x1 = "以前の方が良かった?";
                    dialogo1x1 = "間違いなく、非常に産業化された経済が発達する前は、人々は十分に稼ぎ、生活するのに十分なお金がありましたが、今では絶え間ない闘いです...";
                    final1x1 = "ブラジルがどれだけ衰退したかを知るのは悲しいことです...";
                }
                {
                    respuesta1x2 = "今日も良いことがあります";
                    dialogo1x2 = "あなたの言う通りかもしれませんが、経済に関して言えば、状況が悪化していることは確かです...私の時代を生きて、私が話していることを見てくれたらよかったのに...";
                    final1x2 = "お嬢様、頑張ってください。お体に気をつけてください...";
                }
                dialogo2 = "まあ、とにかく気をつけて、不必要に危険にさらさないようにしてください。多くのクレイジーな人々が逃げ出しています...";
                {
                    respuesta2x1 = "クレイジー?";
                    dialogo2x1 = "もちろん、この誘拐犯のように...よく覚えていませんが、ニュースで見ました。多くの若い女性が行方不明になったので、注意してください...";
                    final2x1 = "気をつけてください。あなたのようなかなり若い女性に悪いことが起こらないように気をつけてください";
                }
                {
                    respuesta2x2 = "心配してくれてありがとう";
                    dialogo2x2 = "どういたしまして。何か必要なことがあれば、遠慮なく助けを求めてください。多くの人が助けてくれると確信しています";
                    final2x2 = "気をつけてください。あなたのようなかなり若い女性に悪いことが起こらないように気をつけてください";
                }
                break;
            case 9:
                introduccion = "어이 아가씨, 너무 늦게 나가지 마세요. 시간이 예전 같지 않아요. 지금은 더 위험합니다.";
                respuesta1 = "예전에는 어땠나요?";
                respuesta2 = "잘 지내겠습니다, 대단히 감사합니다";
                dialogo1 = "터미널 81은 독재정권 시절 국가 산업을 돕기 위해 설립되었습니다. 그 당시에는 더 번영했고 급여는 충분했습니다. 90년대 개혁 이후에는 더 가난해졌습니다...";
                {
                    respuesta1x1 = "예전이 그때가 더 좋았나요?";
                    dialogo1x1 = "의심할 여지 없이, 우리가 매우 산업화된 경제를 갖기 전에는 사람들이 잘 벌었고, 돈은 먹고 살기에 충분했습니다. 지금은 끊임없는 투쟁입니다...";
                    final1x1 = "브라질이 얼마나 쇠퇴했는지 안타깝습니다...";
                }
                {
                    respuesta1x2 = "오늘도 좋은 일이 있어";
                    dialogo1x2 = "어쩌면 당신이 옳을 수도 있지만 경제에 관한 한 상황이 더 나빠졌다는 것을 장담합니다... 당신이 제 시간을 살며 제가 말하는 것을 볼 수 있었더라면...";
                    final1x2 = "행운을 빕니다, 몸조심하세요...";
                }
                dialogo2 = "어쨌든 조심하고 불필요하게 자신을 위험에 노출시키지 마십시오. 정신 나간 사람들이 많이 있습니다...";
                {
                    respuesta2x1 = "미쳤어?";
                    dialogo2x1 = "물론 이 유괴범처럼...기억이 잘 안나는데 뉴스에서 봤는데 젊은 여성들이 많이 사라졌으니 조심하세요...";
                    final2x1 = "조심하세요, 우리는 당신처럼 예쁜 아가씨에게 나쁜 일이 일어나지 않기를 바랍니다";
                }
                {
                    respuesta2x2 = "걱정해주셔서 감사합니다";
                    dialogo2x2 = "천만에요. 필요한 것이 있으면 주저하지 말고 도움을 요청하세요. 많은 사람들이 도와줄 것입니다.";
                    final2x2 = "조심하세요, 우리는 당신처럼 예쁜 아가씨에게 나쁜 일이 일어나지 않기를 바랍니다";
                }
                break;
        }
    }

    /// <summary>
    /// Maps a line's length in UTF-16 characters to a wait in seconds: under 30 gives 2, 30 to 49
    /// gives 3, 50 to 89 gives 4, and 90 or more gives 5. The four ranges cover every length, so
    /// each call sets a value. Lines in Chinese, Japanese or Korean use fewer characters, so they
    /// often get shorter waits than the same text in other languages.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Example: the seven-character reply ¿Locos? gets 2 seconds, and a 120-character line
        // falls through to the last check and gets 5.
        if(texto.Length < 30)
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
