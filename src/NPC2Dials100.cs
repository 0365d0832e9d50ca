/*
 * Runs a two-level branching conversation with one NPC. A click starts it, the NPC turns toward
 * the player, and an introduction offers two choices, each with two more, so the talk ends on one
 * of four leaves. GenerateText fills every line for the current language before the introduction
 * shows. Each node passes the next pair of node methods and their labels to the decision buttons,
 * which stay disabled for a wait set by the line's length. A leaf schedules Liberar, which returns
 * control to the player and undoes the turns, and marks the talk finished.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using RootMotion.FinalIK;
using UnityEngine.Events;


/// <summary>
/// Start fetches a LookAtIK and an Animator from this same GameObject, so both must be present on
/// it. Every other reference is a public field that is assigned from outside.
/// </summary>
public class NPC2Dials100 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// puedeInteractuar gates all clicks: StartInteraction clears it and PuedeInteractuar sets it
    /// again two seconds after Liberar. Nothing here clears interaccionFinalizada once it is set,
    /// so the branching tree runs only once and later clicks repeat finalDialogo.
    /// </summary>
    public bool puedeInteractuar, interaccionFinalizada;
    /// <summary>
    /// animarCuerpo controls the body turn, the switch to Idle1 and back, and the talking gestures.
    /// animarCabeza controls the look-at weight ramping up at the start and back down at the end.
    /// </summary>
    public bool animarCuerpo, animarCabeza;
    /// <summary>
    /// HEXColor is passed unchanged with every line sent to NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// originalRotation is captured in StartInteraction before the body starts turning, and Liberar
    /// turns the NPC back toward it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// originalAnimation holds the name of the clip playing on layer 0 when the talk began, and
    /// Liberar replays it by that name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// finalDialogo is written only by the leaf that was reached, so its value depends on which
    /// choices the player made.
    /// </summary>
    [HideInInspector] public string finalDialogo;

    /// <summary>
    /// SetCooldownTime writes cooldownTime, and the Invoke call that follows reads it.
    /// SetCooldownTime must therefore run first, or the buttons and Liberar would be timed from the
    /// previous line.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// GenerateText fills these lines. A name ending in 1 or 2 belongs to the first-level choice.
    /// NxM names belong to a leaf: respuesta is the button label, dialogo is the NPC's reply, and
    /// final is the line repeated on later clicks.
    /// </summary>
    string introduccion, respuesta1, respuesta2, dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1, dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
		// Each call re-checks the gate, so the crosshair shows the state the NPC is in at that
		// moment.
		if(puedeInteractuar)
		{
			if(!interaccionFinalizada)
			{
				// The same crosshair is shown before and after the talk, because the NPC still
				// answers clicks once the talk has finished.
				master.ray.CrosshairRojo();
				if(input.clickOnce)
				{
					StartInteraction();
				}
			}else
			{
				master.ray.CrosshairRojo();
				if(input.clickOnce)
				{
					// After the talk has finished, a click only shows the stored closing line. It
					// does not unlock the cursor, turn anyone or offer choices.
					dialogScript.NewDialog(finalDialogo, HEXColor);
				}
			}
		}
		else
		{
			// While the gate is closed, during a talk and for two seconds after it, the crosshair
			// shows that no interaction is possible.
			master.ray.NoInteraccion();
		}
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        // The cursor is unlocked and shown so the player can click the decision buttons, and
        // Liberar locks it again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        Transform direccion;
        // The path must match the rig's bone names exactly, because Transform.Find returns null if
        // any segment is missing, and that null would then be passed to master.
        direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2);
        master.GirarCamara(direccion, 2);

        // This rotation is saved before the GirarCuerpo coroutine starts, so it holds the NPC's
        // facing before any turn.
        originalRotation = gameObject.transform.rotation;

        // Index 0 requires at least one clip playing on layer 0, otherwise the array is empty and
        // the access throws.
        AnimatorClipInfo[] animationClips = anim.GetCurrentAnimatorClipInfo(0);
        // Animator.Play looks a state up by name, so restoring this later only works if the state
        // has the same name as its clip.
        originalAnimation = animationClips[0].clip.name;


		if(animarCuerpo)
		{
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
			// Switching to Idle1 gives the talk gestures a neutral base while the player talks to
			// the NPC.
			anim.Play("Idle1");
		}
        
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

		// The gate is closed before the introduction, so extra clicks while the dialogue is open
		// cannot start it again.
		puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        // GenerateText must run before the introduction is shown, because every line and label
        // comes from fields it fills. For a LangIndex outside 0–9 it assigns nothing, so on a
        // first talk the text stays null and texto.Length in SetCooldownTime throws.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // The two node methods are passed as callbacks together with their labels, so pressing a
        // button runs the matching node and moves the tree forward.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // Invoke reaches ActivarBotones by its name, so renaming that method breaks this silently.
        // For example, a 100-character introduction keeps the buttons disabled for 5 seconds.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
    }
    
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // First branch: the two leaves offered here are Dialogo1x1 and Dialogo1x2.
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
    }
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        // A leaf clears the choices instead of offering new ones, and Liberar runs once the line
        // has had its reading time.
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
        // Setting the closing line and the finished flag ends the tree for good, so Interaction
        // will only repeat this line from now on.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // Second branch: it has the same structure as Dialogo1, with the leaves Dialogo2x1 and
        // Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
    }
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo)
		{
			HablarAnimacion();
		}
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Invoke runs this after a leaf line's wait. It gives movement and the camera back to the
    /// player and undoes each optional turn that StartInteraction began.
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
			// RegresarRotacion turns the body back to the saved facing, while Play returns to the
			// state that was active before Idle1.
			StartCoroutine(RegresarRotacion(originalRotation));
			anim.Play(originalAnimation);
		}
        
        if(animarCabeza)
        {
            // LiberarCabeza fades the look-at weight down instead of dropping it, so the head
            // eases back to its animated pose.
            StartCoroutine(LiberarCabeza());
        }

		// The two-second delay keeps the same click that ended the talk from starting an
		// interaction again right away.
		Invoke("PuedeInteractuar", 2);
        
    }

	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}

    public void HablarAnimacion()
    {
        int rnd;
        // The int overload of Random.Range excludes its maximum, so rnd is always 1 to 6 and one
        // of the six cases always runs.
        rnd = Random.Range(1, 7);
        switch(rnd)
        {
            case 1:
                // Every case does the same thing: it sets Talk to the drawn number and schedules a
                // reset.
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
    void ResetAnimacion()
    {
        // ResetAnimacion runs 1.5 seconds after each gesture and sets Talk back to 0, so a gesture
        // plays once per spoken line.
        anim.SetInteger("Talk", 0);
    }


    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second, so from about 1 it reaches the threshold in roughly
        // half a second at any frame rate.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime*2;
            yield return null;
        }
    }

    /// <summary>
    /// GirarCuerpo turns the NPC by moving its look target from its own "Frente" point to the
    /// player's position, over about 1/tiempo seconds.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i;
        i = 0;
        Vector3 frente;
        // The "Frente" child must exist, and its position is read only once, at the start of the
        // turn.
        frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion;
        // The target keeps the NPC's own height, so LookAt only turns the body around the vertical
        // axis and never tilts it.
        newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // For example, at i = 0.5 the NPC looks at the point halfway between its old front and
            // the player.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // Scaling by Time.deltaTime with tiempo = 2 makes the turn last about 0.5 seconds at
            // any frame rate.
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i;
        i = 0;
        // The target is set first so the head turns toward the given transform as the weight
        // rises.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // The loop exits before assigning any value of at least 0.9999, so the last weight it
            // writes is just below that.
            lookik.solver.IKPositionWeight = i;
            i = i + Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i;
        i = 0;
        while (i < 0.9999f)
        {
            // Each frame blends from the current rotation, which has already moved, so the turn
            // gets close to rot sooner than a straight two-second blend would.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            // At 0.5 per second, i takes about two seconds to reach the exit threshold.
            i = i + Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // Each case assigns every line and label for one language, so all the dialogue comes from
        // one switch on LangIndex.
        switch (lang.LangIndex)
        {
            case 0: // Castellano
                introduccion = "¿Que haces? ¿Vas a pedir ayuda a la policia por algo? No pierdas tu tiempo...";

                respuesta1 = "¿Por que lo dices?";
                respuesta2 = "¿Odias a la policia?";

                dialogo1 = "La policia de Terminal 81 esta podrida, el inspector es un corrupto que trabaja con una organizacion criminal";
                respuesta1x1 = "¿Como sabes eso?";
                dialogo1x1 = "Cuando pasas demasiado tiempo en la calle en este basurero, comienzas a escuchar muchas cosas...";
                final1x1 = "No pierdas tu tiempo con la policia";

                respuesta1x2 = "¿Quien es ese inspector?";
                dialogo1x2 = "El inspector Manuel es quien manda en esta delegacia policial... No todos los policias son malos, pero el es un gran hijo de puta...";
                final1x2 = "Espero que muera ese cabron";

                // In most languages the second branch reuses the first branch's lines, so both
                // opening choices lead to nearly the same replies.
                dialogo2 = "La policia de Terminal 81 esta podrida, el inspector es un corrupto que trabaja con una organizacion criminal";
                respuesta2x1 = "¿Como sabes eso?";
                dialogo2x1 = "Cuando pasas demasiado tiempo en la calle en este basurero, comienzas a escuchar muchas cosas...";
                final2x1 = "No pierdas tu tiempo con la policia";

                respuesta2x2 = "¿Quien es ese inspector?";
                dialogo2x2 = "El inspector Manuel es quien manda en esta delegacia policial... No todos los policias son malos, pero el es un gran hijo de puta...";
                final2x2 = "Espero que muera ese cabron";
                break;
            case 1: // Ingles
                introduccion = "What are you doing? Are you going to ask the police for help for something? Don't waste your time...";

                respuesta1 = "Why do you say that?";
                respuesta2 = "Do you hate the police?";

                dialogo1 = "The Terminal 81 police are rotten, the inspector is a corrupt man who works with a criminal organization";
                respuesta1x1 = "How do you know that?";
                dialogo1x1 = "When you spend too much time on the street in this dump, you start to hear a lot of things...";
                final1x1 = "Don't waste your time with the police";

                respuesta1x2 = "Who is that inspector?";
                dialogo1x2 = "Inspector Manuel is the boss in this police station... Not all policemen are bad, but he himself is a great son of a bitch...";
                final1x2 = "I hope that bastard dies";

                dialogo2 = "The Terminal 81 police are rotten, the inspector is a corrupt man who works with a criminal organization";
                respuesta2x1 = "How do you know that?";
                dialogo2x1 = "When you spend too much time on the street in this dump, you start to hear a lot of things...";
                final2x1 = "Don't waste your time with the police";

                respuesta2x2 = "Who is that inspector?";
                dialogo2x2 = "Inspector Manuel is the boss in this police station... Not all policemen are bad, but he is a great son of a bitch...";
                final2x2 = "I hope that bastard dies";
                break;
            case 2: // Portugues
                introduccion = "O que você está fazendo? Vai pedir ajuda à polícia para alguma coisa? Não perca seu tempo...";

                respuesta1 = "Por que você diz isso?";
                respuesta2 = "Você odeia a polícia?";

                dialogo1 = "A polícia do Terminal 81 é podre, o inspetor é um corrupto que trabalha com organização criminosa";
                respuesta1x1 = "Como você sabe disso?";
                dialogo1x1 = "Quando você passa muito tempo na rua nessa lixeira, começa a ouvir muita coisa...";
                final1x1 = "Não perca seu tempo com a polícia";

                respuesta1x2 = "Quem é esse inspetor?";
                dialogo1x2 = "O inspetor Manuel é o chefe desta delegacia... Nem todos os policiais são ruins, mas ele mesmo é um grande filho da puta...";
                final1x2 = "Espero que aquele desgraçado morra";

                dialogo2 = "Os policiais do Terminal 81 são podres, o inspetor é um corrupto que trabalha para uma organização criminosa";
                respuesta2x1 = "Como você sabe disso?";
                dialogo2x1 = "Quando você passa muito tempo na rua nessa lixeira, começa a ouvir muita coisa...";
                final2x1 = "Não perca seu tempo com a polícia";

                respuesta2x2 = "Quem é esse inspetor?";
                dialogo2x2 = "O inspetor Manuel é o chefe desta delegacia... Nem todos os policiais são ruins, mas ele é um grande filho da puta...";
                final2x2 = "Espero que aquele desgraçado morra";
                break;
            case 3: // Italiano
                introduccion = "Cosa fai? Hai intenzione di chiedere aiuto alla polizia per qualcosa? Non perdere tempo...";

                respuesta1 = "Perché dici così?";
                respuesta2 = "Odi la polizia?";

                dialogo1 = "La polizia del Terminal 81 è marcia, l'ispettore è un corrotto che lavora con un'organizzazione criminale";
                respuesta1x1 = "Come fai a saperlo?";
                dialogo1x1 = "Quando passi troppo tempo per strada in questa discarica, inizi a sentire un sacco di cose...";
                final1x1 = "Non perdere tempo con la polizia";

                respuesta1x2 = "Chi è quell'ispettore?";
                dialogo1x2 = "L'ispettore Manuel è il capo di questo commissariato... Non tutti i poliziotti sono cattivi, ma lui stesso è un gran figlio di puttana...";
                final1x2 = "Spero che quel bastardo muoia";

                dialogo2 = "La polizia del Terminal 81 è marcia, l'ispettore è un corrotto che lavora con un'organizzazione criminale";
                respuesta2x1 = "Come fai a saperlo?";
                dialogo2x1 = "Quando passi troppo tempo per strada in questa discarica, inizi a sentire un sacco di cose...";
                final2x1 = "Non perdere tempo con la polizia";

                respuesta2x2 = "Chi è quell'ispettore?";
                dialogo2x2 = "L'ispettore Manuel è il capo di questo commissariato... Non tutti i poliziotti sono cattivi, ma lui è un gran figlio di puttana...";
                final2x2 = "Spero che quel bastardo muoia";
                break;
            case 4: // Frances
                introduccion = "Qu'est-ce que tu fais ? Vas-tu demander de l'aide à la police pour quelque chose ? Ne perds pas ton temps...";
                respuesta1 = "Pourquoi dites-vous cela\u00A0?";
                respuesta2 = "Détestez-vous la police\u00A0?";

                dialogo1 = "La police du Terminal 81 est pourrie, l'inspecteur est un homme corrompu qui travaille avec une organisation criminelle";
                respuesta1x1 = "Comment le savez-vous\u00A0?";
                dialogo1x1 = "Quand tu passes trop de temps dans la rue dans ce taudis, tu commences à entendre beaucoup de choses...";
                final1x1 = "Ne perdez pas votre temps avec la police";

                respuesta1x2 = "Qui est cet inspecteur\u00A0?";
                dialogo1x2 = "L'inspecteur Manuel est le patron de ce poste de police... Tous les policiers ne sont pas méchants, mais lui-même est un grand fils de pute...";
                final1x2 = "J'espère que ce salaud mourra";

                dialogo2 = "La police du Terminal 81 est pourrie, l'inspecteur est un homme corrompu qui travaille avec une organisation criminelle";
                respuesta2x1 = "Comment le savez-vous\u00A0?";
                dialogo2x1 = "Quand tu passes trop de temps dans la rue dans ce taudis, tu commences à entendre beaucoup de choses...";
                final2x1 = "Ne perdez pas votre temps avec la police";

                respuesta2x2 = "Qui est cet inspecteur\u00A0?";
                dialogo2x2 = "L'inspecteur Manuel est le patron de ce poste de police... Tous les policiers ne sont pas méchants, mais c'est un grand fils de pute...";
                final2x2 = "J'espère que ce salaud mourra";
                break;
            case 5: // Aleman
                introduccion = "Was machst du? Wirst du die Polizei wegen etwas um Hilfe bitten? Verschwende keine Zeit …";

                respuesta1 = "Warum sagst du das?";
                respuesta2 = "Hassen Sie die Polizei?";

                dialogo1 = "Die Polizei im Terminal 81 ist mies, der Inspektor ist ein korrupter Mann, der mit einer kriminellen Organisation zusammenarbeitet";
                respuesta1x1 = "Woher weißt du das?";
                dialogo1x1 = "Wenn du zu viel Zeit auf der Straße in dieser Müllkippe verbringst, fängst du an, eine Menge Dinge zu hören...";
                final1x1 = "Verschwenden Sie Ihre Zeit nicht mit der Polizei";

                respuesta1x2 = "Wer ist dieser Inspektor?";
                dialogo1x2 = "Inspektor Manuel ist der Boss in dieser Polizeistation … Nicht alle Polizisten sind schlecht, aber er selbst ist ein toller Hurensohn …";
                final1x2 = "Ich hoffe, dieser Bastard stirbt";

                dialogo2 = "Die Polizei im Terminal 81 ist mies, der Inspektor ist ein korrupter Mann, der mit einer kriminellen Organisation zusammenarbeitet";
                respuesta2x1 = "Woher weißt du das?";
                dialogo2x1 = "Wenn du zu viel Zeit auf der Straße in dieser Müllkippe verbringst, fängst du an, eine Menge Dinge zu hören...";
                final2x1 = "Verschwenden Sie Ihre Zeit nicht mit der Polizei";

                respuesta2x2 = "Wer ist dieser Inspektor?";
                dialogo2x2 = "Inspektor Manuel ist der Boss in dieser Polizeistation … Nicht alle Polizisten sind schlecht, aber er ist ein toller Hurensohn …";
                final2x2 = "Ich hoffe, dieser Bastard stirbt";
                break;

            case 6: // Ruso
                introduccion = "Что ты делаешь? Ты собираешься обратиться за помощью в полицию для чего-то? Не трать время понапрасну...";

                respuesta1 = "Почему ты так говоришь?";
                respuesta2 = "Ты ненавидишь полицию?";

                dialogo1 = "Полиция Терминала 81 гнилая, инспектор - коррумпированный человек, работающий на преступную организацию";
                respuesta1x1 = "Откуда вы это знаете?";
                dialogo1x1 = "Когда проводишь слишком много времени на улице в этой свалке, начинаешь много чего слышать...";
                final1x1 = "Не тратьте время на полицию";

                respuesta1x2 = "Кто этот инспектор?";
                dialogo1x2 = "Инспектор Мануэль - босс в этом полицейском участке... Не все полицейские плохие, но он сам большой сукин сын...";
                final1x2 = "Надеюсь, этот ублюдок умрет";

                dialogo2 = "Полиция Терминала 81 гнилая, инспектор - коррумпированный человек, работающий на преступную организацию";
                respuesta2x1 = "Откуда вы это знаете?";
                dialogo2x1 = "Когда проводишь слишком много времени на улице в этой свалке, начинаешь много чего слышать...";
                final2x1 = "Не тратьте время на полицию";

                respuesta2x2 = "Кто этот инспектор?";
                dialogo2x2 = "Инспектор Мануэль - босс в этом полицейском участке... Не все полицейские плохие, но он отличный сукин сын...";
                final2x2 = "Надеюсь, этот ублюдок умрет";
                break;
            case 7: // Chino
                introduccion = "你在做什么？你要向警察求助吗？别浪费时间了...";

                respuesta1 = "为什么这么说？";
                respuesta2 = "你讨厌警察吗？";

                dialogo1 = "81号航站楼的警察很腐败，督察是一个与犯罪组织合作的腐败分子";
                respuesta1x1 = "你怎么知道的？";
                dialogo1x1 = "当你在这个垃圾场的街道上呆了太多时间时，你会开始听到很多事情......";
                final1x1 = "不要在警察身上浪费时间";

                respuesta1x2 = "那个检查员是谁？";
                dialogo1x2 = "曼努埃尔督察是这个警察局的老大...并不是所有的警察都是坏人，但他本人就是一个伟大的王八蛋...";
                final1x2 = "我希望那个混蛋死掉";

                dialogo2 = "81号航站楼的警察很腐败，督察是一个与犯罪组织合作的腐败分子";
                respuesta2x1 = "你怎么知道的？";
                dialogo2x1 = "当你在这个垃圾场的街道上呆了太多时间时，你会开始听到很多事情......";
                final2x1 = "不要在警察身上浪费时间";

                respuesta2x2 = "那个检查员是谁？";
                dialogo2x2 = "曼努埃尔督察是这个警察局的老大...并不是所有的警察都是坏人，但他是一个伟大的王八蛋...";
                final2x2 = "我希望那个混蛋死掉";
                break;
            case 8: // Japones
                introduccion = "何をしているのですか? 何かのために警察に助けを求めるつもりですか? 時間を無駄にするな...";

                respuesta1 = "なぜそんなことを言うのですか?";
                respuesta2 = "警察は嫌いですか?";

                dialogo1 = "ターミナル 81 の警察は腐っています。警部は犯罪組織と協力している腐敗した男です";
                respuesta1x1 = "どうしてそれがわかるのですか?";
                dialogo1x1 = "このゴミ捨て場で路上で時間を過ごしすぎると、さまざまな音が聞こえ始めます...";
                final1x1 = "警察と時間を無駄にしないでください";

                respuesta1x2 = "あの警部は誰ですか？";
                dialogo1x2 = "マヌエル警部はこの警察署のボスです...すべての警察官が悪いわけではありませんが、彼自身は素晴らしい雌犬です...";
                final1x2 = "あの野郎が死ねばいいのに";

                dialogo2 = "ターミナル 81 の警察は腐っています。警部は犯罪組織と協力している腐敗した男です";
                respuesta2x1 = "どうやってそれがわかるのですか?";
                dialogo2x1 = "このゴミ捨て場で路上で時間を過ごしすぎると、さまざまな音が聞こえ始めます...";
                final2x1 = "警察と時間を無駄にしないでください";

                respuesta2x2 = "あの警部は誰ですか？";
                dialogo2x2 = "マヌエル警部はこの警察署のボスです...すべての警察官が悪いわけではありませんが、彼は素晴らしい雌犬です...";
                final2x2 = "あの野郎が死ねばいいのに";
                break;
            case 9: // Coreano
                introduccion = "무엇을 하고 있습니까? 경찰에 도움을 요청할 건가요? 시간을 낭비하지 마세요...";

                respuesta1 = "왜 그렇게 말합니까?";
                respuesta2 = "경찰을 싫어하십니까?";

                dialogo1 = "터미널 81 경찰은 썩었습니다. 검사관은 범죄 조직과 함께 일하는 부패한 사람입니다.";
                respuesta1x1 = "그것을 어떻게 아십니까?";
                dialogo1x1 = "이 덤프에서 거리에서 너무 많은 시간을 보내면 많은 소리가 들리기 시작합니다...";
                final1x1 = "경찰과 시간을 낭비하지 마세요";

                respuesta1x2 = "그 검사관은 누구입니까?";
                dialogo1x2 = "마누엘 경감님은 이 경찰서의 보스입니다... 모든 경찰이 나쁜 것은 아니지만 그 자신은 대단한 개자식입니다...";
                final1x2 = "그 놈이 죽었으면 좋겠다";

                dialogo2 = "터미널 81 경찰은 썩었습니다. 검사관은 범죄 조직과 함께 일하는 부패한 사람입니다.";
                respuesta2x1 = "그것을 어떻게 아십니까?";
                dialogo2x1 = "이 덤프에서 거리에서 너무 많은 시간을 보내면 많은 소리가 들리기 시작합니다...";
                final2x1 = "경찰과 시간을 낭비하지 마세요";

                respuesta2x2 = "그 조사관은 누구입니까?";
                dialogo2x2 = "마누엘 경위는 이 경찰서의 보스입니다... 모든 경찰이 나쁜 것은 아니지만 그는 개자식입니다...";
                final2x2 = "그 자식이 죽었으면 좋겠다";
                break;
        }
    }

    /// <summary>
    /// Establece el tiempo de espera oara permitir que aparezcan las decisiones dependiendo del texto
    /// </summary>
    /// <param name="texto">El texto que hablara el NPC</param>
    private void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so CJK lines with the same meaning get shorter waits.
        // For example, 25 units gives 2 seconds, 45 gives 3, 60 gives 4 and 120 gives 5.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
            return;
        }
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
            return;
        }
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
            return;
        }
        // Together the four ranges cover every length from 0 up, so exactly one branch sets the
        // value on each call.
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
            return;
        }
    }
}
