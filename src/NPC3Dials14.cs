/*
 * Runs a two-level branching conversation with one NPC that ends in one of four outcomes.
 * Interaction gates on puedeInteractuar and interaccionFinalizada, sets the crosshair state
 * through master.ray, and on a click either starts the talk or repeats the stored closing line.
 * StartInteraction halts the NavMeshAgent, frees the cursor, turns player and NPC toward each
 * other and calls Introduccion, which fills every string for the current language through
 * GenerateText. Each step shows a line through dialogScript and times a wait with SetCooldownTime.
 * It then either hands two callbacks to decisiones or, at a leaf, stores finalDialogo and
 * schedules Liberar, which undoes the setup and reopens interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPC3Dials14 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case of GenerateText fills the dialogue strings; it is read again
    /// at the start of every conversation.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;

    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Cached in Start; GirarCabeza raises its solver weight toward 1 and LiberarCabeza lowers it
    /// again.
    /// </summary>
    LookAtIK lookik;
    Animator anim;

    /// <summary>
    /// Gate for starting a talk: StartInteraction clears it and only PuedeInteractuar sets it back,
    /// two seconds after Liberar, so clicks during a conversation reach the NoInteraccion branch
    /// instead of restarting it.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by every leaf of the tree; nothing in this class sets it back to false, so after one
    /// finished branch each later click only shows finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true the NPC turns its body toward the player, plays Idle1 and random talk gestures,
    /// and has its rotation and clip restored on release.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged with every line given to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo rotates the NPC, and used by
    /// RegresarRotacion in Liberar to turn it back.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;

    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began; Liberar replays it by name with
    /// anim.Play.
    /// </summary>
    [HideInInspector]
    public string originalAnimation;

    /// <summary>
    /// Closing line of the branch the player finished; Interaction repeats it on later clicks.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Shared between steps: each step calls SetCooldownTime on its own line and reads this field
    /// right away, so the wait always matches the line just shown.
    /// </summary>
    float cooldownTime;

    /// <summary>
    /// respuesta fields are button labels, dialogo fields are NPC lines and final fields are
    /// closing lines; the digits trace the path, so 1x2 means first choice 1, then choice 2.
    /// </summary>
    string introduccion, respuesta1, respuesta2;
    string dialogo1, respuesta1x1, respuesta1x2;
    string dialogo1x1, final1x1;
    string dialogo1x2, final1x2;
    string dialogo2, respuesta2x1, respuesta2x2;
    string dialogo2x1, final2x1;
    string dialogo2x2, final2x2;

    /// <summary>
    /// Caches the look IK and Animator; StartInteraction reads anim, so these must be fetched
    /// before the first conversation begins.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Three outcomes: not available shows the neutral crosshair, available and unfinished starts
    /// the talk on a click, available and finished repeats finalDialogo on a click.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                // clickOnce is read as a single-click flag from the InputManager; without a click
                // only the crosshair changes.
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
                    // Repeating the closing line does not stop the agent, free the cursor or set
                    // master.Interactuando; only the text is shown.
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
    /// Puts the player and NPC into conversation mode, records what Liberar must restore, then
    /// opens the first step of the tree.
    /// </summary>
    public void StartInteraction()
    {
        // Stopping the path and zeroing the velocity together make the NPC halt at once instead of
        // gliding to a stop.
        gameObject.GetComponent<NavMeshAgent>().isStopped = true;
        gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero;
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Looks up a spine bone of the rig by its hierarchy path and passes it to master as the
        // point to turn the player body and camera toward, with the value 2 for both calls; Find
        // returns null if the rig lacks this path.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // Saved before the GirarCuerpo coroutine starts, so it holds the NPC's facing from before
        // the turn.
        originalRotation = gameObject.transform.rotation;

        // Requires a clip playing on layer 0, since the first entry of the clip info array is read
        // without a check.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if (animarCuerpo)
        {
            // Turns the NPC toward the player's position at rate 2, about half a second, and
            // switches to the Idle1 state.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza)
        {
            // Aims the look IK at master.cabezaTalvator and fades it in over about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        // Cleared before the dialogue opens so Interaction ignores further clicks on this NPC
        // until PuedeInteractuar runs.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Root of the tree. GenerateText runs first so every later step uses strings in the language
    /// active when the talk began.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Pairs the callbacks Dialogo1 and Dialogo2 with labels respuesta1 and respuesta2; the
        // chosen button calls the next step.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are disabled and then re-enabled by name on the decisiones component after
        // cooldownTime, so the player cannot answer until the line has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first choice; it offers the two leaves Dialogo1x1 and Dialogo1x2
    /// with the same wait-then-enable sequence as Introduccion.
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
    /// Leaf: clears the choices and schedules Liberar after the line's cooldown, so control returns
    /// only after the text has been on screen. finalDialogo and interaccionFinalizada are set at
    /// once, while release comes later.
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
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Same leaf sequence as Dialogo1x1, ending with final1x2 as the line repeated later.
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
    /// Second-level node for the second choice, mirroring Dialogo1 with the leaves Dialogo2x1 and
    /// Dialogo2x2.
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
    /// Leaf with the same sequence as Dialogo1x1; it stores final2x1.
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
    /// Leaf with the same sequence as Dialogo1x1; it stores final2x2.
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
    /// Reverses StartInteraction: it relocks and hides the cursor, re-enables player movement and
    /// camera, restores the NPC's rotation, clip and head, and resumes its path.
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
            // The rotation eases back over about two seconds while the original clip restarts at
            // once by name.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays closed for two seconds after release; PuedeInteractuar then reopens
        // it.
        Invoke("PuedeInteractuar", 2);
        gameObject.GetComponent<NavMeshAgent>().isStopped = false;
    }

    /// <summary>
    /// Called only through Invoke by name from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Random.Range with int bounds excludes the upper bound, so num is 1 to 6 and one case always
    /// runs. Each case sets Talk to num and resets it to 0 after 1.5 s; for example num 4 sets Talk
    /// to 4, and 1.5 s later ResetAnimacion sets it to 0.
    /// </summary>
    public void HablarAnimacion()
    {
        int num;
        num = UnityEngine.Random.Range(1, 7);

        switch (num)
        {
            case 1:
                anim.SetInteger("Talk", num);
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
        }
    }

    /// <summary>
    /// Returning Talk to 0 ends the gesture chosen by HablarAnimacion.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Lowers the look weight by 2 per second, so from 1 the head is released in about half a
    /// second; the loop stops once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > .0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC by looking at a point that slides from the Frente child's position toward the
    /// target. Frente is read once at the start, and the target is flattened to the NPC's own
    /// height so the turn stays level.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while (i < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // i grows by tiempo per second; with tiempo 2 the loop runs for about 0.5 s and ends
            // just before i reaches 1, so the last look point is very close to the target.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Sets the IK target first, then ramps the weight from 0 along the same clock as GirarCuerpo;
    /// the last weight written is the final i below 0.9999, not exactly 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < .9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the starting one, with a growing t, so the
    /// turn eases in and closes faster than a linear blend; i rises by 0.5 per second, so the loop
    /// lasts about two seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < .9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    /// <summary>
    /// Each case from 0 to 9 assigns all seventeen dialogue strings for one language. Any other
    /// LangIndex leaves the fields as they were, which is null if no earlier call filled them.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Que pasa? ¿Necesitas algo?";
                respuesta1 = ("¿Sabes algo sobre las desapariciones?");
                respuesta2 = ("¿No te da miedo salir tan tarde?");
                dialogo1 = ("Un poco, de lo que he visto en las noticias y de lo que me han dicho mis amigos, es terrible, hace no mucho encontraron el cadaver en descomposicion de una mujer en un contenedor de basura");
                respuesta1x1 = ("¿Quien era esa mujer?");
                dialogo1x1 = ("No lo se, no la conocia, pero pensar que eso podria pasarnos a cualquiera de nosotras, es aterrador...");
                final1x1 = ("Ten cuidado ahi afuera");
                respuesta1x2 = ("¿No te da miedo?");
                dialogo1x2 = ("Un poco si, ahora que lo mencionas, normalmente no salgo sola a la calle, mi novio me acompaña, de hecho ahora mismo voy camino a casa");
                final1x2 = ("Bueno, me voy a casa, tu deberias hacer lo mismo");
                dialogo2 = ("Pues si, un poco ahora que lo mencionas, pero normalmente siempre salgo de casa acompañada por mi novio, ¿Que hay de ti?");
                respuesta2x1 = ("Tengo que salir por mi trabajo");
                dialogo2x1 = ("Ya veo, bueno, en ese caso ten cuidado, evita caminar por calles o callejones solitarios, o que esten muy oscuros, mas vale prevenir que lamentar");
                final2x1 = ("Recuerda, evita los callejones solitarios");
                respuesta2x2 = ("No me da miedo");
                dialogo2x2 = ("Vaya, eres bastante valiente, pero de todos modos ten cuidado, no queremos que mas chicas desaparezcan");
                final2x2 = ("Bueno, me voy a casa, tu deberias hacer lo mismo");
                break;

            case 1:
                introduccion = "What's up? Do you need anything?";
                respuesta1 = ("Do you know anything about the disappearances?");
                respuesta2 = ("Aren't you afraid of going out so late?");
                dialogo1 = ("A bit, from what I've seen on the news and from what my friends have told me, it's terrible, not long ago they found the decomposing corpse of a woman in a garbage container");
                respuesta1x1 = ("Who was that woman?");
                dialogo1x1 = ("I don't know, I didn't know her, but to think that this could happen to any of us, it's terrifying...");
                final1x1 = ("Be careful out there");
                respuesta1x2 = ("Aren't you scared?");
                dialogo1x2 = ("A bit yes, now that you mention it, I don't normally go out alone, my boyfriend is with me, in fact right now I'm on my way home");
                final1x2 = ("Okay, I'm going home, you should do the same");
                dialogo2 = ("Well yes, a bit now that you mention it, but normally I always leave the house accompanied by my boyfriend, what about you?");
                respuesta2x1 = ("I have to go out for my work");
                dialogo2x1 = ("I see, well, in that case be careful, avoid walking through lonely streets or alleys, or that are very dark, better safe than sorry");
                final2x1 = ("Remember, avoid lonely alleys");
                respuesta2x2 = ("I'm not afraid");
                dialogo2x2 = ("Wow, you're pretty brave, but be careful anyway, we don't want more girls to disappear");
                final2x2 = ("Okay, I'm going home, you should do the same");
                break;

            case 2:
                introduccion = "E aí? Precisa de alguma coisa?";
                respuesta1 = ("Você sabe alguma coisa sobre os desaparecimentos?");
                respuesta2 = ("Você não tem medo de sair tão tarde?");
                dialogo1 = ("Um pouco, pelo que vi nos noticiários e pelo que meus amigos me contaram, é terrível, não faz muito tempo encontraram o cadáver em decomposição de uma mulher em uma lixeira");
                respuesta1x1 = ("Quem era aquela mulher?");
                dialogo1x1 = ("Não sei, não a conhecia, mas pensar que isso pode acontecer com qualquer um de nós, é assustador...");
                final1x1 = ("Cuidado lá fora");
                respuesta1x2 = ("Você não está com medo?");
                dialogo1x2 = ("Um pouco sim, agora que você mencionou, eu não costumo sair sozinha, meu namorado está comigo, na verdade agora estou indo para casa");
                final1x2 = ("Ok, estou indo para casa, você deve fazer o mesmo");
                dialogo2 = ("Bem, sim, um pouco agora que você mencionou, mas normalmente eu sempre saio de casa acompanhada do meu namorado, e você?");
                respuesta2x1 = ("Tenho que sair para trabalhar");
                dialogo2x1 = ("Entendo, bom, nesse caso tome cuidado, evite andar por ruas ou becos solitários, ou muito escuros, melhor prevenir do que remediar");
                final2x1 = ("Lembre-se, evite becos solitários");
                respuesta2x2 = ("Não estou com medo");
                dialogo2x2 = ("Nossa, você é muito corajoso, mas cuidado mesmo assim, não queremos que mais garotas desapareçam");
                final2x2 = ("Ok, estou indo para casa, você deve fazer o mesmo");
                break;

            case 3:
                introduccion = "Che succede? Hai bisogno di qualcosa?";
                respuesta1 = ("Sai qualcosa delle sparizioni?");
                respuesta2 = ("Non hai paura di uscire così tardi?");
                dialogo1 = ("Un po', da quello che ho visto al telegiornale e da quello che mi hanno detto i miei amici, è terribile, poco tempo fa hanno trovato il cadavere in decomposizione di una donna in un cassonetto dell'immondizia");
                respuesta1x1 = ("Chi era quella donna?");
                dialogo1x1 = ("Non lo so, non la conoscevo, ma pensare che possa capitare a qualcuno di noi, è terrificante...");
                final1x1 = ("Stai attento là fuori");
                respuesta1x2 = ("Non hai paura?");
                dialogo1x2 = ("Un po' si, ora che me lo dici, di solito non esco da sola, c'è il mio ragazzo, infatti in questo momento sto tornando a casa");
                final1x2 = ("Va bene, vado a casa, dovresti fare lo stesso");
                dialogo2 = ("Beh sì, un po' ora che me lo dici, ma normalmente esco sempre di casa accompagnato dal mio ragazzo, e tu?");
                respuesta2x1 = ("Devo uscire per lavoro");
                dialogo2x1 = ("Capisco, bene, in tal caso stai attento, evita di camminare per strade o vicoli solitari, o molto bui, meglio prevenire che curare");
                final2x1 = ("Ricorda, evita i vicoli solitari");
                respuesta2x2 = ("Non ho paura");
                dialogo2x2 = ("Wow, sei piuttosto coraggioso, ma fai attenzione comunque, non vogliamo che altre ragazze scompaiano");
                final2x2 = ("Va bene, vado a casa, dovresti fare lo stesso");
                break;

            case 4:
                // The non-breaking spaces before the question marks count toward Length in
                // SetCooldownTime like any other character.
                introduccion = "Quoi de neuf\u00A0? Avez-vous besoin de quelque chose\u00A0?";
                respuesta1 = ("Savez-vous quelque chose sur les disparitions\u00A0?");
                respuesta2 = ("Tu n'as pas peur de sortir si tard ?");
                dialogo1 = ("Un peu, d'après ce que j'ai vu aux infos et d'après ce que mes amis m'ont dit, c'est terrible, il n'y a pas longtemps ils ont trouvé le cadavre en décomposition d'une femme dans une poubelle");
                respuesta1x1 = ("Qui était cette femme ?");
                dialogo1x1 = ("Je ne sais pas, je ne la connaissais pas, mais penser que cela puisse arriver à n'importe lequel d'entre nous, c'est terrifiant...");
                final1x1 = ("Soyez prudent là-bas");
                respuesta1x2 = ("Tu n'as pas peur ?");
                dialogo1x2 = ("Un peu oui, maintenant que tu le dis, normalement je ne sors pas seule, mon copain est avec moi, en fait en ce moment je rentre chez moi");
                final1x2 = ("D'accord, je rentre chez moi, tu devrais faire pareil");
                dialogo2 = ("Bah oui, un peu maintenant que tu en parles, mais normalement je sors toujours de chez moi accompagné de mon copain, et toi ?");
                respuesta2x1 = ("Je dois sortir pour mon travail");
                dialogo2x1 = ("Je vois, eh bien, dans ce cas, soyez prudent, évitez de marcher dans des rues ou des ruelles isolées, ou très sombres, mieux vaut prévenir que guérir");
                final2x1 = ("N'oubliez pas, évitez les ruelles solitaires");
                respuesta2x2 = ("Je n'ai pas peur");
                dialogo2x2 = ("Wow, tu es plutôt courageuse, mais attention quand même, on ne veut pas que plus de filles disparaissent");
                final2x2 = ("D'accord, je rentre chez moi, tu devrais faire pareil");
                break;

            case 5:
                introduccion = "Was gibt's? Brauchen Sie etwas?";
                respuesta1 = ("Wissen Sie etwas über das Verschwinden?");
                respuesta2 = ("Hast du keine Angst so spät auszugehen?");
                dialogo1 = ("Ein bisschen, nach dem, was ich in den Nachrichten gesehen habe und nach dem, was meine Freunde mir erzählt haben, ist es schrecklich, dass sie vor nicht allzu langer Zeit die verwesende Leiche einer Frau in einem Müllcontainer gefunden haben");
                respuesta1x1 = ("Wer war diese Frau?");
                dialogo1x1 = ("Ich weiß nicht, ich kannte sie nicht, aber zu denken, dass das jedem von uns passieren könnte, ist erschreckend...");
                final1x1 = ("Sei vorsichtig da draußen");
                respuesta1x2 = ("Hast du keine Angst?");
                dialogo1x2 = ("Ein bisschen ja, jetzt wo du es sagst, normalerweise gehe ich nicht alleine aus, mein Freund ist bei mir, eigentlich bin ich gerade auf dem Weg nach Hause");
                final1x2 = ("Okay, ich gehe nach Hause, du solltest dasselbe tun");
                dialogo2 = ("Nun ja, jetzt, wo du es sagst, ein bisschen, aber normalerweise verlasse ich das Haus immer in Begleitung meines Freundes, was ist mit dir?");
                respuesta2x1 = ("Ich muss für meine Arbeit raus");
                dialogo2x1 = ("Ich verstehe, nun, in diesem Fall seien Sie vorsichtig, vermeiden Sie es, durch einsame Straßen oder Gassen zu gehen, oder die sehr dunkel sind, sicher ist sicher");
                final2x1 = ("Denken Sie daran, vermeiden Sie einsame Gassen");
                respuesta2x2 = ("Ich habe keine Angst");
                dialogo2x2 = ("Wow, du bist ziemlich mutig, aber sei trotzdem vorsichtig, wir wollen nicht, dass noch mehr Mädchen verschwinden");
                final2x2 = ("Okay, ich gehe nach Hause, du solltest dasselbe tun");
                break;

            case 6:
                introduccion = "Как дела? Вам что-нибудь нужно?";
                respuesta1 = ("Вы знаете что-нибудь об исчезновениях?");
                respuesta2 = ("Ты не боишься выходить так поздно?");
                dialogo1 = ("Немного, из того, что я видел в новостях и из того, что мне рассказали друзья, это ужасно, недавно в мусорном контейнере нашли разлагающийся труп женщины");
                respuesta1x1 = ("Кто была эта женщина?");
                dialogo1x1 = ("Не знаю, я ее не знал, но подумать, что такое может случиться с любым из нас, страшно...");
                final1x1 = ("Будьте осторожны там");
                respuesta1x2 = ("Тебе не страшно?");
                dialogo1x2 = ("Немного да, теперь, когда вы это упомянули, обычно я не выхожу одна, со мной мой парень, на самом деле прямо сейчас я иду домой");
                final1x2 = ("Хорошо, я иду домой, вы должны сделать то же самое");
                dialogo2 = ("Ну да, немного раз уж ты об этом упомянул, но обычно я всегда выхожу из дома в сопровождении своего парня, а ты?");
                respuesta2x1 = ("Мне нужно выйти по работе");
                dialogo2x1 = ("Понятно, но в таком случае будьте осторожны, избегайте прогулок по пустынным улицам или переулкам или по очень темным улицам, лучше перестраховаться, чем потом сожалеть");
                final2x1 = ("Помните, избегайте пустынных переулков");
                respuesta2x2 = ("Я не боюсь");
                dialogo2x2 = ("Вау, ты довольно смелый, но будь осторожен, мы не хотим, чтобы еще больше девушек исчезло");
                final2x2 = ("Хорошо, я иду домой, вы должны сделать то же самое");
                break;

            case 7:
                introduccion = "怎么了？有什么需要吗？";
                respuesta1 = ("你知道失踪案吗？");
                respuesta2 = ("你这么晚出门不怕吗？");
                dialogo1 = ("有点，从新闻上看到的和朋友们告诉我的，很可怕，不久前他们在垃圾箱里发现了一具腐烂的女人尸体");
                respuesta1x1 = ("那个女人是谁？");
                dialogo1x1 = ("我不知道，我不认识她，但想到这可能发生在我们任何人身上，真是太可怕了......");
                final1x1 = ("外面小心点");
                respuesta1x2 = ("你不害怕吗？");
                dialogo1x2 = ("有点对，既然你这么说，我一般不会一个人出去，男朋友陪着我，其实我现在正在回家的路上");
                final1x2 = ("好吧，我要回家了，你也应该这样做");
                dialogo2 = ("嗯，是的，既然你提到了一点，但通常我总是在男朋友的陪同下离开家，你呢？");
                respuesta2x1 = ("我必须出去工作");
                dialogo2x1 = ("我明白了，好吧，那样的话要小心，避免穿过孤独的街道或小巷，或者非常黑暗的地方，安全总比遗憾好");
                final2x1 = ("记住，避免孤独的小巷");
                respuesta2x2 = ("我不害怕");
                dialogo2x2 = ("哇，你真勇敢，但还是要小心，我们不想让更多女孩消失");
                final2x2 = ("好吧，我要回家了，你也应该这样做");
                break;

            case 8:
                introduccion = "お元気ですか? 何かご用ですか?";
                respuesta1 = ("失踪事件について何か知っていますか?");
                respuesta2 = ("遅くまで外出するのが怖くないですか?");
                dialogo1 = ("少し、ニュースで見たことや、友人が私に言ったことから、それは恐ろしいことです。つい最近、彼らはごみ容器の中で腐敗した女性の死体を発見しました");
                respuesta1x1 = ("あの女性は誰?");
                dialogo1x1 = ("わかりません。私は彼女のことを知りませんでしたが、これが私たちの誰にでも起こり得ると考えると、恐ろしいことです...");
                final1x1 = ("注意してください");
                respuesta1x2 = ("怖くないですか?");
                dialogo1x2 = ("そうですね。そういえば、私は普段一人で外出することはありません。彼氏と一緒にいて、実は今帰宅途中です");
                final1x2 = ("わかりました、私は家に帰ります。あなたも同じようにしてください");
                dialogo2 = ("そうです、そういえばちょっと今更ですが、私はいつも彼氏と一緒に家を出ますが、あなたはどうですか?");
                respuesta2x1 = ("私は仕事のために外出しなければなりません");
                dialogo2x1 = ("わかりました。その場合は注意してください。寂しい通りや路地を歩かないようにしてください。非常に暗いため、申し訳ありませんが安全です");
                final2x1 = ("寂しい路地は避けてください");
                respuesta2x2 = ("私は恐れていません");
                dialogo2x2 = ("うわー、あなたはかなり勇敢ですが、とにかく気をつけてください。これ以上女の子が姿を消したくありません");
                final2x2 = ("わかりました、私は家に帰ります。あなたも同じようにしてください");
                break;

            case 9:
                introduccion = "무슨 일이야? 필요한 거 없어?";
                respuesta1 = ("실종에 대해 아는 것이 있습니까?");
                respuesta2 = ("늦게 외출하는 것이 두렵지 않으세요?");
                dialogo1 = ("조금, 내가 뉴스에서 본 것과 내 친구들이 나에게 말한 것에 따르면 끔찍합니다. 얼마 전에 그들은 쓰레기통에서 썩어가는 여성의 시체를 발견했습니다.");
                respuesta1x1 = ("그 여자는 누구였습니까?");
                dialogo1x1 = ("모르겠어요, 그녀를 몰랐지만, 우리 중 누구에게나 이런 일이 일어날 수 있다고 생각하면 끔찍합니다...");
                final1x1 = ("조심하세요");
                respuesta1x2 = ("두렵지 않으세요?");
                dialogo1x2 = ("조금 네, 말씀하셨으니 저는 보통 혼자 외출하지 않습니다. 제 남자친구가 저와 함께 있습니다. 사실 지금 저는 집에 가는 중입니다.");
                final1x2 = ("알았어, 집에 갈게, 너도 똑같이 해야 해");
                dialogo2 = ("글쎄요, 당신이 언급한 지금 조금 있지만, 보통은 항상 남자 친구와 함께 집을 나갑니다. 당신은 어떻습니까?");
                respuesta2x1 = ("일하러 나가야 해요");
                dialogo2x1 = ("알겠습니다. 그렇다면 조심하세요. 외로운 거리나 골목길을 걷거나 매우 어둡거나 미안한 것보다 안전한 것이 더 낫습니다.");
                final2x1 = ("기억하세요, 외로운 골목을 피하세요");
                respuesta2x2 = ("나는 두렵지 않다");
                dialogo2x2 = ("와우, 당신은 꽤 용감하지만 어쨌든 조심하세요. 우리는 더 많은 소녀들이 사라지는 것을 원하지 않습니다.");
                final2x2 = ("알았어, 집에 갈게, 너도 똑같이 해야 해");
                break;
        }
    }

    /// <summary>
    /// Maps line length to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4,
    /// 90 or more gives 5. For example a 45-character line gives 3 s and a 120-character line gives
    /// 5 s.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so the same line in a CJK language is shorter and gets
        // a shorter wait than its longer Latin-script versions; a null texto throws here.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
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
