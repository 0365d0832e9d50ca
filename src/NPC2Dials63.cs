/*
 * Runs one branching conversation with a non-player character. A click while interaction is
 * allowed locks the player into the talk, turns the character's body and head toward the player,
 * and shows an introduction followed by two levels of two-way choices. Each choice method shows
 * its line and sizes a delay from the text length through the shared cooldownTime field. It keeps
 * the decision buttons disabled until that delay passes. The four leaf choices store a closing
 * line, mark the talk finished and schedule Liberar, which hands control back and undoes the
 * turning. Afterwards a click only repeats the stored closing line.
 */
using RootMotion.FinalIK;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
public class NPC2Dials63 : MonoBehaviour
{
	public LangController lang;
	public MasterPlayer master;
	public InputManager input;
	public DialogoScript dialogScript;
	public BotonesDecisionesScript decisiones;
	/// <summary>
	/// Fetched from this GameObject in Start and used by GirarCabeza and LiberarCabeza, so it is
	/// needed only when animarCabeza is set.
	/// </summary>
	private LookAtIK lookik;
	private Animator anim;
	/// <summary>
	/// Gate read by Interaction. StartInteraction clears it and PuedeInteractuar sets it again 2 s
	/// after Liberar, so clicks during the talk and its wind-down take the no-interaction branch.
	/// </summary>
	public bool puedeInteractuar;
	/// <summary>
	/// Set by each of the four leaf choices and never cleared here, so one full conversation
	/// permanently switches Interaction to replaying finalDialogo.
	/// </summary>
	public bool interaccionFinalizada;
	/// <summary>
	/// Gates the body turn, the Idle1 and talk animations, and the rotation and animation restore
	/// in Liberar.
	/// </summary>
	public bool animarCuerpo;
	/// <summary>
	/// Gates the head IK ramp-up in StartInteraction and the matching fade in Liberar.
	/// </summary>
	public bool animarCabeza;
	/// <summary>
	/// Captured in StartInteraction before any turning starts, and read back by Liberar to rotate
	/// the body home.
	/// </summary>
	[HideInInspector]
	public Quaternion originalRotation;
	/// <summary>
	/// Name of the clip playing on layer 0 when the talk started; Liberar plays it again by name.
	/// </summary>
	[HideInInspector]
	public string originalAnimation;
	/// <summary>
	/// Passed unchanged with every NewDialog call.
	/// </summary>
	public string HEXColor;
	/// <summary>
	/// Empty until a leaf choice copies its final text here. Interaction shows it on every later
	/// click.
	/// </summary>
	[HideInInspector]
	public string finalDialogo;
	/// <summary>
	/// Shared scratch value. Each caller runs SetCooldownTime and then passes this field to Invoke
	/// in the same method, so the delay always matches the line just shown.
	/// </summary>
	private float cooldownTime;
	/// <summary>
	/// Filled by GenerateText for the current language. The respuesta fields go to
	/// Nuevas2Decisiones beside the methods they trigger, the dialogo fields go to NewDialog, and
	/// the final fields end up in finalDialogo.
	/// </summary>
	private string introduccion;
	private string respuesta1;
	private string respuesta2;
	private string dialogo1;
	private string respuesta1x1;
	private string respuesta1x2;
	private string dialogo1x1;
	private string final1x1;
	private string dialogo1x2;
	private string final1x2;
	private string dialogo2;
	private string respuesta2x1;
	private string respuesta2x2;
	private string dialogo2x1;
	private string final2x1;
	private string dialogo2x2;
	private string final2x2;
	/// <summary>
	/// Both components are looked up on this same GameObject. Interaction must not start before
	/// Start has run, or anim and lookik are still null.
	/// </summary>
	private void Start()
	{
		lookik = base.gameObject.GetComponent<LookAtIK>();
		anim = base.gameObject.GetComponent<Animator>();
	}
	/// <summary>
	/// Reads input.clickOnce, so a conversation starts only on a frame where that flag is true.
	/// Both enabled branches show the same crosshair state and differ only in what a click does.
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
					// Once finished, a click just shows the stored closing line. The cursor and
					// movement stay as they are and no choices are offered.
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
	/// Hands the player's cursor to the UI, turns both parties toward each other and opens the
	/// dialogue tree at Introduccion.
	/// </summary>
	public void StartInteraction()
	{
		master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		// The player's body and camera are turned toward this spine bone. The path must match the
		// rig's bone names exactly, or Find returns null.
		Transform transform = base.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		master.GirarCuerpo(transform, 2f);
		master.GirarCamara(transform, 2f);
		// Stored before the GirarCuerpo coroutine starts so that Liberar can restore the pre-talk
		// facing.
		originalRotation = base.gameObject.transform.rotation;
		// Assumes layer 0 is playing at least one clip. An empty array would make the index below
		// throw before the talk opens.
		AnimatorClipInfo[] currentAnimatorClipInfo = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = currentAnimatorClipInfo[0].clip.name;
		if (animarCuerpo)
		{
			// The character turns toward the player's root position over about 0.5 s, because
			// tiempo 2 advances the blend by 2 per second.
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
			anim.Play("Idle1");
		}
		if (animarCabeza)
		{
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
		}
		// Cleared before the dialogue starts, so no second StartInteraction can run until Liberar
		// re-enables it.
		puedeInteractuar = false;
		Introduccion();
	}
	public void Introduccion()
	{
		// Texts are built only here, so the language is fixed at the start of each conversation.
		GenerateText();
		dialogScript.NewDialog(introduccion, HEXColor);
		// Must run before the Invoke below, since Invoke reads cooldownTime at the moment it is
		// called.
		SetCooldownTime(introduccion);
		// Wires the next tree level. Choosing the first label calls Dialogo1 and choosing the
		// second calls Dialogo2.
		decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
		decisiones.DeshabilitarBotones();
		// Buttons are disabled first and re-enabled by name after the delay, so the player cannot
		// choose before the line has had time to be read.
		decisiones.Invoke("ActivarBotones", cooldownTime);
		if (animarCuerpo)
		{
			HablarAnimacion();
		}
	}
	/// <summary>
	/// Second level of branch 1. It works like Introduccion but offers the two leaves Dialogo1x1
	/// and Dialogo1x2.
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
	/// Leaf choice. It offers no more buttons, schedules the release after the line's delay and
	/// records final1x1 as the repeatable closing line.
	/// </summary>
	public void Dialogo1x1()
	{
		dialogScript.NewDialog(dialogo1x1, HEXColor);
		SetCooldownTime(dialogo1x1);
		decisiones.Limpiar();
		// The release waits as long as the buttons would have. For example, a line of 60
		// characters keeps the player locked for 4 s.
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();
		if (animarCuerpo)
		{
			HablarAnimacion();
		}
		finalDialogo = final1x1;
		// After this, Interaction never calls StartInteraction again for this character.
		interaccionFinalizada = true;
	}
	/// <summary>
	/// Leaf choice like Dialogo1x1, but it records final1x2.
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
	/// Second level of branch 2, offering the leaves Dialogo2x1 and Dialogo2x2.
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
	/// Leaf choice like Dialogo1x1, but it records final2x1.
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
	/// Leaf choice like Dialogo1x1, but it records final2x2.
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
	/// Undoes StartInteraction. It relocks and hides the cursor, re-enables movement and camera
	/// control, and starts the return coroutines.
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
			StartCoroutine(RegresarRotacion(originalRotation));
			// Jumps straight back to the stored clip while the rotation eases back over several
			// frames.
			anim.Play(originalAnimation);
		}
		if (animarCabeza)
		{
			StartCoroutine(LiberarCabeza());
		}
		// The 2 s wait lets the rotation and head fade run before interaction is allowed again.
		// Because interaccionFinalizada is already true, the next click only replays finalDialogo.
		Invoke("PuedeInteractuar", 2f);
	}
	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}
	/// <summary>
	/// Picks one of six talk gestures by setting the Talk integer and schedules ResetAnimacion to
	/// set it back to 0 after 1.5 s.
	/// </summary>
	public void HablarAnimacion()
	{
		// The int overload of Random.Range excludes its upper bound, so num is 1 to 6 and one of
		// the cases always matches.
		int num = Random.Range(1, 7);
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
	private void ResetAnimacion()
	{
		anim.SetInteger("Talk", 0);
	}
	/// <summary>
	/// Lowers the look-at weight by 2 per second, so from full weight the head is released in about
	/// 0.5 s.
	/// </summary>
	private IEnumerator LiberarCabeza()
	{
		while (lookik.solver.IKPositionWeight > 0.0001f)
		{
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
			yield return null;
		}
	}
	/// <summary>
	/// Turns the character by aiming LookAt at a point that slides from the Frente child toward the
	/// target.
	/// </summary>
	private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{
		float i = 0f;
		// Read once as a world position. It requires a child named Frente and stays fixed while
		// the body rotates.
		Vector3 frente = base.gameObject.transform.Find("Frente").position;
		// The target keeps this character's own height, so the turn stays level and never tilts
		// the body up or down.
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, base.gameObject.transform.position.y, direccion.transform.position.z);
		// The last LookAt happens just before i reaches 1. For example, with steps of 0.04 the
		// final point is about 96% of the way, close to but not exactly at the target.
		while (i < 0.9999f)
		{
			base.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
			i += Time.deltaTime * tiempo;
			yield return null;
		}
	}
	/// <summary>
	/// Assigns the look target first, then raises the IK weight from 0 toward 1 over about 1/tiempo
	/// seconds, which is 0.5 s for the 2 used here.
	/// </summary>
	private IEnumerator GirarCabeza(Transform direccion, float tiempo)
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
	/// Eases the body back to rot. The blend factor grows by 0.5 per second, so the loop runs about
	/// 2 s.
	/// </summary>
	private IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0f;
		while (i < 0.9999f)
		{
			// Blending from the current rotation with a rising factor compounds each frame, so
			// most of the turn happens early and the end lands very near rot.
			base.gameObject.transform.rotation = Quaternion.Lerp(base.gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
	}
	/// <summary>
	/// Fills every text field for LangIndex 0 to 9. Any other index leaves the fields unchanged:
	/// the previous language's text, or null before any assignment.
	/// </summary>
	private void GenerateText()
	{
		switch (lang.LangIndex)
		{
		case 0:
			introduccion = "Disculpe, ciudadana, a estas horas no atendemos civiles, solo emergencias, si necesitas algo, vuelve mañana";
			respuesta1 = "¿Sabe algo sobre las desapariciones?";
			respuesta2 = "¿Solamente emergencias?";
			dialogo1 = "No puedo decirle nada sobre eso, perdon ¿Necesita algo mas?";
			respuesta1x1 = "¿Por que no pueden decirme nada?";
			dialogo1x1 = "Tenemos nuestros protocolos de confidencialidad, es todo lo que necesita saber, si ya termino, puede irse";
			final1x1 = "Si necesitas algo relacionado a documentacion o papeleo, vuelve mañana";
			respuesta1x2 = "¿No ocultan nada?";
			dialogo1x2 = "¿A que vienen esas preguntas? ¿Es usted periodista? si ya termino, puede irse";
			final1x2 = "Si necesitas algo relacionado a documentacion o papeleo, vuelve mañana";
			dialogo2 = "Si, atendemos emergencias que nos son reportadas directamente a la estacion, si necesitas algo relacionado a documentacion o papeleo, vuelve mañana";
			respuesta2x1 = "¿Que clase de emergencias atienden ultimamente?";
			dialogo2x1 = "¿A que vienen esas preguntas? ¿Es usted periodista? si ya termino, puede irse";
			final2x1 = "Si necesitas algo relacionado a documentacion o papeleo, vuelve mañana";
			respuesta2x2 = "Muchas gracias";
			dialogo2x2 = "De nada, si ocurre algo malo, puede decirnoslo";
			final2x2 = "Si necesitas algo relacionado a documentacion o papeleo, vuelve mañana";
			break;
		case 1:
			introduccion = "Excuse me, citizen, at this time we do not serve civilians, only emergencies, if you need anything, come back tomorrow";
			respuesta1 = "Do you know anything about the disappearances?";
			respuesta2 = "Only emergencies?";
			dialogo1 = "I can't tell you anything about that, sorry, do you need anything else?";
			respuesta1x1 = "Why can't they tell me anything?";
			dialogo1x1 = "We have our confidentiality protocols, that's all you need to know, if I'm done, you can leave";
			final1x1 = "If you need anything related to documentation or paperwork, come back tomorrow";
			respuesta1x2 = "Aren't they hiding anything?";
			dialogo1x2 = "What are these questions about? Are you a journalist? If I'm done, you can leave";
			final1x2 = "If you need anything related to documentation or paperwork, come back tomorrow";
			dialogo2 = "Yes, we attend to emergencies that are reported directly to the station, if you need something related to documentation or paperwork, come back tomorrow";
			respuesta2x1 = "What kind of emergencies do you attend lately?";
			dialogo2x1 = "What are these questions for? Are you a journalist? If I'm done, you can leave";
			final2x1 = "If you need anything related to documentation or paperwork, come back tomorrow";
			respuesta2x2 = "Thank you very much";
			dialogo2x2 = "You're welcome, if something bad happens, you can tell us";
			final2x2 = "If you need anything related to documentation or paperwork, come back tomorrow";
			break;
		case 2:
			introduccion = "Desculpe-me cidadão, neste momento não atendemos civis, apenas emergências, se precisar de alguma coisa, volte amanhã";
			respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
			respuesta2 = "Apenas emergências?";
			dialogo1 = "Não posso falar nada sobre isso, desculpe, precisa de mais alguma coisa?";
			respuesta1x1 = "Por que eles não podem me dizer nada?";
			dialogo1x1 = "Temos nossos protocolos de confidencialidade, isso é tudo que você precisa saber, se eu terminar, você pode sair";
			final1x1 = "Se precisar de alguma coisa relacionada a documentação ou papelada, volte amanhã";
			respuesta1x2 = "Eles não estão escondendo nada?";
			dialogo1x2 = "Sobre o que são essas perguntas? Você é jornalista? Se eu terminar, você pode sair";
			final1x2 = "Se precisar de alguma coisa relacionada a documentação ou papelada, volte amanhã";
			dialogo2 = "Sim, atendemos emergências que são comunicadas diretamente na delegacia, se precisar de algo relacionado a documentação ou papelada, volte amanhã";
			respuesta2x1 = "Que tipo de emergência você atende ultimamente?";
			dialogo2x1 = "Para que servem essas perguntas? Você é jornalista? Se eu terminar, pode sair";
			final2x1 = "Se precisar de alguma coisa relacionada a documentação ou papelada, volte amanhã";
			respuesta2x2 = "Muito obrigado";
			dialogo2x2 = "De nada, se algo de ruim acontecer, você pode nos avisar";
			final2x2 = "Se precisar de alguma coisa relacionada a documentação ou papelada, volte amanhã";
			break;
		case 3:
			introduccion = "Mi scusi cittadino, in questo momento non serviamo civili, solo emergenze, se hai bisogno di qualcosa torna domani";
			respuesta1 = "Sai qualcosa delle sparizioni?";
			respuesta2 = "Solo emergenze?";
			dialogo1 = "Non posso dirti niente, scusa, ti serve altro?";
			respuesta1x1 = "Perché non mi dicono niente?";
			dialogo1x1 = "Abbiamo i nostri protocolli di riservatezza, è tutto quello che devi sapere, se ho finito puoi andartene";
			final1x1 = "Se hai bisogno di qualcosa relativo alla documentazione o alle scartoffie, torna domani";
			respuesta1x2 = "Non nascondono niente?";
			dialogo1x2 = "Di cosa parlano queste domande? Sei un giornalista? Se ho finito, puoi andartene";
			final1x2 = "Se hai bisogno di qualcosa relativo alla documentazione o alle scartoffie, torna domani";
			dialogo2 = "Sì, ci occupiamo delle emergenze che vengono segnalate direttamente alla stazione, se hai bisogno di qualcosa relativo alla documentazione o alle scartoffie, torna domani";
			respuesta2x1 = "Di che tipo di emergenze ti occupi ultimamente?";
			dialogo2x1 = "A cosa servono queste domande? Sei un giornalista? Se ho finito puoi andartene";
			final2x1 = "Se hai bisogno di qualcosa relativo alla documentazione o alle scartoffie, torna domani";
			respuesta2x2 = "Grazie mille";
			dialogo2x2 = "Prego, se succede qualcosa di brutto puoi dircelo";
			final2x2 = "Se hai bisogno di qualcosa relativo alla documentazione o alle scartoffie, torna domani";
			break;
		case 4:
			introduccion = "Excusez-moi, citoyen, en ce moment nous ne servons pas les civils, seulement les urgences, si vous avez besoin de quoi que ce soit, revenez demain";
			respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
			respuesta2 = "Uniquement les urgences\u00A0?";
			dialogo1 = "Je ne peux rien vous dire à ce sujet, désolé, avez-vous besoin d'autre chose\u00A0?";
			respuesta1x1 = "Pourquoi ne peuvent-ils rien me dire\u00A0?";
			dialogo1x1 = "Nous avons nos protocoles de confidentialité, c'est tout ce que vous devez savoir, si j'ai terminé, vous pouvez partir";
			final1x1 = "Si vous avez besoin de quoi que ce soit lié à la documentation ou à la paperasse, revenez demain";
			respuesta1x2 = "Est-ce qu'ils ne cachent rien\u00A0?";
			dialogo1x2 = "Sur quoi portent ces questions\u00A0? Êtes-vous journaliste\u00A0? Si j'ai terminé, vous pouvez partir";
			final1x2 = "Si vous avez besoin de quoi que ce soit lié à la documentation ou à la paperasse, revenez demain";
			dialogo2 = "Oui, nous nous occupons des urgences qui sont signalées directement à la station, si vous avez besoin de quelque chose lié à la documentation ou à la paperasse, revenez demain";
			respuesta2x1 = "A quel type d'urgences vous êtes-vous occupé dernièrement\u00A0?";
			dialogo2x1 = "A quoi servent ces questions\u00A0? Êtes-vous journaliste\u00A0? Si j'ai terminé, vous pouvez partir";
			final2x1 = "Si vous avez besoin de quoi que ce soit concernant la documentation ou la paperasse, revenez demain";
			respuesta2x2 = "Merci beaucoup";
			dialogo2x2 = "De rien, si quelque chose de mal arrive, vous pouvez nous le dire";
			final2x2 = "Si vous avez besoin de quoi que ce soit lié à la documentation ou à la paperasse, revenez demain";
			break;
		case 5:
			introduccion = "Entschuldigen Sie, Bürger, zurzeit bedienen wir keine Zivilisten, nur Notfälle, wenn Sie etwas brauchen, kommen Sie morgen wieder";
			respuesta1 = "Wissen Sie etwas über das Verschwinden?";
			respuesta2 = "Nur Notfälle?";
			dialogo1 = "Dazu kann ich nichts sagen, sorry, brauchen Sie noch etwas?";
			respuesta1x1 = "Warum können sie mir nichts sagen?";
			dialogo1x1 = "Wir haben unsere Vertraulichkeitsprotokolle, das ist alles, was Sie wissen müssen, wenn ich fertig bin, können Sie gehen";
			final1x1 = "Wenn Sie irgendetwas im Zusammenhang mit Dokumentation oder Papierkram benötigen, kommen Sie morgen wieder";
			respuesta1x2 = "Verbergen sie nichts?";
			dialogo1x2 = "Worum geht es bei diesen Fragen? Sind Sie Journalist? Wenn ich fertig bin, können Sie gehen";
			final1x2 = "Wenn Sie irgendetwas im Zusammenhang mit Dokumentation oder Papierkram benötigen, kommen Sie morgen wieder";
			dialogo2 = "Ja, wir kümmern uns um Notfälle, die direkt an die Station gemeldet werden, wenn Sie etwas im Zusammenhang mit Dokumentation oder Papierkram benötigen, kommen Sie morgen wieder";
			respuesta2x1 = "Welche Art von Notfällen besuchen Sie in letzter Zeit?";
			dialogo2x1 = "Wozu dienen diese Fragen? Sind Sie Journalist? Wenn ich fertig bin, können Sie gehen";
			final2x1 = "Wenn Sie irgendetwas im Zusammenhang mit Dokumentation oder Papierkram benötigen, kommen Sie morgen wieder";
			respuesta2x2 = "Vielen Dank";
			dialogo2x2 = "Gern geschehen, wenn etwas Schlimmes passiert, können Sie es uns sagen";
			final2x2 = "Wenn Sie irgendetwas im Zusammenhang mit Dokumentation oder Papierkram benötigen, kommen Sie morgen wieder";
			break;
		case 6:
			introduccion = "Извините, гражданин, в это время мы не обслуживаем гражданских, только экстренные, если вам что-нибудь понадобится, приходите завтра";
			respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
			respuesta2 = "Только в экстренных случаях?";
			dialogo1 = "Я ничего не могу вам сказать по этому поводу, извините, вам нужно что-то еще?";
			respuesta1x1 = "Почему мне ничего не говорят?";
			dialogo1x1 = "У нас есть протоколы конфиденциальности, это все, что вам нужно знать, если я закончу, вы можете уйти";
			final1x1 = "Если вам нужно что-то, связанное с документацией или бумагами, приходите завтра";
			respuesta1x2 = "Они ничего не скрывают?";
			dialogo1x2 = "О чем эти вопросы? Вы журналист? Если я закончу, вы можете уйти";
			final1x2 = "Если вам нужно что-то, связанное с документацией или бумагами, приходите завтра";
			dialogo2 = "Да, мы занимаемся экстренными случаями, о которых сообщают непосредственно в станцию, если вам нужно что-то, связанное с документацией или оформлением документов, приходите завтра";
			respuesta2x1 = "Какие чрезвычайные ситуации вы посещаете в последнее время?";
			dialogo2x1 = "К чему эти вопросы? Вы журналист? Если я закончу, вы можете уйти";
			final2x1 = "Если вам нужно что-то, связанное с документацией или бумагами, приходите завтра";
			respuesta2x2 = "Большое спасибо";
			dialogo2x2 = "Пожалуйста, если что-то случится, вы можете сообщить нам";
			final2x2 = "Если вам нужно что-то, связанное с документацией или бумагами, приходите завтра";
			break;
		case 7:
			introduccion = "不好意思，公民，目前我们不为平民服务，只为紧急情况服务，如果您有什么需要，明天再来";
			respuesta1 = "你知道失踪案吗？";
			respuesta2 = "只有紧急情况？";
			dialogo1 = "我不能告诉你任何关于那个的事，抱歉，你还需要什么吗？";
			respuesta1x1 = "为什么他们不能告诉我任何事？";
			dialogo1x1 = "我们有保密协议，这就是你需要知道的，如果我说完了，你可以离开";
			final1x1 = "如果你需要任何与文档或文书工作相关的东西，明天再来";
			respuesta1x2 = "他们没有隐藏什么吗？";
			dialogo1x2 = "这些问题是关于什么的？你是记者吗？如果我说完了，你可以离开了";
			final1x2 = "如果你需要任何与文档或文书工作相关的东西，明天再来";
			dialogo2 = "是的，我们处理直接向车站报告的紧急情况，如果您需要与文件或文书工作相关的东西，明天再来";
			respuesta2x1 = "你最近参加了什么样的紧急情况？";
			dialogo2x1 = "这些问题是干什么用的？你是记者吗？如果我说完了，你可以离开了";
			final2x1 = "如果你需要任何与文档或文书工作相关的东西，明天再来";
			respuesta2x2 = "非常感谢你";
			dialogo2x2 = "不客气，如果有什么不好的事情发生，你可以告诉我们";
			final2x2 = "如果你需要任何与文档或文书工作相关的东西，明天再来";
			break;
		case 8:
			introduccion = "市民の皆様、申し訳ありませんが、現時点では民間人にはサービスを提供しておらず、緊急事態のみを扱っています。何か必要な場合は、明日戻ってきてください";
			respuesta1 = "失踪事件について何か知っていますか?";
			respuesta2 = "緊急時のみ?";
			dialogo1 = "それについては何も言えません。すみません、他に何か必要ですか?";
			respuesta1x1 = "なぜ彼らは何も教えてくれないのですか?";
			dialogo1x1 = "機密保持プロトコルがあります。知っておく必要があるのはそれだけです。完了したら、退出してください";
			final1x1 = "ドキュメントや事務処理に関連するものが必要な場合は、明日また来てください";
			respuesta1x2 = "何か隠していませんか?";
			dialogo1x2 = "これらの質問は何ですか?あなたはジャーナリストですか?私が終わったら、あなたは去ることができます";
			final1x2 = "ドキュメントや事務処理に関連するものが必要な場合は、明日また来てください";
			dialogo2 = "はい、ステーションに直接報告された緊急事態に対応します。書類や事務処理に関連する何かが必要な場合は、明日戻ってきてください";
			respuesta2x1 = "最近、どのような緊急事態に対応していますか?";
			dialogo2x1 = "これらの質問は何のためですか?あなたはジャーナリストですか?私が終わったら、あなたは去ることができます";
			final2x1 = "ドキュメントや事務処理に関連するものが必要な場合は、明日また来てください";
			respuesta2x2 = "どうもありがとうございました";
			dialogo2x2 = "どういたしまして。何か悪いことが起こった場合は、お知らせください";
			final2x2 = "ドキュメントや事務処理に関連するものが必要な場合は、明日また来てください";
			break;
		case 9:
			introduccion = "실례합니다, 시민 여러분, 현재 우리는 민간인에게 서비스를 제공하지 않습니다. 긴급 상황만 있습니다. 필요한 것이 있으면 내일 다시 오십시오.";
			respuesta1 = "실종에 대해 아는 것이 있습니까?";
			respuesta2 = "긴급 상황만?";
			dialogo1 = "그것에 대해서는 말씀드릴 수 없습니다. 죄송합니다. 더 필요한 것이 있습니까?";
			respuesta1x1 = "왜 그들은 나에게 아무 말도 할 수 없습니까?";
			dialogo1x1 = "우리는 기밀 유지 프로토콜을 가지고 있습니다. 그것이 당신이 알아야 할 전부입니다. 내가 끝나면 떠날 수 있습니다.";
			final1x1 = "문서나 서류 작업과 관련하여 필요한 것이 있으면 내일 다시 오십시오";
			respuesta1x2 = "숨긴 게 없나요?";
			dialogo1x2 = "이 질문은 무엇에 관한 것입니까? 당신은 기자입니까? 내가 끝나면 떠날 수 있습니다";
			final1x2 = "문서나 서류 작업과 관련하여 필요한 것이 있으면 내일 다시 오십시오";
			dialogo2 = "예, 저희는 방송국에 직접 보고되는 긴급 상황에 참석합니다. 문서나 서류 작업과 관련된 것이 필요하면 내일 다시 오십시오.";
			respuesta2x1 = "최근에 어떤 종류의 긴급 상황에 참석합니까?";
			dialogo2x1 = "이 질문은 무엇을 위한 것입니까? 당신은 기자입니까? 내가 끝나면 떠날 수 있습니다";
			final2x1 = "문서나 서류 작업과 관련하여 필요한 것이 있으면 내일 다시 오십시오";
			respuesta2x2 = "대단히 감사합니다";
			dialogo2x2 = "천만에요. 안 좋은 일이 생기면 저희에게 알려주세요.";
			final2x2 = "문서나 서류 작업과 관련하여 필요한 것이 있으면 내일 다시 오십시오";
			break;
		}
	}
	/// <summary>
	/// Maps text length to a reading delay: under 30 gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives
	/// 4 s, and 90 or more gives 5 s. Every non-negative length falls into exactly one branch.
	/// </summary>
	private void SetCooldownTime(string texto)
	{
		// Length counts UTF-16 characters, so compact scripts get shorter delays. For example, the
		// English introduction is over 90 characters and gets 5 s, while the Chinese one has 41
		// and gets 3 s.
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
