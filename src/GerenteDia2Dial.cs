/*
 * Runs a one-time branching conversation with a non-player character. A click while interaction is
 * allowed locks the player, turns the character's body and head toward them, and shows an
 * introduction with two answer buttons. Each button calls back into a Dialogo method, which either
 * offers two more answers or ends the talk. The four ending methods store a closing line, set the
 * day flag on dias and schedule Liberar to hand control back. GenerateText fills every string for
 * the current language, and SetCooldownTime turns a line's length into the delay before buttons
 * return or the player is freed. Once the flag is set, later clicks only repeat the stored closing
 * line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

/// <summary>
/// Expects a LookAtIK and an Animator on the same GameObject, plus a child named Frente and a
/// mixamorig spine chain, because Start and StartInteraction look these up by type and by path.
/// </summary>
public class GerenteDia2Dial : MonoBehaviour
{
	//Script externo
	public LangController lang;
	/// <summary>
	/// Supplies the crosshair states, the player's body and camera turn helpers, the movement and
	/// mouse-look switches, and the head transform that the look-at targets.
	/// </summary>
	public MasterPlayer master;
	public InputManager input;
	/// <summary>
	/// Receives each spoken line together with HEXColor.
	/// </summary>
	public DialogoScript dialogScript;
	/// <summary>
	/// Button panel that holds the two answer callbacks; it is disabled and then re-enabled by a
	/// delayed Invoke for middle steps, and cleared for endings.
	/// </summary>
	public BotonesDecisionesScript decisiones;
	/// <summary>
	/// Holds habloHenriqueD2, which switches Interaction from starting the conversation to
	/// repeating the closing line.
	/// </summary>
	public DiasControllers dias;

	//Componentes internos
	LookAtIK lookik;
	/// <summary>
	/// Both are fetched from this GameObject in Start, and the head and body routines assume they
	/// were found.
	/// </summary>
	Animator anim;

	/// <summary>
	/// Gate for the whole interaction. It is cleared when a talk starts and set again by
	/// PuedeInteractuar two seconds after Liberar, so clicks during a conversation do nothing.
	/// </summary>
	public bool puedeInteractuar;
	/// <summary>
	/// When true, the character turns its body, switches to Idle1, plays random talk gestures, and
	/// restores its rotation and clip at the end.
	/// </summary>
	public bool animarCuerpo;
	/// <summary>
	/// When true, the LookAtIK weight fades in toward the player's head at the start and fades out
	/// in LiberarCabeza.
	/// </summary>
	public bool animarCabeza;
	/// <summary>
	/// Passed unchanged to NewDialog with every line this character speaks.
	/// </summary>
	public string HEXColor;

	/// <summary>
	/// Captured in StartInteraction before GirarCuerpo turns the body, and eased back to by
	/// RegresarRotacion during Liberar.
	/// </summary>
	[HideInInspector] public Quaternion originalRotation;
	/// <summary>
	/// Name of the clip that was playing on layer 0 when the talk began; Liberar plays it again by
	/// name.
	/// </summary>
	[HideInInspector] public string originalAnimation;

	/// <summary>
	/// Closing line set by whichever ending branch ran. Interaction repeats it on later clicks, and
	/// if it is still empty there, final1x1 of the current language is used instead.
	/// </summary>
	[HideInInspector] public string finalDialogo;

	/// <summary>
	/// Delay in seconds for the most recent line. The Invoke calls that follow read it right away,
	/// so SetCooldownTime must run first.
	/// </summary>
	private float cooldownTime;
	
	/// <summary>
	/// Localized slots filled by GenerateText. The respuesta fields are button labels, the dialogo
	/// fields are the character's replies, and the final fields are the repeated closing lines. A
	/// suffix such as 1x2 marks the second answer under the first choice.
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

	private void Start()
	{
		// Cached once here; nothing reassigns either component later.
		lookik = this.gameObject.GetComponent<LookAtIK>();
		anim = this.gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// The crosshair turns red whenever interaction is allowed, and input is acted on only through
	/// clickOnce. Before the day flag is set, a click starts the full conversation. After it is
	/// set, a click only shows the closing line again, without locking the player or animating.
	/// </summary>
	public void Interaction()
	{
		if (puedeInteractuar == true)
		{
			if (dias.habloHenriqueD2 == false)
			{
				master.ray.CrosshairRojo();
				if (input.clickOnce == true)
				{
					StartInteraction();
				}
			}
			else
			{
				master.ray.CrosshairRojo();
				if (input.clickOnce == true)
				{
					// finalDialogo is empty when the flag was set without an ending branch running
					// on this object. GenerateText is called first so that final1x1 exists as the
					// default.
					if (string.IsNullOrEmpty(finalDialogo))
					{
						GenerateText();
						finalDialogo = final1x1;
					}

					dialogScript.NewDialog(finalDialogo, HEXColor);
				}
			}
		}
		else
		{
			// During a conversation puedeInteractuar is false, so this branch holds until
			// PuedeInteractuar sets it again.
			master.ray.NoInteraccion();
		}
	}
	
	/// <summary>
	/// Order matters here. The rotation and current clip are saved before the body coroutine and
	/// anim.Play change them. puedeInteractuar is cleared before Introduccion, so clicks during the
	/// talk fall into the non-interactive branch.
	/// </summary>
	public void StartInteraction()
	{
		//Bloquear camara y movimiento mientras hablamos
		master.Interactuando = true;

		//Habilitar cursor
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;

		//Girar cuerpo del jugador hacia el NPC
		Transform newDireccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		// The player turns toward this character's upper spine bone, which is found by its full
		// hierarchy path; Find returns null if that path is missing.
		master.GirarCuerpo(newDireccion, 2);
		master.GirarCamara(newDireccion, 2);

		//Cambiar animacion
		originalRotation = this.gameObject.transform.rotation;

		// Reads the first clip on layer 0. If no clip is playing, the array is empty and indexing
		// it throws before the talk starts.
		AnimatorClipInfo[] animationInfo = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = animationInfo[0].clip.name;
		
		//Animar personaje
		if (animarCuerpo == true)
		{
			// The body turns toward the player's root transform, and the head targets the player's
			// head. Both use speed 2, so each ramp lasts about half a second.
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
			anim.Play("Idle1");
		}

		if (animarCabeza == true)
		{
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
		}

		//Dejar de repetir este dialogo
		puedeInteractuar = false;

		//Iniciar dialogo
		Introduccion();
	}
	
	//Dialogo Inicial
	public void Introduccion()
	{
		//Idioma a Texto
		GenerateText();

		// The text is regenerated each time a conversation starts, so a language change since the
		// last talk takes effect.
		dialogScript.NewDialog(introduccion, HEXColor);
		// The cooldown is computed before the delayed Invoke reads it. The two buttons are bound
		// to Dialogo1 and Dialogo2, disabled immediately, and enabled after the delay so the line
		// can be read. For example, a 100-character introduction gives 5 seconds.
		SetCooldownTime(introduccion);
		decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
		
		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}
	
	//Respuesta 1
	public void Dialogo1()
	{
		// Middle step for the first choice, following the same pattern as Introduccion. It does
		// not regenerate the text, so the strings from the start of this talk are reused.
		dialogScript.NewDialog(dialogo1, HEXColor);
		SetCooldownTime(dialogo1);
		decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2,  respuesta1x1, respuesta1x2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
		
		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}

	//Respuesta 1x1
	public void Dialogo1x1() //Final
	{
		// Ending step shared in form by all four final branches. The buttons are cleared and
		// disabled, Liberar runs after this line's cooldown, and the closing line and day flag are
		// stored so later clicks take the repeat path.
		dialogScript.NewDialog(dialogo1x1, HEXColor);
		SetCooldownTime(dialogo1x1);
		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
		
		finalDialogo = final1x1;
		dias.habloHenriqueD2 = true;
	}

	//Respuesta 1x2
	public void Dialogo1x2() //Final
	{
		// Ending for the second answer under the first choice; it behaves like Dialogo1x1 but
		// stores final1x2.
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
		dias.habloHenriqueD2 = true;
	}

	//Respuesta 2
	public void Dialogo2()
	{
		// Middle step for the second choice; its buttons lead to Dialogo2x1 and Dialogo2x2.
		dialogScript.NewDialog(dialogo2, HEXColor);
		SetCooldownTime(dialogo2);
		decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2,  respuesta2x1, respuesta2x2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);
		
		if (animarCuerpo == true)
		{
			HablarAnimacion();
		}
	}

	//Respuesta 2x1
	public void Dialogo2x1() //Final
	{
		// Ending for the first answer under the second choice; it stores final2x1 as the repeated
		// line.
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
		dias.habloHenriqueD2 = true;
	}

	//Respuesta 2x2
	public void Dialogo2x2() //Final
	{
		// Ending for the second answer under the second choice; it stores final2x2 as the repeated
		// line.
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
		dias.habloHenriqueD2 = true;
	}

	//Liberar jugador
	public void Liberar()
	{
		// Reverses StartInteraction: the cursor is hidden and locked, and movement and camera look
		// are turned back on.
		master.Interactuando = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
		master.move.canMove = true;
		master.mouse.CamActive = true;

		if (animarCuerpo == true)
		{
			// The body eases back to the saved rotation while the saved clip restarts at once.
			StartCoroutine(RegresarRotacion(originalRotation));
			anim.Play(originalAnimation);
		}

		if (animarCabeza == true)
		{
			StartCoroutine(LiberarCabeza());
		}
		
		// For 2 seconds after release, Interaction stays in its non-interactive branch.
		Invoke("PuedeInteractuar", 2);
	}

	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}

	public void HablarAnimacion()
	{
		// The int overload of Random.Range excludes its upper bound, so AnimNum is 1 to 6 and
		// always matches one of the identical cases. Talk is set to that number and returned to 0
		// after 1.5 seconds.
		int AnimNum = UnityEngine.Random.Range(1, 7);
		switch (AnimNum)
		{
			case 1:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
			
			case 2:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
			
			case 3:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
			
			case 4:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
			
			case 5:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
			
			case 6:
				anim.SetInteger("Talk", AnimNum);
				Invoke("ResetAnimacion", 1.5f);
				break;
		}
	}

	void ResetAnimacion()
	{
		// Called by the delayed Invoke in HablarAnimacion to clear the gesture choice.
		anim.SetInteger("Talk", 0);
	}
	
	IEnumerator LiberarCabeza()
	{
		// The weight drops by 2 per second, one step per frame, so from a weight near 1 the head
		// is released in about half a second.
		while (lookik.solver.IKPositionWeight > 0.0001f)
		{
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;

			yield return null;
		}
	}
	
	IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{
		float i = 0;
		// Frente's position is read once. Each frame the look point slides from there toward the
		// player's position at this character's height, so the final facing is level with the
		// player.
		Vector3 frente = this.gameObject.transform.Find("Frente").position;
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y,
			direccion.transform.position.z);
		// i rises by deltaTime times tiempo. With tiempo 2 at 60 frames per second, it grows about
		// 0.033 per frame, so the turn takes about 30 frames. The loop stops just short of 1.
		while (i < 0.9999f)
		{
			transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
			i += Time.deltaTime * tiempo;

			yield return null;
		}
	}
	
	IEnumerator GirarCabeza(Transform direccion, float tiempo)
	{
		float i = 0;

		// The target is set before the weight ramp, so the head blends toward the player's head
		// from weight 0 upward.
		lookik.solver.target = direccion;
		
		while (i < 0.9999f)
		{
			// The last value written is the final i below 0.9999, so the weight ends slightly
			// under 1.
			lookik.solver.IKPositionWeight = i;
			i += Time.deltaTime * tiempo;

			yield return null;
		}
	}

	IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0f;
		while (i < 0.9999f)
		{
			// Lerping from the current rotation with a growing factor eases the turn, closing
			// little of the gap at first and most of it later. At rate 0.5 the loop lasts about 2
			// seconds.
			this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			
			yield return null;
		}
	}
	
	//Generar Texto
	private void GenerateText()
	{
		// Index 0 to 9 selects Spanish, English, Portuguese, Italian, French, German, Russian,
		// Chinese, Japanese or Korean. Any other value matches no case and leaves the fields as
		// they were, which is null if they were never set.
		switch (lang.LangIndex)
		{
			//Spanish
			case 0:
				introduccion = "Hey Talvator, ¿Que tal todo? Buen trabajo el dia de hoy, perdon estuve ocupado negociando con una nueva distribuidora";
				respuesta1 = "Un chico raro vino hoy";
				respuesta2 = "Todo esta bien, gracias";
				dialogo1 = "¿Un chico raro? Espera, ¿Es un chico rubio?... Debe ser Matteo... Ignoralo, es el payaso del barrio";
				respuesta1x1 = "¿Quien es Matteo?";
				dialogo1x1 = "Asi es, es un chico problematico, no tiene padres ni familiares... Ignoralo, pero avisame si te sigue molestando";
				final1x1 = "No tomes enserio a Matteo";
				respuesta1x2 = "¿Payaso del Barrio?";
				dialogo1x2 = "Asi es, es un chico problematico, no tiene padres ni familiares... Ignoralo, pero avisame si te sigue molestando";
				final1x2 = "No tomes enserio a Matteo";
				dialogo2 = "Que bien, me alegro... Por cierto, no se si te enteras, pero estan protestando en el parque por lo del alcalde";
				respuesta2x1 = "¿Que paso con el alcalde?";
				dialogo2x1 = "Creo que te lo mencione ayer, fue removido del cargo por corrupcion, deberias pasarte por el parque a ver que tal...";
				final2x1 = "Que problema";
				respuesta2x2 = "¿Que opina usted de eso?";
				dialogo2x2 = "Si realmente el alcalde robo el dinero, debe ser castigado... por esto estoy a favor de bajar los impuestos...";
				final2x2 = "Deberias pasarte por el parque a ver que tal";
				break;
			//English
			case 1:
				introduccion = "Hey Talvator, how's everything? Good job today, sorry I was busy negotiating with a new distributor";
				respuesta1 = "A weird guy came today";
				respuesta2 = "Everything is fine, thanks";
				dialogo1 = "A weird guy? Wait, is he a blonde guy?... It must be Matteo... Ignore him, he's the neighborhood clown";
				respuesta1x1 = "Who is Matteo?";
				dialogo1x1 = "That's right, he's a troublesome boy, he has no parents or family... Ignore him, but let me know if he keeps bothering you";
				final1x1 = "Don't take Matteo seriously";
				respuesta1x2 = "Neighborhood Clown?";
				dialogo1x2 = "That's right, he's a troublesome boy, he has no parents or family... Ignore him, but let me know if he keeps bothering you";
				final1x2 = "Don't take Matteo seriously";
				dialogo2 = "Great, I'm glad... By the way, I don't know if you heard, but they are protesting in the park because of the mayor";
				respuesta2x1 = "What happened to the mayor?";
				dialogo2x1 = "I think I mentioned it to you yesterday, he was removed from office for corruption, you should go to the park and see what's up...";
				final2x1 = "What a problem";
				respuesta2x2 = "What do you think of that?";
				dialogo2x2 = "If the mayor really stole the money, he should be punished... for this I am in favor of lowering taxes...";
				final2x2 = "You should go to the park to see what's up";
				break;
			//Portuguese
			case 2:
				introduccion = "Olá Talvator, tudo bem? Bom trabalho hoje, desculpe, estava ocupado negociando com um novo distribuidor";
				respuesta1 = "Um cara estranho veio hoje";
				respuesta2 = "Está tudo bem, obrigado";
				dialogo1 = "Um cara estranho? Espera, ele é um cara loiro?... Deve ser Matteo... Ignore ele, ele é o palhaço do bairro";
				respuesta1x1 = "Quem é Matteo?";
				dialogo1x1 = "Isso mesmo, ele é um menino problemático, não tem pais nem parentes... Ignore-o, mas me avise se ele continuar te incomodando";
				final1x1 = "Não leve Matteo a sério";
				respuesta1x2 = "Palhaço do bairro?";
				dialogo1x2 = "Isso mesmo, ele é um menino problemático, não tem pais nem parentes... Ignore-o, mas me avise se ele continuar te incomodando";
				final1x2 = "Não leve Matteo a sério";
				dialogo2 = "Ótimo, fico feliz... A propósito, não sei se você ouviu, mas eles estão protestando no parque por causa do prefeito";
				respuesta2x1 = "O que aconteceu com o prefeito?";
				dialogo2x1 = "Acho que comentei com você ontem, ele foi destituído do cargo por corrupção, você deveria ir ao parque ver o que está acontecendo...";
				final2x1 = "Que problema";
				respuesta2x2 = "O que você acha disso?";
				dialogo2x2 = "Se o prefeito realmente roubou o dinheiro, deveria ser punido... por isso sou a favor da redução de impostos...";
				final2x2 = "Você deveria ir ao parque para ver o que está acontecendo";
				break;
			//Italian
			case 3:
				introduccion = "Ciao Talvator, come va? Buon lavoro oggi, scusa ero impegnato a trattare con un nuovo distributore";
				respuesta1 = "Oggi è venuto uno strano tipo";
				respuesta2 = "Va tutto bene, grazie";
				dialogo1 = "Un tipo strano? Aspetta, è un biondo?... Dev'essere Matteo... Ignoralo, è il pagliaccio del quartiere";
				respuesta1x1 = "Chi è Matteo?";
				dialogo1x1 = "Esatto, è un ragazzo fastidioso, non ha né genitori né famiglia... Ignoralo, ma fammi sapere se continua a darti fastidio";
				final1x1 = "Non prendere Matteo sul serio";
				respuesta1x2 = "Pagliaccio di quartiere?";
				dialogo1x2 = "Esatto, è un ragazzo fastidioso, non ha né genitori né famiglia... Ignoralo, ma fammi sapere se continua a darti fastidio";
				final1x2 = "Non prendere Matteo sul serio";
				dialogo2 = "Benissimo, mi fa piacere... A proposito, non so se hai sentito, ma stanno protestando nel parco per il sindaco";
				respuesta2x1 = "Cosa è successo al sindaco?";
				dialogo2x1 = "Penso di avertelo accennato ieri, è stato rimosso dall'incarico per corruzione, dovresti andare al parco a vedere che succede...";
				final2x1 = "Che problema";
				respuesta2x2 = "Cosa ne pensi?";
				dialogo2x2 = "Se davvero il sindaco ha rubato i soldi, dovrebbe essere punito... per questo sono favorevole all'abbassamento delle tasse...";
				final2x2 = "Dovresti andare al parco a vedere cosa succede";
				break;
			//French
			case 4:
				introduccion = "Hey Talvator, comment ça va\u00A0? Bon travail aujourd'hui, désolé j'étais occupé à négocier avec un nouveau distributeur";
				respuesta1 = "Un type bizarre est venu aujourd'hui";
				respuesta2 = "Tout va bien, merci";
				dialogo1 = "Un mec bizarre ? Attends, c'est un mec blond ?... Ce doit être Matteo... Ignore-le, c'est le clown du quartier";
				respuesta1x1 = "Qui est Matteo\u00A0?";
				dialogo1x1 = "C'est vrai, c'est un garçon gênant, il n'a ni parents ni famille... Ignore-le, mais fais-moi savoir s'il continue de t'embêter";
				final1x1 = "Ne prenez pas Matteo au sérieux";
				respuesta1x2 = "Clown du quartier\u00A0?";
				dialogo1x2 = "C'est vrai, c'est un garçon gênant, il n'a ni parents ni famille... Ignore-le, mais fais-moi savoir s'il continue de t'embêter";
				final1x2 = "Ne prenez pas Matteo au sérieux";
				dialogo2 = "Super, je suis content... Au fait, je ne sais pas si vous avez entendu, mais ils manifestent dans le parc à cause du maire";
				respuesta2x1 = "Qu'est-il arrivé au maire\u00A0?";
				dialogo2x1 = "Je pense que je vous en ai parlé hier, il a été démis de ses fonctions pour corruption, vous devriez aller au parc et voir ce qui se passe...";
				final2x1 = "Quel problème";
				respuesta2x2 = "Qu'en pensez-vous\u00A0?";
				dialogo2x2 = "Si le maire a vraiment volé l'argent, il devrait être puni... pour cela, je suis en faveur de la baisse des impôts...";
				final2x2 = "Tu devrais aller au parc pour voir ce qui se passe";
				break;
			//German
			case 5:
				introduccion = "Hey Talvator, wie ist alles? Gute Arbeit heute, tut mir leid, dass ich damit beschäftigt war, mit einem neuen Vertriebspartner zu verhandeln";
				respuesta1 = "Heute kam ein seltsamer Typ";
				respuesta2 = "Alles ist in Ordnung, danke";
				dialogo1 = "Ein seltsamer Kerl? Warte, ist er ein blonder Kerl? … Es muss Matteo sein … Ignoriere ihn, er ist der Nachbarschaftsclown";
				respuesta1x1 = "Wer ist Matteo?";
				dialogo1x1 = "Das stimmt, er ist ein lästiger Junge, er hat weder Eltern noch Familie … Ignoriere ihn, aber lass es mich wissen, wenn er dich weiterhin belästigt";
				final1x1 = "Nimm Matteo nicht ernst";
				respuesta1x2 = "Nachbarschaftsclown?";
				dialogo1x2 = "Das stimmt, er ist ein lästiger Junge, er hat weder Eltern noch Familie … Ignoriere ihn, aber lass es mich wissen, wenn er dich weiterhin belästigt";
				final1x2 = "Nimm Matteo nicht ernst";
				dialogo2 = "Großartig, ich bin froh... Übrigens, ich weiß nicht, ob Sie es gehört haben, aber sie protestieren im Park wegen des Bürgermeisters";
				respuesta2x1 = "Was ist mit dem Bürgermeister passiert?";
				dialogo2x1 = "Ich glaube, ich habe es Ihnen gestern gesagt, er wurde wegen Korruption seines Amtes enthoben, Sie sollten in den Park gehen und sehen, was los ist ...";
				final2x1 = "Was für ein Problem";
				respuesta2x2 = "Was haltet Ihr davon?";
				dialogo2x2 = "Wenn der Bürgermeister wirklich das Geld gestohlen hat, sollte er bestraft werden... dafür bin ich für Steuersenkungen...";
				final2x2 = "Du solltest in den Park gehen, um zu sehen, was los ist";
				break;
			//Russian
			case 6:
				introduccion = "Привет, Лорена, как дела? Хорошая работа сегодня, извините, я был занят переговорами с новым дистрибьютором";
				respuesta1 = "Сегодня пришел странный парень";
				respuesta2 = "Все хорошо, спасибо";
				dialogo1 = "Странный парень? Подождите, он блондин?... Должно быть, это Маттео... Не обращайте на него внимания, он соседский клоун";
				respuesta1x1 = "Кто такой Маттео?";
				dialogo1x1 = "Правильно, он проблемный мальчик, у него нет ни родителей, ни семьи... Не обращайте на него внимания, но дайте мне знать, если он продолжит вас беспокоить";
				final1x1 = "Не воспринимайте Маттео всерьез";
				respuesta1x2 = "Соседский клоун?";
				dialogo1x2 = "Правильно, он проблемный мальчик, у него нет ни родителей, ни семьи... Не обращайте на него внимания, но дайте мне знать, если он продолжит вас беспокоить";
				final1x2 = "Не воспринимайте Маттео всерьез";
				dialogo2 = "Отлично, я рад... Кстати, не знаю, слышали ли вы, но в парке протестуют из-за мэра";
				respuesta2x1 = "Что случилось с мэром?";
				dialogo2x1 = "Кажется, я вчера говорил вам об этом, его сняли с должности за коррупцию, вы должны пойти в парк и посмотреть, что случилось...";
				final2x1 = "Что за проблема";
				respuesta2x2 = "Что вы об этом думаете?";
				dialogo2x2 = "Если мэр действительно украл деньги, его надо наказать... за это я за снижение налогов...";
				final2x2 = "Вы должны пойти в парк, чтобы узнать, что случилось";
				break;
			//Chinese
			case 7:
				introduccion = "嘿 Talvator，一切都好吗？今天干得不错，抱歉我正忙着与新经销商谈判";
				respuesta1 = "今天来了个怪人";
				respuesta2 = "一切都很好，谢谢";
				dialogo1 = "一个奇怪的人？等等，他是金发男吗？……一定是 Matteo……别理他，他是附近的小丑";
				respuesta1x1 = "谁是马特奥？";
				dialogo1x1 = "没错，他是个麻烦的男孩，他没有父母或家人......不要理他，但如果他一直打扰你，请告诉我";
				final1x1 = "别把 Matteo 当回事";
				respuesta1x2 = "邻里小丑？";
				dialogo1x2 = "没错，他是个麻烦的男孩，他没有父母或家人......不要理他，但如果他一直打扰你，请告诉我";
				final1x2 = "别把 Matteo 当回事";
				dialogo2 = "太好了，我很高兴...顺便说一下，我不知道你有没有听到，但是他们在公园里抗议是因为市长";
				respuesta2x1 = "市长怎么了？";
				dialogo2x1 = "我想我昨天跟你提过，他因腐败被免职，你应该去公园看看发生了什么......";
				final2x1 = "什么问题";
				respuesta2x2 = "你怎么看这个？";
				dialogo2x2 = "如果市长真的偷了钱，他应该受到惩罚......为此我赞成降低税收......";
				final2x2 = "你应该去公园看看发生了什么事";
				break;
			//Japanese
			case 8:
				introduccion = "やあ、ロレーナ、調子はどうだ？今日はお疲れ様、新しい販売代理店との交渉で忙しかったのが残念だ";
				respuesta1 = "今日は変な奴が来た";
				respuesta2 = "すべて順調です、ありがとう";
				dialogo1 = "変な男ですか? 待って、彼は金髪の男ですか?... それはマッテオに違いありません... 彼は無視してください、彼は近所のピエロです。";
				respuesta1x1 = "マッテオとは誰ですか?";
				dialogo1x1 = "そうです、彼は厄介な少年です、彼には両親も家族もいません...彼を無視してください、しかしもし彼があなたを悩ませ続けるなら私に知らせてください";
				final1x1 = "マテオのことを真剣に受け止めないでください";
				respuesta1x2 = "近所のピエロ?";
				dialogo1x2 = "そうです、彼は厄介な少年です、彼には両親も家族もいません...彼を無視してください、しかしもし彼があなたを悩ませ続けるなら私に知らせてください";
				final1x2 = "マテオのことを真剣に受け止めないでください";
				dialogo2 = "すごい、よかった…ところで、聞いたかどうかわからないけど、彼らは市長のせいで公園で抗議活動をしているんだ";
				respuesta2x1 = "市長に何が起こったのですか?";
				dialogo2x1 = "昨日言ったと思いますが、彼は汚職で解任されました。公園に行って様子を見てください...";
				final2x1 = "なんて問題だ";
				respuesta2x2 = "それについてどう思いますか?";
				dialogo2x2 = "市長が本当にお金を盗んだなら、彼は罰せられるべきです...このため、私は税金を下げることに賛成です...";
				final2x2 = "何が起きているかを見るために公園に行くべきです";
				break;
			
			//Korean
			case 9:
				introduccion = "안녕 Talvator, 잘 지냈어? 오늘 수고했어. 새 유통업체와 협상하느라 바빠서 미안해.";
				respuesta1 = "오늘 이상한 녀석이 왔다";
				respuesta2 = "모든 것이 좋습니다. 감사합니다.";
				dialogo1 = "이상한 남자? 잠깐만요, 금발 남자인가요?... 마테오가 틀림없군요... 그를 무시하세요. 그는 동네 광대입니다";
				respuesta1x1 = "마테오는 누구입니까?";
				dialogo1x1 = "맞아요, 그 아이는 골칫거리에요. 부모도 없고 가족도 없어요... 무시하세요. 하지만 계속 귀찮게 하면 알려주세요.";
				final1x1 = "마테오를 진지하게 받아들이지 마세요";
				respuesta1x2 = "동네 광대?";
				dialogo1x2 = "맞아요, 그 아이는 말썽꾸러기예요. 부모도 없고 가족도 없어요... 무시하세요. 하지만 계속 귀찮게 하면 알려주세요.";
				final1x2 = "마테오를 진지하게 받아들이지 마세요";
				dialogo2 = "좋아요, 기뻐요... 그나저나, 들으셨는지 모르겠지만 시장 때문에 공원에서 시위를 하고 있습니다.";
				respuesta2x1 = "시장에게 무슨 일이 일어났나요?";
				dialogo2x1 = "어제 말씀드린 것 같습니다. 그는 부패로 해임되었습니다. 공원에 가서 무슨 일인지 확인하세요...";
				final2x1 = "무슨 문제인가";
				respuesta2x2 = "어떻게 생각하세요?";
				dialogo2x2 = "시장이 정말로 돈을 훔쳤다면 그는 처벌을 받아야 합니다... 이에 대해 저는 세금을 낮추는 것에 찬성합니다...";
				final2x2 = "무슨 일인지 보려면 공원에 가야 합니다";
				break;
		}
	}
	
	/// <summary>
	/// Length counts UTF-16 code units, so scripts that need fewer characters get shorter delays.
	/// Under 30 gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. For
	/// example, 29 characters give 2 and 30 give 3. A null text throws on Length.
	/// </summary>
	void SetCooldownTime(string texto)
	{
		if (texto.Length < 30)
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
		else if(texto.Length > 89)
		{
			cooldownTime = 5;
		}
	}
}
